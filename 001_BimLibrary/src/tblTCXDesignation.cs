/*
 * Maps one row of dbo.tblTCXDesignation for LINQ to SQL: a string key, two required real values
 * and an optional ordinal. The type has no associations, so each property is an independent column
 * whose setter skips equal values and raises change events around the write for a DataContext to
 * track.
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
		[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblTCXDesignation")]
		public class tblTCXDesignation : INotifyPropertyChanging, INotifyPropertyChanged
		{
			private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
			
			private string _Designation;
			
			private float _SMin;
			
			private float _RMI;
			
			private System.Nullable<int> _Ordinal;
			
			public tblTCXDesignation()
			{
			}
			
			/// <summary>
			/// Primary key held as a string; string != compares contents, so assigning an equal but
			/// separate string raises no events.
			/// </summary>
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Designation", DbType="VarChar(5) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
			public string Designation
			{
				get
				{
					return this._Designation;
				}
				set
				{
					if ((this._Designation != value))
					{
						this.SendPropertyChanging();
						this._Designation = value;
						this.SendPropertyChanged("Designation");
					}
				}
			}
			
			/// <summary>
			/// No column here sets UpdateCheck and there is no version column, so the LINQ to SQL
			/// default applies and an update compares the columns' original values with the stored
			/// row.
			/// </summary>
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMin", DbType="Real NOT NULL")]
			public float SMin
			{
				get
				{
					return this._SMin;
				}
				set
				{
					if ((this._SMin != value))
					{
						this.SendPropertyChanging();
						this._SMin = value;
						this.SendPropertyChanged("SMin");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RMI", DbType="Real NOT NULL")]
			public float RMI
			{
				get
				{
					return this._RMI;
				}
				set
				{
					if ((this._RMI != value))
					{
						this.SendPropertyChanging();
						this._RMI = value;
						this.SendPropertyChanged("RMI");
					}
				}
			}
			
			/// <summary>
			/// Nullable comparison treats null and 0 as different values, so changing null to 0
			/// raises both events.
			/// </summary>
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ordinal", DbType="Int")]
			public System.Nullable<int> Ordinal
			{
				get
				{
					return this._Ordinal;
				}
				set
				{
					if ((this._Ordinal != value))
					{
						this.SendPropertyChanging();
						this._Ordinal = value;
						this.SendPropertyChanged("Ordinal");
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
