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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblDeckAccessoryInventory")]
	public partial class tblDeckAccessoryInventory : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Division;
		
		private int _CategoryID;
		
		private char _InventoryType;
		
		private bool _DropShip;
		
		private System.Nullable<int> _MaxGage;
		
		private System.Nullable<int> _MinGage;
		
		private int _MaxQuantity;
		
		private int _MinQuantity;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnDivisionChanging(string value);
		partial void OnDivisionChanged();
		partial void OnCategoryIDChanging(int value);
		partial void OnCategoryIDChanged();
		partial void OnInventoryTypeChanging(char value);
		partial void OnInventoryTypeChanged();
		partial void OnDropShipChanging(bool value);
		partial void OnDropShipChanged();
		partial void OnMaxGageChanging(System.Nullable<int> value);
		partial void OnMaxGageChanged();
		partial void OnMinGageChanging(System.Nullable<int> value);
		partial void OnMinGageChanged();
		partial void OnMaxQuantityChanging(int value);
		partial void OnMaxQuantityChanged();
		partial void OnMinQuantityChanging(int value);
		partial void OnMinQuantityChanged();
		#endregion	
		
		public tblDeckAccessoryInventory()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Division", DbType="Char(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Division
		{
			get
			{
				return this._Division;
			}
			set
			{
				if ((this._Division != value))
				{
					this.OnDivisionChanging(value);
					this.SendPropertyChanging();
					this._Division = value;
					this.SendPropertyChanged("Division");
					this.OnDivisionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CategoryID
		{
			get
			{
				return this._CategoryID;
			}
			set
			{
				if ((this._CategoryID != value))
				{
					this.OnCategoryIDChanging(value);
					this.SendPropertyChanging();
					this._CategoryID = value;
					this.SendPropertyChanged("CategoryID");
					this.OnCategoryIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InventoryType", DbType="Char(1) NOT NULL")]
		public char InventoryType
		{
			get
			{
				return this._InventoryType;
			}
			set
			{
				if ((this._InventoryType != value))
				{
					this.OnInventoryTypeChanging(value);
					this.SendPropertyChanging();
					this._InventoryType = value;
					this.SendPropertyChanged("InventoryType");
					this.OnInventoryTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DropShip", DbType="Bit NOT NULL")]
		public bool DropShip
		{
			get
			{
				return this._DropShip;
			}
			set
			{
				if ((this._DropShip != value))
				{
					this.OnDropShipChanging(value);
					this.SendPropertyChanging();
					this._DropShip = value;
					this.SendPropertyChanged("DropShip");
					this.OnDropShipChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxGage", DbType="Int")]
		public System.Nullable<int> MaxGage
		{
			get
			{
				return this._MaxGage;
			}
			set
			{
				if ((this._MaxGage != value))
				{
					this.OnMaxGageChanging(value);
					this.SendPropertyChanging();
					this._MaxGage = value;
					this.SendPropertyChanged("MaxGage");
					this.OnMaxGageChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinGage", DbType="Int")]
		public System.Nullable<int> MinGage
		{
			get
			{
				return this._MinGage;
			}
			set
			{
				if ((this._MinGage != value))
				{
					this.OnMinGageChanging(value);
					this.SendPropertyChanging();
					this._MinGage = value;
					this.SendPropertyChanged("MinGage");
					this.OnMinGageChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxQuantity", DbType="Int NOT NULL")]
		public int MaxQuantity
		{
			get
			{
				return this._MaxQuantity;
			}
			set
			{
				if ((this._MaxQuantity != value))
				{
					this.OnMaxQuantityChanging(value);
					this.SendPropertyChanging();
					this._MaxQuantity = value;
					this.SendPropertyChanged("MaxQuantity");
					this.OnMaxQuantityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinQuantity", DbType="Int NOT NULL")]
		public int MinQuantity
		{
			get
			{
				return this._MinQuantity;
			}
			set
			{
				if ((this._MinQuantity != value))
				{
					this.OnMinQuantityChanging(value);
					this.SendPropertyChanging();
					this._MinQuantity = value;
					this.SendPropertyChanged("MinQuantity");
					this.OnMinQuantityChanged();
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblDeckAccessoryMarks")]
	public partial class tblDeckAccessoryMark : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CategoryID;
		
		private string _Mark;
		
		private System.Nullable<float> _ADim;
		
		private System.Nullable<float> _BDim;
		
		private System.Nullable<float> _CDim;
		
		private System.Nullable<int> _Gage;
		
		private string _DefaultFinish;
		
		private string _Finish;
		
		private System.Nullable<int> _UnitLength;
		
		private System.Nullable<int> _Bend;
		
		private string _Remark;
		
		private string _Description;

		private EntityRef<tblDeckAccessoryCategory> _tblDeckAccessoryCategory;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnCategoryIDChanging(int value);
		partial void OnCategoryIDChanged();
		partial void OnMarkChanging(string value);
		partial void OnMarkChanged();
		partial void OnADimChanging(System.Nullable<float> value);
		partial void OnADimChanged();
		partial void OnBDimChanging(System.Nullable<float> value);
		partial void OnBDimChanged();
		partial void OnCDimChanging(System.Nullable<float> value);
		partial void OnCDimChanged();
		partial void OnGageChanging(System.Nullable<int> value);
		partial void OnGageChanged();
		partial void OnDefaultFinishChanging(string value);
		partial void OnDefaultFinishChanged();
		partial void OnFinishChanging(string value);
		partial void OnFinishChanged();
		partial void OnUnitLengthChanging(System.Nullable<int> value);
		partial void OnUnitLengthChanged();
		partial void OnBendChanging(System.Nullable<int> value);
		partial void OnBendChanged();
		partial void OnRemarkChanging(string value);
		partial void OnRemarkChanged();
		partial void OnDescriptionChanging(string value);
		partial void OnDescriptionChanged();
		partial void OntblDeckAccessoryCategoryChanging(tblDeckAccessoryCategory value);
		partial void OntblDeckAccessoryCategoryChanged();
		#endregion	
		
		public tblDeckAccessoryMark()
		{
			this._tblDeckAccessoryCategory = default(EntityRef<tblDeckAccessoryCategory>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CategoryID
		{
			get
			{
				return this._CategoryID;
			}
			set
			{
				if ((this._CategoryID != value))
				{
					if (this._tblDeckAccessoryCategory.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCategoryIDChanging(value);
					this.SendPropertyChanging();
					this._CategoryID = value;
					this.SendPropertyChanged("CategoryID");
					this.OnCategoryIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark", DbType="VarChar(6) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Mark
		{
			get
			{
				return this._Mark;
			}
			set
			{
				if ((this._Mark != value))
				{
					this.OnMarkChanging(value);
					this.SendPropertyChanging();
					this._Mark = value;
					this.SendPropertyChanged("Mark");
					this.OnMarkChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ADim", DbType="Real")]
		public System.Nullable<float> ADim
		{
			get
			{
				return this._ADim;
			}
			set
			{
				if ((this._ADim != value))
				{
					this.OnADimChanging(value);
					this.SendPropertyChanging();
					this._ADim = value;
					this.SendPropertyChanged("ADim");
					this.OnADimChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BDim", DbType="Real")]
		public System.Nullable<float> BDim
		{
			get
			{
				return this._BDim;
			}
			set
			{
				if ((this._BDim != value))
				{
					this.OnBDimChanging(value);
					this.SendPropertyChanging();
					this._BDim = value;
					this.SendPropertyChanged("BDim");
					this.OnBDimChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CDim", DbType="Real")]
		public System.Nullable<float> CDim
		{
			get
			{
				return this._CDim;
			}
			set
			{
				if ((this._CDim != value))
				{
					this.OnCDimChanging(value);
					this.SendPropertyChanging();
					this._CDim = value;
					this.SendPropertyChanged("CDim");
					this.OnCDimChanged();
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
					this.OnGageChanging(value);
					this.SendPropertyChanging();
					this._Gage = value;
					this.SendPropertyChanged("Gage");
					this.OnGageChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultFinish", DbType="VarChar(4)")]
		public string DefaultFinish
		{
			get
			{
				return this._DefaultFinish;
			}
			set
			{
				if ((this._DefaultFinish != value))
				{
					this.OnDefaultFinishChanging(value);
					this.SendPropertyChanging();
					this._DefaultFinish = value;
					this.SendPropertyChanged("DefaultFinish");
					this.OnDefaultFinishChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Finish", DbType="VarChar(20)")]
		public string Finish
		{
			get
			{
				return this._Finish;
			}
			set
			{
				if ((this._Finish != value))
				{
					this.OnFinishChanging(value);
					this.SendPropertyChanging();
					this._Finish = value;
					this.SendPropertyChanged("Finish");
					this.OnFinishChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitLength", DbType="Int")]
		public System.Nullable<int> UnitLength
		{
			get
			{
				return this._UnitLength;
			}
			set
			{
				if ((this._UnitLength != value))
				{
					this.OnUnitLengthChanging(value);
					this.SendPropertyChanging();
					this._UnitLength = value;
					this.SendPropertyChanged("UnitLength");
					this.OnUnitLengthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bend", DbType="Int")]
		public System.Nullable<int> Bend
		{
			get
			{
				return this._Bend;
			}
			set
			{
				if ((this._Bend != value))
				{
					this.OnBendChanging(value);
					this.SendPropertyChanging();
					this._Bend = value;
					this.SendPropertyChanged("Bend");
					this.OnBendChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="VarChar(50)")]
		public string Remark
		{
			get
			{
				return this._Remark;
			}
			set
			{
				if ((this._Remark != value))
				{
					this.OnRemarkChanging(value);
					this.SendPropertyChanging();
					this._Remark = value;
					this.SendPropertyChanged("Remark");
					this.OnRemarkChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="VarChar(50)")]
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
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblDeckAccessoryCategory_tblDeckAccessoryMark", Storage="_tblDeckAccessoryCategory", ThisKey="CategoryID", OtherKey="CategoryID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblDeckAccessoryCategory tblDeckAccessoryCategory
		{
			get
			{
				return this._tblDeckAccessoryCategory.Entity;
			}
			set
			{
				tblDeckAccessoryCategory previousValue = this._tblDeckAccessoryCategory.Entity;
				if (((previousValue != value) 
							|| (this._tblDeckAccessoryCategory.HasLoadedOrAssignedValue == false)))
				{
					this.OntblDeckAccessoryCategoryChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblDeckAccessoryCategory.Entity = null;
						previousValue.tblDeckAccessoryMarks.Remove(this);
					}
					this._tblDeckAccessoryCategory.Entity = value;
					if ((value != null))
					{
						value.tblDeckAccessoryMarks.Add(this);
						this._CategoryID = value.CategoryID;
					}
					else
					{
						this._CategoryID = default(int);
					}
					this.SendPropertyChanged("tblDeckAccessoryCategory");
					this.OntblDeckAccessoryCategoryChanged();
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblDeckBundles")]
	public partial class tblDeckBundle : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private string _BundleMark;
		
		private string _Quantity;
		
		private System.Data.Linq.Binary _TimeStamp;
		
		private System.Nullable<int> _Ordinal;

		private string _SOCodes;

		private EntitySet<tblDeckSheet> _tblDeckSheets;
		
		private EntitySet<tblSODeckBundle> _tblSODeckBundles;
		
		private EntityRef<tblDeckList> _tblDeckList;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnJobKeyChanging(int value);
		partial void OnJobKeyChanged();
		partial void OnListKeyChanging(int value);
		partial void OnListKeyChanged();
		partial void OnMarkKeyChanging(int value);
		partial void OnMarkKeyChanged();
		partial void OnBundleMarkChanging(string value);
		partial void OnBundleMarkChanged();
		partial void OnQuantityChanging(string value);
		partial void OnQuantityChanged();
		partial void OnTimeStampChanging(System.Data.Linq.Binary value);
		partial void OnTimeStampChanged();
		partial void OnOrdinalChanging(System.Nullable<int> value);
		partial void OnOrdinalChanged();
		partial void OnSOCodesChanging(string value);
		partial void OnSOCodesChanged();
		partial void OntblDeckListChanging(tblDeckList value);
		partial void OntblDeckListChanged();
		#endregion	
		
		public tblDeckBundle()
		{
			this._tblDeckSheets = new EntitySet<tblDeckSheet>(new Action<tblDeckSheet>(this.attach_tblDeckSheets), new Action<tblDeckSheet>(this.detach_tblDeckSheets));
			this._tblSODeckBundles = new EntitySet<tblSODeckBundle>(new Action<tblSODeckBundle>(this.attach_tblSODeckBundles), new Action<tblSODeckBundle>(this.detach_tblSODeckBundles));
			this._tblDeckList = default(EntityRef<tblDeckList>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck= UpdateCheck.Never)]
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
					if (this._tblDeckList.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnJobKeyChanging(value);
					this.SendPropertyChanging();
					this._JobKey = value;
					this.SendPropertyChanged("JobKey");
					this.OnJobKeyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck= UpdateCheck.Never)]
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
					if (this._tblDeckList.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnListKeyChanging(value);
					this.SendPropertyChanging();
					this._ListKey = value;
					this.SendPropertyChanged("ListKey");
					this.OnListKeyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck= UpdateCheck.Never)]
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
					this.OnMarkKeyChanging(value);
					this.SendPropertyChanging();
					this._MarkKey = value;
					this.SendPropertyChanged("MarkKey");
					this.OnMarkKeyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BundleMark", DbType="VarChar(6)", UpdateCheck= UpdateCheck.Never)]
		public string BundleMark
		{
			get
			{
				return this._BundleMark;
			}
			set
			{
				if ((this._BundleMark != value))
				{
					this.OnBundleMarkChanging(value);
					this.SendPropertyChanging();
					this._BundleMark = value;
					this.SendPropertyChanged("BundleMark");
					this.OnBundleMarkChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="VarChar(3)", UpdateCheck= UpdateCheck.Never)]
		public string Quantity
		{
			get
			{
				return this._Quantity;
			}
			set
			{
				if ((this._Quantity != value))
				{
					this.OnQuantityChanging(value);
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
					this.OnQuantityChanged();
				}
			}
		}
		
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
					this.OnTimeStampChanging(value);
					this.SendPropertyChanging();
					this._TimeStamp = value;
					this.SendPropertyChanged("TimeStamp");
					this.OnTimeStampChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ordinal", DbType="Int", UpdateCheck= UpdateCheck.Never)]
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
					this.OnOrdinalChanging(value);
					this.SendPropertyChanging();
					this._Ordinal = value;
					this.SendPropertyChanged("Ordinal");
					this.OnOrdinalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SOCodes", DbType="VarChar(80)", UpdateCheck= UpdateCheck.Never)]
		public string SOCodes
		{
			get
			{
				return this._SOCodes;
			}
			set
			{
				if ((this._SOCodes != value))
				{
					this.OnSOCodesChanging(value);
					this.SendPropertyChanging();
					this._SOCodes = value;
					this.SendPropertyChanged("SOCodes");
					this.OnSOCodesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblDeckBundle_tblDeckSheet", Storage="_tblDeckSheets", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey")]
		public EntitySet<tblDeckSheet> tblDeckSheets
		{
			get
			{
				return this._tblDeckSheets;
			}
			set
			{
				this._tblDeckSheets.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblDeckBundle_tblSODeckBundle", Storage="_tblSODeckBundles", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey")]
		public EntitySet<tblSODeckBundle> tblSODeckBundles
		{
			get
			{
				return this._tblSODeckBundles;
			}
			set
			{
				this._tblSODeckBundles.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblDeckList_tblDeckBundle", Storage="_tblDeckList", ThisKey="JobKey,ListKey", OtherKey="JobKey,ListKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblDeckList tblDeckList
		{
			get
			{
				return this._tblDeckList.Entity;
			}
			set
			{
				tblDeckList previousValue = this._tblDeckList.Entity;
				if (((previousValue != value) 
							|| (this._tblDeckList.HasLoadedOrAssignedValue == false)))
				{
					this.OntblDeckListChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblDeckList.Entity = null;
						previousValue.tblDeckBundles.Remove(this);
					}
					this._tblDeckList.Entity = value;
					if ((value != null))
					{
						value.tblDeckBundles.Add(this);
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
					}
					else
					{
						this._JobKey = default(int);
						this._ListKey = default(int);
					}
					this.SendPropertyChanged("tblDeckList");
					this.OntblDeckListChanged();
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
		
		private void attach_tblDeckSheets(tblDeckSheet entity)
		{
			this.SendPropertyChanging();
			entity.tblDeckBundle = this;
		}
		
		private void detach_tblDeckSheets(tblDeckSheet entity)
		{
			this.SendPropertyChanging();
			entity.tblDeckBundle = null;
		}
		
		private void attach_tblSODeckBundles(tblSODeckBundle entity)
		{
			this.SendPropertyChanging();
			entity.tblDeckBundle = this;
		}
		
		private void detach_tblSODeckBundles(tblSODeckBundle entity)
		{
			this.SendPropertyChanging();
			entity.tblDeckBundle = null;
		}
	}
	
}
#pragma warning restore 1591
