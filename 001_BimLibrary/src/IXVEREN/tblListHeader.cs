/*
 * Maps one row of the dbo.tblListHeader table to an object that LINQ to SQL can load, track and
 * write back, identified by the pair JobKey and ListKey. Every mapped property setter follows the
 * same order: return if the value is unchanged, call a partial Changing hook, raise
 * PropertyChanging, store the field, raise PropertyChanged, then call a partial Changed hook. Five
 * child collections and one optional wood row are joined on the same key pair, while the owning
 * job is joined on JobKey alone. Attach and detach callbacks and the association setters keep both
 * ends of each relationship pointing at each other, so rows should move between parents through
 * these properties rather than through the key fields.
 */
namespace BimLibrary.IXVEREN
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblListHeader")]
	public partial class tblListHeader : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every instance and every setter, so PropertyChanging always carries an empty
		/// property name and a listener learns only that this object is about to change, not which
		/// member. LINQ to SQL's change tracker relies on this signal to copy the original values
		/// before the first edit. Reusing one instance avoids an allocation on each assignment.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// First half of the composite primary key and also the foreign key to the owning job.
		/// Besides the JobKey setter, the tblJobHeader setter writes this field directly when a job
		/// is assigned or cleared.
		/// </summary>
		private int _JobKey;
		
		/// <summary>
		/// Second half of the composite primary key; together with _JobKey it is the join key for
		/// every child association declared below.
		/// </summary>
		private int _ListKey;
		
		private string _ListPrefix;
		
		/// <summary>
		/// Nullable int column, so null means no number was stored, which is distinct from 0.
		/// </summary>
		private System.Nullable<int> _ListNumber;
		
		private string _ListSuffix;
		
		private string _ListType;
		
		private string _JoistPaint;
		
		/// <summary>
		/// Backed by a SQL Float column. As a nullable double it can hold null, and also NaN, which
		/// compares unequal to itself.
		/// </summary>
		private System.Nullable<double> _NumCoats;
		
		private string _ListSeq;
		
		private System.Nullable<short> _SeqNum;
		
		private string _SeqColorCode;
		
		private string _DeflRatio_TL;
		
		private string _DeflRatio_LL;
		
		private string _LSHybrid;
		
		private string _Optimize;
		
		/// <summary>
		/// Bit NOT NULL columns map to plain bool, so a new object inserts false here unless the
		/// property is set; there is no third state for unknown.
		/// </summary>
		private bool _CSDFixedEnd;
		
		private System.Nullable<short> _SpcUseCode;
		
		private string _Self_wt;
		
		private bool _NoCharge;
		
		private string _Design;
		
		private string _ShopOrder;
		
		private bool _SaleSummary;
		
		private System.Nullable<short> _ReqCode;
		
		private string _Confidential;
		
		private string _Plots;
		
		private bool _EndList;
		
		private string _ReqWk;
		
		private System.Nullable<int> _NextMarkKey;
		
		private string _OwnerID;
		
		private string _RecordLock;
		
		private string _UpdatedBy;
		
		/// <summary>
		/// A null here is written as SQL NULL, not as DateTime.MinValue.
		/// </summary>
		private System.Nullable<System.DateTime> _DateUpdated;
		
		private string _RunBy;
		
		private System.Nullable<System.DateTime> _DateRun;
		
		private string _ShopNote;
		
		private string _DA_Option;
		
		private bool _StressInc;
		
		private bool _CraneGirder;
		
		private string _PaintThickness;
		
		private string _DesignType;
		
		private string _LoadsType;
		
		private string _UpliftType;
		
		private string _SlotSize;
		
		private System.Nullable<int> _TOANumber;
		
		private string _TOADescription;
		
		private System.Nullable<int> _SummaryNumber;
		
		private string _SeqDescription;
		
		private System.Nullable<int> _Phase;
		
		private string _RefDr;
		
		private bool _Export;
		
		private string _PaintText;
		
		private string _DetailedBy;
		
		private string _CheckedBy;
		
		private System.Nullable<System.DateTime> _DateImported;
		
		private bool _I3Ready;
		
		private bool _I3Sent;
		
		private bool _Wood;
		
		private bool _TOAComplete;
		
		private bool _TOAFinal;
		
		private string _SpecStatus;
		
		private string _Division;
		
		private bool _ShopOrderReady;
		
		private bool _Locked;
		
		/// <summary>
		/// Char(1) held as a nullable char, so the only values are null and a single character; an
		/// empty string cannot be expressed.
		/// </summary>
		private System.Nullable<char> _JoistType;
		
		private string _SOCodes;
		
		private bool _Conversion;
		
		private bool _CalcBNW;
		
		private bool _UseSalesTons;
		
		private bool _ShopOrderFinal;
		
		private System.Nullable<double> _ActJoistPct;
		
		private System.Nullable<char> _DesignCode;
		
		private System.Nullable<int> _AxialDL;
		
		private System.Nullable<char> _CraneClass;
		
		private bool _NoOverstress;
		
		private System.Nullable<System.DateTime> _DateDiffed;
		
		private string _DiffedBy;
		
		private bool _Detail;
		
		/// <summary>
		/// Server-generated row version that serves as the concurrency token. It stays null on a
		/// new object until the insert reads the generated value back.
		/// </summary>
		private System.Data.Linq.Binary _TimeStamp;
		
		private string _SummaryDescription;
		
		private string _ListSeqDescription;
		
		/// <summary>
		/// TinyInt maps to byte, so the range is 0 to 255, or null.
		/// </summary>
		private System.Nullable<byte> _MaxFilletSize;

		/// <summary>
		/// Children whose JobKey and ListKey both equal this row's pair; the set is created in the
		/// constructor with callbacks that set each child's back-reference.
		/// </summary>
		private EntitySet<tblAddReqData> _tblAddReqDatas;

		private EntitySet<tblListHistory> _tblListHistories;
		
		/// <summary>
		/// At most one wood row shares this list's key pair. The default EntityRef starts as
		/// neither loaded nor assigned.
		/// </summary>
		private EntityRef<tblListWood> _tblListWood;
		
		private EntitySet<tblQuoteBridging> _tblQuoteBridgings;
		
		private EntitySet<tblShopBridging> _tblShopBridgings;
		
		private EntitySet<tblSymbol> _tblSymbols;
		
		/// <summary>
		/// Reference to the owning job. While it holds a loaded or assigned value, the JobKey
		/// setter refuses changes.
		/// </summary>
		private EntityRef<tblJobHeader> _tblJobHeader;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// OnLoaded runs after LINQ to SQL fills an instance from a query, OnValidate runs during
		/// SubmitChanges with the insert, update or delete action, and OnCreated runs at the end of
		/// the constructor. If no other part of this partial class implements a hook, each call to
		/// it does nothing.
		/// </summary>
		partial void OnLoaded();
		/// <summary>
		/// An exception thrown from an OnValidate implementation propagates out of SubmitChanges,
		/// so the pending changes are not saved.
		/// </summary>
		partial void OnValidate(ChangeAction action);
		partial void OnCreated();
		/// <summary>
		/// Each mapped property has a pair of hooks. The Changing hook receives the proposed value
		/// while the field still holds the old one, and throwing from it stops the assignment
		/// before any event fires. The Changed hook runs after the field holds the new value and
		/// PropertyChanged has been raised.
		/// </summary>
		partial void OnJobKeyChanging(int value);
		partial void OnJobKeyChanged();
		partial void OnListKeyChanging(int value);
		partial void OnListKeyChanged();
		partial void OnListPrefixChanging(string value);
		partial void OnListPrefixChanged();
		partial void OnListNumberChanging(System.Nullable<int> value);
		partial void OnListNumberChanged();
		partial void OnListSuffixChanging(string value);
		partial void OnListSuffixChanged();
		partial void OnListTypeChanging(string value);
		partial void OnListTypeChanged();
		partial void OnJoistPaintChanging(string value);
		partial void OnJoistPaintChanged();
		partial void OnNumCoatsChanging(System.Nullable<double> value);
		partial void OnNumCoatsChanged();
		partial void OnListSeqChanging(string value);
		partial void OnListSeqChanged();
		partial void OnSeqNumChanging(System.Nullable<short> value);
		partial void OnSeqNumChanged();
		partial void OnSeqColorCodeChanging(string value);
		partial void OnSeqColorCodeChanged();
		partial void OnDeflRatio_TLChanging(string value);
		partial void OnDeflRatio_TLChanged();
		partial void OnDeflRatio_LLChanging(string value);
		partial void OnDeflRatio_LLChanged();
		partial void OnLSHybridChanging(string value);
		partial void OnLSHybridChanged();
		partial void OnOptimizeChanging(string value);
		partial void OnOptimizeChanged();
		partial void OnCSDFixedEndChanging(bool value);
		partial void OnCSDFixedEndChanged();
		partial void OnSpcUseCodeChanging(System.Nullable<short> value);
		partial void OnSpcUseCodeChanged();
		partial void OnSelf_wtChanging(string value);
		partial void OnSelf_wtChanged();
		partial void OnNoChargeChanging(bool value);
		partial void OnNoChargeChanged();
		partial void OnDesignChanging(string value);
		partial void OnDesignChanged();
		partial void OnShopOrderChanging(string value);
		partial void OnShopOrderChanged();
		partial void OnSaleSummaryChanging(bool value);
		partial void OnSaleSummaryChanged();
		partial void OnReqCodeChanging(System.Nullable<short> value);
		partial void OnReqCodeChanged();
		partial void OnConfidentialChanging(string value);
		partial void OnConfidentialChanged();
		partial void OnPlotsChanging(string value);
		partial void OnPlotsChanged();
		partial void OnEndListChanging(bool value);
		partial void OnEndListChanged();
		partial void OnReqWkChanging(string value);
		partial void OnReqWkChanged();
		partial void OnNextMarkKeyChanging(System.Nullable<int> value);
		partial void OnNextMarkKeyChanged();
		partial void OnOwnerIDChanging(string value);
		partial void OnOwnerIDChanged();
		partial void OnRecordLockChanging(string value);
		partial void OnRecordLockChanged();
		partial void OnUpdatedByChanging(string value);
		partial void OnUpdatedByChanged();
		partial void OnDateUpdatedChanging(System.Nullable<System.DateTime> value);
		partial void OnDateUpdatedChanged();
		partial void OnRunByChanging(string value);
		partial void OnRunByChanged();
		partial void OnDateRunChanging(System.Nullable<System.DateTime> value);
		partial void OnDateRunChanged();
		partial void OnShopNoteChanging(string value);
		partial void OnShopNoteChanged();
		partial void OnDA_OptionChanging(string value);
		partial void OnDA_OptionChanged();
		partial void OnStressIncChanging(bool value);
		partial void OnStressIncChanged();
		partial void OnCraneGirderChanging(bool value);
		partial void OnCraneGirderChanged();
		partial void OnPaintThicknessChanging(string value);
		partial void OnPaintThicknessChanged();
		partial void OnDesignTypeChanging(string value);
		partial void OnDesignTypeChanged();
		partial void OnLoadsTypeChanging(string value);
		partial void OnLoadsTypeChanged();
		partial void OnUpliftTypeChanging(string value);
		partial void OnUpliftTypeChanged();
		partial void OnSlotSizeChanging(string value);
		partial void OnSlotSizeChanged();
		partial void OnTOANumberChanging(System.Nullable<int> value);
		partial void OnTOANumberChanged();
		partial void OnTOADescriptionChanging(string value);
		partial void OnTOADescriptionChanged();
		partial void OnSummaryNumberChanging(System.Nullable<int> value);
		partial void OnSummaryNumberChanged();
		partial void OnSeqDescriptionChanging(string value);
		partial void OnSeqDescriptionChanged();
		partial void OnPhaseChanging(System.Nullable<int> value);
		partial void OnPhaseChanged();
		partial void OnRefDrChanging(string value);
		partial void OnRefDrChanged();
		partial void OnExportChanging(bool value);
		partial void OnExportChanged();
		partial void OnPaintTextChanging(string value);
		partial void OnPaintTextChanged();
		partial void OnDetailedByChanging(string value);
		partial void OnDetailedByChanged();
		partial void OnCheckedByChanging(string value);
		partial void OnCheckedByChanged();
		partial void OnDateImportedChanging(System.Nullable<System.DateTime> value);
		partial void OnDateImportedChanged();
		partial void OnI3ReadyChanging(bool value);
		partial void OnI3ReadyChanged();
		partial void OnI3SentChanging(bool value);
		partial void OnI3SentChanged();
		partial void OnWoodChanging(bool value);
		partial void OnWoodChanged();
		partial void OnTOACompleteChanging(bool value);
		partial void OnTOACompleteChanged();
		partial void OnTOAFinalChanging(bool value);
		partial void OnTOAFinalChanged();
		partial void OnSpecStatusChanging(string value);
		partial void OnSpecStatusChanged();
		partial void OnDivisionChanging(string value);
		partial void OnDivisionChanged();
		partial void OnShopOrderReadyChanging(bool value);
		partial void OnShopOrderReadyChanged();
		partial void OnLockedChanging(bool value);
		partial void OnLockedChanged();
		partial void OnJoistTypeChanging(System.Nullable<char> value);
		partial void OnJoistTypeChanged();
		partial void OnSOCodesChanging(string value);
		partial void OnSOCodesChanged();
		partial void OnConversionChanging(bool value);
		partial void OnConversionChanged();
		partial void OnCalcBNWChanging(bool value);
		partial void OnCalcBNWChanged();
		partial void OnUseSalesTonsChanging(bool value);
		partial void OnUseSalesTonsChanged();
		partial void OnShopOrderFinalChanging(bool value);
		partial void OnShopOrderFinalChanged();
		partial void OnActJoistPctChanging(System.Nullable<double> value);
		partial void OnActJoistPctChanged();
		partial void OnDesignCodeChanging(System.Nullable<char> value);
		partial void OnDesignCodeChanged();
		partial void OnAxialDLChanging(System.Nullable<int> value);
		partial void OnAxialDLChanged();
		partial void OnCraneClassChanging(System.Nullable<char> value);
		partial void OnCraneClassChanged();
		partial void OnNoOverstressChanging(bool value);
		partial void OnNoOverstressChanged();
		partial void OnDateDiffedChanging(System.Nullable<System.DateTime> value);
		partial void OnDateDiffedChanged();
		partial void OnDiffedByChanging(string value);
		partial void OnDiffedByChanged();
		partial void OnDetailChanging(bool value);
		partial void OnDetailChanged();
		/// <summary>
		/// The TimeStamp hooks run only when code assigns the property; the version read back from
		/// the server after a save goes to the storage field and does not pass through the setter.
		/// </summary>
		partial void OnTimeStampChanging(System.Data.Linq.Binary value);
		partial void OnTimeStampChanged();
		partial void OnSummaryDescriptionChanging(string value);
		partial void OnSummaryDescriptionChanged();
		partial void OnListSeqDescriptionChanging(string value);
		partial void OnListSeqDescriptionChanged();
		partial void OnMaxFilletSizeChanging(System.Nullable<byte> value);
		partial void OnMaxFilletSizeChanged();
		#endregion
		
		/// <summary>
		/// Builds each EntitySet with attach and detach callbacks, so adding or removing a child
		/// immediately sets or clears that child's reference to this list. Both EntityRef fields
		/// start at their default, meaning nothing is loaded or assigned, which lets JobKey be set
		/// freely on a new object until a job is assigned. OnCreated runs last, so an
		/// implementation sees initialized collections. Scalar fields keep the language defaults:
		/// 0, false and null.
		/// </summary>
		public tblListHeader()
		{
			// Passing method groups as callbacks ties the set to this instance; each child added
			// later triggers attach_tblAddReqDatas with that child.
			this._tblAddReqDatas = new EntitySet<tblAddReqData>(new Action<tblAddReqData>(this.attach_tblAddReqDatas), new Action<tblAddReqData>(this.detach_tblAddReqDatas));
			this._tblListHistories = new EntitySet<tblListHistory>(new Action<tblListHistory>(this.attach_tblListHistories), new Action<tblListHistory>(this.detach_tblListHistories));
			// Explicit defaults keep HasLoadedOrAssignedValue false until a value is loaded or
			// assigned, which the association setters and the JobKey guard depend on.
			this._tblListWood = default(EntityRef<tblListWood>);
			this._tblQuoteBridgings = new EntitySet<tblQuoteBridging>(new Action<tblQuoteBridging>(this.attach_tblQuoteBridgings), new Action<tblQuoteBridging>(this.detach_tblQuoteBridgings));
			this._tblShopBridgings = new EntitySet<tblShopBridging>(new Action<tblShopBridging>(this.attach_tblShopBridgings), new Action<tblShopBridging>(this.detach_tblShopBridgings));
			this._tblSymbols = new EntitySet<tblSymbol>(new Action<tblSymbol>(this.attach_tblSymbols), new Action<tblSymbol>(this.detach_tblSymbols));
			this._tblJobHeader = default(EntityRef<tblJobHeader>);
			OnCreated();
		}
		
		/// <summary>
		/// Int NOT NULL and part of the primary key. Because Storage names the field, LINQ to SQL
		/// fills and reads _JobKey directly when loading and saving, so this setter, its guard and
		/// its hooks run only for assignments made by application code. UpdateCheck.Never keeps the
		/// column out of the WHERE clause used for updates, leaving concurrency to TimeStamp.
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
				// Assigning the current value does nothing: no hook, no event and no change
				// tracking.
				if ((this._JobKey != value))
				{
					// Once a job object is loaded or assigned, the key must follow that object, so
					// changing the raw key throws ForeignKeyReferenceAlreadyHasValueException.
					// Assign tblJobHeader instead, which copies its JobKey here. On a new object
					// with no job assigned, setting JobKey to 42 succeeds.
					if (this._tblJobHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The order matters: the hook can still reject the value, PropertyChanging
					// must fire while the field holds the old value so the tracker can record it,
					// and PropertyChanged fires only after the new value is stored.
					this.OnJobKeyChanging(value);
					this.SendPropertyChanging();
					this._JobKey = value;
					this.SendPropertyChanged("JobKey");
					this.OnJobKeyChanged();
				}
			}
		}
		
		/// <summary>
		/// ListKey has no parent reference, so unlike JobKey it has no guard. LINQ to SQL does not
		/// allow an identity member of an object it already tracks to change, and reports this when
		/// SubmitChanges runs.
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
					this.OnListKeyChanging(value);
					this.SendPropertyChanging();
					this._ListKey = value;
					this.SendPropertyChanged("ListKey");
					this.OnListKeyChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(1) holds at most one character, and the setter does not check length. String
		/// comparison here is by value, so assigning an equal string from another source raises no
		/// events, while null and the empty string count as different values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListPrefix", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string ListPrefix
		{
			get
			{
				return this._ListPrefix;
			}
			set
			{
				if ((this._ListPrefix != value))
				{
					this.OnListPrefixChanging(value);
					this.SendPropertyChanging();
					this._ListPrefix = value;
					this.SendPropertyChanged("ListPrefix");
					this.OnListPrefixChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int comparison treats null as equal only to null, so changing 0 to null, or
		/// null to 0, counts as a change and raises events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListNumber", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ListNumber
		{
			get
			{
				return this._ListNumber;
			}
			set
			{
				if ((this._ListNumber != value))
				{
					this.OnListNumberChanging(value);
					this.SendPropertyChanging();
					this._ListNumber = value;
					this.SendPropertyChanged("ListNumber");
					this.OnListNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListSuffix", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string ListSuffix
		{
			get
			{
				return this._ListSuffix;
			}
			set
			{
				if ((this._ListSuffix != value))
				{
					this.OnListSuffixChanging(value);
					this.SendPropertyChanging();
					this._ListSuffix = value;
					this.SendPropertyChanged("ListSuffix");
					this.OnListSuffixChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListType", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string ListType
		{
			get
			{
				return this._ListType;
			}
			set
			{
				if ((this._ListType != value))
				{
					this.OnListTypeChanging(value);
					this.SendPropertyChanging();
					this._ListType = value;
					this.SendPropertyChanged("ListType");
					this.OnListTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JoistPaint", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string JoistPaint
		{
			get
			{
				return this._JoistPaint;
			}
			set
			{
				if ((this._JoistPaint != value))
				{
					this.OnJoistPaintChanging(value);
					this.SendPropertyChanging();
					this._JoistPaint = value;
					this.SendPropertyChanged("JoistPaint");
					this.OnJoistPaintChanged();
				}
			}
		}
		
		/// <summary>
		/// Setting 2.0 over 2.0 does nothing, but because NaN never equals NaN, assigning NaN
		/// raises the hooks and both events each time, even when the field already holds NaN.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumCoats", DbType="Float", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<double> NumCoats
		{
			get
			{
				return this._NumCoats;
			}
			set
			{
				if ((this._NumCoats != value))
				{
					this.OnNumCoatsChanging(value);
					this.SendPropertyChanging();
					this._NumCoats = value;
					this.SendPropertyChanged("NumCoats");
					this.OnNumCoatsChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(4): up to four characters; the value is stored as given, with no trimming or
		/// padding.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListSeq", DbType="VarChar(4)", UpdateCheck=UpdateCheck.Never)]
		public string ListSeq
		{
			get
			{
				return this._ListSeq;
			}
			set
			{
				if ((this._ListSeq != value))
				{
					this.OnListSeqChanging(value);
					this.SendPropertyChanging();
					this._ListSeq = value;
					this.SendPropertyChanged("ListSeq");
					this.OnListSeqChanged();
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to short, limiting values to -32768 through 32767, or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqNum", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> SeqNum
		{
			get
			{
				return this._SeqNum;
			}
			set
			{
				if ((this._SeqNum != value))
				{
					this.OnSeqNumChanging(value);
					this.SendPropertyChanging();
					this._SeqNum = value;
					this.SendPropertyChanged("SeqNum");
					this.OnSeqNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqColorCode", DbType="VarChar(5)", UpdateCheck=UpdateCheck.Never)]
		public string SeqColorCode
		{
			get
			{
				return this._SeqColorCode;
			}
			set
			{
				if ((this._SeqColorCode != value))
				{
					this.OnSeqColorCodeChanging(value);
					this.SendPropertyChanging();
					this._SeqColorCode = value;
					this.SendPropertyChanged("SeqColorCode");
					this.OnSeqColorCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// The ratio is stored as text of up to six characters, not as a number, so this setter
		/// does no parsing or range check; DeflRatio_LL below has the same shape.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeflRatio_TL", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
		public string DeflRatio_TL
		{
			get
			{
				return this._DeflRatio_TL;
			}
			set
			{
				if ((this._DeflRatio_TL != value))
				{
					this.OnDeflRatio_TLChanging(value);
					this.SendPropertyChanging();
					this._DeflRatio_TL = value;
					this.SendPropertyChanged("DeflRatio_TL");
					this.OnDeflRatio_TLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeflRatio_LL", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
		public string DeflRatio_LL
		{
			get
			{
				return this._DeflRatio_LL;
			}
			set
			{
				if ((this._DeflRatio_LL != value))
				{
					this.OnDeflRatio_LLChanging(value);
					this.SendPropertyChanging();
					this._DeflRatio_LL = value;
					this.SendPropertyChanged("DeflRatio_LL");
					this.OnDeflRatio_LLChanged();
				}
			}
		}
		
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
		
		/// <summary>
		/// A plain bool with only two states, unlike the nullable fields above that also allow
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CSDFixedEnd", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CSDFixedEnd
		{
			get
			{
				return this._CSDFixedEnd;
			}
			set
			{
				if ((this._CSDFixedEnd != value))
				{
					this.OnCSDFixedEndChanging(value);
					this.SendPropertyChanging();
					this._CSDFixedEnd = value;
					this.SendPropertyChanged("CSDFixedEnd");
					this.OnCSDFixedEndChanged();
				}
			}
		}
		
		/// <summary>
		/// Another SmallInt held as short; null and 0 are distinct values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpcUseCode", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> SpcUseCode
		{
			get
			{
				return this._SpcUseCode;
			}
			set
			{
				if ((this._SpcUseCode != value))
				{
					this.OnSpcUseCodeChanging(value);
					this.SendPropertyChanging();
					this._SpcUseCode = value;
					this.SendPropertyChanged("SpcUseCode");
					this.OnSpcUseCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Self_wt", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string Self_wt
		{
			get
			{
				return this._Self_wt;
			}
			set
			{
				if ((this._Self_wt != value))
				{
					this.OnSelf_wtChanging(value);
					this.SendPropertyChanging();
					this._Self_wt = value;
					this.SendPropertyChanged("Self_wt");
					this.OnSelf_wtChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL; a new object saves false here unless it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoCharge", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool NoCharge
		{
			get
			{
				return this._NoCharge;
			}
			set
			{
				if ((this._NoCharge != value))
				{
					this.OnNoChargeChanging(value);
					this.SendPropertyChanging();
					this._NoCharge = value;
					this.SendPropertyChanged("NoCharge");
					this.OnNoChargeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Design", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string Design
		{
			get
			{
				return this._Design;
			}
			set
			{
				if ((this._Design != value))
				{
					this.OnDesignChanging(value);
					this.SendPropertyChanging();
					this._Design = value;
					this.SendPropertyChanged("Design");
					this.OnDesignChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShopOrder", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string ShopOrder
		{
			get
			{
				return this._ShopOrder;
			}
			set
			{
				if ((this._ShopOrder != value))
				{
					this.OnShopOrderChanging(value);
					this.SendPropertyChanging();
					this._ShopOrder = value;
					this.SendPropertyChanged("ShopOrder");
					this.OnShopOrderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleSummary", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool SaleSummary
		{
			get
			{
				return this._SaleSummary;
			}
			set
			{
				if ((this._SaleSummary != value))
				{
					this.OnSaleSummaryChanging(value);
					this.SendPropertyChanging();
					this._SaleSummary = value;
					this.SendPropertyChanged("SaleSummary");
					this.OnSaleSummaryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqCode", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> ReqCode
		{
			get
			{
				return this._ReqCode;
			}
			set
			{
				if ((this._ReqCode != value))
				{
					this.OnReqCodeChanging(value);
					this.SendPropertyChanging();
					this._ReqCode = value;
					this.SendPropertyChanged("ReqCode");
					this.OnReqCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Confidential", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string Confidential
		{
			get
			{
				return this._Confidential;
			}
			set
			{
				if ((this._Confidential != value))
				{
					this.OnConfidentialChanging(value);
					this.SendPropertyChanging();
					this._Confidential = value;
					this.SendPropertyChanged("Confidential");
					this.OnConfidentialChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(1) like the other single-letter codes; any one-character string, or null, is
		/// accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Plots", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string Plots
		{
			get
			{
				return this._Plots;
			}
			set
			{
				if ((this._Plots != value))
				{
					this.OnPlotsChanging(value);
					this.SendPropertyChanging();
					this._Plots = value;
					this.SendPropertyChanged("Plots");
					this.OnPlotsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndList", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool EndList
		{
			get
			{
				return this._EndList;
			}
			set
			{
				if ((this._EndList != value))
				{
					this.OnEndListChanging(value);
					this.SendPropertyChanging();
					this._EndList = value;
					this.SendPropertyChanged("EndList");
					this.OnEndListChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(4) text, not a date or number type, so values are compared and stored as plain
		/// strings.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqWk", DbType="VarChar(4)", UpdateCheck=UpdateCheck.Never)]
		public string ReqWk
		{
			get
			{
				return this._ReqWk;
			}
			set
			{
				if ((this._ReqWk != value))
				{
					this.OnReqWkChanging(value);
					this.SendPropertyChanging();
					this._ReqWk = value;
					this.SendPropertyChanged("ReqWk");
					this.OnReqWkChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int held on this row. Nothing in this class increments it; it changes only when
		/// assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NextMarkKey", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> NextMarkKey
		{
			get
			{
				return this._NextMarkKey;
			}
			set
			{
				if ((this._NextMarkKey != value))
				{
					this.OnNextMarkKeyChanging(value);
					this.SendPropertyChanging();
					this._NextMarkKey = value;
					this.SendPropertyChanged("NextMarkKey");
					this.OnNextMarkKeyChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(20) text; the setter does not check length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OwnerID", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string OwnerID
		{
			get
			{
				return this._OwnerID;
			}
			set
			{
				if ((this._OwnerID != value))
				{
					this.OnOwnerIDChanging(value);
					this.SendPropertyChanging();
					this._OwnerID = value;
					this.SendPropertyChanged("OwnerID");
					this.OnOwnerIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Only a stored VarChar(20) value. Nothing in this class reads it or blocks edits based on
		/// it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordLock", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string RecordLock
		{
			get
			{
				return this._RecordLock;
			}
			set
			{
				if ((this._RecordLock != value))
				{
					this.OnRecordLockChanging(value);
					this.SendPropertyChanging();
					this._RecordLock = value;
					this.SendPropertyChanged("RecordLock");
					this.OnRecordLockChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdatedBy", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string UpdatedBy
		{
			get
			{
				return this._UpdatedBy;
			}
			set
			{
				if ((this._UpdatedBy != value))
				{
					this.OnUpdatedByChanging(value);
					this.SendPropertyChanging();
					this._UpdatedBy = value;
					this.SendPropertyChanged("UpdatedBy");
					this.OnUpdatedByChanged();
				}
			}
		}
		
		/// <summary>
		/// Nothing in this class stamps this date or UpdatedBy; both change only when application
		/// code assigns them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateUpdated", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DateUpdated
		{
			get
			{
				return this._DateUpdated;
			}
			set
			{
				if ((this._DateUpdated != value))
				{
					this.OnDateUpdatedChanging(value);
					this.SendPropertyChanging();
					this._DateUpdated = value;
					this.SendPropertyChanged("DateUpdated");
					this.OnDateUpdatedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RunBy", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string RunBy
		{
			get
			{
				return this._RunBy;
			}
			set
			{
				if ((this._RunBy != value))
				{
					this.OnRunByChanging(value);
					this.SendPropertyChanging();
					this._RunBy = value;
					this.SendPropertyChanged("RunBy");
					this.OnRunByChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime like DateUpdated; null is saved as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateRun", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DateRun
		{
			get
			{
				return this._DateRun;
			}
			set
			{
				if ((this._DateRun != value))
				{
					this.OnDateRunChanging(value);
					this.SendPropertyChanging();
					this._DateRun = value;
					this.SendPropertyChanged("DateRun");
					this.OnDateRunChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(80): free text of up to eighty characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShopNote", DbType="VarChar(80)", UpdateCheck=UpdateCheck.Never)]
		public string ShopNote
		{
			get
			{
				return this._ShopNote;
			}
			set
			{
				if ((this._ShopNote != value))
				{
					this.OnShopNoteChanging(value);
					this.SendPropertyChanging();
					this._ShopNote = value;
					this.SendPropertyChanged("ShopNote");
					this.OnShopNoteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DA_Option", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string DA_Option
		{
			get
			{
				return this._DA_Option;
			}
			set
			{
				if ((this._DA_Option != value))
				{
					this.OnDA_OptionChanging(value);
					this.SendPropertyChanging();
					this._DA_Option = value;
					this.SendPropertyChanged("DA_Option");
					this.OnDA_OptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StressInc", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool StressInc
		{
			get
			{
				return this._StressInc;
			}
			set
			{
				if ((this._StressInc != value))
				{
					this.OnStressIncChanging(value);
					this.SendPropertyChanging();
					this._StressInc = value;
					this.SendPropertyChanged("StressInc");
					this.OnStressIncChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CraneGirder", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CraneGirder
		{
			get
			{
				return this._CraneGirder;
			}
			set
			{
				if ((this._CraneGirder != value))
				{
					this.OnCraneGirderChanging(value);
					this.SendPropertyChanging();
					this._CraneGirder = value;
					this.SendPropertyChanged("CraneGirder");
					this.OnCraneGirderChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(2) text, so the value is kept as characters even when it holds digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaintThickness", DbType="VarChar(2)", UpdateCheck=UpdateCheck.Never)]
		public string PaintThickness
		{
			get
			{
				return this._PaintThickness;
			}
			set
			{
				if ((this._PaintThickness != value))
				{
					this.OnPaintThicknessChanging(value);
					this.SendPropertyChanging();
					this._PaintThickness = value;
					this.SendPropertyChanged("PaintThickness");
					this.OnPaintThicknessChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesignType", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string DesignType
		{
			get
			{
				return this._DesignType;
			}
			set
			{
				if ((this._DesignType != value))
				{
					this.OnDesignTypeChanging(value);
					this.SendPropertyChanging();
					this._DesignType = value;
					this.SendPropertyChanged("DesignType");
					this.OnDesignTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoadsType", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string LoadsType
		{
			get
			{
				return this._LoadsType;
			}
			set
			{
				if ((this._LoadsType != value))
				{
					this.OnLoadsTypeChanging(value);
					this.SendPropertyChanging();
					this._LoadsType = value;
					this.SendPropertyChanged("LoadsType");
					this.OnLoadsTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpliftType", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string UpliftType
		{
			get
			{
				return this._UpliftType;
			}
			set
			{
				if ((this._UpliftType != value))
				{
					this.OnUpliftTypeChanging(value);
					this.SendPropertyChanging();
					this._UpliftType = value;
					this.SendPropertyChanged("UpliftType");
					this.OnUpliftTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(50), longer than most codes on this row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SlotSize", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string SlotSize
		{
			get
			{
				return this._SlotSize;
			}
			set
			{
				if ((this._SlotSize != value))
				{
					this.OnSlotSizeChanging(value);
					this.SendPropertyChanging();
					this._SlotSize = value;
					this.SendPropertyChanged("SlotSize");
					this.OnSlotSizeChanged();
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
		/// Char(30) is fixed-length, so SQL Server pads stored values with trailing spaces to 30
		/// characters. Assigning "ABC" and saving gives back "ABC" followed by 27 spaces after a
		/// reload; assigning "ABC" again then counts as a change and raises events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TOADescription", DbType="Char(30)", UpdateCheck=UpdateCheck.Never)]
		public string TOADescription
		{
			get
			{
				return this._TOADescription;
			}
			set
			{
				if ((this._TOADescription != value))
				{
					this.OnTOADescriptionChanging(value);
					this.SendPropertyChanging();
					this._TOADescription = value;
					this.SendPropertyChanged("TOADescription");
					this.OnTOADescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SummaryNumber", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> SummaryNumber
		{
			get
			{
				return this._SummaryNumber;
			}
			set
			{
				if ((this._SummaryNumber != value))
				{
					this.OnSummaryNumberChanging(value);
					this.SendPropertyChanging();
					this._SummaryNumber = value;
					this.SendPropertyChanged("SummaryNumber");
					this.OnSummaryNumberChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(30), so values read back carry trailing spaces up to thirty characters, as with
		/// TOADescription.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqDescription", DbType="Char(30)", UpdateCheck=UpdateCheck.Never)]
		public string SeqDescription
		{
			get
			{
				return this._SeqDescription;
			}
			set
			{
				if ((this._SeqDescription != value))
				{
					this.OnSeqDescriptionChanging(value);
					this.SendPropertyChanging();
					this._SeqDescription = value;
					this.SendPropertyChanged("SeqDescription");
					this.OnSeqDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phase", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Phase
		{
			get
			{
				return this._Phase;
			}
			set
			{
				if ((this._Phase != value))
				{
					this.OnPhaseChanging(value);
					this.SendPropertyChanging();
					this._Phase = value;
					this.SendPropertyChanged("Phase");
					this.OnPhaseChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(10), fixed-length and space-padded on reload like the other Char columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefDr", DbType="Char(10)", UpdateCheck=UpdateCheck.Never)]
		public string RefDr
		{
			get
			{
				return this._RefDr;
			}
			set
			{
				if ((this._RefDr != value))
				{
					this.OnRefDrChanging(value);
					this.SendPropertyChanging();
					this._RefDr = value;
					this.SendPropertyChanged("RefDr");
					this.OnRefDrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Export", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool Export
		{
			get
			{
				return this._Export;
			}
			set
			{
				if ((this._Export != value))
				{
					this.OnExportChanging(value);
					this.SendPropertyChanging();
					this._Export = value;
					this.SendPropertyChanged("Export");
					this.OnExportChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(5): a value such as "AB" reads back as "AB" followed by three spaces.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaintText", DbType="Char(5)", UpdateCheck=UpdateCheck.Never)]
		public string PaintText
		{
			get
			{
				return this._PaintText;
			}
			set
			{
				if ((this._PaintText != value))
				{
					this.OnPaintTextChanging(value);
					this.SendPropertyChanging();
					this._PaintText = value;
					this.SendPropertyChanged("PaintText");
					this.OnPaintTextChanged();
				}
			}
		}
		
		/// <summary>
		/// DetailedBy and CheckedBy are Char(10), while UpdatedBy and RunBy are VarChar(20), so the
		/// same text can come back padded from one column and unpadded from another.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailedBy", DbType="Char(10)", UpdateCheck=UpdateCheck.Never)]
		public string DetailedBy
		{
			get
			{
				return this._DetailedBy;
			}
			set
			{
				if ((this._DetailedBy != value))
				{
					this.OnDetailedByChanging(value);
					this.SendPropertyChanging();
					this._DetailedBy = value;
					this.SendPropertyChanged("DetailedBy");
					this.OnDetailedByChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckedBy", DbType="Char(10)", UpdateCheck=UpdateCheck.Never)]
		public string CheckedBy
		{
			get
			{
				return this._CheckedBy;
			}
			set
			{
				if ((this._CheckedBy != value))
				{
					this.OnCheckedByChanging(value);
					this.SendPropertyChanging();
					this._CheckedBy = value;
					this.SendPropertyChanged("CheckedBy");
					this.OnCheckedByChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateImported", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DateImported
		{
			get
			{
				return this._DateImported;
			}
			set
			{
				if ((this._DateImported != value))
				{
					this.OnDateImportedChanging(value);
					this.SendPropertyChanging();
					this._DateImported = value;
					this.SendPropertyChanged("DateImported");
					this.OnDateImportedChanged();
				}
			}
		}
		
		/// <summary>
		/// I3Ready and I3Sent are independent flags; setting one never changes the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_I3Ready", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool I3Ready
		{
			get
			{
				return this._I3Ready;
			}
			set
			{
				if ((this._I3Ready != value))
				{
					this.OnI3ReadyChanging(value);
					this.SendPropertyChanging();
					this._I3Ready = value;
					this.SendPropertyChanged("I3Ready");
					this.OnI3ReadyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_I3Sent", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool I3Sent
		{
			get
			{
				return this._I3Sent;
			}
			set
			{
				if ((this._I3Sent != value))
				{
					this.OnI3SentChanging(value);
					this.SendPropertyChanging();
					this._I3Sent = value;
					this.SendPropertyChanged("I3Sent");
					this.OnI3SentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wood", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool Wood
		{
			get
			{
				return this._Wood;
			}
			set
			{
				if ((this._Wood != value))
				{
					this.OnWoodChanging(value);
					this.SendPropertyChanging();
					this._Wood = value;
					this.SendPropertyChanged("Wood");
					this.OnWoodChanged();
				}
			}
		}
		
		/// <summary>
		/// TOAComplete and TOAFinal are separate bits with no link enforced in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TOAComplete", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool TOAComplete
		{
			get
			{
				return this._TOAComplete;
			}
			set
			{
				if ((this._TOAComplete != value))
				{
					this.OnTOACompleteChanging(value);
					this.SendPropertyChanging();
					this._TOAComplete = value;
					this.SendPropertyChanged("TOAComplete");
					this.OnTOACompleteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TOAFinal", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool TOAFinal
		{
			get
			{
				return this._TOAFinal;
			}
			set
			{
				if ((this._TOAFinal != value))
				{
					this.OnTOAFinalChanging(value);
					this.SendPropertyChanging();
					this._TOAFinal = value;
					this.SendPropertyChanged("TOAFinal");
					this.OnTOAFinalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpecStatus", DbType="Char(10)", UpdateCheck=UpdateCheck.Never)]
		public string SpecStatus
		{
			get
			{
				return this._SpecStatus;
			}
			set
			{
				if ((this._SpecStatus != value))
				{
					this.OnSpecStatusChanging(value);
					this.SendPropertyChanging();
					this._SpecStatus = value;
					this.SendPropertyChanged("SpecStatus");
					this.OnSpecStatusChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(2): a one-letter value such as "A" reads back as "A " after a reload.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Division", DbType="Char(2)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShopOrderReady", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ShopOrderReady
		{
			get
			{
				return this._ShopOrderReady;
			}
			set
			{
				if ((this._ShopOrderReady != value))
				{
					this.OnShopOrderReadyChanging(value);
					this.SendPropertyChanging();
					this._ShopOrderReady = value;
					this.SendPropertyChanged("ShopOrderReady");
					this.OnShopOrderReadyChanged();
				}
			}
		}
		
		/// <summary>
		/// Only stored; the setters in this class do not consult this flag, so edits go ahead
		/// whatever its value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Locked", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool Locked
		{
			get
			{
				return this._Locked;
			}
			set
			{
				if ((this._Locked != value))
				{
					this.OnLockedChanging(value);
					this.SendPropertyChanging();
					this._Locked = value;
					this.SendPropertyChanged("Locked");
					this.OnLockedChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(1) held as char? rather than string, so comparisons are by single character and no
		/// value can be longer than one character.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JoistType", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> JoistType
		{
			get
			{
				return this._JoistType;
			}
			set
			{
				if ((this._JoistType != value))
				{
					this.OnJoistTypeChanging(value);
					this.SendPropertyChanging();
					this._JoistType = value;
					this.SendPropertyChanged("JoistType");
					this.OnJoistTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(80) text; any structure inside the string is not parsed here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SOCodes", DbType="VarChar(80)", UpdateCheck=UpdateCheck.Never)]
		public string SOCodes
		{
			get
			{
				return this._SOCodes;
			}
			set
			{
				if ((this._SOCodes != value))
				{
					this.OnSOCodesChanging(value);
					this.SendPropertyChanging();
					this._SOCodes = value;
					this.SendPropertyChanged("SOCodes");
					this.OnSOCodesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Conversion", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool Conversion
		{
			get
			{
				return this._Conversion;
			}
			set
			{
				if ((this._Conversion != value))
				{
					this.OnConversionChanging(value);
					this.SendPropertyChanging();
					this._Conversion = value;
					this.SendPropertyChanged("Conversion");
					this.OnConversionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalcBNW", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CalcBNW
		{
			get
			{
				return this._CalcBNW;
			}
			set
			{
				if ((this._CalcBNW != value))
				{
					this.OnCalcBNWChanging(value);
					this.SendPropertyChanging();
					this._CalcBNW = value;
					this.SendPropertyChanged("CalcBNW");
					this.OnCalcBNWChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseSalesTons", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool UseSalesTons
		{
			get
			{
				return this._UseSalesTons;
			}
			set
			{
				if ((this._UseSalesTons != value))
				{
					this.OnUseSalesTonsChanging(value);
					this.SendPropertyChanging();
					this._UseSalesTons = value;
					this.SendPropertyChanged("UseSalesTons");
					this.OnUseSalesTonsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShopOrderFinal", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ShopOrderFinal
		{
			get
			{
				return this._ShopOrderFinal;
			}
			set
			{
				if ((this._ShopOrderFinal != value))
				{
					this.OnShopOrderFinalChanging(value);
					this.SendPropertyChanging();
					this._ShopOrderFinal = value;
					this.SendPropertyChanged("ShopOrderFinal");
					this.OnShopOrderFinalChanged();
				}
			}
		}
		
		/// <summary>
		/// Float held as double?; NaN makes the unchanged-value test fail in the same way as for
		/// NumCoats.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActJoistPct", DbType="Float", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<double> ActJoistPct
		{
			get
			{
				return this._ActJoistPct;
			}
			set
			{
				if ((this._ActJoistPct != value))
				{
					this.OnActJoistPctChanging(value);
					this.SendPropertyChanging();
					this._ActJoistPct = value;
					this.SendPropertyChanged("ActJoistPct");
					this.OnActJoistPctChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable single character, mapped like JoistType.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesignCode", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> DesignCode
		{
			get
			{
				return this._DesignCode;
			}
			set
			{
				if ((this._DesignCode != value))
				{
					this.OnDesignCodeChanging(value);
					this.SendPropertyChanging();
					this._DesignCode = value;
					this.SendPropertyChanged("DesignCode");
					this.OnDesignCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; null and 0 are distinct.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialDL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> AxialDL
		{
			get
			{
				return this._AxialDL;
			}
			set
			{
				if ((this._AxialDL != value))
				{
					this.OnAxialDLChanging(value);
					this.SendPropertyChanging();
					this._AxialDL = value;
					this.SendPropertyChanged("AxialDL");
					this.OnAxialDLChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable single character, like JoistType and DesignCode.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CraneClass", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> CraneClass
		{
			get
			{
				return this._CraneClass;
			}
			set
			{
				if ((this._CraneClass != value))
				{
					this.OnCraneClassChanging(value);
					this.SendPropertyChanging();
					this._CraneClass = value;
					this.SendPropertyChanged("CraneClass");
					this.OnCraneClassChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoOverstress", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool NoOverstress
		{
			get
			{
				return this._NoOverstress;
			}
			set
			{
				if ((this._NoOverstress != value))
				{
					this.OnNoOverstressChanging(value);
					this.SendPropertyChanging();
					this._NoOverstress = value;
					this.SendPropertyChanged("NoOverstress");
					this.OnNoOverstressChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime, set only by assignment.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateDiffed", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DateDiffed
		{
			get
			{
				return this._DateDiffed;
			}
			set
			{
				if ((this._DateDiffed != value))
				{
					this.OnDateDiffedChanging(value);
					this.SendPropertyChanging();
					this._DateDiffed = value;
					this.SendPropertyChanged("DateDiffed");
					this.OnDateDiffedChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(25), five characters wider than the other VarChar user columns on this row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiffedBy", DbType="VarChar(25)", UpdateCheck=UpdateCheck.Never)]
		public string DiffedBy
		{
			get
			{
				return this._DiffedBy;
			}
			set
			{
				if ((this._DiffedBy != value))
				{
					this.OnDiffedByChanging(value);
					this.SendPropertyChanging();
					this._DiffedBy = value;
					this.SendPropertyChanged("DiffedBy");
					this.OnDiffedByChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Detail", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool Detail
		{
			get
			{
				return this._Detail;
			}
			set
			{
				if ((this._Detail != value))
				{
					this.OnDetailChanging(value);
					this.SendPropertyChanging();
					this._Detail = value;
					this.SendPropertyChanged("Detail");
					this.OnDetailChanged();
				}
			}
		}
		
		/// <summary>
		/// Server-generated rowversion marked IsVersion, so LINQ to SQL includes its original value
		/// in the WHERE clause of updates and deletes, and a row changed elsewhere since loading
		/// raises ChangeConflictException from SubmitChanges. AutoSync.Always reads the new value
		/// back after each insert and update. Assigning it by hand changes the value that this
		/// check compares against.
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
				// Binary compares by content, so a different instance holding the same bytes is
				// not treated as a change.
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
		/// Char(50): values read back are padded with spaces to fifty characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SummaryDescription", DbType="Char(50)", UpdateCheck=UpdateCheck.Never)]
		public string SummaryDescription
		{
			get
			{
				return this._SummaryDescription;
			}
			set
			{
				if ((this._SummaryDescription != value))
				{
					this.OnSummaryDescriptionChanging(value);
					this.SendPropertyChanging();
					this._SummaryDescription = value;
					this.SendPropertyChanged("SummaryDescription");
					this.OnSummaryDescriptionChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(50), padded on reload like SummaryDescription.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListSeqDescription", DbType="Char(50)", UpdateCheck=UpdateCheck.Never)]
		public string ListSeqDescription
		{
			get
			{
				return this._ListSeqDescription;
			}
			set
			{
				if ((this._ListSeqDescription != value))
				{
					this.OnListSeqDescriptionChanging(value);
					this.SendPropertyChanging();
					this._ListSeqDescription = value;
					this.SendPropertyChanged("ListSeqDescription");
					this.OnListSeqDescriptionChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt as byte?: 0 to 255 or null; a larger number does not fit the type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxFilletSize", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> MaxFilletSize
		{
			get
			{
				return this._MaxFilletSize;
			}
			set
			{
				if ((this._MaxFilletSize != value))
				{
					this.OnMaxFilletSizeChanging(value);
					this.SendPropertyChanging();
					this._MaxFilletSize = value;
					this.SendPropertyChanged("MaxFilletSize");
					this.OnMaxFilletSizeChanged();
				}
			}
		}
		
		/// <summary>
		/// One-to-many on the key pair. The getter returns the EntitySet created in the
		/// constructor, never null; for an object attached to a DataContext with deferred loading
		/// on, its rows are loaded on first enumeration.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblListHeader_tblAddReqData", Storage="_tblAddReqDatas", ThisKey="JobKey,ListKey", OtherKey="JobKey,ListKey")]
		public EntitySet<tblAddReqData> tblAddReqDatas
		{
			get
			{
				return this._tblAddReqDatas;
			}
			set
			{
				// Assign replaces the set's contents with the given items; items added go through
				// the attach callback and items removed through the detach callback, so their
				// back-references follow.
				this._tblAddReqDatas.Assign(value);
			}
		}
		
		/// <summary>
		/// History rows for this list, joined on JobKey and ListKey. The setter keeps the existing
		/// set instance and only replaces its contents.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblListHeader_tblListHistory", Storage="_tblListHistories", ThisKey="JobKey,ListKey", OtherKey="JobKey,ListKey")]
		public EntitySet<tblListHistory> tblListHistories
		{
			get
			{
				return this._tblListHistories;
			}
			set
			{
				this._tblListHistories.Assign(value);
			}
		}
		
		/// <summary>
		/// One-to-one on the key pair with IsForeignKey false: the wood row holds the foreign key
		/// and this list is the principal side. Setting it updates the wood row's tblListHeader and
		/// changes no key field on this object.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblListHeader_tblListWood", Storage="_tblListWood", ThisKey="JobKey,ListKey", OtherKey="JobKey,ListKey", IsUnique=true, IsForeignKey=false)]
		public tblListWood tblListWood
		{
			get
			{
				return this._tblListWood.Entity;
			}
			set
			{
				tblListWood previousValue = this._tblListWood.Entity;
				// The second test lets the first assignment through even when both values are
				// null, which marks the reference as assigned so later reads do not trigger a
				// deferred load.
				if (((previousValue != value) 
							|| (this._tblListWood.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing this side before touching the old wood row means a re-entrant
						// call to this setter from that row sees null as the current value and
						// stops at the check above.
						this._tblListWood.Entity = null;
						previousValue.tblListHeader = null;
					}
					this._tblListWood.Entity = value;
					if ((value != null))
					{
						// Linking the new row back keeps both ends consistent after one
						// assignment: after list.tblListWood = wood, wood.tblListHeader refers to
						// list.
						value.tblListHeader = this;
					}
					this.SendPropertyChanged("tblListWood");
				}
			}
		}
		
		/// <summary>
		/// Quote bridging rows on the same key pair; the attach and detach callbacks below keep
		/// their back-reference in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblListHeader_tblQuoteBridging", Storage="_tblQuoteBridgings", ThisKey="JobKey,ListKey", OtherKey="JobKey,ListKey")]
		public EntitySet<tblQuoteBridging> tblQuoteBridgings
		{
			get
			{
				return this._tblQuoteBridgings;
			}
			set
			{
				this._tblQuoteBridgings.Assign(value);
			}
		}
		
		/// <summary>
		/// Shop bridging rows on the same key pair, kept in step in the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblListHeader_tblShopBridging", Storage="_tblShopBridgings", ThisKey="JobKey,ListKey", OtherKey="JobKey,ListKey")]
		public EntitySet<tblShopBridging> tblShopBridgings
		{
			get
			{
				return this._tblShopBridgings;
			}
			set
			{
				this._tblShopBridgings.Assign(value);
			}
		}
		
		/// <summary>
		/// Symbol rows on the same key pair; the last of the five child collections.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblListHeader_tblSymbol", Storage="_tblSymbols", ThisKey="JobKey,ListKey", OtherKey="JobKey,ListKey")]
		public EntitySet<tblSymbol> tblSymbols
		{
			get
			{
				return this._tblSymbols;
			}
			set
			{
				this._tblSymbols.Assign(value);
			}
		}
		
		/// <summary>
		/// Many-to-one on JobKey. DeleteOnNull means that setting this to null and then submitting
		/// deletes this list row instead of saving it without a job. DeleteRule records the
		/// database's CASCADE rule, under which deleting the job deletes its lists.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblJobHeader_tblListHeader", Storage="_tblJobHeader", ThisKey="JobKey", OtherKey="JobKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblJobHeader tblJobHeader
		{
			get
			{
				return this._tblJobHeader.Entity;
			}
			set
			{
				tblJobHeader previousValue = this._tblJobHeader.Entity;
				// As with tblListWood, the second test lets the first assignment through even when
				// nothing changes, marking the reference as assigned.
				if (((previousValue != value) 
							|| (this._tblJobHeader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so a re-entrant call from the
						// old job's collection callback sees null and returns at the check above.
						this._tblJobHeader.Entity = null;
						previousValue.tblListHeaders.Remove(this);
					}
					this._tblJobHeader.Entity = value;
					if ((value != null))
					{
						// Adding to the new job's collection registers this list there. The key is
						// then copied straight into the field, bypassing the JobKey setter and its
						// guard, so no JobKey events fire: assigning a job whose JobKey is 7
						// leaves JobKey at 7 with only tblJobHeader events raised.
						value.tblListHeaders.Add(this);
						this._JobKey = value.JobKey;
					}
					else
					{
						// Clearing the job resets the stored key to 0, and JobKey reads 0 until
						// another job or key is assigned.
						this._JobKey = default(int);
					}
					this.SendPropertyChanged("tblJobHeader");
				}
			}
		}
		
		/// <summary>
		/// Raised before any mapped member or association changes, always with an empty property
		/// name; LINQ to SQL subscribes to it when it tracks this object.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a change with the member's name, including association names such as
		/// tblJobHeader, for data binding and other listeners.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can intercept the notification; with no subscribers nothing
		/// happens.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates new event arguments on each call because each call carries a different property
		/// name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the tblAddReqDatas set when a child is added. It first marks this list as
		/// changing, then points the child at this list so both directions agree.
		/// </summary>
		private void attach_tblAddReqDatas(tblAddReqData entity)
		{
			this.SendPropertyChanging();
			entity.tblListHeader = this;
		}
		
		/// <summary>
		/// Called by the set when a child is removed. It clears the child's reference so the child
		/// no longer points at this list.
		/// </summary>
		private void detach_tblAddReqDatas(tblAddReqData entity)
		{
			this.SendPropertyChanging();
			entity.tblListHeader = null;
		}
		
		/// <summary>
		/// History-row counterpart of attach_tblAddReqDatas, run when a row is added to
		/// tblListHistories.
		/// </summary>
		private void attach_tblListHistories(tblListHistory entity)
		{
			this.SendPropertyChanging();
			entity.tblListHeader = this;
		}
		
		/// <summary>
		/// Runs when a row leaves tblListHistories and clears that row's reference to this list.
		/// </summary>
		private void detach_tblListHistories(tblListHistory entity)
		{
			this.SendPropertyChanging();
			entity.tblListHeader = null;
		}
		
		/// <summary>
		/// Runs when a quote bridging row joins the set and makes this list its parent object.
		/// </summary>
		private void attach_tblQuoteBridgings(tblQuoteBridging entity)
		{
			this.SendPropertyChanging();
			entity.tblListHeader = this;
		}
		
		/// <summary>
		/// Runs on removal from tblQuoteBridgings and sets the row's parent reference to null.
		/// </summary>
		private void detach_tblQuoteBridgings(tblQuoteBridging entity)
		{
			this.SendPropertyChanging();
			entity.tblListHeader = null;
		}
		
		/// <summary>
		/// Runs when a shop bridging row is added; the change notification fires before the child
		/// is linked.
		/// </summary>
		private void attach_tblShopBridgings(tblShopBridging entity)
		{
			this.SendPropertyChanging();
			entity.tblListHeader = this;
		}
		
		/// <summary>
		/// Runs when a shop bridging row is removed and unlinks it from this list.
		/// </summary>
		private void detach_tblShopBridgings(tblShopBridging entity)
		{
			this.SendPropertyChanging();
			entity.tblListHeader = null;
		}
		
		/// <summary>
		/// Runs when a symbol row is added to tblSymbols and points it at this list.
		/// </summary>
		private void attach_tblSymbols(tblSymbol entity)
		{
			this.SendPropertyChanging();
			entity.tblListHeader = this;
		}
		
		/// <summary>
		/// Runs when a symbol row is removed and clears its reference, so after
		/// tblSymbols.Remove(s) the row s no longer refers to this list.
		/// </summary>
		private void detach_tblSymbols(tblSymbol entity)
		{
			this.SendPropertyChanging();
			entity.tblListHeader = null;
		}
	}
}
