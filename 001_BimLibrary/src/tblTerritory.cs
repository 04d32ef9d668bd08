/*
 * Maps one row of dbo.tblTerritories for LINQ to SQL, identified by the pair PlantCode and
 * Territory, with two required text columns, a bit flag and a rowversion. Each setter ignores a
 * value equal to the current one; otherwise it raises PropertyChanging, writes the field and
 * raises PropertyChanged with the property's name. Every column opts out of update checks, which
 * leaves the rowversion as the concurrency test when a DataContext submits changes.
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
		[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblTerritories")]
		public class tblTerritory : INotifyPropertyChanging, INotifyPropertyChanged
		{
			private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
			
			private int _PlantCode;
			
			private int _Territory;
			
			private string _PlantAbr;
			
			private string _Description;
			
			private System.Data.Linq.Binary _TimeStamp;
			
			private bool _Verco;
			
			public tblTerritory()
			{
			}
			
			/// <summary>
			/// PlantCode and Territory together form the key, so only the pair identifies a row.
			/// For example, PlantCode 3 with Territory 1 and PlantCode 3 with Territory 2 are
			/// separate rows.
			/// </summary>
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlantCode", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
			public int PlantCode
			{
				get
				{
					return this._PlantCode;
				}
				set
				{
					if ((this._PlantCode != value))
					{
						this.SendPropertyChanging();
						this._PlantCode = value;
						this.SendPropertyChanged("PlantCode");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Territory", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
			public int Territory
			{
				get
				{
					return this._Territory;
				}
				set
				{
					if ((this._Territory != value))
					{
						this.SendPropertyChanging();
						this._Territory = value;
						this.SendPropertyChanged("Territory");
					}
				}
			}
			
			/// <summary>
			/// CanBeNull=false tells LINQ to SQL that this column never holds null, but the setter
			/// itself does not stop a null from being assigned.
			/// </summary>
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlantAbr", DbType="VarChar(3) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
			public string PlantAbr
			{
				get
				{
					return this._PlantAbr;
				}
				set
				{
					if ((this._PlantAbr != value))
					{
						this.SendPropertyChanging();
						this._PlantAbr = value;
						this.SendPropertyChanged("PlantAbr");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="VarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
			public string Description
			{
				get
				{
					return this._Description;
				}
				set
				{
					if ((this._Description != value))
					{
						this.SendPropertyChanging();
						this._Description = value;
						this.SendPropertyChanged("Description");
					}
				}
			}
			
			/// <summary>
			/// The database fills this column on insert and update, and AutoSync.Always reloads it
			/// into the field afterwards. It is the value compared to detect that the row was
			/// changed by someone else.
			/// </summary>
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeStamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
			public System.Data.Linq.Binary TimeStamp
			{
				get
				{
					return this._TimeStamp;
				}
				set
				{
					if ((this._TimeStamp != value))
					{
						this.SendPropertyChanging();
						this._TimeStamp = value;
						this.SendPropertyChanged("TimeStamp");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Verco", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
			public bool Verco
			{
				get
				{
					return this._Verco;
				}
				set
				{
					if ((this._Verco != value))
					{
						this.SendPropertyChanging();
						this._Verco = value;
						this.SendPropertyChanged("Verco");
					}
				}
			}
			
			public event PropertyChangingEventHandler PropertyChanging;
			
			public event PropertyChangedEventHandler PropertyChanged;
			
			/// <summary>
			/// Sends the shared empty-name argument, so listeners cannot tell which property is
			/// about to change.
			/// </summary>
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
