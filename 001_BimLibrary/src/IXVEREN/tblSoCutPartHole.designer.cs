using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace BimLibrary.IXVEREN
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblSoCutPartHoles")]
	public class tblSoCutPartHole : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private int _ItemKey;
		
		private int _HoleKey;
		
		private string _PartName;
		
		private System.Nullable<double> _HoleLocationLeft;
		
		private System.Nullable<double> _HoleLocationRight;
		
		private System.Nullable<int> _HoleSize;
		
		private System.Nullable<double> _HoleGage;
		
		private bool _TooSmall;
		
		private bool _TooCloseToEnd;
		
		private bool _MultiSizeExclusion;

		private bool _StringentExclusion;
		private EntityRef<tblSOCutPart> _tblSOCutPart;
		
		public tblSoCutPartHole()
		{
			this._tblSOCutPart = default(EntityRef<tblSOCutPart>);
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
					if (this._tblSOCutPart.HasLoadedOrAssignedValue)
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
					if (this._tblSOCutPart.HasLoadedOrAssignedValue)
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
					if (this._tblSOCutPart.HasLoadedOrAssignedValue)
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
					if (this._tblSOCutPart.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ItemKey = value;
					this.SendPropertyChanged("ItemKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoleKey", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int HoleKey
		{
			get
			{
				return this._HoleKey;
			}
			set
			{
				if ((this._HoleKey != value))
				{
					this.SendPropertyChanging();
					this._HoleKey = value;
					this.SendPropertyChanged("HoleKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartName", DbType="Char(4)")]
		public string PartName
		{
			get
			{
				return this._PartName;
			}
			set
			{
				if ((this._PartName != value))
				{
					this.SendPropertyChanging();
					this._PartName = value;
					this.SendPropertyChanged("PartName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoleLocationLeft", DbType="Float")]
		public System.Nullable<double> HoleLocationLeft
		{
			get
			{
				return this._HoleLocationLeft;
			}
			set
			{
				if ((this._HoleLocationLeft != value))
				{
					this.SendPropertyChanging();
					this._HoleLocationLeft = value;
					this.SendPropertyChanged("HoleLocationLeft");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoleLocationRight", DbType="Float")]
		public System.Nullable<double> HoleLocationRight
		{
			get
			{
				return this._HoleLocationRight;
			}
			set
			{
				if ((this._HoleLocationRight != value))
				{
					this.SendPropertyChanging();
					this._HoleLocationRight = value;
					this.SendPropertyChanged("HoleLocationRight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoleSize", DbType="Int")]
		public System.Nullable<int> HoleSize
		{
			get
			{
				return this._HoleSize;
			}
			set
			{
				if ((this._HoleSize != value))
				{
					this.SendPropertyChanging();
					this._HoleSize = value;
					this.SendPropertyChanged("HoleSize");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoleGage", DbType="Float")]
		public System.Nullable<double> HoleGage
		{
			get
			{
				return this._HoleGage;
			}
			set
			{
				if ((this._HoleGage != value))
				{
					this.SendPropertyChanging();
					this._HoleGage = value;
					this.SendPropertyChanged("HoleGage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TooSmall", DbType="Bit NOT NULL")]
		public bool TooSmall
		{
			get
			{
				return this._TooSmall;
			}
			set
			{
				if ((this._TooSmall != value))
				{
					this.SendPropertyChanging();
					this._TooSmall = value;
					this.SendPropertyChanged("TooSmall");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TooCloseToEnd", DbType="Bit NOT NULL")]
		public bool TooCloseToEnd
		{
			get
			{
				return this._TooCloseToEnd;
			}
			set
			{
				if ((this._TooCloseToEnd != value))
				{
					this.SendPropertyChanging();
					this._TooCloseToEnd = value;
					this.SendPropertyChanged("TooCloseToEnd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MultiSizeExclusion", DbType="Bit NOT NULL")]
		public bool MultiSizeExclusion
		{
			get
			{
				return this._MultiSizeExclusion;
			}
			set
			{
				if ((this._MultiSizeExclusion != value))
				{
					this.SendPropertyChanging();
					this._MultiSizeExclusion = value;
					this.SendPropertyChanged("MultiSizeExclusion");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StringentExclusion", DbType = "Bit NOT NULL")]
		public bool StringentExclusion
		{
			get
			{
				return this._StringentExclusion;
			}
			set
			{
				if ((this._StringentExclusion != value))
				{
					this.SendPropertyChanging();
					this._StringentExclusion = value;
					this.SendPropertyChanged("StringentExclusion");
				}
			}
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblSOCutPart_tblSoCutPartHole", Storage="_tblSOCutPart", ThisKey="JobKey,ListKey,MarkKey,ItemKey", OtherKey="JobKey,ListKey,MarkKey,ItemKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblSOCutPart tblSOCutPart
		{
			get
			{
				return this._tblSOCutPart.Entity;
			}
			set
			{
				tblSOCutPart previousValue = this._tblSOCutPart.Entity;
				if (((previousValue != value) 
							|| (this._tblSOCutPart.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblSOCutPart.Entity = null;
						previousValue.tblSoCutPartHoles.Remove(this);
					}
					this._tblSOCutPart.Entity = value;
					if ((value != null))
					{
						value.tblSoCutPartHoles.Add(this);
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
						this._ItemKey = value.ItemKey;
					}
					else
					{
						this._JobKey = default(int);
						this._ListKey = default(int);
						this._MarkKey = default(int);
						this._ItemKey = default(int);
					}
					this.SendPropertyChanged("tblSOCutPart");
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
