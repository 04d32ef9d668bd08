#pragma warning disable 1591

namespace BimLibrary.IXVEREN
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblSOBridgingItem")]
	public partial class tblSOBridgingItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared by every PropertyChanging raise in this class. Its empty property name tells
		/// listeners only that something is about to change, not which property, and it saves
		/// allocating new args on each set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private int _TOANumber;
		
		private string _Designation;
		
		private string _Section;
		
		private System.Nullable<float> _Length;
		
		private System.Nullable<float> _Weight;
		
		private System.Nullable<float> _Time;
		
		private System.Nullable<int> _Quantity;
		
		/// <summary>
		/// Holds the database rowversion, which LINQ to SQL uses as this row's version for
		/// optimistic concurrency (see the TimeStamp mapping).
		/// </summary>
		private System.Data.Linq.Binary _TimeStamp;
		
		private int _BundleNumber;
		
		private System.Nullable<int> _MarkSeqNum;
		
		private System.Nullable<double> _DimA;
		
		private System.Nullable<double> _DimB;
		
		private System.Nullable<double> _DimC;
		
		private System.Nullable<double> _DimG;
		
		/// <summary>
		/// Lazily loadable reference to the parent row. Its HasLoadedOrAssignedValue flag is what
		/// blocks direct edits of JobKey, ListKey and MarkKey.
		/// </summary>
		private EntityRef<tblShopBridging> _tblShopBridging;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// These are partial hooks. Any that no other part of the class implements are removed by
		/// the compiler along with every call to them.
		/// </summary>
		partial void OnCreated();
		partial void OnJobKeyChanging(int value);
		partial void OnJobKeyChanged();
		partial void OnListKeyChanging(int value);
		partial void OnListKeyChanged();
		partial void OnMarkKeyChanging(int value);
		partial void OnMarkKeyChanged();
		partial void OnTOANumberChanging(int value);
		partial void OnTOANumberChanged();
		partial void OnDesignationChanging(string value);
		partial void OnDesignationChanged();
		partial void OnSectionChanging(string value);
		partial void OnSectionChanged();
		partial void OnLengthChanging(System.Nullable<float> value);
		partial void OnLengthChanged();
		partial void OnWeightChanging(System.Nullable<float> value);
		partial void OnWeightChanged();
		partial void OnTimeChanging(System.Nullable<float> value);
		partial void OnTimeChanged();
		partial void OnQuantityChanging(System.Nullable<int> value);
		partial void OnQuantityChanged();
		partial void OnTimeStampChanging(System.Data.Linq.Binary value);
		partial void OnTimeStampChanged();
		partial void OnBundleNumberChanging(int value);
		partial void OnBundleNumberChanged();
		partial void OnMarkSeqNumChanging(System.Nullable<int> value);
		partial void OnMarkSeqNumChanged();
		partial void OnDimAChanging(System.Nullable<double> value);
		partial void OnDimAChanged();
		partial void OnDimBChanging(System.Nullable<double> value);
		partial void OnDimBChanged();
		partial void OnDimCChanging(System.Nullable<double> value);
		partial void OnDimCChanged();
		partial void OnDimGChanging(System.Nullable<double> value);
		partial void OnDimGChanged();
		#endregion
		public tblSOBridgingItem()
		{
			// The reference starts in its default state, with nothing loaded or assigned, before
			// OnCreated runs. An OnCreated implementation therefore sees an item with no parent
			// and can still set the key columns directly.
			this._tblShopBridging = default(EntityRef<tblShopBridging>);
			OnCreated();
		}
		
		/// <summary>
		/// JobKey is part of both the four-column primary key and the foreign key to
		/// tblShopBridging. UpdateCheck.Never leaves it out of the concurrency comparison, which
		/// then rests on the TimeStamp version column.
		/// </summary>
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
					// Once the parent reference has been loaded or assigned, the key must follow
					// the parent, so a direct change throws; move the item by assigning
					// tblShopBridging instead. Re-setting the same value never reaches this check
					// because the outer comparison skips it.
					if (this._tblShopBridging.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The Changing hook runs before the event and before the store, so a hook that
					// throws leaves both the field and the listeners untouched. The Changed hook
					// runs last, after listeners have seen the new value.
					this.OnJobKeyChanging(value);
					// Raised before the store, so a tracker subscribed to PropertyChanging can
					// still read the old value.
					this.SendPropertyChanging();
					this._JobKey = value;
					this.SendPropertyChanged("JobKey");
					this.OnJobKeyChanged();
				}
			}
		}
		
		/// <summary>
		/// ListKey, the second key column shared with the parent, is locked under the same rule as
		/// JobKey.
		/// </summary>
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
					if (this._tblShopBridging.HasLoadedOrAssignedValue)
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
		
		/// <summary>
		/// MarkKey is the third shared key column. Together with JobKey and ListKey it is what the
		/// association copies from the parent.
		/// </summary>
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
					if (this._tblShopBridging.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnMarkKeyChanging(value);
					this.SendPropertyChanging();
					this._MarkKey = value;
					this.SendPropertyChanged("MarkKey");
					this.OnMarkKeyChanged();
				}
			}
		}
		
		/// <summary>
		/// This is a plain column outside every key, so it has no parent check and can change at
		/// any time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TOANumber", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int TOANumber
		{
			get
			{
				return this._TOANumber;
			}
			set
			{
				if ((this._TOANumber != value))
				{
					this.OnTOANumberChanging(value);
					this.SendPropertyChanging();
					this._TOANumber = value;
					this.SendPropertyChanged("TOANumber");
					this.OnTOANumberChanged();
				}
			}
		}
		
		/// <summary>
		/// SQL Server pads Char(10) values with spaces to ten characters. Text read back therefore
		/// carries trailing spaces, and assigning the same text unpadded compares unequal here and
		/// raises change events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Designation", DbType="Char(10)", UpdateCheck=UpdateCheck.Never)]
		public string Designation
		{
			get
			{
				return this._Designation;
			}
			set
			{
				if ((this._Designation != value))
				{
					this.OnDesignationChanging(value);
					this.SendPropertyChanging();
					this._Designation = value;
					this.SendPropertyChanged("Designation");
					this.OnDesignationChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(5) pads the same way, so "AB" and "AB   " count as different values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Section", DbType="Char(5)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnSectionChanging(value);
					this.SendPropertyChanging();
					this._Section = value;
					this.SendPropertyChanged("Section");
					this.OnSectionChanged();
				}
			}
		}
		
		/// <summary>
		/// Real is single precision, hence float?. Comparing two nullables treats null as equal
		/// only to null: null to 2.5 or 2.5 to null is a change, null to null is not. NaN never
		/// equals itself, so assigning NaN again raises the events every time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Length", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> Length
		{
			get
			{
				return this._Length;
			}
			set
			{
				if ((this._Length != value))
				{
					this.OnLengthChanging(value);
					this.SendPropertyChanging();
					this._Length = value;
					this.SendPropertyChanged("Length");
					this.OnLengthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Weight", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> Weight
		{
			get
			{
				return this._Weight;
			}
			set
			{
				if ((this._Weight != value))
				{
					this.OnWeightChanging(value);
					this.SendPropertyChanging();
					this._Weight = value;
					this.SendPropertyChanged("Weight");
					this.OnWeightChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> Time
		{
			get
			{
				return this._Time;
			}
			set
			{
				if ((this._Time != value))
				{
					this.OnTimeChanging(value);
					this.SendPropertyChanging();
					this._Time = value;
					this.SendPropertyChanged("Time");
					this.OnTimeChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int. Null and 0 are distinct, so changing null to 0 raises events.
		/// </summary>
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
		
		/// <summary>
		/// The database generates this rowversion (IsDbGenerated), and IsVersion makes it the value
		/// compared when updating or deleting. AutoSync.Always reloads it after every insert and
		/// update, so any value set through this property is replaced by the database's.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeStamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary TimeStamp
		{
			get
			{
				return this._TimeStamp;
			}
			set
			{
				// Binary compares by content, so assigning a different instance with the same
				// bytes raises no events.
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
		
		/// <summary>
		/// BundleNumber completes the primary key but is not part of the foreign key, so it stays
		/// editable after the parent is set. For example, items keyed (7, 2, 15, 1) and (7, 2, 15,
		/// 2) are two bundles under the same parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BundleNumber", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int BundleNumber
		{
			get
			{
				return this._BundleNumber;
			}
			set
			{
				if ((this._BundleNumber != value))
				{
					this.OnBundleNumberChanging(value);
					this.SendPropertyChanging();
					this._BundleNumber = value;
					this.SendPropertyChanged("BundleNumber");
					this.OnBundleNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkSeqNum", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MarkSeqNum
		{
			get
			{
				return this._MarkSeqNum;
			}
			set
			{
				if ((this._MarkSeqNum != value))
				{
					this.OnMarkSeqNumChanging(value);
					this.SendPropertyChanging();
					this._MarkSeqNum = value;
					this.SendPropertyChanged("MarkSeqNum");
					this.OnMarkSeqNumChanged();
				}
			}
		}
		
		/// <summary>
		/// The Float columns are double precision, hence double? here, versus float? for the Real
		/// columns above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimA", DbType="Float", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<double> DimA
		{
			get
			{
				return this._DimA;
			}
			set
			{
				if ((this._DimA != value))
				{
					this.OnDimAChanging(value);
					this.SendPropertyChanging();
					this._DimA = value;
					this.SendPropertyChanged("DimA");
					this.OnDimAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimB", DbType="Float", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<double> DimB
		{
			get
			{
				return this._DimB;
			}
			set
			{
				if ((this._DimB != value))
				{
					this.OnDimBChanging(value);
					this.SendPropertyChanging();
					this._DimB = value;
					this.SendPropertyChanged("DimB");
					this.OnDimBChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimC", DbType="Float", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<double> DimC
		{
			get
			{
				return this._DimC;
			}
			set
			{
				if ((this._DimC != value))
				{
					this.OnDimCChanging(value);
					this.SendPropertyChanging();
					this._DimC = value;
					this.SendPropertyChanged("DimC");
					this.OnDimCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimG", DbType="Float", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<double> DimG
		{
			get
			{
				return this._DimG;
			}
			set
			{
				if ((this._DimG != value))
				{
					this.OnDimGChanging(value);
					this.SendPropertyChanging();
					this._DimG = value;
					this.SendPropertyChanged("DimG");
					this.OnDimGChanged();
				}
			}
		}
		
		/// <summary>
		/// Links each item to one tblShopBridging row by the three shared columns. DeleteOnNull
		/// makes LINQ to SQL delete this item on submit when the reference is set to null, and
		/// DeleteRule records that the database cascades deletes from the parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblShopBridging_tblSOBridgingItem", Storage="_tblShopBridging", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblShopBridging tblShopBridging
		{
			get
			{
				return this._tblShopBridging.Entity;
			}
			set
			{
				// The setter also proceeds when the value is unchanged but nothing was ever loaded
				// or assigned. The first assignment, even of null, therefore marks the reference
				// as assigned and sets the keys.
				tblShopBridging previousValue = this._tblShopBridging.Entity;
				if (((previousValue != value) 
							|| (this._tblShopBridging.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the item is removed from the old
						// parent's collection. If that removal calls back into this setter with
						// null, it finds previousValue equal to value on a loaded reference and
						// returns at once instead of recursing.
						this._tblShopBridging.Entity = null;
						previousValue.tblSOBridgingItems.Remove(this);
					}
					this._tblShopBridging.Entity = value;
					if ((value != null))
					{
						// The keys go straight into the backing fields, bypassing the foreign-key
						// lock in the key setters and raising no per-key events; only
						// tblShopBridging is reported. For example, a parent with JobKey 7,
						// ListKey 2 and MarkKey 15 gives this item those same three values.
						value.tblSOBridgingItems.Add(this);
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
					}
					else
					{
						// With no parent the three shared keys fall back to 0, while BundleNumber
						// and all other columns keep their values.
						this._JobKey = default(int);
						this._ListKey = default(int);
						this._MarkKey = default(int);
					}
					this.SendPropertyChanged("tblShopBridging");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected virtual so a subclass can change how notifications go out. With no
		/// subscribers, nothing is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this builds fresh args carrying the real property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblSOChordSegment")]
	public partial class tblSOChordSegment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// The same shared empty-name args pattern as in the bridging item class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private int _ItemKey;
		
		private string _Chord;
		
		private System.Nullable<int> _Ordinal;
		
		private System.Nullable<double> _StartX;
		
		private System.Nullable<double> _StartY;
		
		private System.Nullable<double> _EndX;
		
		private System.Nullable<double> _EndY;
		
		private System.Nullable<double> _Radius;
		
		/// <summary>
		/// Reference to the parent joist item. Once it is loaded or assigned, JobKey, ListKey and
		/// MarkKey are locked as in the bridging item class.
		/// </summary>
		private EntityRef<tblSOJoistItem> _tblSOJoistItem;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnJobKeyChanging(int value);
		partial void OnJobKeyChanged();
		partial void OnListKeyChanging(int value);
		partial void OnListKeyChanged();
		partial void OnMarkKeyChanging(int value);
		partial void OnMarkKeyChanged();
		partial void OnItemKeyChanging(int value);
		partial void OnItemKeyChanged();
		partial void OnChordChanging(string value);
		partial void OnChordChanged();
		partial void OnOrdinalChanging(System.Nullable<int> value);
		partial void OnOrdinalChanged();
		partial void OnStartXChanging(System.Nullable<double> value);
		partial void OnStartXChanged();
		partial void OnStartYChanging(System.Nullable<double> value);
		partial void OnStartYChanged();
		partial void OnEndXChanging(System.Nullable<double> value);
		partial void OnEndXChanged();
		partial void OnEndYChanging(System.Nullable<double> value);
		partial void OnEndYChanged();
		partial void OnRadiusChanging(System.Nullable<double> value);
		partial void OnRadiusChanged();
		#endregion
		public tblSOChordSegment()
		{
			// Starts with no parent loaded or assigned, so OnCreated may still set the key columns
			// directly.
			this._tblSOJoistItem = default(EntityRef<tblSOJoistItem>);
			OnCreated();
		}
		
		/// <summary>
		/// These columns keep the default UpdateCheck, and this table has no version column. Every
		/// mapped column is therefore compared against its original value when an update or delete
		/// is sent.
		/// </summary>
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
					// Changing a shared key once the parent reference is set throws. Assign
					// tblSOJoistItem to move the segment instead.
					if (this._tblSOJoistItem.HasLoadedOrAssignedValue)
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
					this.OnListKeyChanging(value);
					this.SendPropertyChanging();
					this._ListKey = value;
					this.SendPropertyChanged("ListKey");
					this.OnListKeyChanged();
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
					this.OnMarkKeyChanging(value);
					this.SendPropertyChanging();
					this._MarkKey = value;
					this.SendPropertyChanged("MarkKey");
					this.OnMarkKeyChanged();
				}
			}
		}
		
		/// <summary>
		/// ItemKey is the fourth primary-key column and is not part of the foreign key, so it has
		/// no parent check. Segments under one joist item are told apart only by this value.
		/// </summary>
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
					this.OnItemKeyChanging(value);
					this.SendPropertyChanging();
					this._ItemKey = value;
					this.SendPropertyChanged("ItemKey");
					this.OnItemKeyChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(2) is fixed width, so a one-character value read back carries a trailing space.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chord", DbType="Char(2)")]
		public string Chord
		{
			get
			{
				return this._Chord;
			}
			set
			{
				if ((this._Chord != value))
				{
					this.OnChordChanging(value);
					this.SendPropertyChanging();
					this._Chord = value;
					this.SendPropertyChanged("Chord");
					this.OnChordChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable, so a segment may carry no ordinal. Nothing in this class enforces uniqueness
		/// or order.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ordinal", DbType="Int")]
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
		
		/// <summary>
		/// The coordinate and radius columns are nullable doubles. Null to a value or back is a
		/// change; null to null is not.
		/// </summary>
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
					this.OnStartXChanging(value);
					this.SendPropertyChanging();
					this._StartX = value;
					this.SendPropertyChanged("StartX");
					this.OnStartXChanged();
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
					this.OnStartYChanging(value);
					this.SendPropertyChanging();
					this._StartY = value;
					this.SendPropertyChanged("StartY");
					this.OnStartYChanged();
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
					this.OnEndXChanging(value);
					this.SendPropertyChanging();
					this._EndX = value;
					this.SendPropertyChanged("EndX");
					this.OnEndXChanged();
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
					this.OnEndYChanging(value);
					this.SendPropertyChanging();
					this._EndY = value;
					this.SendPropertyChanged("EndY");
					this.OnEndYChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Radius", DbType="Float")]
		public System.Nullable<double> Radius
		{
			get
			{
				return this._Radius;
			}
			set
			{
				if ((this._Radius != value))
				{
					this.OnRadiusChanging(value);
					this.SendPropertyChanging();
					this._Radius = value;
					this.SendPropertyChanged("Radius");
					this.OnRadiusChanged();
				}
			}
		}
		
		/// <summary>
		/// Links each segment to one tblSOJoistItem by the three shared columns. Setting the
		/// reference to null marks the segment for deletion on submit (DeleteOnNull), and the
		/// database cascades deletes from the parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblSOJoistItem_tblSOChordSegment", Storage="_tblSOJoistItem", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblSOJoistItem tblSOJoistItem
		{
			get
			{
				return this._tblSOJoistItem.Entity;
			}
			set
			{
				tblSOJoistItem previousValue = this._tblSOJoistItem.Entity;
				// The setter proceeds on a real change, or on first assignment when nothing was
				// loaded yet, even if the value assigned is null.
				if (((previousValue != value) 
							|| (this._tblSOJoistItem.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing first stops a re-entrant call from the parent's collection
						// removal from running this body again.
						this._tblSOJoistItem.Entity = null;
						previousValue.tblSOChordSegments.Remove(this);
					}
					this._tblSOJoistItem.Entity = value;
					if ((value != null))
					{
						// Adds this segment to the new parent's collection and copies its three
						// key values straight into the fields. ItemKey is left as it was.
						value.tblSOChordSegments.Add(this);
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
					}
					else
					{
						// Detaching resets the shared keys to 0 without raising per-key events.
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
		
		/// <summary>
		/// Raises the empty-name changing event only when someone has subscribed.
		/// </summary>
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblSOCodes")]
	public partial class tblSOCode : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// The same shared empty-name args pattern as in the other two classes.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Division;
		
		private int _Code;
		
		private string _Note;
		
		private System.Nullable<int> _CutSheets;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnDivisionChanging(string value);
		partial void OnDivisionChanged();
		partial void OnCodeChanging(int value);
		partial void OnCodeChanged();
		partial void OnNoteChanging(string value);
		partial void OnNoteChanged();
		partial void OnCutSheetsChanging(System.Nullable<int> value);
		partial void OnCutSheetsChanged();
		#endregion
		/// <summary>
		/// This table has no association, so the constructor only runs the creation hook.
		/// </summary>
		public tblSOCode()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Division and Code form the composite primary key. Char(3) pads shorter values with
		/// spaces when stored.
		/// </summary>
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
		
		/// <summary>
		/// There is no foreign key here, so neither key column has a parent check in its setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.OnCodeChanging(value);
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
					this.OnCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar is variable width, so unlike the Char columns no trailing padding comes back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note", DbType="VarChar(80)")]
		public string Note
		{
			get
			{
				return this._Note;
			}
			set
			{
				if ((this._Note != value))
				{
					this.OnNoteChanging(value);
					this.SendPropertyChanging();
					this._Note = value;
					this.SendPropertyChanged("Note");
					this.OnNoteChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int. Null and 0 are distinct values for the change check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CutSheets", DbType="Int")]
		public System.Nullable<int> CutSheets
		{
			get
			{
				return this._CutSheets;
			}
			set
			{
				if ((this._CutSheets != value))
				{
					this.OnCutSheetsChanging(value);
					this.SendPropertyChanging();
					this._CutSheets = value;
					this.SendPropertyChanged("CutSheets");
					this.OnCutSheetsChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises the shared empty-name args, so listeners cannot tell which property is about to
		/// change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call allocates new args holding the changed property's name.
		/// </summary>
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
