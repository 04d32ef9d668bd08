#pragma warning disable 1591

namespace BimLibrary.IXVEREN
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Wood properties keyed by WoodTypeKey (tblListWood.WoodTypeKey), named like tblScrewProperty.
	/// Nothing reads its rows, so only the key is mapped.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblWoodProperties")]
	public class tblWoodProperty : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared changing-event argument is reused for every change, so no object is
		/// allocated per write.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _WoodTypeKey;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WoodTypeKey", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int WoodTypeKey
		{
			get
			{
				return this._WoodTypeKey;
			}
			set
			{
				// Writing the value it already holds raises nothing, so the row is not marked as
				// changed.
				if ((this._WoodTypeKey != value))
				{
					this.SendPropertyChanging();
					this._WoodTypeKey = value;
					this.SendPropertyChanged("WoodTypeKey");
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
#pragma warning restore 1591
