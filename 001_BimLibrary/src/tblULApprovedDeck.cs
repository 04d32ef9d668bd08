/*
 * Maps one row of dbo.tblULApprovedDeck for LINQ to SQL: an integer key, a text type and an
 * optional gage number. Setters skip equal values and wrap each write in PropertyChanging and
 * PropertyChanged so a DataContext can track edits. With no version column, updates fall back to
 * comparing original column values.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace BimLibrary
{
	namespace IXVEREN
	{
		[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblULApprovedDeck")]
		public class tblULApprovedDeck : INotifyPropertyChanging, INotifyPropertyChanged
		{
			private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
			
			private int _ID;
			
			private string _Type;
			
			private System.Nullable<int> _Gage;
			
			public tblULApprovedDeck()
			{
			}
			
			/// <summary>
			/// The key is not marked as database-generated, so the ID assigned here is the value an
			/// insert writes.
			/// </summary>
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
			public int ID
			{
				get
				{
					return this._ID;
				}
				set
				{
					if ((this._ID != value))
					{
						this.SendPropertyChanging();
						this._ID = value;
						this.SendPropertyChanged("ID");
					}
				}
			}
			
			/// <summary>
			/// NChar(20) is fixed-length, and the database pads shorter values with trailing
			/// spaces, so a value read back may not equal the shorter string that was stored.
			/// </summary>
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="NChar(20)")]
			public string Type
			{
				get
				{
					return this._Type;
				}
				set
				{
					if ((this._Type != value))
					{
						this.SendPropertyChanging();
						this._Type = value;
						this.SendPropertyChanged("Type");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gage", DbType="Int")]
			public System.Nullable<int> Gage
			{
				get
				{
					return this._Gage;
				}
				set
				{
					if ((this._Gage != value))
					{
						this.SendPropertyChanging();
						this._Gage = value;
						this.SendPropertyChanged("Gage");
					}
				}
			}
			
			public event PropertyChangingEventHandler PropertyChanging;
			
			public event PropertyChangedEventHandler PropertyChanged;
			
			protected virtual void SendPropertyChanging()
			{
				if ((this.PropertyChanging != null))
				{
					this.PropertyChanging(this, emptyChangingEventArgs);
				}
			}
			
			protected virtual void SendPropertyChanged(String propertyName)
			{
				if ((this.PropertyChanged != null))
				{
					this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
			}
		}
	}
}
