/*
 * Maps one row of dbo.tblZValues to an object with a two-part key, ScrewTypeKey and RangeKey, plus
 * nullable Min, Max and ZVal integers. Each setter runs only when the value differs and raises
 * PropertyChanging before the write and PropertyChanged with the name after it, so LINQ to SQL can
 * track edits. The class has no associations and no version column, so with the default update
 * check all five columns are compared with their original values when an update is submitted.
 */
namespace BimLibrary.IXVEREN
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblZValues")]
	public partial class tblZValue : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared args object serves every changing notification, so raising it allocates
		/// nothing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The two key fields carry no foreign key guard, since no association is mapped, so they
		/// can be reassigned at any time.
		/// </summary>
		private int _ScrewTypeKey;
		
		private int _RangeKey;
		
		/// <summary>
		/// Min, Max and ZVal are nullable, so null stands for a NULL column and is different from
		/// 0; the class does not check any order between Min and Max.
		/// </summary>
		private System.Nullable<int> _Min;
		
		private System.Nullable<int> _Max;
		
		private System.Nullable<int> _ZVal;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnScrewTypeKeyChanging(int value);
		partial void OnScrewTypeKeyChanged();
		partial void OnRangeKeyChanging(int value);
		partial void OnRangeKeyChanged();
		partial void OnMinChanging(System.Nullable<int> value);
		partial void OnMinChanged();
		partial void OnMaxChanging(System.Nullable<int> value);
		partial void OnMaxChanged();
		partial void OnZValChanging(System.Nullable<int> value);
		partial void OnZValChanged();
		#endregion

    public tblZValue()
		{
			// Only the optional creation hook runs; every field starts at its default, 0 for the
			// keys and null for the rest.
			OnCreated();
		}

    /// <summary>
    /// Part of the composite key; a tracked row is identified by this value together with RangeKey.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScrewTypeKey", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ScrewTypeKey
		{
			get
			{
				return this._ScrewTypeKey;
			}
			set
			{
				if ((this._ScrewTypeKey != value))
				{
					this.OnScrewTypeKeyChanging(value);
					this.SendPropertyChanging();
					this._ScrewTypeKey = value;
					this.SendPropertyChanged("ScrewTypeKey");
					this.OnScrewTypeKeyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RangeKey", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RangeKey
		{
			get
			{
				return this._RangeKey;
			}
			set
			{
				if ((this._RangeKey != value))
				{
					this.OnRangeKeyChanging(value);
					this.SendPropertyChanging();
					this._RangeKey = value;
					this.SendPropertyChanged("RangeKey");
					this.OnRangeKeyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Min", DbType="Int")]
		public System.Nullable<int> Min
		{
			get
			{
				return this._Min;
			}
			set
			{
				// Lifted comparison on nullable ints: changing from null to 0 raises events, while
				// null to null does not.
				if ((this._Min != value))
				{
					this.OnMinChanging(value);
					this.SendPropertyChanging();
					this._Min = value;
					this.SendPropertyChanged("Min");
					this.OnMinChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Max", DbType="Int")]
		public System.Nullable<int> Max
		{
			get
			{
				return this._Max;
			}
			set
			{
				if ((this._Max != value))
				{
					this.OnMaxChanging(value);
					this.SendPropertyChanging();
					this._Max = value;
					this.SendPropertyChanged("Max");
					this.OnMaxChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZVal", DbType="Int")]
		public System.Nullable<int> ZVal
		{
			get
			{
				return this._ZVal;
			}
			set
			{
				if ((this._ZVal != value))
				{
					this.OnZValChanging(value);
					this.SendPropertyChanging();
					this._ZVal = value;
					this.SendPropertyChanged("ZVal");
					this.OnZValChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

    protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Sent before the write so a tracking DataContext can record the original values
				// first.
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
