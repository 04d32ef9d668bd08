namespace BimLibrary.IXVEREN
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblWebInfo")]
	public class tblWebInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private int _ItemKey;
		
		private string _Part;
		
		private System.Nullable<int> _Section;
		
		private System.Nullable<double> _Length;
		
		private System.Nullable<double> _Weight;
		
		private System.Nullable<int> _Quantity;
		
		private System.Nullable<char> _SectionColor;
		
		private string _WebSOSymbol;
		
		private string _WebType;
		
		private System.Nullable<double> _StartX;
		
		private System.Nullable<double> _StartY;
		
		private System.Nullable<double> _StartXV;
		
		private System.Nullable<double> _StartHoldBack;
		
		private System.Nullable<double> _StartClipLength;
		
		private System.Nullable<double> _EndX;
		
		private System.Nullable<double> _EndY;
		
		private System.Nullable<double> _EndXV;
		
		private System.Nullable<double> _EndHoldBack;
		
		private System.Nullable<double> _EndClipLength;
		
		private System.Nullable<int> _HeelDirection;
		
		private string _Notes;
		
		private EntityRef<tblSOJoistItem> _tblSOJoistItem;

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public tblWebInfo()
		{
			this._tblSOJoistItem = default(EntityRef<tblSOJoistItem>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobKey", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JobKey
		{
			get
			{
				return this._JobKey;
			}
			set
			{
				if ((this._JobKey != value))
				{
					if (this._tblSOJoistItem.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._JobKey = value;
					this.SendPropertyChanged("JobKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListKey", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ListKey
		{
			get
			{
				return this._ListKey;
			}
			set
			{
				if ((this._ListKey != value))
				{
					if (this._tblSOJoistItem.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ListKey = value;
					this.SendPropertyChanged("ListKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkKey", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MarkKey
		{
			get
			{
				return this._MarkKey;
			}
			set
			{
				if ((this._MarkKey != value))
				{
					if (this._tblSOJoistItem.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MarkKey = value;
					this.SendPropertyChanged("MarkKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemKey", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ItemKey
		{
			get
			{
				return this._ItemKey;
			}
			set
			{
				if ((this._ItemKey != value))
				{
					this.SendPropertyChanging();
					this._ItemKey = value;
					this.SendPropertyChanged("ItemKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Part", DbType="Char(6)")]
		public string Part
		{
			get
			{
				return this._Part;
			}
			set
			{
				if ((this._Part != value))
				{
					this.SendPropertyChanging();
					this._Part = value;
					this.SendPropertyChanged("Part");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Section", DbType="Int")]
		public System.Nullable<int> Section
		{
			get
			{
				return this._Section;
			}
			set
			{
				if ((this._Section != value))
				{
					this.SendPropertyChanging();
					this._Section = value;
					this.SendPropertyChanged("Section");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Length", DbType="Float")]
		public System.Nullable<double> Length
		{
			get
			{
				return this._Length;
			}
			set
			{
				if ((this._Length != value))
				{
					this.SendPropertyChanging();
					this._Length = value;
					this.SendPropertyChanged("Length");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Weight", DbType="Float")]
		public System.Nullable<double> Weight
		{
			get
			{
				return this._Weight;
			}
			set
			{
				if ((this._Weight != value))
				{
					this.SendPropertyChanging();
					this._Weight = value;
					this.SendPropertyChanged("Weight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Int")]
		public System.Nullable<int> Quantity
		{
			get
			{
				return this._Quantity;
			}
			set
			{
				if ((this._Quantity != value))
				{
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SectionColor", DbType="Char(1)")]
		public System.Nullable<char> SectionColor
		{
			get
			{
				return this._SectionColor;
			}
			set
			{
				if ((this._SectionColor != value))
				{
					this.SendPropertyChanging();
					this._SectionColor = value;
					this.SendPropertyChanged("SectionColor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebSOSymbol", DbType="Char(4)")]
		public string WebSOSymbol
		{
			get
			{
				return this._WebSOSymbol;
			}
			set
			{
				if ((this._WebSOSymbol != value))
				{
					this.SendPropertyChanging();
					this._WebSOSymbol = value;
					this.SendPropertyChanged("WebSOSymbol");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebType", DbType="VarChar(12)")]
		public string WebType
		{
			get
			{
				return this._WebType;
			}
			set
			{
				if ((this._WebType != value))
				{
					this.SendPropertyChanging();
					this._WebType = value;
					this.SendPropertyChanged("WebType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartX", DbType="Float")]
		public System.Nullable<double> StartX
		{
			get
			{
				return this._StartX;
			}
			set
			{
				if ((this._StartX != value))
				{
					this.SendPropertyChanging();
					this._StartX = value;
					this.SendPropertyChanged("StartX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartY", DbType="Float")]
		public System.Nullable<double> StartY
		{
			get
			{
				return this._StartY;
			}
			set
			{
				if ((this._StartY != value))
				{
					this.SendPropertyChanging();
					this._StartY = value;
					this.SendPropertyChanged("StartY");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartXV", DbType="Float")]
		public System.Nullable<double> StartXV
		{
			get
			{
				return this._StartXV;
			}
			set
			{
				if ((this._StartXV != value))
				{
					this.SendPropertyChanging();
					this._StartXV = value;
					this.SendPropertyChanged("StartXV");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartHoldBack", DbType="Float")]
		public System.Nullable<double> StartHoldBack
		{
			get
			{
				return this._StartHoldBack;
			}
			set
			{
				if ((this._StartHoldBack != value))
				{
					this.SendPropertyChanging();
					this._StartHoldBack = value;
					this.SendPropertyChanged("StartHoldBack");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartClipLength", DbType="Float")]
		public System.Nullable<double> StartClipLength
		{
			get
			{
				return this._StartClipLength;
			}
			set
			{
				if ((this._StartClipLength != value))
				{
					this.SendPropertyChanging();
					this._StartClipLength = value;
					this.SendPropertyChanged("StartClipLength");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndX", DbType="Float")]
		public System.Nullable<double> EndX
		{
			get
			{
				return this._EndX;
			}
			set
			{
				if ((this._EndX != value))
				{
					this.SendPropertyChanging();
					this._EndX = value;
					this.SendPropertyChanged("EndX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndY", DbType="Float")]
		public System.Nullable<double> EndY
		{
			get
			{
				return this._EndY;
			}
			set
			{
				if ((this._EndY != value))
				{
					this.SendPropertyChanging();
					this._EndY = value;
					this.SendPropertyChanged("EndY");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndXV", DbType="Float")]
		public System.Nullable<double> EndXV
		{
			get
			{
				return this._EndXV;
			}
			set
			{
				if ((this._EndXV != value))
				{
					this.SendPropertyChanging();
					this._EndXV = value;
					this.SendPropertyChanged("EndXV");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndHoldBack", DbType="Float")]
		public System.Nullable<double> EndHoldBack
		{
			get
			{
				return this._EndHoldBack;
			}
			set
			{
				if ((this._EndHoldBack != value))
				{
					this.SendPropertyChanging();
					this._EndHoldBack = value;
					this.SendPropertyChanged("EndHoldBack");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndClipLength", DbType="Float")]
		public System.Nullable<double> EndClipLength
		{
			get
			{
				return this._EndClipLength;
			}
			set
			{
				if ((this._EndClipLength != value))
				{
					this.SendPropertyChanging();
					this._EndClipLength = value;
					this.SendPropertyChanged("EndClipLength");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HeelDirection", DbType="Int")]
		public System.Nullable<int> HeelDirection
		{
			get
			{
				return this._HeelDirection;
			}
			set
			{
				if ((this._HeelDirection != value))
				{
					this.SendPropertyChanging();
					this._HeelDirection = value;
					this.SendPropertyChanged("HeelDirection");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Notes", DbType="Char(16)")]
		public string Notes
		{
			get
			{
				return this._Notes;
			}
			set
			{
				if ((this._Notes != value))
				{
					this.SendPropertyChanging();
					this._Notes = value;
					this.SendPropertyChanged("Notes");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblSOJoistItem_tblWebInfo", Storage="_tblSOJoistItem", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblSOJoistItem tblSOJoistItem
		{
			get
			{
				return this._tblSOJoistItem.Entity;
			}
			set
			{
				tblSOJoistItem previousValue = this._tblSOJoistItem.Entity;
				if (((previousValue != value) 
							|| (this._tblSOJoistItem.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblSOJoistItem.Entity = null;
						previousValue.tblWebInfos.Remove(this);
					}
					this._tblSOJoistItem.Entity = value;
					if ((value != null))
					{
						value.tblWebInfos.Add(this);
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
					}
					else
					{
						this._JobKey = default(int);
						this._ListKey = default(int);
						this._MarkKey = default(int);
					}
					this.SendPropertyChanged("tblSOJoistItem");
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
