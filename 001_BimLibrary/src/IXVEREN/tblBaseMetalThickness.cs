/*
 * Maps each row of the dbo.tblBaseMetalThickness table to an object through LINQ to SQL
 * attributes, with each property tied to a private backing field by its Column Storage name. Every
 * setter follows the same steps: skip if the value is unchanged, raise PropertyChanging, store the
 * field, then raise PropertyChanged with the property's name. A DataContext or bound UI listening
 * to these two events can learn that the object changed before and after each edit.
 */
namespace BimLibrary.IXVEREN
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblBaseMetalThickness")]
	public class tblBaseMetalThickness : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name serves every object and every property,
		/// so PropertyChanging listeners learn that something will change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Type;
		
		private System.Nullable<int> _Gage;
		
		private string _BaseMetalThickness;
		
		private System.Nullable<int> _MinYield;
		
		public tblBaseMetalThickness()
		{
		}
		
		/// <summary>
		/// Id is the only column marked as primary key, so it is the value used to match this
		/// object to its row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Because of this check, assigning the current value raises no events; for the
				// nullable ints, null to null also counts as equal, and strings are compared by
				// value.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="VarChar(20)")]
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
		
		/// <summary>
		/// The thickness is kept as text in a VarChar(6) column; the setter itself checks neither
		/// length nor format.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BaseMetalThickness", DbType="VarChar(6)")]
		public string BaseMetalThickness
		{
			get
			{
				return this._BaseMetalThickness;
			}
			set
			{
				if ((this._BaseMetalThickness != value))
				{
					this.SendPropertyChanging();
					this._BaseMetalThickness = value;
					this.SendPropertyChanged("BaseMetalThickness");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinYield", DbType="Int")]
		public System.Nullable<int> MinYield
		{
			get
			{
				return this._MinYield;
			}
			set
			{
				if ((this._MinYield != value))
				{
					this.SendPropertyChanging();
					this._MinYield = value;
					this.SendPropertyChanged("MinYield");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// With no subscribers the call does nothing, so objects used outside a DataContext work
		/// without listeners.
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
