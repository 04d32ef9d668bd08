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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblSOCutPart")]
	public class tblSOCutPart : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private int _ItemKey;
		
		private string _PartName;
		
		private string _PartType;
		
		private System.Nullable<short> _PartIndex;
		
		private System.Nullable<short> _Section;
		
		private System.Nullable<double> _Length;
		
		private System.Nullable<int> _Quantity;
		
		private bool _Near;
		
		private EntitySet<tblSoCutPartHole> _tblSoCutPartHoles;
		
		private EntityRef<tblSOJoistItem> _tblSOJoistItem;
		
		public tblSOCutPart()
		{
			this._tblSoCutPartHoles = new EntitySet<tblSoCutPartHole>(new Action<tblSoCutPartHole>(this.attach_tblSoCutPartHoles), new Action<tblSoCutPartHole>(this.detach_tblSoCutPartHoles));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartName", DbType="Char(8)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartType", DbType="Char(4)")]
		public string PartType
		{
			get
			{
				return this._PartType;
			}
			set
			{
				if ((this._PartType != value))
				{
					this.SendPropertyChanging();
					this._PartType = value;
					this.SendPropertyChanged("PartType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartIndex", DbType="SmallInt")]
		public System.Nullable<short> PartIndex
		{
			get
			{
				return this._PartIndex;
			}
			set
			{
				if ((this._PartIndex != value))
				{
					this.SendPropertyChanging();
					this._PartIndex = value;
					this.SendPropertyChanged("PartIndex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Section", DbType="SmallInt")]
		public System.Nullable<short> Section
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Near", DbType="Bit NOT NULL")]
		public bool Near
		{
			get
			{
				return this._Near;
			}
			set
			{
				if ((this._Near != value))
				{
					this.SendPropertyChanging();
					this._Near = value;
					this.SendPropertyChanged("Near");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblSOCutPart_tblSoCutPartHole", Storage="_tblSoCutPartHoles", ThisKey="JobKey,ListKey,MarkKey,ItemKey", OtherKey="JobKey,ListKey,MarkKey,ItemKey")]
		public EntitySet<tblSoCutPartHole> tblSoCutPartHoles
		{
			get
			{
				return this._tblSoCutPartHoles;
			}
			set
			{
				this._tblSoCutPartHoles.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblSOJoistItem_tblSOCutPart", Storage="_tblSOJoistItem", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.tblSOCutParts.Remove(this);
					}
					this._tblSOJoistItem.Entity = value;
					if ((value != null))
					{
						value.tblSOCutParts.Add(this);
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
		
		private void attach_tblSoCutPartHoles(tblSoCutPartHole entity)
		{
			this.SendPropertyChanging();
			entity.tblSOCutPart = this;
		}
		
		private void detach_tblSoCutPartHoles(tblSoCutPartHole entity)
		{
			this.SendPropertyChanging();
			entity.tblSOCutPart = null;
		}
	}
}
