namespace BimLibrary.IXVEREN
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblWebSpecialDesc")]
	public class tblWebSpecialDesc : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private int _ItemKey;
		
		private string _WebName;
		
		private string _Section;
		
		private System.Nullable<short> _Quantity;
		
		private string _Batten;
		
		private string _WebStatus;
		
		private string _Gusset;
		
		private string _ReinforceSec;
		
		private string _ReinforceType;
		
		private System.Data.Linq.Binary _TimeStamp;
		
		private System.Nullable<char> _Heel;
		
		private System.Nullable<float> _WeldLength;
		
		private System.Nullable<float> _BCHoldBack;
		
		private System.Nullable<float> _TCHoldBack;
		
		private EntityRef<tblMarkHeader> _tblMarkHeader;

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public tblWebSpecialDesc()
		{
			this._tblMarkHeader = default(EntityRef<tblMarkHeader>);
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
					if (this._tblMarkHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._JobKey = value;
					this.SendPropertyChanged("JobKey");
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
					if (this._tblMarkHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ListKey = value;
					this.SendPropertyChanged("ListKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
					if (this._tblMarkHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MarkKey = value;
					this.SendPropertyChanged("MarkKey");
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
					this.SendPropertyChanging();
					this._ItemKey = value;
					this.SendPropertyChanged("ItemKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebName", DbType="VarChar(4)", UpdateCheck=UpdateCheck.Never)]
		public string WebName
		{
			get
			{
				return this._WebName;
			}
			set
			{
				if ((this._WebName != value))
				{
					this.SendPropertyChanging();
					this._WebName = value;
					this.SendPropertyChanged("WebName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Section", DbType="VarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string Section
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> Quantity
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Batten", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string Batten
		{
			get
			{
				return this._Batten;
			}
			set
			{
				if ((this._Batten != value))
				{
					this.SendPropertyChanging();
					this._Batten = value;
					this.SendPropertyChanged("Batten");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebStatus", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string WebStatus
		{
			get
			{
				return this._WebStatus;
			}
			set
			{
				if ((this._WebStatus != value))
				{
					this.SendPropertyChanging();
					this._WebStatus = value;
					this.SendPropertyChanged("WebStatus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gusset", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string Gusset
		{
			get
			{
				return this._Gusset;
			}
			set
			{
				if ((this._Gusset != value))
				{
					this.SendPropertyChanging();
					this._Gusset = value;
					this.SendPropertyChanged("Gusset");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReinforceSec", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string ReinforceSec
		{
			get
			{
				return this._ReinforceSec;
			}
			set
			{
				if ((this._ReinforceSec != value))
				{
					this.SendPropertyChanging();
					this._ReinforceSec = value;
					this.SendPropertyChanged("ReinforceSec");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReinforceType", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string ReinforceType
		{
			get
			{
				return this._ReinforceType;
			}
			set
			{
				if ((this._ReinforceType != value))
				{
					this.SendPropertyChanging();
					this._ReinforceType = value;
					this.SendPropertyChanged("ReinforceType");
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
					this.SendPropertyChanging();
					this._TimeStamp = value;
					this.SendPropertyChanged("TimeStamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Heel", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> Heel
		{
			get
			{
				return this._Heel;
			}
			set
			{
				if ((this._Heel != value))
				{
					this.SendPropertyChanging();
					this._Heel = value;
					this.SendPropertyChanged("Heel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeldLength", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> WeldLength
		{
			get
			{
				return this._WeldLength;
			}
			set
			{
				if ((this._WeldLength != value))
				{
					this.SendPropertyChanging();
					this._WeldLength = value;
					this.SendPropertyChanged("WeldLength");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCHoldBack", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> BCHoldBack
		{
			get
			{
				return this._BCHoldBack;
			}
			set
			{
				if ((this._BCHoldBack != value))
				{
					this.SendPropertyChanging();
					this._BCHoldBack = value;
					this.SendPropertyChanged("BCHoldBack");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCHoldBack", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> TCHoldBack
		{
			get
			{
				return this._TCHoldBack;
			}
			set
			{
				if ((this._TCHoldBack != value))
				{
					this.SendPropertyChanging();
					this._TCHoldBack = value;
					this.SendPropertyChanged("TCHoldBack");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblWebSpecialDesc", Storage="_tblMarkHeader", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblMarkHeader tblMarkHeader
		{
			get
			{
				return this._tblMarkHeader.Entity;
			}
			set
			{
				tblMarkHeader previousValue = this._tblMarkHeader.Entity;
				if (((previousValue != value) 
							|| (this._tblMarkHeader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblMarkHeader.Entity = null;
						previousValue.tblWebSpecialDescs.Remove(this);
					}
					this._tblMarkHeader.Entity = value;
					if ((value != null))
					{
						value.tblWebSpecialDescs.Add(this);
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
					this.SendPropertyChanged("tblMarkHeader");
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
