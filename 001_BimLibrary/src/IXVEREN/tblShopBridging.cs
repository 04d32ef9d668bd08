/*
 * Maps each row of dbo.tblShopBridging to a LINQ to SQL entity whose primary key has three parts:
 * JobKey, ListKey and MarkKey. Every column setter follows the same pattern: it compares the new
 * value with the old one, raises PropertyChanging, stores the value and then raises
 * PropertyChanged, so a tracking DataContext sees the change. Two child collections are linked on
 * all three key columns, and a parent tblListHeader reference is linked on JobKey and ListKey. The
 * parent setter keeps both sides' collections and the copied key fields in step. Callbacks
 * registered in the constructor point each child added to a collection back at this entity.
 */
namespace BimLibrary.IXVEREN {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Every column below is marked UpdateCheck.Never, so SubmitChanges does not compare ordinary
	/// column values and relies on the TimeStamp version column for concurrency.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblShopBridging")]
	public class tblShopBridging : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so listeners learn that something will change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// JobKey and ListKey are both part of this entity's key and the foreign key to
		/// tblListHeader, and the tblListHeader setter writes them directly.
		/// </summary>
		private int _JobKey;
		
		private int _ListKey;
		
		/// <summary>
		/// MarkKey is the only key part that is not shared with the parent, but the two child
		/// associations still match on it.
		/// </summary>
		private int _MarkKey;
		
		private string _BridgingType;
		
		private System.Nullable<short> _GroupCode;
		
		private string _MarkNumber;
		
		private System.Nullable<short> _VSCode;
		
		private System.Nullable<short> _HeaderCode;
		
		private System.Nullable<short> _BridgingQuantity;
		
		/// <summary>
		/// Backs the column "BridgingSection#", whose # cannot appear in a C# identifier.
		/// </summary>
		private string _BridgingSection_;
		
		private System.Nullable<int> _BridgingLength;
		
		private System.Nullable<int> _BridgingDimA;
		
		private System.Nullable<int> _BridgingDimB;
		
		private System.Nullable<int> _BridgingDimG;
		
		private string _MiscDescription;
		
		private string _MiscWeight;
		
		private string _BoltSize;
		
		private string _ReferToDrawing;
		
		private System.Nullable<int> _BridgingDimC;
		
		private string _BottomItem1;
		
		private string _TopItem2;
		
		private System.Nullable<int> _Space;
		
		/// <summary>
		/// A float here corresponds to the SQL Real column type.
		/// </summary>
		private System.Nullable<float> _ElevationDelta;
		
		private string _MakeLike;

	    /// <summary>
	    /// These six fields back bracketed columns such as [Item#1-TC], whose names contain # and
	    /// -.
	    /// </summary>
	    private string _Item_1_TC;
		
		private string _Item_1_BC;
		
		private string _Item_1_Clip;
		
		private string _Item_2_TC;
		
		private string _Item_2_BC;
		
		private string _Item_2_Clip;
		
		private System.Nullable<int> _A_B_Length;
		
		private string _Symbols;
		
		private string _Remarks;
		
		private string _Tilt1;
		
		private string _Tilt2;
		
		private string _Tilt;
		
		/// <summary>
		/// Holds the rowversion value that the database generates, which is refreshed after each
		/// insert or update.
		/// </summary>
		private System.Data.Linq.Binary _TimeStamp;
		
		/// <summary>
		/// Maps to Bit NOT NULL, so it is a plain bool and a new entity starts as false.
		/// </summary>
		private bool _Calculated;
		
		/// <summary>
		/// Holds the child rows that share all three key values with this row.
		/// </summary>
		private EntitySet<tblContBrdgHole> _tblContBrdgHoles;
		
		private EntitySet<tblSOBridgingItem> _tblSOBridgingItems;
		
		/// <summary>
		/// Holds the parent reference; it stays empty until a parent is loaded or assigned.
		/// </summary>
		private EntityRef<tblListHeader> _tblListHeader;


