#pragma warning disable 1591

namespace BimLibrary.IXVEREN
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblLoadMisc")]
	public class tblLoadMisc : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private System.Nullable<short> _EnvDesMom;
		
		private System.Nullable<short> _EnvDesEndR;
		
		private string _W2Uplift;
		
		private string _MinShearFact;
		
		private string _StressRevWebAX;
		
		private string _StressRevEndRod;
		
		private System.Nullable<float> _AddLoad;
		
		private string _ColJstPHI;
		
		private string _ColJstSweep;
		
		private string _ColJstStrutCondL;
		
		private string _ColJstStrutCondR;
		
		private string _ColJstUseDesign;
		
		private string _ColJstCantType;
		
		private string _ColJstCant;
		
		private string _BendLoadTC;
		
		private string _BendLoadBC;
		
		private System.Nullable<short> _AnchorWeldLeft;
		
		private System.Nullable<short> _AnchorWeldRight;
		
		private System.Nullable<bool> _IgnoreUpliftForSeatLeft;
		
		private System.Nullable<bool> _IgnoreUpliftForSeatRight;
		
		private System.Nullable<short> _SeatBoltTypeLeft;
		
		private System.Nullable<short> _SeatBoltTypeRight;
		
		private System.Data.Linq.Binary _TimeStamp;
		
		private EntityRef<tblMarkHeader> _tblMarkHeader;
		
    public event PropertyChangingEventHandler PropertyChanging;
		
    public event PropertyChangedEventHandler PropertyChanged;
		
		public tblLoadMisc()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnvDesMom", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> EnvDesMom
		{
			get
			{
				return this._EnvDesMom;
			}
			set
			{
				if ((this._EnvDesMom != value))
				{
					this.SendPropertyChanging();
					this._EnvDesMom = value;
					this.SendPropertyChanged("EnvDesMom");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnvDesEndR", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> EnvDesEndR
		{
			get
			{
				return this._EnvDesEndR;
			}
			set
			{
				if ((this._EnvDesEndR != value))
				{
					this.SendPropertyChanging();
					this._EnvDesEndR = value;
					this.SendPropertyChanged("EnvDesEndR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_W2Uplift", DbType="VarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string W2Uplift
		{
			get
			{
				return this._W2Uplift;
			}
			set
			{
				if ((this._W2Uplift != value))
				{
					this.SendPropertyChanging();
					this._W2Uplift = value;
					this.SendPropertyChanged("W2Uplift");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinShearFact", DbType="VarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string MinShearFact
		{
			get
			{
				return this._MinShearFact;
			}
			set
			{
				if ((this._MinShearFact != value))
				{
					this.SendPropertyChanging();
					this._MinShearFact = value;
					this.SendPropertyChanged("MinShearFact");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StressRevWebAX", DbType="VarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string StressRevWebAX
		{
			get
			{
				return this._StressRevWebAX;
			}
			set
			{
				if ((this._StressRevWebAX != value))
				{
					this.SendPropertyChanging();
					this._StressRevWebAX = value;
					this.SendPropertyChanged("StressRevWebAX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StressRevEndRod", DbType="VarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string StressRevEndRod
		{
			get
			{
				return this._StressRevEndRod;
			}
			set
			{
				if ((this._StressRevEndRod != value))
				{
					this.SendPropertyChanging();
					this._StressRevEndRod = value;
					this.SendPropertyChanged("StressRevEndRod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddLoad", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> AddLoad
		{
			get
			{
				return this._AddLoad;
			}
			set
			{
				if ((this._AddLoad != value))
				{
					this.SendPropertyChanging();
					this._AddLoad = value;
					this.SendPropertyChanged("AddLoad");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColJstPHI", DbType="VarChar(4)", UpdateCheck=UpdateCheck.Never)]
		public string ColJstPHI
		{
			get
			{
				return this._ColJstPHI;
			}
			set
			{
				if ((this._ColJstPHI != value))
				{
					this.SendPropertyChanging();
					this._ColJstPHI = value;
					this.SendPropertyChanged("ColJstPHI");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColJstSweep", DbType="VarChar(4)", UpdateCheck=UpdateCheck.Never)]
		public string ColJstSweep
		{
			get
			{
				return this._ColJstSweep;
			}
			set
			{
				if ((this._ColJstSweep != value))
				{
					this.SendPropertyChanging();
					this._ColJstSweep = value;
					this.SendPropertyChanged("ColJstSweep");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColJstStrutCondL", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string ColJstStrutCondL
		{
			get
			{
				return this._ColJstStrutCondL;
			}
			set
			{
				if ((this._ColJstStrutCondL != value))
				{
					this.SendPropertyChanging();
					this._ColJstStrutCondL = value;
					this.SendPropertyChanged("ColJstStrutCondL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColJstStrutCondR", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string ColJstStrutCondR
		{
			get
			{
				return this._ColJstStrutCondR;
			}
			set
			{
				if ((this._ColJstStrutCondR != value))
				{
					this.SendPropertyChanging();
					this._ColJstStrutCondR = value;
					this.SendPropertyChanged("ColJstStrutCondR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColJstUseDesign", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string ColJstUseDesign
		{
			get
			{
				return this._ColJstUseDesign;
			}
			set
			{
				if ((this._ColJstUseDesign != value))
				{
					this.SendPropertyChanging();
					this._ColJstUseDesign = value;
					this.SendPropertyChanged("ColJstUseDesign");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColJstCantType", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string ColJstCantType
		{
			get
			{
				return this._ColJstCantType;
			}
			set
			{
				if ((this._ColJstCantType != value))
				{
					this.SendPropertyChanging();
					this._ColJstCantType = value;
					this.SendPropertyChanged("ColJstCantType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColJstCant", DbType="VarChar(4)", UpdateCheck=UpdateCheck.Never)]
		public string ColJstCant
		{
			get
			{
				return this._ColJstCant;
			}
			set
			{
				if ((this._ColJstCant != value))
				{
					this.SendPropertyChanging();
					this._ColJstCant = value;
					this.SendPropertyChanged("ColJstCant");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BendLoadTC", DbType="Char(6)", UpdateCheck=UpdateCheck.Never)]
		public string BendLoadTC
		{
			get
			{
				return this._BendLoadTC;
			}
			set
			{
				if ((this._BendLoadTC != value))
				{
					this.SendPropertyChanging();
					this._BendLoadTC = value;
					this.SendPropertyChanged("BendLoadTC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BendLoadBC", DbType="Char(6)", UpdateCheck=UpdateCheck.Never)]
		public string BendLoadBC
		{
			get
			{
				return this._BendLoadBC;
			}
			set
			{
				if ((this._BendLoadBC != value))
				{
					this.SendPropertyChanging();
					this._BendLoadBC = value;
					this.SendPropertyChanged("BendLoadBC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnchorWeldLeft", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> AnchorWeldLeft
		{
			get
			{
				return this._AnchorWeldLeft;
			}
			set
			{
				if ((this._AnchorWeldLeft != value))
				{
					this.SendPropertyChanging();
					this._AnchorWeldLeft = value;
					this.SendPropertyChanged("AnchorWeldLeft");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnchorWeldRight", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> AnchorWeldRight
		{
			get
			{
				return this._AnchorWeldRight;
			}
			set
			{
				if ((this._AnchorWeldRight != value))
				{
					this.SendPropertyChanging();
					this._AnchorWeldRight = value;
					this.SendPropertyChanged("AnchorWeldRight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IgnoreUpliftForSeatLeft", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> IgnoreUpliftForSeatLeft
		{
			get
			{
				return this._IgnoreUpliftForSeatLeft;
			}
			set
			{
				if ((this._IgnoreUpliftForSeatLeft != value))
				{
					this.SendPropertyChanging();
					this._IgnoreUpliftForSeatLeft = value;
					this.SendPropertyChanged("IgnoreUpliftForSeatLeft");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IgnoreUpliftForSeatRight", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> IgnoreUpliftForSeatRight
		{
			get
			{
				return this._IgnoreUpliftForSeatRight;
			}
			set
			{
				if ((this._IgnoreUpliftForSeatRight != value))
				{
					this.SendPropertyChanging();
					this._IgnoreUpliftForSeatRight = value;
					this.SendPropertyChanged("IgnoreUpliftForSeatRight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeatBoltTypeLeft", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> SeatBoltTypeLeft
		{
			get
			{
				return this._SeatBoltTypeLeft;
			}
			set
			{
				if ((this._SeatBoltTypeLeft != value))
				{
					this.SendPropertyChanging();
					this._SeatBoltTypeLeft = value;
					this.SendPropertyChanged("SeatBoltTypeLeft");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeatBoltTypeRight", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> SeatBoltTypeRight
		{
			get
			{
				return this._SeatBoltTypeRight;
			}
			set
			{
				if ((this._SeatBoltTypeRight != value))
				{
					this.SendPropertyChanging();
					this._SeatBoltTypeRight = value;
					this.SendPropertyChanged("SeatBoltTypeRight");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblLoadMisc", Storage="_tblMarkHeader", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.tblLoadMisc = null;
					}
					this._tblMarkHeader.Entity = value;
					if ((value != null))
					{
						value.tblLoadMisc = this;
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
