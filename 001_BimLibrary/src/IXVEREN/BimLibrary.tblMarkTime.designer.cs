namespace BimLibrary.IXVEREN {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblMarkTime")]
	public class tblMarkTime : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private System.Nullable<float> _MarkSetupTime;
		
		private System.Nullable<float> _AltMarkSetupTime;
		
		private System.Nullable<float> _SlopedSeatTime;
		
		private System.Nullable<float> _AltSlopedSeatTime;
		
		private System.Nullable<float> _DepthChangeTime;
		
		private System.Nullable<float> _AltDepthChangeTime;
		
		private System.Nullable<float> _BaseTime;
		
		private System.Nullable<float> _AltBaseTime;
		
		private System.Nullable<float> _AccTime;
		
		private System.Nullable<float> _AltAccTime;
		
		private System.Nullable<float> _MarkChangeTime;
		
		private System.Nullable<float> _AltMarkChangeTime;
		
		private System.Nullable<float> _PitchChangeTime;
		
		private System.Nullable<float> _AltPitchChangeTime;
		
		private System.Nullable<float> _CamberChangeTime;
		
		private System.Nullable<float> _AltCamberChangeTime;
		
		private EntityRef<tblMarkHeader> _tblMarkHeader;

		
		public tblMarkTime()
		{
			this._tblMarkHeader = default(EntityRef<tblMarkHeader>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkSetupTime", DbType="Real")]
		public System.Nullable<float> MarkSetupTime
		{
			get
			{
				return this._MarkSetupTime;
			}
			set
			{
				if ((this._MarkSetupTime != value))
				{
					this.SendPropertyChanging();
					this._MarkSetupTime = value;
					this.SendPropertyChanged("MarkSetupTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AltMarkSetupTime", DbType="Real")]
		public System.Nullable<float> AltMarkSetupTime
		{
			get
			{
				return this._AltMarkSetupTime;
			}
			set
			{
				if ((this._AltMarkSetupTime != value))
				{
					this.SendPropertyChanging();
					this._AltMarkSetupTime = value;
					this.SendPropertyChanged("AltMarkSetupTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SlopedSeatTime", DbType="Real")]
		public System.Nullable<float> SlopedSeatTime
		{
			get
			{
				return this._SlopedSeatTime;
			}
			set
			{
				if ((this._SlopedSeatTime != value))
				{
					this.SendPropertyChanging();
					this._SlopedSeatTime = value;
					this.SendPropertyChanged("SlopedSeatTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AltSlopedSeatTime", DbType="Real")]
		public System.Nullable<float> AltSlopedSeatTime
		{
			get
			{
				return this._AltSlopedSeatTime;
			}
			set
			{
				if ((this._AltSlopedSeatTime != value))
				{
					this.SendPropertyChanging();
					this._AltSlopedSeatTime = value;
					this.SendPropertyChanged("AltSlopedSeatTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepthChangeTime", DbType="Real")]
		public System.Nullable<float> DepthChangeTime
		{
			get
			{
				return this._DepthChangeTime;
			}
			set
			{
				if ((this._DepthChangeTime != value))
				{
					this.SendPropertyChanging();
					this._DepthChangeTime = value;
					this.SendPropertyChanged("DepthChangeTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AltDepthChangeTime", DbType="Real")]
		public System.Nullable<float> AltDepthChangeTime
		{
			get
			{
				return this._AltDepthChangeTime;
			}
			set
			{
				if ((this._AltDepthChangeTime != value))
				{
					this.SendPropertyChanging();
					this._AltDepthChangeTime = value;
					this.SendPropertyChanged("AltDepthChangeTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BaseTime", DbType="Real")]
		public System.Nullable<float> BaseTime
		{
			get
			{
				return this._BaseTime;
			}
			set
			{
				if ((this._BaseTime != value))
				{
					this.SendPropertyChanging();
					this._BaseTime = value;
					this.SendPropertyChanged("BaseTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AltBaseTime", DbType="Real")]
		public System.Nullable<float> AltBaseTime
		{
			get
			{
				return this._AltBaseTime;
			}
			set
			{
				if ((this._AltBaseTime != value))
				{
					this.SendPropertyChanging();
					this._AltBaseTime = value;
					this.SendPropertyChanged("AltBaseTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccTime", DbType="Real")]
		public System.Nullable<float> AccTime
		{
			get
			{
				return this._AccTime;
			}
			set
			{
				if ((this._AccTime != value))
				{
					this.SendPropertyChanging();
					this._AccTime = value;
					this.SendPropertyChanged("AccTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AltAccTime", DbType="Real")]
		public System.Nullable<float> AltAccTime
		{
			get
			{
				return this._AltAccTime;
			}
			set
			{
				if ((this._AltAccTime != value))
				{
					this.SendPropertyChanging();
					this._AltAccTime = value;
					this.SendPropertyChanged("AltAccTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkChangeTime", DbType="Real")]
		public System.Nullable<float> MarkChangeTime
		{
			get
			{
				return this._MarkChangeTime;
			}
			set
			{
				if ((this._MarkChangeTime != value))
				{
					this.SendPropertyChanging();
					this._MarkChangeTime = value;
					this.SendPropertyChanged("MarkChangeTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AltMarkChangeTime", DbType="Real")]
		public System.Nullable<float> AltMarkChangeTime
		{
			get
			{
				return this._AltMarkChangeTime;
			}
			set
			{
				if ((this._AltMarkChangeTime != value))
				{
					this.SendPropertyChanging();
					this._AltMarkChangeTime = value;
					this.SendPropertyChanged("AltMarkChangeTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PitchChangeTime", DbType="Real")]
		public System.Nullable<float> PitchChangeTime
		{
			get
			{
				return this._PitchChangeTime;
			}
			set
			{
				if ((this._PitchChangeTime != value))
				{
					this.SendPropertyChanging();
					this._PitchChangeTime = value;
					this.SendPropertyChanged("PitchChangeTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AltPitchChangeTime", DbType="Real")]
		public System.Nullable<float> AltPitchChangeTime
		{
			get
			{
				return this._AltPitchChangeTime;
			}
			set
			{
				if ((this._AltPitchChangeTime != value))
				{
					this.SendPropertyChanging();
					this._AltPitchChangeTime = value;
					this.SendPropertyChanged("AltPitchChangeTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CamberChangeTime", DbType="Real")]
		public System.Nullable<float> CamberChangeTime
		{
			get
			{
				return this._CamberChangeTime;
			}
			set
			{
				if ((this._CamberChangeTime != value))
				{
					this.SendPropertyChanging();
					this._CamberChangeTime = value;
					this.SendPropertyChanged("CamberChangeTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AltCamberChangeTime", DbType="Real")]
		public System.Nullable<float> AltCamberChangeTime
		{
			get
			{
				return this._AltCamberChangeTime;
			}
			set
			{
				if ((this._AltCamberChangeTime != value))
				{
					this.SendPropertyChanging();
					this._AltCamberChangeTime = value;
					this.SendPropertyChanged("AltCamberChangeTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblMarkTime", Storage="_tblMarkHeader", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.tblMarkTime = null;
					}
					this._tblMarkHeader.Entity = value;
					if ((value != null))
					{
						value.tblMarkTime = this;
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
