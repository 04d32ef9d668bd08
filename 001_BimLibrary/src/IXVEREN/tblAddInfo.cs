/*
 * Maps one row of dbo.tblAddInfo for LINQ to SQL. The row is keyed by the composite of JobKey,
 * ListKey and MarkKey and tied one-to-one to a tblMarkHeader row through those same three keys.
 * Each column lives in a private field behind a property whose setter does nothing when the value
 * is unchanged. Otherwise the setter runs, in order, the partial Changing hook, the
 * PropertyChanging event, the field write, the PropertyChanged event and the partial Changed hook.
 * Once the tblMarkHeader association holds a header, it supplies the key fields and the key
 * setters refuse further changes.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace BimLibrary.IXVEREN
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblAddInfo")]
	public partial class tblAddInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name is passed on every PropertyChanging
		/// raise. Listeners therefore learn only that some member of this object is about to
		/// change, not which one, and no allocation is made per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// JobKey, ListKey and MarkKey together form the primary key and also the foreign key to
		/// tblMarkHeader. These three fields are written either through their own setters or
		/// directly by the tblMarkHeader setter, which bypasses the key setters' checks.
		/// </summary>
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		/// <summary>
		/// Nullable int fields back the Int columns that allow NULL. A null here is written as
		/// NULL, not as zero, so null and 0 are distinct stored values.
		/// </summary>
		private System.Nullable<int> _DepthOAL;
		
		private System.Nullable<int> _UnbracedLengthTC;
		
		private System.Nullable<int> _UnbracedLengthBC;
		
		private System.Nullable<int> _XTCXL;
		
		private System.Nullable<int> _XTCXR;
		
		private System.Nullable<int> _XBCXL;
		
		private System.Nullable<int> _XBCXR;
		
		/// <summary>
		/// Bool fields back Bit NOT NULL columns, so they can never carry NULL. A newly constructed
		/// object holds false in each until a value is set or loaded.
		/// </summary>
		private bool _LoadStrutL;
		
		private bool _LoadStrutR;
		
		/// <summary>
		/// String fields back VarChar columns that allow NULL, so null is a legal value and is
		/// stored as NULL rather than as an empty string.
		/// </summary>
		private string _SuppExtL;
		
		private string _SuppExtR;
		
		private System.Nullable<int> _EccBearingL;
		
		private System.Nullable<int> _EccBearingR;
		
		private string _SecTC;
		
		private bool _SecTCSLV;
		
		private string _SecBC;
		
		private bool _SecBCSLV;
		
		private string _SecMainWeb;
		
		private string _SecSecWeb;
		
		private string _EMemSecL;
		
		private bool _EMemSLVL;
		
		private string _EMemSecR;
		
		private bool _EMemSLVR;
		
		private string _TCSpliceSecL;
		
		private bool _TCSpliceSLVL;
		
		private string _TCSpliceSecR;
		
		private bool _TCSpliceSLVR;
		
		private string _LSHybrid;
		
		private string _Optimize;
		
		private bool _ScndryBendTC;
		
		private bool _ScndryBendBC;
		
		private bool _DsgnChkChord;
		
		private bool _DsgnChkWeb;
		
		/// <summary>
		/// Nullable short fields back SmallInt columns. An int value must be cast to short before
		/// it can be assigned, so anything outside the short range is stopped at the cast rather
		/// than by the database.
		/// </summary>
		private System.Nullable<short> _YieldTC;
		
		private System.Nullable<short> _YieldBC;
		
		private System.Nullable<short> _YieldWebs;
		
		private System.Nullable<int> _ChordGapTC;
		
		private System.Nullable<int> _ChordGapBC;
		
		private System.Nullable<int> _ThickTC;
		
		private System.Nullable<int> _ThickBC;
		
		/// <summary>
		/// Holds the rowversion that the database produces for this row. The TimeStamp mapping
		/// makes it the version used for optimistic concurrency.
		/// </summary>
		private System.Data.Linq.Binary _TimeStamp;
		
		private bool _UseInputGage;
		
		private System.Nullable<int> _BPXIL;
		
		private System.Nullable<int> _BPXIR;
		
		private bool _OverrideMinEdgeDist;
		
		/// <summary>
		/// Holds the related header. It starts empty, and HasLoadedOrAssignedValue stays false
		/// until the header is loaded from the database or assigned through the tblMarkHeader
		/// property.
		/// </summary>
		private EntityRef<tblMarkHeader> _tblMarkHeader;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// These partial hooks run only if another part of this partial class implements them. Where no
    /// implementation exists, C# removes each declaration together with every call to it, so the
    /// calls in the setters cost nothing.
    /// </summary>
    partial void OnLoaded();
    /// <summary>
    /// OnValidate receives the pending insert, update or delete action. LINQ to SQL invokes it
    /// during SubmitChanges, which makes it the place for row-level checks that must pass before
    /// the row is written.
    /// </summary>
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    /// <summary>
    /// Each Changing hook receives the proposed value before the field is touched, while the old
    /// value is still readable through the property. Each Changed hook runs after the write and the
    /// PropertyChanged event, so it sees the new value.
    /// </summary>
    partial void OnJobKeyChanging(int value);
    partial void OnJobKeyChanged();
    partial void OnListKeyChanging(int value);
    partial void OnListKeyChanged();
    partial void OnMarkKeyChanging(int value);
    partial void OnMarkKeyChanged();
    partial void OnDepthOALChanging(System.Nullable<int> value);
    partial void OnDepthOALChanged();
    partial void OnUnbracedLengthTCChanging(System.Nullable<int> value);
    partial void OnUnbracedLengthTCChanged();
    partial void OnUnbracedLengthBCChanging(System.Nullable<int> value);
    partial void OnUnbracedLengthBCChanged();
    partial void OnXTCXLChanging(System.Nullable<int> value);
    partial void OnXTCXLChanged();
    partial void OnXTCXRChanging(System.Nullable<int> value);
    partial void OnXTCXRChanged();
    partial void OnXBCXLChanging(System.Nullable<int> value);
    partial void OnXBCXLChanged();
    partial void OnXBCXRChanging(System.Nullable<int> value);
    partial void OnXBCXRChanged();
    partial void OnLoadStrutLChanging(bool value);
    partial void OnLoadStrutLChanged();
    partial void OnLoadStrutRChanging(bool value);
    partial void OnLoadStrutRChanged();
    partial void OnSuppExtLChanging(string value);
    partial void OnSuppExtLChanged();
    partial void OnSuppExtRChanging(string value);
    partial void OnSuppExtRChanged();
    partial void OnEccBearingLChanging(System.Nullable<int> value);
    partial void OnEccBearingLChanged();
    partial void OnEccBearingRChanging(System.Nullable<int> value);
    partial void OnEccBearingRChanged();
    partial void OnSecTCChanging(string value);
    partial void OnSecTCChanged();
    partial void OnSecTCSLVChanging(bool value);
    partial void OnSecTCSLVChanged();
    partial void OnSecBCChanging(string value);
    partial void OnSecBCChanged();
    partial void OnSecBCSLVChanging(bool value);
    partial void OnSecBCSLVChanged();
    partial void OnSecMainWebChanging(string value);
    partial void OnSecMainWebChanged();
    partial void OnSecSecWebChanging(string value);
    partial void OnSecSecWebChanged();
    partial void OnEMemSecLChanging(string value);
    partial void OnEMemSecLChanged();
    partial void OnEMemSLVLChanging(bool value);
    partial void OnEMemSLVLChanged();
    partial void OnEMemSecRChanging(string value);
    partial void OnEMemSecRChanged();
    partial void OnEMemSLVRChanging(bool value);
    partial void OnEMemSLVRChanged();
    partial void OnTCSpliceSecLChanging(string value);
    partial void OnTCSpliceSecLChanged();
    partial void OnTCSpliceSLVLChanging(bool value);
    partial void OnTCSpliceSLVLChanged();
    partial void OnTCSpliceSecRChanging(string value);
    partial void OnTCSpliceSecRChanged();
    partial void OnTCSpliceSLVRChanging(bool value);
    partial void OnTCSpliceSLVRChanged();
    partial void OnLSHybridChanging(string value);
    partial void OnLSHybridChanged();
    partial void OnOptimizeChanging(string value);
    partial void OnOptimizeChanged();
    partial void OnScndryBendTCChanging(bool value);
    partial void OnScndryBendTCChanged();
    partial void OnScndryBendBCChanging(bool value);
    partial void OnScndryBendBCChanged();
    partial void OnDsgnChkChordChanging(bool value);
    partial void OnDsgnChkChordChanged();
    partial void OnDsgnChkWebChanging(bool value);
    partial void OnDsgnChkWebChanged();
    partial void OnYieldTCChanging(System.Nullable<short> value);
    partial void OnYieldTCChanged();
    partial void OnYieldBCChanging(System.Nullable<short> value);
    partial void OnYieldBCChanged();
    partial void OnYieldWebsChanging(System.Nullable<short> value);
    partial void OnYieldWebsChanged();
    partial void OnChordGapTCChanging(System.Nullable<int> value);
    partial void OnChordGapTCChanged();
    partial void OnChordGapBCChanging(System.Nullable<int> value);
    partial void OnChordGapBCChanged();
    partial void OnThickTCChanging(System.Nullable<int> value);
    partial void OnThickTCChanged();
    partial void OnThickBCChanging(System.Nullable<int> value);
    partial void OnThickBCChanged();
    partial void OnTimeStampChanging(System.Data.Linq.Binary value);
    partial void OnTimeStampChanged();
    partial void OnUseInputGageChanging(bool value);
    partial void OnUseInputGageChanged();
    partial void OnBPXILChanging(System.Nullable<int> value);
    partial void OnBPXILChanged();
    partial void OnBPXIRChanging(System.Nullable<int> value);
    partial void OnBPXIRChanged();
    partial void OnOverrideMinEdgeDistChanging(bool value);
    partial void OnOverrideMinEdgeDistChanged();
    #endregion
		
		/// <summary>
		/// Builds a detached row whose key fields are all 0 and whose bool columns are false. It
		/// has no related header, and no database contact happens here.
		/// </summary>
		public tblAddInfo()
		{
			// An empty EntityRef reports HasLoadedOrAssignedValue as false, so the key setters
			// stay writable until a header is loaded or assigned.
			this._tblMarkHeader = default(EntityRef<tblMarkHeader>);
			// Runs after the association is initialised, so an OnCreated implementation can
			// already read or set tblMarkHeader.
			OnCreated();
		}
		
		/// <summary>
		/// Each column uses UpdateCheck.Never, so its old value is never added to the WHERE clause
		/// of an update or delete. Concurrency conflicts are detected only through the TimeStamp
		/// version column.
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
				// Guarding on inequality means that assigning the current value raises no events
				// and does not mark the entity as modified in the change tracker.
				if ((this._JobKey != value))
				{
					// Once a header is loaded or assigned, the keys must match it. For example,
					// with a header whose JobKey is 7 attached, setting JobKey to 7 is a no-op,
					// but setting it to 8 throws. To move the row, assign a different header or
					// null through tblMarkHeader instead.
					if (this._tblMarkHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnJobKeyChanging(value);
					// PropertyChanging fires before the field is written. The DataContext's change
					// tracker listens to this event to keep a copy of the original values before
					// the first edit, so moving the write above this call would lose those
					// originals.
					this.SendPropertyChanging();
					this._JobKey = value;
					// The property name passed here must match the property exactly, because
					// binding code and other listeners match on this string.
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
					// ListKey follows the same rule as JobKey: it is frozen against a differing
					// value while a header is loaded or assigned.
					if (this._tblMarkHeader.HasLoadedOrAssignedValue)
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
					// MarkKey is frozen in the same way, so all three key parts always move
					// together through the association.
					if (this._tblMarkHeader.HasLoadedOrAssignedValue)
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
		/// DepthOAL starts the plain nullable Int columns. They have no key checks, and their
		/// setters only run the change sequence described for the key properties.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepthOAL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> DepthOAL
		{
			get
			{
				return this._DepthOAL;
			}
			set
			{
				// Nullable comparison is lifted: two nulls count as equal, so nothing fires. Null
				// versus 5, or 5 versus 6, counts as different, so the full change sequence runs.
				if ((this._DepthOAL != value))
				{
					this.OnDepthOALChanging(value);
					this.SendPropertyChanging();
					this._DepthOAL = value;
					this.SendPropertyChanged("DepthOAL");
					this.OnDepthOALChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnbracedLengthTC", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> UnbracedLengthTC
		{
			get
			{
				return this._UnbracedLengthTC;
			}
			set
			{
				if ((this._UnbracedLengthTC != value))
				{
					this.OnUnbracedLengthTCChanging(value);
					this.SendPropertyChanging();
					this._UnbracedLengthTC = value;
					this.SendPropertyChanged("UnbracedLengthTC");
					this.OnUnbracedLengthTCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnbracedLengthBC", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> UnbracedLengthBC
		{
			get
			{
				return this._UnbracedLengthBC;
			}
			set
			{
				if ((this._UnbracedLengthBC != value))
				{
					this.OnUnbracedLengthBCChanging(value);
					this.SendPropertyChanging();
					this._UnbracedLengthBC = value;
					this.SendPropertyChanged("UnbracedLengthBC");
					this.OnUnbracedLengthBCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XTCXL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> XTCXL
		{
			get
			{
				return this._XTCXL;
			}
			set
			{
				if ((this._XTCXL != value))
				{
					this.OnXTCXLChanging(value);
					this.SendPropertyChanging();
					this._XTCXL = value;
					this.SendPropertyChanged("XTCXL");
					this.OnXTCXLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XTCXR", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> XTCXR
		{
			get
			{
				return this._XTCXR;
			}
			set
			{
				if ((this._XTCXR != value))
				{
					this.OnXTCXRChanging(value);
					this.SendPropertyChanging();
					this._XTCXR = value;
					this.SendPropertyChanged("XTCXR");
					this.OnXTCXRChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XBCXL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> XBCXL
		{
			get
			{
				return this._XBCXL;
			}
			set
			{
				if ((this._XBCXL != value))
				{
					this.OnXBCXLChanging(value);
					this.SendPropertyChanging();
					this._XBCXL = value;
					this.SendPropertyChanged("XBCXL");
					this.OnXBCXLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XBCXR", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> XBCXR
		{
			get
			{
				return this._XBCXR;
			}
			set
			{
				if ((this._XBCXR != value))
				{
					this.OnXBCXRChanging(value);
					this.SendPropertyChanging();
					this._XBCXR = value;
					this.SendPropertyChanged("XBCXR");
					this.OnXBCXRChanged();
				}
			}
		}
		
		/// <summary>
		/// For Bit NOT NULL columns the bool setter fires only when the flag actually flips. For
		/// example, setting true on a field that is already true does nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoadStrutL", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool LoadStrutL
		{
			get
			{
				return this._LoadStrutL;
			}
			set
			{
				if ((this._LoadStrutL != value))
				{
					this.OnLoadStrutLChanging(value);
					this.SendPropertyChanging();
					this._LoadStrutL = value;
					this.SendPropertyChanged("LoadStrutL");
					this.OnLoadStrutLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoadStrutR", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool LoadStrutR
		{
			get
			{
				return this._LoadStrutR;
			}
			set
			{
				if ((this._LoadStrutR != value))
				{
					this.OnLoadStrutRChanging(value);
					this.SendPropertyChanging();
					this._LoadStrutR = value;
					this.SendPropertyChanged("LoadStrutR");
					this.OnLoadStrutRChanged();
				}
			}
		}
		
		/// <summary>
		/// The VarChar(1) length isn't checked in this setter. A longer string is accepted into the
		/// field and is only seen by the database when the change is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuppExtL", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string SuppExtL
		{
			get
			{
				return this._SuppExtL;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string held by a
				// different instance raises no events.
				if ((this._SuppExtL != value))
				{
					this.OnSuppExtLChanging(value);
					this.SendPropertyChanging();
					this._SuppExtL = value;
					this.SendPropertyChanged("SuppExtL");
					this.OnSuppExtLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuppExtR", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string SuppExtR
		{
			get
			{
				return this._SuppExtR;
			}
			set
			{
				if ((this._SuppExtR != value))
				{
					this.OnSuppExtRChanging(value);
					this.SendPropertyChanging();
					this._SuppExtR = value;
					this.SendPropertyChanged("SuppExtR");
					this.OnSuppExtRChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EccBearingL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> EccBearingL
		{
			get
			{
				return this._EccBearingL;
			}
			set
			{
				if ((this._EccBearingL != value))
				{
					this.OnEccBearingLChanging(value);
					this.SendPropertyChanging();
					this._EccBearingL = value;
					this.SendPropertyChanged("EccBearingL");
					this.OnEccBearingLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EccBearingR", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> EccBearingR
		{
			get
			{
				return this._EccBearingR;
			}
			set
			{
				if ((this._EccBearingR != value))
				{
					this.OnEccBearingRChanging(value);
					this.SendPropertyChanging();
					this._EccBearingR = value;
					this.SendPropertyChanged("EccBearingR");
					this.OnEccBearingRChanged();
				}
			}
		}
		
		/// <summary>
		/// SecTC and the section columns that follow are VarChar(3). As with the one-character
		/// columns, their length is left to the database to enforce on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecTC", DbType="VarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string SecTC
		{
			get
			{
				return this._SecTC;
			}
			set
			{
				if ((this._SecTC != value))
				{
					this.OnSecTCChanging(value);
					this.SendPropertyChanging();
					this._SecTC = value;
					this.SendPropertyChanged("SecTC");
					this.OnSecTCChanged();
				}
			}
		}
		
		/// <summary>
		/// Each SLV flag is stored as its own Bit NOT NULL column beside the matching section
		/// string. The two are set independently, and nothing here ties one to the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecTCSLV", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool SecTCSLV
		{
			get
			{
				return this._SecTCSLV;
			}
			set
			{
				if ((this._SecTCSLV != value))
				{
					this.OnSecTCSLVChanging(value);
					this.SendPropertyChanging();
					this._SecTCSLV = value;
					this.SendPropertyChanged("SecTCSLV");
					this.OnSecTCSLVChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecBC", DbType="VarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string SecBC
		{
			get
			{
				return this._SecBC;
			}
			set
			{
				if ((this._SecBC != value))
				{
					this.OnSecBCChanging(value);
					this.SendPropertyChanging();
					this._SecBC = value;
					this.SendPropertyChanged("SecBC");
					this.OnSecBCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecBCSLV", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool SecBCSLV
		{
			get
			{
				return this._SecBCSLV;
			}
			set
			{
				if ((this._SecBCSLV != value))
				{
					this.OnSecBCSLVChanging(value);
					this.SendPropertyChanging();
					this._SecBCSLV = value;
					this.SendPropertyChanged("SecBCSLV");
					this.OnSecBCSLVChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecMainWeb", DbType="VarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string SecMainWeb
		{
			get
			{
				return this._SecMainWeb;
			}
			set
			{
				if ((this._SecMainWeb != value))
				{
					this.OnSecMainWebChanging(value);
					this.SendPropertyChanging();
					this._SecMainWeb = value;
					this.SendPropertyChanged("SecMainWeb");
					this.OnSecMainWebChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecSecWeb", DbType="VarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string SecSecWeb
		{
			get
			{
				return this._SecSecWeb;
			}
			set
			{
				if ((this._SecSecWeb != value))
				{
					this.OnSecSecWebChanging(value);
					this.SendPropertyChanging();
					this._SecSecWeb = value;
					this.SendPropertyChanged("SecSecWeb");
					this.OnSecSecWebChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMemSecL", DbType="VarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string EMemSecL
		{
			get
			{
				return this._EMemSecL;
			}
			set
			{
				if ((this._EMemSecL != value))
				{
					this.OnEMemSecLChanging(value);
					this.SendPropertyChanging();
					this._EMemSecL = value;
					this.SendPropertyChanged("EMemSecL");
					this.OnEMemSecLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMemSLVL", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool EMemSLVL
		{
			get
			{
				return this._EMemSLVL;
			}
			set
			{
				if ((this._EMemSLVL != value))
				{
					this.OnEMemSLVLChanging(value);
					this.SendPropertyChanging();
					this._EMemSLVL = value;
					this.SendPropertyChanged("EMemSLVL");
					this.OnEMemSLVLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMemSecR", DbType="VarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string EMemSecR
		{
			get
			{
				return this._EMemSecR;
			}
			set
			{
				if ((this._EMemSecR != value))
				{
					this.OnEMemSecRChanging(value);
					this.SendPropertyChanging();
					this._EMemSecR = value;
					this.SendPropertyChanged("EMemSecR");
					this.OnEMemSecRChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMemSLVR", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool EMemSLVR
		{
			get
			{
				return this._EMemSLVR;
			}
			set
			{
				if ((this._EMemSLVR != value))
				{
					this.OnEMemSLVRChanging(value);
					this.SendPropertyChanging();
					this._EMemSLVR = value;
					this.SendPropertyChanged("EMemSLVR");
					this.OnEMemSLVRChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCSpliceSecL", DbType="VarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string TCSpliceSecL
		{
			get
			{
				return this._TCSpliceSecL;
			}
			set
			{
				if ((this._TCSpliceSecL != value))
				{
					this.OnTCSpliceSecLChanging(value);
					this.SendPropertyChanging();
					this._TCSpliceSecL = value;
					this.SendPropertyChanged("TCSpliceSecL");
					this.OnTCSpliceSecLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCSpliceSLVL", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool TCSpliceSLVL
		{
			get
			{
				return this._TCSpliceSLVL;
			}
			set
			{
				if ((this._TCSpliceSLVL != value))
				{
					this.OnTCSpliceSLVLChanging(value);
					this.SendPropertyChanging();
					this._TCSpliceSLVL = value;
					this.SendPropertyChanged("TCSpliceSLVL");
					this.OnTCSpliceSLVLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCSpliceSecR", DbType="VarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string TCSpliceSecR
		{
			get
			{
				return this._TCSpliceSecR;
			}
			set
			{
				if ((this._TCSpliceSecR != value))
				{
					this.OnTCSpliceSecRChanging(value);
					this.SendPropertyChanging();
					this._TCSpliceSecR = value;
					this.SendPropertyChanged("TCSpliceSecR");
					this.OnTCSpliceSecRChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCSpliceSLVR", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool TCSpliceSLVR
		{
			get
			{
				return this._TCSpliceSLVR;
			}
			set
			{
				if ((this._TCSpliceSLVR != value))
				{
					this.OnTCSpliceSLVRChanging(value);
					this.SendPropertyChanging();
					this._TCSpliceSLVR = value;
					this.SendPropertyChanged("TCSpliceSLVR");
					this.OnTCSpliceSLVRChanged();
				}
			}
		}
		
		/// <summary>
		/// LSHybrid and Optimize are single-character VarChar(1) columns that allow NULL, stored
		/// and compared like the other strings.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LSHybrid", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string LSHybrid
		{
			get
			{
				return this._LSHybrid;
			}
			set
			{
				if ((this._LSHybrid != value))
				{
					this.OnLSHybridChanging(value);
					this.SendPropertyChanging();
					this._LSHybrid = value;
					this.SendPropertyChanged("LSHybrid");
					this.OnLSHybridChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Optimize", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string Optimize
		{
			get
			{
				return this._Optimize;
			}
			set
			{
				if ((this._Optimize != value))
				{
					this.OnOptimizeChanging(value);
					this.SendPropertyChanging();
					this._Optimize = value;
					this.SendPropertyChanged("Optimize");
					this.OnOptimizeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScndryBendTC", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ScndryBendTC
		{
			get
			{
				return this._ScndryBendTC;
			}
			set
			{
				if ((this._ScndryBendTC != value))
				{
					this.OnScndryBendTCChanging(value);
					this.SendPropertyChanging();
					this._ScndryBendTC = value;
					this.SendPropertyChanged("ScndryBendTC");
					this.OnScndryBendTCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScndryBendBC", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ScndryBendBC
		{
			get
			{
				return this._ScndryBendBC;
			}
			set
			{
				if ((this._ScndryBendBC != value))
				{
					this.OnScndryBendBCChanging(value);
					this.SendPropertyChanging();
					this._ScndryBendBC = value;
					this.SendPropertyChanged("ScndryBendBC");
					this.OnScndryBendBCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DsgnChkChord", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool DsgnChkChord
		{
			get
			{
				return this._DsgnChkChord;
			}
			set
			{
				if ((this._DsgnChkChord != value))
				{
					this.OnDsgnChkChordChanging(value);
					this.SendPropertyChanging();
					this._DsgnChkChord = value;
					this.SendPropertyChanged("DsgnChkChord");
					this.OnDsgnChkChordChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DsgnChkWeb", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool DsgnChkWeb
		{
			get
			{
				return this._DsgnChkWeb;
			}
			set
			{
				if ((this._DsgnChkWeb != value))
				{
					this.OnDsgnChkWebChanging(value);
					this.SendPropertyChanging();
					this._DsgnChkWeb = value;
					this.SendPropertyChanged("DsgnChkWeb");
					this.OnDsgnChkWebChanged();
				}
			}
		}
		
		/// <summary>
		/// The Yield columns are SmallInt, so these properties are typed as short? rather than
		/// int?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YieldTC", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> YieldTC
		{
			get
			{
				return this._YieldTC;
			}
			set
			{
				if ((this._YieldTC != value))
				{
					this.OnYieldTCChanging(value);
					this.SendPropertyChanging();
					this._YieldTC = value;
					this.SendPropertyChanged("YieldTC");
					this.OnYieldTCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YieldBC", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> YieldBC
		{
			get
			{
				return this._YieldBC;
			}
			set
			{
				if ((this._YieldBC != value))
				{
					this.OnYieldBCChanging(value);
					this.SendPropertyChanging();
					this._YieldBC = value;
					this.SendPropertyChanged("YieldBC");
					this.OnYieldBCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YieldWebs", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> YieldWebs
		{
			get
			{
				return this._YieldWebs;
			}
			set
			{
				if ((this._YieldWebs != value))
				{
					this.OnYieldWebsChanging(value);
					this.SendPropertyChanging();
					this._YieldWebs = value;
					this.SendPropertyChanged("YieldWebs");
					this.OnYieldWebsChanged();
				}
			}
		}
		
		/// <summary>
		/// The chord gap and thickness columns are nullable Int columns with the same setter
		/// behaviour as DepthOAL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChordGapTC", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ChordGapTC
		{
			get
			{
				return this._ChordGapTC;
			}
			set
			{
				if ((this._ChordGapTC != value))
				{
					this.OnChordGapTCChanging(value);
					this.SendPropertyChanging();
					this._ChordGapTC = value;
					this.SendPropertyChanged("ChordGapTC");
					this.OnChordGapTCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChordGapBC", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ChordGapBC
		{
			get
			{
				return this._ChordGapBC;
			}
			set
			{
				if ((this._ChordGapBC != value))
				{
					this.OnChordGapBCChanging(value);
					this.SendPropertyChanging();
					this._ChordGapBC = value;
					this.SendPropertyChanged("ChordGapBC");
					this.OnChordGapBCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThickTC", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ThickTC
		{
			get
			{
				return this._ThickTC;
			}
			set
			{
				if ((this._ThickTC != value))
				{
					this.OnThickTCChanging(value);
					this.SendPropertyChanging();
					this._ThickTC = value;
					this.SendPropertyChanged("ThickTC");
					this.OnThickTCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThickBC", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ThickBC
		{
			get
			{
				return this._ThickBC;
			}
			set
			{
				if ((this._ThickBC != value))
				{
					this.OnThickBCChanging(value);
					this.SendPropertyChanging();
					this._ThickBC = value;
					this.SendPropertyChanged("ThickBC");
					this.OnThickBCChanged();
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated keeps TimeStamp out of the INSERT statement. AutoSync.Always reads it back
		/// after each insert and update. IsVersion makes updates and deletes compare it, so a row
		/// changed elsewhere since it was read causes a change conflict at SubmitChanges.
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
				// Assigning this by hand replaces the version value that the next update or delete
				// will compare against the stored row.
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
		/// UseInputGage and OverrideMinEdgeDist are Bit NOT NULL flags, so they default to false on
		/// new objects.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseInputGage", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool UseInputGage
		{
			get
			{
				return this._UseInputGage;
			}
			set
			{
				if ((this._UseInputGage != value))
				{
					this.OnUseInputGageChanging(value);
					this.SendPropertyChanging();
					this._UseInputGage = value;
					this.SendPropertyChanged("UseInputGage");
					this.OnUseInputGageChanged();
				}
			}
		}
		
		/// <summary>
		/// BPXIL and BPXIR are nullable Int columns with no extra checks in their setters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPXIL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BPXIL
		{
			get
			{
				return this._BPXIL;
			}
			set
			{
				if ((this._BPXIL != value))
				{
					this.OnBPXILChanging(value);
					this.SendPropertyChanging();
					this._BPXIL = value;
					this.SendPropertyChanged("BPXIL");
					this.OnBPXILChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPXIR", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BPXIR
		{
			get
			{
				return this._BPXIR;
			}
			set
			{
				if ((this._BPXIR != value))
				{
					this.OnBPXIRChanging(value);
					this.SendPropertyChanging();
					this._BPXIR = value;
					this.SendPropertyChanged("BPXIR");
					this.OnBPXIRChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OverrideMinEdgeDist", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool OverrideMinEdgeDist
		{
			get
			{
				return this._OverrideMinEdgeDist;
			}
			set
			{
				if ((this._OverrideMinEdgeDist != value))
				{
					this.OnOverrideMinEdgeDistChanging(value);
					this.SendPropertyChanging();
					this._OverrideMinEdgeDist = value;
					this.SendPropertyChanged("OverrideMinEdgeDist");
					this.OnOverrideMinEdgeDistChanged();
				}
			}
		}
		
		/// <summary>
		/// The association links this row to its header through the three-part key. DeleteOnNull
		/// makes LINQ to SQL delete this row at SubmitChanges when the header is set to null. The
		/// CASCADE rule describes the foreign key used when the database schema is created from
		/// these mappings.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblAddInfo", Storage="_tblMarkHeader", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblMarkHeader tblMarkHeader
		{
			get
			{
				// Reading Entity returns the header that was assigned or loaded, or null when
				// there is none. It may also trigger a deferred load of the header.
				return this._tblMarkHeader.Entity;
			}
			set
			{
				tblMarkHeader previousValue = this._tblMarkHeader.Entity;
				// The second condition lets an assignment run even when the value equals the
				// current one if nothing has been loaded or assigned yet. This way, setting null
				// on a fresh object still marks the association as assigned.
				if (((previousValue != value) 
							|| (this._tblMarkHeader.HasLoadedOrAssignedValue == false)))
				{
					// Raised before either side is altered, so the change tracker records this
					// row's original key values first.
					this.SendPropertyChanging();
					// Detaching from the old header happens first: this side's reference is
					// emptied, then the old header's back reference is cleared. Without this, the
					// old header would still point at this row.
					if ((previousValue != null))
					{
						this._tblMarkHeader.Entity = null;
						previousValue.tblAddInfo = null;
					}
					// The new entity is stored before the back reference is set. The other side
					// therefore finds this row already linked if its setter reads back through
					// tblMarkHeader.
					this._tblMarkHeader.Entity = value;
					if ((value != null))
					{
						// Links the new header back to this row, so both ends of the one-to-one
						// pair agree.
						value.tblAddInfo = this;
						// The key fields are written directly rather than through the JobKey,
						// ListKey and MarkKey setters. Those setters would throw at this point,
						// since the association now holds a value.
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
					}
					else
					{
						// Setting null zeroes all three key parts. For example, keys of 7, 2 and
						// 15 all become 0, and with DeleteOnNull this row is scheduled for
						// deletion on submit rather than saved with zero keys.
						this._JobKey = default(int);
						this._ListKey = default(int);
						this._MarkKey = default(int);
					}
					// Only the association name is reported as changed. Listeners bound to JobKey,
					// ListKey or MarkKey receive no PropertyChanged for the key values copied in
					// above.
					this.SendPropertyChanged("tblMarkHeader");
				}
			}
		}
		
		/// <summary>
		/// The LINQ to SQL change tracker subscribes to this event to learn when an attached entity
		/// is about to be modified.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each successful field write with the property's name, for data binding and
		/// other listeners.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Skips the raise when nobody is subscribed. A detached object created with new has no
		/// tracker listening until it is attached to a DataContext.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Takes the name of the property that was just written. This method is virtual, so a
		/// derived class can extend or replace the notification.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object is created per raise, because each one carries a different
				// property name, unlike the shared empty instance used for PropertyChanging.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
