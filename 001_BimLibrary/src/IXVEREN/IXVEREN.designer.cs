namespace BimLibrary.IXVEREN
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblDeckAcc")]
	public partial class tblDeckAcc : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobKey;
		
		private int _ListKey;
		
		private int _ItemKey;
		
		private string _Cat;
		
		private string _Descript;
		
		private System.Nullable<int> _Quantity;
		
		private string _Mark;
		
		private System.Nullable<int> _Adim;
		
		private System.Nullable<int> _Bdim;
		
		private System.Nullable<int> _Cdim;
		
		private System.Nullable<int> _Ddim;
		
		private System.Nullable<int> _Edim;
		
		private string _Gage;
		
		private string _Fin;
		
		private System.Nullable<int> _Len;
		
		private string _WtCode;
		
		private string _DetailNumber;
		
		private System.Nullable<int> _BlankWidth;
		
		private string _MakeLike;
		
		private string _Remarks;
		
		private int _ProducePurchase;
		
		private bool _DropShip;
		
		private System.Nullable<float> _Bend;
		
		private System.Nullable<char> _InventoryType;
		
		private bool _JalneraInstall;
		
		private System.Data.Linq.Binary _TimeStamp;
		
		private EntityRef<tblSODeckAccessory> _tblSODeckAccessory;
		
		private EntityRef<tblDeckList> _tblDeckList;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnJobKeyChanging(int value);
    partial void OnJobKeyChanged();
    partial void OnListKeyChanging(int value);
    partial void OnListKeyChanged();
    partial void OnItemKeyChanging(int value);
    partial void OnItemKeyChanged();
    partial void OnCatChanging(string value);
    partial void OnCatChanged();
    partial void OnDescriptChanging(string value);
    partial void OnDescriptChanged();
    partial void OnQuantityChanging(System.Nullable<int> value);
    partial void OnQuantityChanged();
    partial void OnMarkChanging(string value);
    partial void OnMarkChanged();
    partial void OnAdimChanging(System.Nullable<int> value);
    partial void OnAdimChanged();
    partial void OnBdimChanging(System.Nullable<int> value);
    partial void OnBdimChanged();
    partial void OnCdimChanging(System.Nullable<int> value);
    partial void OnCdimChanged();
    partial void OnDdimChanging(System.Nullable<int> value);
    partial void OnDdimChanged();
    partial void OnEdimChanging(System.Nullable<int> value);
    partial void OnEdimChanged();
    partial void OnGageChanging(string value);
    partial void OnGageChanged();
    partial void OnFinChanging(string value);
    partial void OnFinChanged();
    partial void OnLenChanging(System.Nullable<int> value);
    partial void OnLenChanged();
    partial void OnWtCodeChanging(string value);
    partial void OnWtCodeChanged();
    partial void OnDetailNumberChanging(string value);
    partial void OnDetailNumberChanged();
    partial void OnBlankWidthChanging(System.Nullable<int> value);
    partial void OnBlankWidthChanged();
    partial void OnMakeLikeChanging(string value);
    partial void OnMakeLikeChanged();
    partial void OnRemarksChanging(string value);
    partial void OnRemarksChanged();
    partial void OnProducePurchaseChanging(int value);
    partial void OnProducePurchaseChanged();
    partial void OnDropShipChanging(bool value);
    partial void OnDropShipChanged();
    partial void OnBendChanging(System.Nullable<float> value);
    partial void OnBendChanged();
    partial void OnInventoryTypeChanging(System.Nullable<char> value);
    partial void OnInventoryTypeChanged();
    partial void OnJalneraInstallChanging(bool value);
    partial void OnJalneraInstallChanged();
    partial void OnTimeStampChanging(System.Data.Linq.Binary value);
    partial void OnTimeStampChanged();
    #endregion
		
		public tblDeckAcc()
		{
			this._tblSODeckAccessory = default(EntityRef<tblSODeckAccessory>);
			this._tblDeckList = default(EntityRef<tblDeckList>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
					this.OnItemKeyChanging(value);
					this.SendPropertyChanging();
					this._ItemKey = value;
					this.SendPropertyChanged("ItemKey");
					this.OnItemKeyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cat", DbType="VarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string Cat
		{
			get
			{
				return this._Cat;
			}
			set
			{
				if ((this._Cat != value))
				{
					this.OnCatChanging(value);
					this.SendPropertyChanging();
					this._Cat = value;
					this.SendPropertyChanged("Cat");
					this.OnCatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descript", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Descript
		{
			get
			{
				return this._Descript;
			}
			set
			{
				if ((this._Descript != value))
				{
					this.OnDescriptChanging(value);
					this.SendPropertyChanging();
					this._Descript = value;
					this.SendPropertyChanged("Descript");
					this.OnDescriptChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					this.OnQuantityChanging(value);
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
					this.OnQuantityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Adim", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Adim
		{
			get
			{
				return this._Adim;
			}
			set
			{
				if ((this._Adim != value))
				{
					this.OnAdimChanging(value);
					this.SendPropertyChanging();
					this._Adim = value;
					this.SendPropertyChanged("Adim");
					this.OnAdimChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bdim", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Bdim
		{
			get
			{
				return this._Bdim;
			}
			set
			{
				if ((this._Bdim != value))
				{
					this.OnBdimChanging(value);
					this.SendPropertyChanging();
					this._Bdim = value;
					this.SendPropertyChanged("Bdim");
					this.OnBdimChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cdim", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Cdim
		{
			get
			{
				return this._Cdim;
			}
			set
			{
				if ((this._Cdim != value))
				{
					this.OnCdimChanging(value);
					this.SendPropertyChanging();
					this._Cdim = value;
					this.SendPropertyChanged("Cdim");
					this.OnCdimChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ddim", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Ddim
		{
			get
			{
				return this._Ddim;
			}
			set
			{
				if ((this._Ddim != value))
				{
					this.OnDdimChanging(value);
					this.SendPropertyChanging();
					this._Ddim = value;
					this.SendPropertyChanged("Ddim");
					this.OnDdimChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Edim", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Edim
		{
			get
			{
				return this._Edim;
			}
			set
			{
				if ((this._Edim != value))
				{
					this.OnEdimChanging(value);
					this.SendPropertyChanging();
					this._Edim = value;
					this.SendPropertyChanged("Edim");
					this.OnEdimChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gage", DbType="VarChar(8)", UpdateCheck=UpdateCheck.Never)]
		public string Gage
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fin", DbType="VarChar(8)", UpdateCheck=UpdateCheck.Never)]
		public string Fin
		{
			get
			{
				return this._Fin;
			}
			set
			{
				if ((this._Fin != value))
				{
					this.OnFinChanging(value);
					this.SendPropertyChanging();
					this._Fin = value;
					this.SendPropertyChanged("Fin");
					this.OnFinChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Len", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Len
		{
			get
			{
				return this._Len;
			}
			set
			{
				if ((this._Len != value))
				{
					this.OnLenChanging(value);
					this.SendPropertyChanging();
					this._Len = value;
					this.SendPropertyChanged("Len");
					this.OnLenChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WtCode", DbType="VarChar(2)", UpdateCheck=UpdateCheck.Never)]
		public string WtCode
		{
			get
			{
				return this._WtCode;
			}
			set
			{
				if ((this._WtCode != value))
				{
					this.OnWtCodeChanging(value);
					this.SendPropertyChanging();
					this._WtCode = value;
					this.SendPropertyChanged("WtCode");
					this.OnWtCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailNumber", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
		public string DetailNumber
		{
			get
			{
				return this._DetailNumber;
			}
			set
			{
				if ((this._DetailNumber != value))
				{
					this.OnDetailNumberChanging(value);
					this.SendPropertyChanging();
					this._DetailNumber = value;
					this.SendPropertyChanged("DetailNumber");
					this.OnDetailNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BlankWidth", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BlankWidth
		{
			get
			{
				return this._BlankWidth;
			}
			set
			{
				if ((this._BlankWidth != value))
				{
					this.OnBlankWidthChanging(value);
					this.SendPropertyChanging();
					this._BlankWidth = value;
					this.SendPropertyChanged("BlankWidth");
					this.OnBlankWidthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MakeLike", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
		public string MakeLike
		{
			get
			{
				return this._MakeLike;
			}
			set
			{
				if ((this._MakeLike != value))
				{
					this.OnMakeLikeChanging(value);
					this.SendPropertyChanging();
					this._MakeLike = value;
					this.SendPropertyChanged("MakeLike");
					this.OnMakeLikeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remarks", DbType="VarChar(80)", UpdateCheck=UpdateCheck.Never)]
		public string Remarks
		{
			get
			{
				return this._Remarks;
			}
			set
			{
				if ((this._Remarks != value))
				{
					this.OnRemarksChanging(value);
					this.SendPropertyChanging();
					this._Remarks = value;
					this.SendPropertyChanged("Remarks");
					this.OnRemarksChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProducePurchase", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ProducePurchase
		{
			get
			{
				return this._ProducePurchase;
			}
			set
			{
				if ((this._ProducePurchase != value))
				{
					this.OnProducePurchaseChanging(value);
					this.SendPropertyChanging();
					this._ProducePurchase = value;
					this.SendPropertyChanged("ProducePurchase");
					this.OnProducePurchaseChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DropShip", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bend", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> Bend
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InventoryType", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> InventoryType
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JalneraInstall", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool JalneraInstall
		{
			get
			{
				return this._JalneraInstall;
			}
			set
			{
				if ((this._JalneraInstall != value))
				{
					this.OnJalneraInstallChanging(value);
					this.SendPropertyChanging();
					this._JalneraInstall = value;
					this.SendPropertyChanged("JalneraInstall");
					this.OnJalneraInstallChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblDeckAcc_tblSODeckAccessory", Storage="_tblSODeckAccessory", ThisKey="JobKey,ListKey,ItemKey", OtherKey="JobKey,ListKey,ItemKey", IsUnique=true, IsForeignKey=false)]
		public tblSODeckAccessory tblSODeckAccessory
		{
			get
			{
				return this._tblSODeckAccessory.Entity;
			}
			set
			{
				tblSODeckAccessory previousValue = this._tblSODeckAccessory.Entity;
				if (((previousValue != value) 
							|| (this._tblSODeckAccessory.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblSODeckAccessory.Entity = null;
						previousValue.tblDeckAcc = null;
					}
					this._tblSODeckAccessory.Entity = value;
					if ((value != null))
					{
						value.tblDeckAcc = this;
					}
					this.SendPropertyChanged("tblSODeckAccessory");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblDeckList_tblDeckAcc", Storage="_tblDeckList", ThisKey="JobKey,ListKey", OtherKey="JobKey,ListKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblDeckList.Entity = null;
						previousValue.tblDeckAccs.Remove(this);
					}
					this._tblDeckList.Entity = value;
					if ((value != null))
					{
						value.tblDeckAccs.Add(this);
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
					}
					else
					{
						this._JobKey = default(int);
						this._ListKey = default(int);
					}
					this.SendPropertyChanged("tblDeckList");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblDeckAccessoryCategories")]
	public partial class tblDeckAccessoryCategory : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CategoryID;
		
		private string _Category;
		
		private string _Type;
		
		private string _UoM;
		
		private EntitySet<tblDeckAccessoryMark> _tblDeckAccessoryMarks;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnCategoryIDChanging(int value);
    partial void OnCategoryIDChanged();
    partial void OnCategoryChanging(string value);
    partial void OnCategoryChanged();
    partial void OnTypeChanging(string value);
    partial void OnTypeChanged();
    partial void OnUoMChanging(string value);
    partial void OnUoMChanged();
    #endregion
		
		public tblDeckAccessoryCategory()
		{
			this._tblDeckAccessoryMarks = new EntitySet<tblDeckAccessoryMark>(new Action<tblDeckAccessoryMark>(this.attach_tblDeckAccessoryMarks), new Action<tblDeckAccessoryMark>(this.detach_tblDeckAccessoryMarks));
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
					this.OnCategoryIDChanging(value);
					this.SendPropertyChanging();
					this._CategoryID = value;
					this.SendPropertyChanged("CategoryID");
					this.OnCategoryIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Category", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Category
		{
			get
			{
				return this._Category;
			}
			set
			{
				if ((this._Category != value))
				{
					this.OnCategoryChanging(value);
					this.SendPropertyChanging();
					this._Category = value;
					this.SendPropertyChanged("Category");
					this.OnCategoryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="Char(3) NOT NULL", CanBeNull=false)]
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
					this.OnTypeChanging(value);
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
					this.OnTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UoM", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string UoM
		{
			get
			{
				return this._UoM;
			}
			set
			{
				if ((this._UoM != value))
				{
					this.OnUoMChanging(value);
					this.SendPropertyChanging();
					this._UoM = value;
					this.SendPropertyChanged("UoM");
					this.OnUoMChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblDeckAccessoryCategory_tblDeckAccessoryMark", Storage="_tblDeckAccessoryMarks", ThisKey="CategoryID", OtherKey="CategoryID")]
		public EntitySet<tblDeckAccessoryMark> tblDeckAccessoryMarks
		{
			get
			{
				return this._tblDeckAccessoryMarks;
			}
			set
			{
				this._tblDeckAccessoryMarks.Assign(value);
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
		
		private void attach_tblDeckAccessoryMarks(tblDeckAccessoryMark entity)
		{
			this.SendPropertyChanging();
			entity.tblDeckAccessoryCategory = this;
		}
		
		private void detach_tblDeckAccessoryMarks(tblDeckAccessoryMark entity)
		{
			this.SendPropertyChanging();
			entity.tblDeckAccessoryCategory = null;
		}
	}
}
#pragma warning restore 1591