		/// <summary>
		/// Each EntitySet is given attach and detach callbacks, so adding a child to a collection
		/// or removing one also updates that child's back reference.
		/// </summary>
		public tblShopBridging()
		{
			this._tblContBrdgHoles = new EntitySet<tblContBrdgHole>(new Action<tblContBrdgHole>(this.attach_tblContBrdgHoles), new Action<tblContBrdgHole>(this.detach_tblContBrdgHoles));
			this._tblSOBridgingItems = new EntitySet<tblSOBridgingItem>(new Action<tblSOBridgingItem>(this.attach_tblSOBridgingItems), new Action<tblSOBridgingItem>(this.detach_tblSOBridgingItems));
			// A default EntityRef reports HasLoadedOrAssignedValue as false, which is what still
			// lets the JobKey and ListKey setters accept new values.
			this._tblListHeader = default(EntityRef<tblListHeader>);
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
				// Assigning the current value does nothing: it raises no events and skips the
				// parent check below.
				if ((this._JobKey != value))
				{
					// Once a parent is loaded or assigned, changing JobKey directly would make it
					// disagree with that parent's key, so the setter throws; set tblListHeader
					// instead, or set the keys before any parent is attached.
					if (this._tblListHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// PropertyChanging must come before the write so that a tracker can still see
					// the old state; PropertyChanged follows it.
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
					// The same rule as for JobKey applies: once a parent is attached, ListKey must
					// change through tblListHeader.
					if (this._tblListHeader.HasLoadedOrAssignedValue)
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
				// No parent check is made here because MarkKey is not part of the tblListHeader
				// foreign key.
				if ((this._MarkKey != value))
				{
					this.SendPropertyChanging();
					this._MarkKey = value;
					this.SendPropertyChanged("MarkKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BridgingType", DbType="VarChar(8)", UpdateCheck=UpdateCheck.Never)]
		public string BridgingType
		{
			get
			{
				return this._BridgingType;
			}
			set
			{
				// The setter does no length check against VarChar(8); any limit is left to the
				// database.
				if ((this._BridgingType != value))
				{
					this.SendPropertyChanging();
					this._BridgingType = value;
					this.SendPropertyChanged("BridgingType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupCode", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> GroupCode
		{
			get
			{
				return this._GroupCode;
			}
			set
			{
				// The lifted comparison on short? treats null as a value: null against 5 counts as
				// a change, null against null does not, and 5 against 5 does not.
				if ((this._GroupCode != value))
				{
					this.SendPropertyChanging();
					this._GroupCode = value;
					this.SendPropertyChanged("GroupCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkNumber", DbType="VarChar(8)", UpdateCheck=UpdateCheck.Never)]
		public string MarkNumber
		{
			get
			{
				return this._MarkNumber;
			}
			set
			{
				if ((this._MarkNumber != value))
				{
					this.SendPropertyChanging();
					this._MarkNumber = value;
					this.SendPropertyChanged("MarkNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VSCode", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> VSCode
		{
			get
			{
				return this._VSCode;
			}
			set
			{
				if ((this._VSCode != value))
				{
					this.SendPropertyChanging();
					this._VSCode = value;
					this.SendPropertyChanged("VSCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HeaderCode", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> HeaderCode
		{
			get
			{
				return this._HeaderCode;
			}
			set
			{
				if ((this._HeaderCode != value))
				{
					this.SendPropertyChanging();
					this._HeaderCode = value;
					this.SendPropertyChanged("HeaderCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BridgingQuantity", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> BridgingQuantity
		{
			get
			{
				return this._BridgingQuantity;
			}
			set
			{
				if ((this._BridgingQuantity != value))
				{
					this.SendPropertyChanging();
					this._BridgingQuantity = value;
					this.SendPropertyChanged("BridgingQuantity");
				}
			}
		}
		
		/// <summary>
		/// The Name property maps this member to the column BridgingSection#, and the trailing
		/// underscore stands in for the # in the member name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="BridgingSection#", Storage="_BridgingSection_", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
		public string BridgingSection_
		{
			get
			{
				return this._BridgingSection_;
			}
			set
			{
				if ((this._BridgingSection_ != value))
				{
					this.SendPropertyChanging();
					this._BridgingSection_ = value;
					this.SendPropertyChanged("BridgingSection_");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BridgingLength", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BridgingLength
		{
			get
			{
				return this._BridgingLength;
			}
			set
			{
				if ((this._BridgingLength != value))
				{
					this.SendPropertyChanging();
					this._BridgingLength = value;
					this.SendPropertyChanged("BridgingLength");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BridgingDimA", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BridgingDimA
		{
			get
			{
				return this._BridgingDimA;
			}
			set
			{
				if ((this._BridgingDimA != value))
				{
					this.SendPropertyChanging();
					this._BridgingDimA = value;
					this.SendPropertyChanged("BridgingDimA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BridgingDimB", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BridgingDimB
		{
			get
			{
				return this._BridgingDimB;
			}
			set
			{
				if ((this._BridgingDimB != value))
				{
					this.SendPropertyChanging();
					this._BridgingDimB = value;
					this.SendPropertyChanged("BridgingDimB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BridgingDimG", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BridgingDimG
		{
			get
			{
				return this._BridgingDimG;
			}
			set
			{
				if ((this._BridgingDimG != value))
				{
					this.SendPropertyChanging();
					this._BridgingDimG = value;
					this.SendPropertyChanged("BridgingDimG");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MiscDescription", DbType="VarChar(25)", UpdateCheck=UpdateCheck.Never)]
		public string MiscDescription
		{
			get
			{
				return this._MiscDescription;
			}
			set
			{
				if ((this._MiscDescription != value))
				{
					this.SendPropertyChanging();
					this._MiscDescription = value;
					this.SendPropertyChanged("MiscDescription");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MiscWeight", DbType="VarChar(10)", UpdateCheck=UpdateCheck.Never)]
		public string MiscWeight
		{
			get
			{
				return this._MiscWeight;
			}
			set
			{
				if ((this._MiscWeight != value))
				{
					this.SendPropertyChanging();
					this._MiscWeight = value;
					this.SendPropertyChanged("MiscWeight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BoltSize", DbType="VarChar(4)", UpdateCheck=UpdateCheck.Never)]
		public string BoltSize
		{
			get
			{
				return this._BoltSize;
			}
			set
			{
				if ((this._BoltSize != value))
				{
					this.SendPropertyChanging();
					this._BoltSize = value;
					this.SendPropertyChanged("BoltSize");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferToDrawing", DbType="VarChar(10)", UpdateCheck=UpdateCheck.Never)]
		public string ReferToDrawing
		{
			get
			{
				return this._ReferToDrawing;
			}
			set
			{
				if ((this._ReferToDrawing != value))
				{
					this.SendPropertyChanging();
					this._ReferToDrawing = value;
					this.SendPropertyChanged("ReferToDrawing");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BridgingDimC", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BridgingDimC
		{
			get
			{
				return this._BridgingDimC;
			}
			set
			{
				if ((this._BridgingDimC != value))
				{
					this.SendPropertyChanging();
					this._BridgingDimC = value;
					this.SendPropertyChanged("BridgingDimC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BottomItem1", DbType="VarChar(8)", UpdateCheck=UpdateCheck.Never)]
		public string BottomItem1
		{
			get
			{
				return this._BottomItem1;
			}
			set
			{
				if ((this._BottomItem1 != value))
				{
					this.SendPropertyChanging();
					this._BottomItem1 = value;
					this.SendPropertyChanged("BottomItem1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TopItem2", DbType="VarChar(8)", UpdateCheck=UpdateCheck.Never)]
		public string TopItem2
		{
			get
			{
				return this._TopItem2;
			}
			set
			{
				if ((this._TopItem2 != value))
				{
					this.SendPropertyChanging();
					this._TopItem2 = value;
					this.SendPropertyChanged("TopItem2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Space", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Space
		{
			get
			{
				return this._Space;
			}
			set
			{
				if ((this._Space != value))
				{
					this.SendPropertyChanging();
					this._Space = value;
					this.SendPropertyChanged("Space");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElevationDelta", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> ElevationDelta
		{
			get
			{
				return this._ElevationDelta;
			}
			set
			{
				// Under float comparison, NaN is never equal to itself, so assigning NaN over a
				// stored NaN still passes this check and raises both events.
				if ((this._ElevationDelta != value))
				{
					this.SendPropertyChanging();
					this._ElevationDelta = value;
					this.SendPropertyChanged("ElevationDelta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MakeLike", DbType="VarChar(3)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._MakeLike = value;
					this.SendPropertyChanged("MakeLike");
				}
			}
		}
		
		/// <summary>
		/// The square brackets in Name quote a column name that contains # and -.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Item#1-TC]", Storage="_Item_1_TC", DbType="VarChar(5)", UpdateCheck=UpdateCheck.Never)]
		public string Item_1_TC
		{
			get
			{
				return this._Item_1_TC;
			}
			set
			{
				if ((this._Item_1_TC != value))
				{
					this.SendPropertyChanging();
					this._Item_1_TC = value;
					this.SendPropertyChanged("Item_1_TC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Item#1-BC]", Storage="_Item_1_BC", DbType="VarChar(5)", UpdateCheck=UpdateCheck.Never)]
		public string Item_1_BC
		{
			get
			{
				return this._Item_1_BC;
			}
			set
			{
				if ((this._Item_1_BC != value))
				{
					this.SendPropertyChanging();
					this._Item_1_BC = value;
					this.SendPropertyChanged("Item_1_BC");
				}
			}
		}
		
		/// <summary>
		/// Char(4) is a fixed-length type, so a value read back can be padded with spaces to four
		/// characters; assigning the unpadded text then counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Item#1-Clip]", Storage="_Item_1_Clip", DbType="Char(4)", UpdateCheck=UpdateCheck.Never)]
		public string Item_1_Clip
		{
			get
			{
				return this._Item_1_Clip;
			}
			set
			{
				if ((this._Item_1_Clip != value))
				{
					this.SendPropertyChanging();
					this._Item_1_Clip = value;
					this.SendPropertyChanged("Item_1_Clip");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Item#2-TC]", Storage="_Item_2_TC", DbType="VarChar(5)", UpdateCheck=UpdateCheck.Never)]
		public string Item_2_TC
		{
			get
			{
				return this._Item_2_TC;
			}
			set
			{
				if ((this._Item_2_TC != value))
				{
					this.SendPropertyChanging();
					this._Item_2_TC = value;
					this.SendPropertyChanged("Item_2_TC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Item#2-BC]", Storage="_Item_2_BC", DbType="VarChar(5)", UpdateCheck=UpdateCheck.Never)]
		public string Item_2_BC
		{
			get
			{
				return this._Item_2_BC;
			}
			set
			{
				if ((this._Item_2_BC != value))
				{
					this.SendPropertyChanging();
					this._Item_2_BC = value;
					this.SendPropertyChanged("Item_2_BC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Item#2-Clip]", Storage="_Item_2_Clip", DbType="Char(4)", UpdateCheck=UpdateCheck.Never)]
		public string Item_2_Clip
		{
			get
			{
				return this._Item_2_Clip;
			}
			set
			{
				if ((this._Item_2_Clip != value))
				{
					this.SendPropertyChanging();
					this._Item_2_Clip = value;
					this.SendPropertyChanged("Item_2_Clip");
				}
			}
		}
		
		/// <summary>
		/// The brackets quote a column name that contains a space and a hyphen.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[A-B Length]", Storage="_A_B_Length", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> A_B_Length
		{
			get
			{
				return this._A_B_Length;
			}
			set
			{
				if ((this._A_B_Length != value))
				{
					this.SendPropertyChanging();
					this._A_B_Length = value;
					this.SendPropertyChanged("A_B_Length");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Symbols", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Symbols
		{
			get
			{
				return this._Symbols;
			}
			set
			{
				if ((this._Symbols != value))
				{
					this.SendPropertyChanging();
					this._Symbols = value;
					this.SendPropertyChanged("Symbols");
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
					this.SendPropertyChanging();
					this._Remarks = value;
					this.SendPropertyChanged("Remarks");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tilt1", DbType="VarChar(8)", UpdateCheck=UpdateCheck.Never)]
		public string Tilt1
		{
			get
			{
				return this._Tilt1;
			}
			set
			{
				if ((this._Tilt1 != value))
				{
					this.SendPropertyChanging();
					this._Tilt1 = value;
					this.SendPropertyChanged("Tilt1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tilt2", DbType="VarChar(8)", UpdateCheck=UpdateCheck.Never)]
		public string Tilt2
		{
			get
			{
				return this._Tilt2;
			}
			set
			{
				if ((this._Tilt2 != value))
				{
					this.SendPropertyChanging();
					this._Tilt2 = value;
					this.SendPropertyChanged("Tilt2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tilt", DbType="VarChar(25)", UpdateCheck=UpdateCheck.Never)]
		public string Tilt
		{
			get
			{
				return this._Tilt;
			}
			set
			{
				if ((this._Tilt != value))
				{
					this.SendPropertyChanging();
					this._Tilt = value;
					this.SendPropertyChanged("Tilt");
				}
			}
		}
		
		/// <summary>
		/// As the IsVersion column, TimeStamp is used by SubmitChanges for its concurrency check,
		/// and AutoSync.Always reads the new value back after each insert and update.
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
				if ((this._TimeStamp != value))
				{
					this.SendPropertyChanging();
					this._TimeStamp = value;
					this.SendPropertyChanged("TimeStamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Calculated", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool Calculated
		{
			get
			{
				return this._Calculated;
			}
			set
			{
				if ((this._Calculated != value))
				{
					this.SendPropertyChanging();
					this._Calculated = value;
					this.SendPropertyChanged("Calculated");
				}
			}
		}
		
		/// <summary>
		/// Matches child rows on JobKey, ListKey and MarkKey together.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblShopBridging_tblContBrdgHole", Storage="_tblContBrdgHoles", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey")]
		public EntitySet<tblContBrdgHole> tblContBrdgHoles
		{
			get
			{
				return this._tblContBrdgHoles;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set itself, so
				// the callbacks wired in the constructor still run for each item added or removed.
				this._tblContBrdgHoles.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblShopBridging_tblSOBridgingItem", Storage="_tblSOBridgingItems", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey")]
		public EntitySet<tblSOBridgingItem> tblSOBridgingItems
		{
			get
			{
				return this._tblSOBridgingItems;
			}
			set
			{
				this._tblSOBridgingItems.Assign(value);
			}
		}
		
		/// <summary>
		/// DeleteOnNull means that setting this reference to null marks the row for deletion on
		/// SubmitChanges, and CASCADE records that deleting the parent deletes these rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblListHeader_tblShopBridging", Storage="_tblListHeader", ThisKey="JobKey,ListKey", OtherKey="JobKey,ListKey", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public tblListHeader tblListHeader
		{
			get
			{
				return this._tblListHeader.Entity;
			}
			set
			{
				tblListHeader previousValue = this._tblListHeader.Entity;
				// The second test lets a first assignment through even when it matches the current
				// value. For example, on a new entity, assigning null makes previousValue null
				// equal to value null, but HasLoadedOrAssignedValue is false, so the block still
				// runs, marks the reference as assigned and sets both keys to 0.
				if (((previousValue != value) 
							|| (this._tblListHeader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so a callback that sets this
						// property back to null finds nothing to change, and the two sides do not
						// call each other again.
						this._tblListHeader.Entity = null;
						previousValue.tblShopBridgings.Remove(this);
					}
					this._tblListHeader.Entity = value;
					if ((value != null))
					{
						// Adding this entity to the new parent's collection keeps both sides of
						// the link consistent.
						value.tblShopBridgings.Add(this);
						// The keys are written to the fields directly, because the JobKey and
						// ListKey setters would now throw once a parent is assigned; no separate
						// key change events are raised.
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
					}
					else
					{
						// With no parent, both foreign key parts fall back to 0 while MarkKey
						// keeps its value.
						this._JobKey = default(int);
						this._ListKey = default(int);
					}
					// The whole reassignment is reported as one change to tblListHeader.
					this.SendPropertyChanged("tblListHeader");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The event is raised only when at least one handler is subscribed; it is virtual, so a
		/// derived class can change how it is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new event args object carrying the property name is created for each call, unlike the
		/// shared one used for PropertyChanging.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called when a hole row joins this entity's collection: this entity announces a change,
		/// then the child's tblShopBridging reference is pointed back at this entity.
		/// </summary>
		private void attach_tblContBrdgHoles(tblContBrdgHole entity)
		{
			this.SendPropertyChanging();
			entity.tblShopBridging = this;
		}
		
		/// <summary>
		/// Called when a hole row leaves the collection; its back reference is set to null.
		/// </summary>
		private void detach_tblContBrdgHoles(tblContBrdgHole entity)
		{
			this.SendPropertyChanging();
			entity.tblShopBridging = null;
		}
		
		/// <summary>
		/// Works the same way as attach_tblContBrdgHoles, but for the tblSOBridgingItems
		/// collection.
		/// </summary>
		private void attach_tblSOBridgingItems(tblSOBridgingItem entity)
		{
			this.SendPropertyChanging();
			entity.tblShopBridging = this;
		}
		
		/// <summary>
		/// Clears the back reference of an item removed from tblSOBridgingItems.
		/// </summary>
		private void detach_tblSOBridgingItems(tblSOBridgingItem entity)
		{
			this.SendPropertyChanging();
			entity.tblShopBridging = null;
		}
	}
}
