#pragma warning disable 1591

namespace BimLibrary.IXVEREN
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblLoadAxialEnd")]
	public class tblLoadAxialEnd : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private short _LoadCase;
		
		private string _WindMomL;
		
		private string _WindMomR;
		
		private string _ContMomL;
		
		private string _ContMomR;
		
		private string _AxialLoadTC;
		
		private string _AxialLoadBC;
		
		private System.Nullable<float> _AxialTCWL;
		
		private System.Nullable<float> _AxialTCEL;
		
		private System.Nullable<float> _AxialTCEmL;
		
		private System.Nullable<float> _AxialTCWR;
		
		private System.Nullable<float> _AxialTCER;
		
		private System.Nullable<float> _AxialTCEmR;
		
		private System.Nullable<float> _AxialBCWL;
		
		private System.Nullable<float> _AxialBCEL;
		
		private System.Nullable<float> _AxialBCEmL;
		
		private System.Nullable<float> _AxialBCWR;
		
		private System.Nullable<float> _AxialBCER;
		
		private System.Nullable<float> _AxialBCEmR;
		
		private System.Nullable<char> _WindSeismic;
		
		private System.Data.Linq.Binary _TimeStamp;
		
		private EntityRef<tblLoadDescription> _tblLoadDescription;
		
		public tblLoadAxialEnd()
		{
			this._tblLoadDescription = default(EntityRef<tblLoadDescription>);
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
					if (this._tblLoadDescription.HasLoadedOrAssignedValue)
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
					if (this._tblLoadDescription.HasLoadedOrAssignedValue)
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
					if (this._tblLoadDescription.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MarkKey = value;
					this.SendPropertyChanged("MarkKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoadCase", DbType="SmallInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public short LoadCase
		{
			get
			{
				return this._LoadCase;
			}
			set
			{
				if ((this._LoadCase != value))
				{
					if (this._tblLoadDescription.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._LoadCase = value;
					this.SendPropertyChanged("LoadCase");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WindMomL", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
		public string WindMomL
		{
			get
			{
				return this._WindMomL;
			}
			set
			{
				if ((this._WindMomL != value))
				{
					this.SendPropertyChanging();
					this._WindMomL = value;
					this.SendPropertyChanged("WindMomL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WindMomR", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
		public string WindMomR
		{
			get
			{
				return this._WindMomR;
			}
			set
			{
				if ((this._WindMomR != value))
				{
					this.SendPropertyChanging();
					this._WindMomR = value;
					this.SendPropertyChanged("WindMomR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContMomL", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
		public string ContMomL
		{
			get
			{
				return this._ContMomL;
			}
			set
			{
				if ((this._ContMomL != value))
				{
					this.SendPropertyChanging();
					this._ContMomL = value;
					this.SendPropertyChanged("ContMomL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContMomR", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
		public string ContMomR
		{
			get
			{
				return this._ContMomR;
			}
			set
			{
				if ((this._ContMomR != value))
				{
					this.SendPropertyChanging();
					this._ContMomR = value;
					this.SendPropertyChanged("ContMomR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialLoadTC", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
		public string AxialLoadTC
		{
			get
			{
				return this._AxialLoadTC;
			}
			set
			{
				if ((this._AxialLoadTC != value))
				{
					this.SendPropertyChanging();
					this._AxialLoadTC = value;
					this.SendPropertyChanged("AxialLoadTC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialLoadBC", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
		public string AxialLoadBC
		{
			get
			{
				return this._AxialLoadBC;
			}
			set
			{
				if ((this._AxialLoadBC != value))
				{
					this.SendPropertyChanging();
					this._AxialLoadBC = value;
					this.SendPropertyChanged("AxialLoadBC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialTCWL", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> AxialTCWL
		{
			get
			{
				return this._AxialTCWL;
			}
			set
			{
				if ((this._AxialTCWL != value))
				{
					this.SendPropertyChanging();
					this._AxialTCWL = value;
					this.SendPropertyChanged("AxialTCWL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialTCEL", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> AxialTCEL
		{
			get
			{
				return this._AxialTCEL;
			}
			set
			{
				if ((this._AxialTCEL != value))
				{
					this.SendPropertyChanging();
					this._AxialTCEL = value;
					this.SendPropertyChanged("AxialTCEL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialTCEmL", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> AxialTCEmL
		{
			get
			{
				return this._AxialTCEmL;
			}
			set
			{
				if ((this._AxialTCEmL != value))
				{
					this.SendPropertyChanging();
					this._AxialTCEmL = value;
					this.SendPropertyChanged("AxialTCEmL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialTCWR", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> AxialTCWR
		{
			get
			{
				return this._AxialTCWR;
			}
			set
			{
				if ((this._AxialTCWR != value))
				{
					this.SendPropertyChanging();
					this._AxialTCWR = value;
					this.SendPropertyChanged("AxialTCWR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialTCER", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> AxialTCER
		{
			get
			{
				return this._AxialTCER;
			}
			set
			{
				if ((this._AxialTCER != value))
				{
					this.SendPropertyChanging();
					this._AxialTCER = value;
					this.SendPropertyChanged("AxialTCER");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialTCEmR", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> AxialTCEmR
		{
			get
			{
				return this._AxialTCEmR;
			}
			set
			{
				if ((this._AxialTCEmR != value))
				{
					this.SendPropertyChanging();
					this._AxialTCEmR = value;
					this.SendPropertyChanged("AxialTCEmR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialBCWL", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> AxialBCWL
		{
			get
			{
				return this._AxialBCWL;
			}
			set
			{
				if ((this._AxialBCWL != value))
				{
					this.SendPropertyChanging();
					this._AxialBCWL = value;
					this.SendPropertyChanged("AxialBCWL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialBCEL", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> AxialBCEL
		{
			get
			{
				return this._AxialBCEL;
			}
			set
			{
				if ((this._AxialBCEL != value))
				{
					this.SendPropertyChanging();
					this._AxialBCEL = value;
					this.SendPropertyChanged("AxialBCEL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialBCEmL", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> AxialBCEmL
		{
			get
			{
				return this._AxialBCEmL;
			}
			set
			{
				if ((this._AxialBCEmL != value))
				{
					this.SendPropertyChanging();
					this._AxialBCEmL = value;
					this.SendPropertyChanged("AxialBCEmL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialBCWR", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> AxialBCWR
		{
			get
			{
				return this._AxialBCWR;
			}
			set
			{
				if ((this._AxialBCWR != value))
				{
					this.SendPropertyChanging();
					this._AxialBCWR = value;
					this.SendPropertyChanged("AxialBCWR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialBCER", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> AxialBCER
		{
			get
			{
				return this._AxialBCER;
			}
			set
			{
				if ((this._AxialBCER != value))
				{
					this.SendPropertyChanging();
					this._AxialBCER = value;
					this.SendPropertyChanged("AxialBCER");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialBCEmR", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> AxialBCEmR
		{
			get
			{
				return this._AxialBCEmR;
			}
			set
			{
				if ((this._AxialBCEmR != value))
				{
					this.SendPropertyChanging();
					this._AxialBCEmR = value;
					this.SendPropertyChanged("AxialBCEmR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WindSeismic", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> WindSeismic
		{
			get
			{
				return this._WindSeismic;
			}
			set
			{
				if ((this._WindSeismic != value))
				{
					this.SendPropertyChanging();
					this._WindSeismic = value;
					this.SendPropertyChanged("WindSeismic");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLoadDescription_tblLoadAxialEnd", Storage="_tblLoadDescription", ThisKey="JobKey,ListKey,MarkKey,LoadCase", OtherKey="JobKey,ListKey,MarkKey,LoadCase", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblLoadDescription tblLoadDescription
		{
			get
			{
				return this._tblLoadDescription.Entity;
			}
			set
			{
				tblLoadDescription previousValue = this._tblLoadDescription.Entity;
				if (((previousValue != value) 
							|| (this._tblLoadDescription.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblLoadDescription.Entity = null;
						previousValue.tblLoadAxialEnd = null;
					}
					this._tblLoadDescription.Entity = value;
					if ((value != null))
					{
						value.tblLoadAxialEnd = this;
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
						this._LoadCase = value.LoadCase;
					}
					else
					{
						this._JobKey = default(int);
						this._ListKey = default(int);
						this._MarkKey = default(int);
						this._LoadCase = default(short);
					}
					this.SendPropertyChanged("tblLoadDescription");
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
