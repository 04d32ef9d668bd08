/*
 * Maps one row of the dbo.tblSOJoistItem table to an object that LINQ to SQL can load, track and
 * write back, keyed by the three-part JobKey, ListKey and MarkKey. Each column has a private
 * backing field and a property whose setter compares the new value with the old one, and only on a
 * real change raises PropertyChanging, stores the value, then raises PropertyChanged. A listening
 * DataContext uses those events to learn which rows to update. Child rows hang off the item
 * through EntitySet collections whose attach and detach callbacks set each child's tblSOJoistItem
 * back-reference, while two EntityRef fields hold the single related tblChordData and
 * tblMarkHeader rows. Assigning tblMarkHeader copies its three key values into this item, and once
 * that reference is loaded or assigned the key setters refuse different values.
 */
namespace BimLibrary.IXVEREN
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The TableAttribute binds the class to dbo.tblSOJoistItem; the two notification interfaces
	/// let LINQ to SQL track edits through events instead of keeping a full copy of every loaded
	/// row to compare against.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblSOJoistItem")]
	public class tblSOJoistItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared args instance with an empty property name serves every PropertyChanging
		/// event, so nothing is allocated per set; listeners get no name from it and learn only
		/// that some property of this item is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing fields for the three key columns; besides their own setters, the tblMarkHeader
		/// setter writes them directly and raises no key-specific events when it does.
		/// </summary>
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		/// <summary>
		/// Nullable fields map nullable columns; null stands for database NULL, and in the setters
		/// null compares equal to null, so assigning null over null raises nothing.
		/// </summary>
		private System.Nullable<int> _TOANumber;
		
		/// <summary>
		/// Not nullable, matching Char(1) NOT NULL; a newly constructed item holds '\0' here until
		/// a value is set or loaded.
		/// </summary>
		private char _JoistListType;
		
		private System.Nullable<short> _Qty;
		
		private System.Nullable<int> _ListNum;
		
		/// <summary>
		/// Holds the rowversion value; the database generates it, and the AutoSync.Always setting
		/// on its column makes LINQ to SQL read it back after every insert and update.
		/// </summary>
		private System.Data.Linq.Binary _TimeStamp;
		
		private System.Nullable<float> _Depth;
		
		private System.Nullable<int> _WoodType;
		
		private System.Nullable<int> _ScrewType;
		
		private System.Nullable<float> _TotalCost;
		
		private System.Nullable<float> _SteelCost;
		
		private System.Nullable<float> _WoodCost;
		
		private System.Nullable<float> _XPaintCost;
		
		private System.Nullable<float> _LaborCost;
		
		private System.Nullable<float> _OverheadCost;
		
		private System.Nullable<float> _MiscCost;
		
		private System.Nullable<float> _SetupCost;
		
		private System.Nullable<float> _ManHours;
		
		private System.Nullable<float> _Tons;
		
		private System.Nullable<float> _AltManHours;
		
		private System.Nullable<int> _TC;
		
		private System.Nullable<int> _BC;
		
		private System.Nullable<bool> _OneAtATime;
		
		private System.Nullable<bool> _Special;
		
		private System.Nullable<float> _SurfaceArea;
		
		/// <summary>
		/// String fields map fixed-length Char columns, so values read from the database come back
		/// padded with trailing spaces to the column width.
		/// </summary>
		private string _PanelLength;
		
		private System.Nullable<bool> _TCFillers;
		
		private System.Nullable<bool> _BCFillers;
		
		private System.Nullable<int> _MarkSeqNum;
		
		private string _SAPListNumber;
		
		private System.Nullable<float> _SetupTime;
		
		private System.Nullable<float> _MenPerLine;
		
		private System.Nullable<float> _AltMenPerLine;
		
		private System.Nullable<float> _BonusFactor;
		
		private System.Nullable<float> _AltBonusFactor;
		
		private System.Nullable<bool> _ShopOrderData;
		
		private System.Nullable<short> _SpliceLeftSec;
		
		private System.Nullable<short> _SpliceRightSec;
		
		private System.Nullable<char> _SpliceLeftSLV;
		
		private System.Nullable<char> _SpliceRightSLV;
		
		private System.Nullable<char> _TCSLV;
		
		private System.Nullable<char> _BCSLV;
		
		private string _FieldSpliceDesignation;
		
		private System.Nullable<float> _FieldSpliceLocation;
		
		/// <summary>
		/// A plain bool because its column is Bit NOT NULL; a new item starts as false.
		/// </summary>
		private bool _ReplacementUsed;
		
		private System.Nullable<float> _BCLyy;
		
		private System.Nullable<float> _TCLyy;
		
		/// <summary>
		/// These two use double, matching SQL Float, while the Real columns above map to the 4-byte
		/// float.
		/// </summary>
		private System.Nullable<double> _MaxLength;
		
		private System.Nullable<double> _MaxDepth;

		/// <summary>
		/// Optional one-to-one chord data row; the EntityRef tracks whether a value was loaded or
		/// assigned as well as the value itself.
		/// </summary>
		private EntityRef<tblChordData> _tblChordData;

		/// <summary>
		/// Collections of child rows that share this item's three key values; each set is created
		/// in the constructor with this item's attach and detach callbacks.
		/// </summary>
		private EntitySet<tblSOBearingPart> _tblSOBearingParts;

		private EntitySet<tblSOBearingSlot> _tblSOBearingSlots;

		private EntitySet<tblSOBridgingClip> _tblSOBridgingClips;

		private EntitySet<tblSOChordSegment> _tblSOChordSegments;

		private EntitySet<tblSOCutPart> _tblSOCutParts;

		private EntitySet<tblSOPlate> _tblSOPlates;

		private EntitySet<tblSOWeb> _tblSOWebs;

		private EntitySet<tblSOWood> _tblSOWoods;

		private EntitySet<tblSteelRequirement> _tblSteelRequirements;

		private EntitySet<tblWebInfo> _tblWebInfos;

		/// <summary>
		/// Parent row whose keys this item copies; its loaded-or-assigned state is what locks the
		/// three key setters.
		/// </summary>
		private EntityRef<tblMarkHeader> _tblMarkHeader;
		
		/// <summary>
		/// Builds the relationship holders so every collection property is non-null from the start;
		/// each EntitySet receives a pair of methods that it calls as entities are added to or
		/// removed from it.
		/// </summary>
		public tblSOJoistItem()
		{
			// default(EntityRef) is empty and marked neither loaded nor assigned, so the first
			// assignment through the tblChordData setter always passes its change test.
			this._tblChordData = default(EntityRef<tblChordData>);
			this._tblSOBearingParts = new EntitySet<tblSOBearingPart>(new Action<tblSOBearingPart>(this.attach_tblSOBearingParts), new Action<tblSOBearingPart>(this.detach_tblSOBearingParts));
			this._tblSOBearingSlots = new EntitySet<tblSOBearingSlot>(new Action<tblSOBearingSlot>(this.attach_tblSOBearingSlots), new Action<tblSOBearingSlot>(this.detach_tblSOBearingSlots));
			this._tblSOBridgingClips = new EntitySet<tblSOBridgingClip>(new Action<tblSOBridgingClip>(this.attach_tblSOBridgingClips), new Action<tblSOBridgingClip>(this.detach_tblSOBridgingClips));
			this._tblSOChordSegments = new EntitySet<tblSOChordSegment>(new Action<tblSOChordSegment>(this.attach_tblSOChordSegments), new Action<tblSOChordSegment>(this.detach_tblSOChordSegments));
			this._tblSOCutParts = new EntitySet<tblSOCutPart>(new Action<tblSOCutPart>(this.attach_tblSOCutParts), new Action<tblSOCutPart>(this.detach_tblSOCutParts));
			this._tblSOPlates = new EntitySet<tblSOPlate>(new Action<tblSOPlate>(this.attach_tblSOPlates), new Action<tblSOPlate>(this.detach_tblSOPlates));
			this._tblSOWebs = new EntitySet<tblSOWeb>(new Action<tblSOWeb>(this.attach_tblSOWebs), new Action<tblSOWeb>(this.detach_tblSOWebs));
			this._tblSOWoods = new EntitySet<tblSOWood>(new Action<tblSOWood>(this.attach_tblSOWoods), new Action<tblSOWood>(this.detach_tblSOWoods));
			this._tblSteelRequirements = new EntitySet<tblSteelRequirement>(new Action<tblSteelRequirement>(this.attach_tblSteelRequirements), new Action<tblSteelRequirement>(this.detach_tblSteelRequirements));
			this._tblWebInfos = new EntitySet<tblWebInfo>(new Action<tblWebInfo>(this.attach_tblWebInfos), new Action<tblWebInfo>(this.detach_tblWebInfos));
			// Left unassigned so JobKey, ListKey and MarkKey can be set freely on a new item until
			// a header is attached.
			this._tblMarkHeader = default(EntityRef<tblMarkHeader>);
		}
		
		/// <summary>
		/// First of the three primary key columns; UpdateCheck.Never, used on every column here,
		/// leaves concurrency checking to the TimeStamp version column.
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
				// An unchanged value returns here, before the lock test, so re-setting the current
				// key never throws even with a header attached.
				if ((this._JobKey != value))
				{
					// Once a header is loaded or assigned, the keys must come from it; with a
					// header keyed (7, 2, 3), setting JobKey to 8 throws
					// ForeignKeyReferenceAlreadyHasValueException and leaves every field as it
					// was.
					if (this._tblMarkHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Changing is raised before the store so a listening change tracker can
					// capture the original values; storing first would hand it the new value as
					// the original.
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
				// Same early return and header lock as JobKey; all three key parts are guarded
				// alike so none can drift from an attached header.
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
				// Third key part, guarded the same way; with no header attached any int is
				// accepted, including 0.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TOANumber", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TOANumber
		{
			get
			{
				return this._TOANumber;
			}
			set
			{
				// Lifted != on int?: null to 5 or 5 to null counts as a change and raises both
				// events, while 5 to 5 or null to null does not.
				if ((this._TOANumber != value))
				{
					this.SendPropertyChanging();
					this._TOANumber = value;
					this.SendPropertyChanged("TOANumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JoistListType", DbType="Char(1) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public char JoistListType
		{
			get
			{
				return this._JoistListType;
			}
			set
			{
				// Compares single characters exactly, so 'a' over 'A' is a change.
				if ((this._JoistListType != value))
				{
					this.SendPropertyChanging();
					this._JoistListType = value;
					this.SendPropertyChanged("JoistListType");
				}
			}
		}
		
		/// <summary>
		/// short maps SmallInt, so the type itself limits the value to -32768..32767 before it
		/// reaches the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
				if ((this._Qty != value))
				{
					this.SendPropertyChanging();
					this._Qty = value;
					this.SendPropertyChanged("Qty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListNum", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ListNum
		{
			get
			{
				return this._ListNum;
			}
			set
			{
				if ((this._ListNum != value))
				{
					this.SendPropertyChanging();
					this._ListNum = value;
					this.SendPropertyChanged("ListNum");
				}
			}
		}
		
		/// <summary>
		/// IsVersion and IsDbGenerated make this the optimistic concurrency token: LINQ to SQL
		/// includes its original value in the WHERE clause of updates and deletes, and a row
		/// changed elsewhere since it was read makes SubmitChanges report a change conflict.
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
		
		/// <summary>
		/// Real maps to float; because NaN != NaN is true, assigning NaN over NaN raises both
		/// events every time, whereas any other equal value raises none.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Depth", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> Depth
		{
			get
			{
				return this._Depth;
			}
			set
			{
				if ((this._Depth != value))
				{
					this.SendPropertyChanging();
					this._Depth = value;
					this.SendPropertyChanged("Depth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WoodType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> WoodType
		{
			get
			{
				return this._WoodType;
			}
			set
			{
				if ((this._WoodType != value))
				{
					this.SendPropertyChanging();
					this._WoodType = value;
					this.SendPropertyChanged("WoodType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScrewType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ScrewType
		{
			get
			{
				return this._ScrewType;
			}
			set
			{
				if ((this._ScrewType != value))
				{
					this.SendPropertyChanging();
					this._ScrewType = value;
					this.SendPropertyChanged("ScrewType");
				}
			}
		}
		
		/// <summary>
		/// Within this class the cost columns are stored as given; nothing here derives TotalCost
		/// from the other cost fields.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalCost", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> TotalCost
		{
			get
			{
				return this._TotalCost;
			}
			set
			{
				if ((this._TotalCost != value))
				{
					this.SendPropertyChanging();
					this._TotalCost = value;
					this.SendPropertyChanged("TotalCost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SteelCost", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> SteelCost
		{
			get
			{
				return this._SteelCost;
			}
			set
			{
				if ((this._SteelCost != value))
				{
					this.SendPropertyChanging();
					this._SteelCost = value;
					this.SendPropertyChanged("SteelCost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WoodCost", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> WoodCost
		{
			get
			{
				return this._WoodCost;
			}
			set
			{
				if ((this._WoodCost != value))
				{
					this.SendPropertyChanging();
					this._WoodCost = value;
					this.SendPropertyChanged("WoodCost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XPaintCost", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> XPaintCost
		{
			get
			{
				return this._XPaintCost;
			}
			set
			{
				if ((this._XPaintCost != value))
				{
					this.SendPropertyChanging();
					this._XPaintCost = value;
					this.SendPropertyChanged("XPaintCost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LaborCost", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> LaborCost
		{
			get
			{
				return this._LaborCost;
			}
			set
			{
				if ((this._LaborCost != value))
				{
					this.SendPropertyChanging();
					this._LaborCost = value;
					this.SendPropertyChanged("LaborCost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OverheadCost", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> OverheadCost
		{
			get
			{
				return this._OverheadCost;
			}
			set
			{
				if ((this._OverheadCost != value))
				{
					this.SendPropertyChanging();
					this._OverheadCost = value;
					this.SendPropertyChanged("OverheadCost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MiscCost", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> MiscCost
		{
			get
			{
				return this._MiscCost;
			}
			set
			{
				if ((this._MiscCost != value))
				{
					this.SendPropertyChanging();
					this._MiscCost = value;
					this.SendPropertyChanged("MiscCost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SetupCost", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> SetupCost
		{
			get
			{
				return this._SetupCost;
			}
			set
			{
				if ((this._SetupCost != value))
				{
					this.SendPropertyChanging();
					this._SetupCost = value;
					this.SendPropertyChanged("SetupCost");
				}
			}
		}
		
		/// <summary>
		/// ManHours, Tons and AltManHours follow the same compare-then-notify pattern; no range or
		/// sign is checked, so negative values are stored unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManHours", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> ManHours
		{
			get
			{
				return this._ManHours;
			}
			set
			{
				if ((this._ManHours != value))
				{
					this.SendPropertyChanging();
					this._ManHours = value;
					this.SendPropertyChanged("ManHours");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tons", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> Tons
		{
			get
			{
				return this._Tons;
			}
			set
			{
				if ((this._Tons != value))
				{
					this.SendPropertyChanging();
					this._Tons = value;
					this.SendPropertyChanged("Tons");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AltManHours", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> AltManHours
		{
			get
			{
				return this._AltManHours;
			}
			set
			{
				if ((this._AltManHours != value))
				{
					this.SendPropertyChanging();
					this._AltManHours = value;
					this.SendPropertyChanged("AltManHours");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int columns; no limits beyond int itself are applied here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TC", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TC
		{
			get
			{
				return this._TC;
			}
			set
			{
				if ((this._TC != value))
				{
					this.SendPropertyChanging();
					this._TC = value;
					this.SendPropertyChanged("TC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BC", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BC
		{
			get
			{
				return this._BC;
			}
			set
			{
				if ((this._BC != value))
				{
					this.SendPropertyChanging();
					this._BC = value;
					this.SendPropertyChanged("BC");
				}
			}
		}
		
		/// <summary>
		/// Bit columns map to bool?, giving three states: true, false and null, each of which
		/// counts as a distinct value in the change test.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OneAtATime", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> OneAtATime
		{
			get
			{
				return this._OneAtATime;
			}
			set
			{
				if ((this._OneAtATime != value))
				{
					this.SendPropertyChanging();
					this._OneAtATime = value;
					this.SendPropertyChanged("OneAtATime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Special", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> Special
		{
			get
			{
				return this._Special;
			}
			set
			{
				if ((this._Special != value))
				{
					this.SendPropertyChanging();
					this._Special = value;
					this.SendPropertyChanged("Special");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SurfaceArea", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> SurfaceArea
		{
			get
			{
				return this._SurfaceArea;
			}
			set
			{
				if ((this._SurfaceArea != value))
				{
					this.SendPropertyChanging();
					this._SurfaceArea = value;
					this.SendPropertyChanged("SurfaceArea");
				}
			}
		}
		
		/// <summary>
		/// String != compares by ordinal value, so setting "AB" over a loaded, space-padded "AB
		/// " counts as a change and raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PanelLength", DbType="Char(10)", UpdateCheck=UpdateCheck.Never)]
		public string PanelLength
		{
			get
			{
				return this._PanelLength;
			}
			set
			{
				if ((this._PanelLength != value))
				{
					this.SendPropertyChanging();
					this._PanelLength = value;
					this.SendPropertyChanged("PanelLength");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCFillers", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> TCFillers
		{
			get
			{
				return this._TCFillers;
			}
			set
			{
				if ((this._TCFillers != value))
				{
					this.SendPropertyChanging();
					this._TCFillers = value;
					this.SendPropertyChanged("TCFillers");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCFillers", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> BCFillers
		{
			get
			{
				return this._BCFillers;
			}
			set
			{
				if ((this._BCFillers != value))
				{
					this.SendPropertyChanging();
					this._BCFillers = value;
					this.SendPropertyChanged("BCFillers");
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
					this.SendPropertyChanging();
					this._MarkSeqNum = value;
					this.SendPropertyChanged("MarkSeqNum");
				}
			}
		}
		
		/// <summary>
		/// Length is not checked against Char(8) here; an over-long string is stored and only the
		/// database sees it when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SAPListNumber", DbType="Char(8)", UpdateCheck=UpdateCheck.Never)]
		public string SAPListNumber
		{
			get
			{
				return this._SAPListNumber;
			}
			set
			{
				if ((this._SAPListNumber != value))
				{
					this.SendPropertyChanging();
					this._SAPListNumber = value;
					this.SendPropertyChanged("SAPListNumber");
				}
			}
		}
		
		/// <summary>
		/// SetupTime, the men-per-line pair and the bonus-factor pair are plain Real columns with
		/// no link between the main and Alt values inside this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SetupTime", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> SetupTime
		{
			get
			{
				return this._SetupTime;
			}
			set
			{
				if ((this._SetupTime != value))
				{
					this.SendPropertyChanging();
					this._SetupTime = value;
					this.SendPropertyChanged("SetupTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MenPerLine", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> MenPerLine
		{
			get
			{
				return this._MenPerLine;
			}
			set
			{
				if ((this._MenPerLine != value))
				{
					this.SendPropertyChanging();
					this._MenPerLine = value;
					this.SendPropertyChanged("MenPerLine");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AltMenPerLine", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> AltMenPerLine
		{
			get
			{
				return this._AltMenPerLine;
			}
			set
			{
				if ((this._AltMenPerLine != value))
				{
					this.SendPropertyChanging();
					this._AltMenPerLine = value;
					this.SendPropertyChanged("AltMenPerLine");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BonusFactor", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> BonusFactor
		{
			get
			{
				return this._BonusFactor;
			}
			set
			{
				if ((this._BonusFactor != value))
				{
					this.SendPropertyChanging();
					this._BonusFactor = value;
					this.SendPropertyChanged("BonusFactor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AltBonusFactor", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> AltBonusFactor
		{
			get
			{
				return this._AltBonusFactor;
			}
			set
			{
				if ((this._AltBonusFactor != value))
				{
					this.SendPropertyChanging();
					this._AltBonusFactor = value;
					this.SendPropertyChanged("AltBonusFactor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShopOrderData", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> ShopOrderData
		{
			get
			{
				return this._ShopOrderData;
			}
			set
			{
				if ((this._ShopOrderData != value))
				{
					this.SendPropertyChanging();
					this._ShopOrderData = value;
					this.SendPropertyChanged("ShopOrderData");
				}
			}
		}
		
		/// <summary>
		/// SmallInt columns stored as short?; null and each short value are distinct in the change
		/// test.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpliceLeftSec", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> SpliceLeftSec
		{
			get
			{
				return this._SpliceLeftSec;
			}
			set
			{
				if ((this._SpliceLeftSec != value))
				{
					this.SendPropertyChanging();
					this._SpliceLeftSec = value;
					this.SendPropertyChanged("SpliceLeftSec");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpliceRightSec", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> SpliceRightSec
		{
			get
			{
				return this._SpliceRightSec;
			}
			set
			{
				if ((this._SpliceRightSec != value))
				{
					this.SendPropertyChanging();
					this._SpliceRightSec = value;
					this.SendPropertyChanged("SpliceRightSec");
				}
			}
		}
		
		/// <summary>
		/// Char(1) columns stored as char?, so null is allowed here, unlike JoistListType.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpliceLeftSLV", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> SpliceLeftSLV
		{
			get
			{
				return this._SpliceLeftSLV;
			}
			set
			{
				if ((this._SpliceLeftSLV != value))
				{
					this.SendPropertyChanging();
					this._SpliceLeftSLV = value;
					this.SendPropertyChanged("SpliceLeftSLV");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpliceRightSLV", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> SpliceRightSLV
		{
			get
			{
				return this._SpliceRightSLV;
			}
			set
			{
				if ((this._SpliceRightSLV != value))
				{
					this.SendPropertyChanging();
					this._SpliceRightSLV = value;
					this.SendPropertyChanged("SpliceRightSLV");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCSLV", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> TCSLV
		{
			get
			{
				return this._TCSLV;
			}
			set
			{
				if ((this._TCSLV != value))
				{
					this.SendPropertyChanging();
					this._TCSLV = value;
					this.SendPropertyChanged("TCSLV");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCSLV", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> BCSLV
		{
			get
			{
				return this._BCSLV;
			}
			set
			{
				if ((this._BCSLV != value))
				{
					this.SendPropertyChanging();
					this._BCSLV = value;
					this.SendPropertyChanged("BCSLV");
				}
			}
		}
		
		/// <summary>
		/// Char(4) column; as with the other fixed-length strings, values read back carry
		/// trailing-space padding.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldSpliceDesignation", DbType="Char(4)", UpdateCheck=UpdateCheck.Never)]
		public string FieldSpliceDesignation
		{
			get
			{
				return this._FieldSpliceDesignation;
			}
			set
			{
				if ((this._FieldSpliceDesignation != value))
				{
					this.SendPropertyChanging();
					this._FieldSpliceDesignation = value;
					this.SendPropertyChanged("FieldSpliceDesignation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldSpliceLocation", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> FieldSpliceLocation
		{
			get
			{
				return this._FieldSpliceLocation;
			}
			set
			{
				if ((this._FieldSpliceLocation != value))
				{
					this.SendPropertyChanging();
					this._FieldSpliceLocation = value;
					this.SendPropertyChanged("FieldSpliceLocation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReplacementUsed", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ReplacementUsed
		{
			get
			{
				return this._ReplacementUsed;
			}
			set
			{
				// Setting false over false or true over true raises nothing; only a real flip
				// notifies.
				if ((this._ReplacementUsed != value))
				{
					this.SendPropertyChanging();
					this._ReplacementUsed = value;
					this.SendPropertyChanged("ReplacementUsed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCLyy", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> BCLyy
		{
			get
			{
				return this._BCLyy;
			}
			set
			{
				if ((this._BCLyy != value))
				{
					this.SendPropertyChanging();
					this._BCLyy = value;
					this.SendPropertyChanged("BCLyy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCLyy", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> TCLyy
		{
			get
			{
				return this._TCLyy;
			}
			set
			{
				if ((this._TCLyy != value))
				{
					this.SendPropertyChanging();
					this._TCLyy = value;
					this.SendPropertyChanged("TCLyy");
				}
			}
		}
		
		/// <summary>
		/// Float columns stored as double?; the NaN rule noted for Depth applies here as well.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxLength", DbType="Float", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<double> MaxLength
		{
			get
			{
				return this._MaxLength;
			}
			set
			{
				if ((this._MaxLength != value))
				{
					this.SendPropertyChanging();
					this._MaxLength = value;
					this.SendPropertyChanged("MaxLength");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxDepth", DbType="Float", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<double> MaxDepth
		{
			get
			{
				return this._MaxDepth;
			}
			set
			{
				if ((this._MaxDepth != value))
				{
					this.SendPropertyChanging();
					this._MaxDepth = value;
					this.SendPropertyChanged("MaxDepth");
				}
			}
		}
		
		/// <summary>
		/// IsForeignKey=false marks this item as the principal side: the chord data row carries the
		/// matching three keys, and IsUnique allows at most one. Unlike tblMarkHeader, this setter
		/// copies no keys.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblSOJoistItem_tblChordData", Storage="_tblChordData", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsUnique=true, IsForeignKey=false)]
		public tblChordData tblChordData
		{
			get
			{
				return this._tblChordData.Entity;
			}
			set
			{
				// Reading Entity can trigger a deferred load of the current chord data row before
				// the comparison below.
				tblChordData previousValue = this._tblChordData.Entity;
				// Proceeds when the target differs or when nothing was ever loaded or assigned;
				// the second test lets a first assignment of null still be recorded as an assigned
				// value.
				if (((previousValue != value) 
							|| (this._tblChordData.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the old row is released, so if that row's
						// setter calls back in here it finds null on both sides with a value
						// already assigned and returns at once.
						this._tblChordData.Entity = null;
						previousValue.tblSOJoistItem = null;
					}
					// Stored before the new row's back-reference is set, so a call back from that
					// row sees the same value already in place and stops.
					this._tblChordData.Entity = value;
					if ((value != null))
					{
						value.tblSOJoistItem = this;
					}
					this.SendPropertyChanged("tblChordData");
				}
			}
		}
		
		/// <summary>
		/// Each collection association matches child rows on the same three keys; the getter
		/// returns the live set, so adding to or removing from it runs the attach or detach
		/// callbacks immediately.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblSOJoistItem_tblSOBearingPart", Storage="_tblSOBearingParts", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey")]
		public EntitySet<tblSOBearingPart> tblSOBearingParts
		{
			get
			{
				return this._tblSOBearingParts;
			}
			set
			{
				// Assign replaces the set's contents with the given items while keeping the same
				// set object, so detach runs for the removed items and attach for the added ones.
				this._tblSOBearingParts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblSOJoistItem_tblSOBearingSlot", Storage="_tblSOBearingSlots", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey")]
		public EntitySet<tblSOBearingSlot> tblSOBearingSlots
		{
			get
			{
				return this._tblSOBearingSlots;
			}
			set
			{
				this._tblSOBearingSlots.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblSOJoistItem_tblSOBridgingClip", Storage="_tblSOBridgingClips", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey")]
		public EntitySet<tblSOBridgingClip> tblSOBridgingClips
		{
			get
			{
				return this._tblSOBridgingClips;
			}
			set
			{
				this._tblSOBridgingClips.Assign(value);
			}
		}
		
		/// <summary>
		/// Chord segment children, handled like the other sets through their own attach and detach
		/// pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblSOJoistItem_tblSOChordSegment", Storage="_tblSOChordSegments", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey")]
		public EntitySet<tblSOChordSegment> tblSOChordSegments
		{
			get
			{
				return this._tblSOChordSegments;
			}
			set
			{
				this._tblSOChordSegments.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblSOJoistItem_tblSOCutPart", Storage="_tblSOCutParts", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey")]
		public EntitySet<tblSOCutPart> tblSOCutParts
		{
			get
			{
				return this._tblSOCutParts;
			}
			set
			{
				this._tblSOCutParts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblSOJoistItem_tblSOPlate", Storage="_tblSOPlates", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey")]
		public EntitySet<tblSOPlate> tblSOPlates
		{
			get
			{
				return this._tblSOPlates;
			}
			set
			{
				this._tblSOPlates.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblSOJoistItem_tblSOWeb", Storage="_tblSOWebs", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey")]
		public EntitySet<tblSOWeb> tblSOWebs
		{
			get
			{
				return this._tblSOWebs;
			}
			set
			{
				this._tblSOWebs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblSOJoistItem_tblSOWood", Storage="_tblSOWoods", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey")]
		public EntitySet<tblSOWood> tblSOWoods
		{
			get
			{
				return this._tblSOWoods;
			}
			set
			{
				this._tblSOWoods.Assign(value);
			}
		}
		
		/// <summary>
		/// Steel requirement children; the setter replaces contents through Assign rather than
		/// swapping in the caller's collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblSOJoistItem_tblSteelRequirement", Storage="_tblSteelRequirements", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey")]
		public EntitySet<tblSteelRequirement> tblSteelRequirements
		{
			get
			{
				return this._tblSteelRequirements;
			}
			set
			{
				this._tblSteelRequirements.Assign(value);
			}
		}
		
		/// <summary>
		/// Web info children, last of the ten collection associations created in the constructor.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblSOJoistItem_tblWebInfo", Storage="_tblWebInfos", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey")]
		public EntitySet<tblWebInfo> tblWebInfos
		{
			get
			{
				return this._tblWebInfos;
			}
			set
			{
				this._tblWebInfos.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey=true makes this item the dependent side of its header; DeleteOnNull=true
		/// means setting this reference to null marks the item for deletion on the next
		/// SubmitChanges, and DeleteRule records the database's cascade rule.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblSOJoistItem", Storage="_tblMarkHeader", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public tblMarkHeader tblMarkHeader
		{
			get
			{
				return this._tblMarkHeader.Entity;
			}
			set
			{
				// Reading the current header here may load it on demand before the comparison.
				tblMarkHeader previousValue = this._tblMarkHeader.Entity;
				if (((previousValue != value) 
							|| (this._tblMarkHeader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblMarkHeader.Entity = null;
						// The header holds a single tblSOJoistItem reference, so the old header is
						// pointed away from this item before the new one is stored.
						previousValue.tblSOJoistItem = null;
					}
					this._tblMarkHeader.Entity = value;
					if ((value != null))
					{
						value.tblSOJoistItem = this;
						// Keys are written to the fields directly, bypassing the key setters whose
						// lock would now throw; with a header keyed (7, 2, 3) the item ends up
						// with exactly those three values.
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
					}
					else
					{
						// A null header resets all three keys to 0, so a detached item keeps no
						// stale key from its former header.
						this._JobKey = default(int);
						this._ListKey = default(int);
						this._MarkKey = default(int);
					}
					// Only the "tblMarkHeader" changed event is raised; no separate JobKey,
					// ListKey or MarkKey changed events follow the direct field writes above.
					this.SendPropertyChanged("tblMarkHeader");
				}
			}
		}

		/// <summary>
		/// Raised before any tracked property or relationship changes; a DataContext subscribes to
		/// it when it starts tracking this item.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can change how notification happens; every call passes the shared
		/// empty-name args.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// With no subscriber the call is skipped, so sets on an untracked item only store
				// values.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call builds fresh args carrying the property name given
		/// by the setter.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the bearing-part set when an entity is added; it raises changing on this item
		/// and then points the child back at it, with no changed event afterwards.
		/// </summary>
		private void attach_tblSOBearingParts(tblSOBearingPart entity)
		{
			this.SendPropertyChanging();
			entity.tblSOJoistItem = this;
		}
		
		/// <summary>
		/// Called when an entity leaves the bearing-part set; the child's back-reference is cleared
		/// to null after this item's changing event.
		/// </summary>
		private void detach_tblSOBearingParts(tblSOBearingPart entity)
		{
			this.SendPropertyChanging();
			entity.tblSOJoistItem = null;
		}
		
		private void attach_tblSOBearingSlots(tblSOBearingSlot entity)
		{
			this.SendPropertyChanging();
			entity.tblSOJoistItem = this;
		}
		
		private void detach_tblSOBearingSlots(tblSOBearingSlot entity)
		{
			this.SendPropertyChanging();
			entity.tblSOJoistItem = null;
		}
		
		private void attach_tblSOBridgingClips(tblSOBridgingClip entity)
		{
			this.SendPropertyChanging();
			entity.tblSOJoistItem = this;
		}
		
		private void detach_tblSOBridgingClips(tblSOBridgingClip entity)
		{
			this.SendPropertyChanging();
			entity.tblSOJoistItem = null;
		}
		
		/// <summary>
		/// Same pairing as the bearing-part callbacks, for chord segments: attach sets the child's
		/// tblSOJoistItem to this item.
		/// </summary>
		private void attach_tblSOChordSegments(tblSOChordSegment entity)
		{
			this.SendPropertyChanging();
			entity.tblSOJoistItem = this;
		}
		
		private void detach_tblSOChordSegments(tblSOChordSegment entity)
		{
			this.SendPropertyChanging();
			entity.tblSOJoistItem = null;
		}
		
		private void attach_tblSOCutParts(tblSOCutPart entity)
		{
			this.SendPropertyChanging();
			entity.tblSOJoistItem = this;
		}
		
		private void detach_tblSOCutParts(tblSOCutPart entity)
		{
			this.SendPropertyChanging();
			entity.tblSOJoistItem = null;
		}
		
		private void attach_tblSOPlates(tblSOPlate entity)
		{
			this.SendPropertyChanging();
			entity.tblSOJoistItem = this;
		}
		
		private void detach_tblSOPlates(tblSOPlate entity)
		{
			this.SendPropertyChanging();
			entity.tblSOJoistItem = null;
		}
		
		/// <summary>
		/// Web callbacks follow the same order: changing on this item first, then the child's
		/// back-reference.
		/// </summary>
		private void attach_tblSOWebs(tblSOWeb entity)
		{
			this.SendPropertyChanging();
			entity.tblSOJoistItem = this;
		}
		
		private void detach_tblSOWebs(tblSOWeb entity)
		{
			this.SendPropertyChanging();
			entity.tblSOJoistItem = null;
		}
		
		private void attach_tblSOWoods(tblSOWood entity)
		{
			this.SendPropertyChanging();
			entity.tblSOJoistItem = this;
		}
		
		private void detach_tblSOWoods(tblSOWood entity)
		{
			this.SendPropertyChanging();
			entity.tblSOJoistItem = null;
		}
		
		private void attach_tblSteelRequirements(tblSteelRequirement entity)
		{
			this.SendPropertyChanging();
			entity.tblSOJoistItem = this;
		}
		
		private void detach_tblSteelRequirements(tblSteelRequirement entity)
		{
			this.SendPropertyChanging();
			entity.tblSOJoistItem = null;
		}
		
		/// <summary>
		/// Attach for web info children, the last of the ten callback pairs passed in by the
		/// constructor.
		/// </summary>
		private void attach_tblWebInfos(tblWebInfo entity)
		{
			this.SendPropertyChanging();
			entity.tblSOJoistItem = this;
		}
		
		/// <summary>
		/// Detach for web info children clears the back-reference to null, mirroring the other nine
		/// detach methods.
		/// </summary>
		private void detach_tblWebInfos(tblWebInfo entity)
		{
			this.SendPropertyChanging();
			entity.tblSOJoistItem = null;
		}
	}
}
