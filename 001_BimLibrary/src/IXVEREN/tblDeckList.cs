/*
 * Maps one row of the dbo.tblDeckLists table for LINQ to SQL, identified by the pair JobKey and
 * ListKey, and links it to a parent job header, at most one shop-order deck row and four child
 * collections keyed by the same pair. Each column lives in a private field behind a property whose
 * setter acts only on a real change: it calls a partial Changing hook, raises PropertyChanging,
 * stores the value, raises PropertyChanged and calls a partial Changed hook, in that order. A
 * DataContext tracking the object uses PropertyChanging to record the row as modified before the
 * field is overwritten. Every column opts out of per-column update checks, so concurrency rests on
 * the rowversion TimeStamp alone.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace BimLibrary.IXVEREN
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblDeckLists")]
	public partial class tblDeckList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every PropertyChanging event, so setters allocate nothing for
		/// it. Its empty property name tells listeners only that something on this row is about to
		/// change, not which member. A handler that needs the name must listen to PropertyChanged
		/// instead.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// First half of the composite primary key and also the foreign key to tblJobHeader. Two
		/// paths write it: the JobKey setter, and the tblJobHeader setter, which assigns the field
		/// directly.
		/// </summary>
		private int _JobKey;
		
		/// <summary>
		/// Second half of the composite key. It is also half of the join key for all five
		/// associations further down, so child rows are matched on JobKey and ListKey together.
		/// </summary>
		private int _ListKey;
		
		private string _ListPrefix;
		
		/// <summary>
		/// Backs the SmallInt column, so only -32768 to 32767 fit; null stands for a database NULL.
		/// </summary>
		private System.Nullable<short> _ListNumber;
		
		private string _ListSuffix;
		
		/// <summary>
		/// Held as text in a VarChar(4) column even where it may look numeric, so "0012" and "12"
		/// are different values to every comparison in this class.
		/// </summary>
		private string _SeqNum;
		
		private string _SeqName;
		
		private string _SeqColorCode;
		
		private string _Depth;
		
		private string _Form;
		
		private string _HatGage;
		
		private string _PanGage;
		
		private string _HatCoil;
		
		private string _PanCoil;
		
		private string _TopFinish;
		
		private string _BottomFinish;
		
		/// <summary>
		/// Each bool field maps to a Bit NOT NULL column and starts as false on a new object, so a
		/// new row is inserted with 0 in every flag that no one sets.
		/// </summary>
		private bool _EndList;
		
		private string _OmitEndListPrefix;
		
		private System.Nullable<short> _OmitEndListNumber;
		
		private string _OmitEndListSuffix;
		
		private bool _TFS;
		
		private bool _NoCharge;
		
		private bool _HangerTabs;
		
		private bool _OmitEdgeVents;
		
		private bool _FireProof;
		
		private bool _FML;
		
		private bool _Phosphatize;
		
		private bool _TarpDeck;
		
		private string _ProdNote;
		
		private string _TagComment;
		
		private bool _MinLenOverride;
		
		/// <summary>
		/// Nullable int for an Int column that allows NULL. The setter treats null and 0 as
		/// different values, so switching between them raises events.
		/// </summary>
		private System.Nullable<int> _FinWidth;
		
		private string _HatSec;
		
		private string _PanSec;
		
		/// <summary>
		/// Kept as text up to four characters long. Any numeric use has to parse it, and as text
		/// "90" orders after "1000".
		/// </summary>
		private string _MaxBdlWt;
		
		private string _MaxBdlQty;
		
		private string _MaxBdlQtyCmb;
		
		private bool _Revised;
		
		private string _OwnerID;
		
		private string _UpdatedBy;
		
		/// <summary>
		/// A null here is written as NULL. DateTime.MinValue lies outside the range of SQL Server's
		/// datetime type, so use null rather than MinValue for "no date".
		/// </summary>
		private System.Nullable<System.DateTime> _DateUpdated;
		
		private string _RunBy;
		
		private System.Nullable<System.DateTime> _DateRun;
		
		private bool _Posted;
		
		private System.Nullable<int> _SummaryNumber;
		
		private System.Nullable<int> _TOANumber;
		
		private string _TOADescription;
		
		private string _SummaryDescription;
		
		private string _PrimerColor;
		
		private System.Nullable<int> _PrimerCoats;
		
		private bool _Export;
		
		private string _DetailedBy;
		
		private string _CheckedBy;
		
		private System.Nullable<int> _WashersPerSQ;
		
		private System.Nullable<int> _ScrewsPerSQ;
		
		private System.Nullable<System.DateTime> _DateImported;
		
		private string _Drawing;
		
		private string _SummaryDesc;
		
		private System.Nullable<int> _Phase;
		
		private bool _I3Ready;
		
		private bool _I3Sent;
		
		private bool _TOAComplete;
		
		private bool _TOAFinal;
		
		private string _SpecStatus;
		
		private string _Division;
		
		private bool _ShopOrderReady;
		
		private bool _Locked;
		
		private System.Nullable<int> _Yield;
		
		private bool _Conversion;
		
		/// <summary>
		/// Nullable char mapped to a Char(1) column; null is stored as NULL and any single
		/// character as itself.
		/// </summary>
		private System.Nullable<char> _ChemTreat;
		
		private bool _ShopOrderFinal;
		
		private bool _UseNuvuMarks;
		
		private System.Nullable<System.DateTime> _DateDiffed;
		
		private string _DiffedBy;
		
		private bool _Detail;
		
		/// <summary>
		/// Row version bytes. On a new object it stays null until the row is inserted and the
		/// DataContext reads the value back.
		/// </summary>
		private System.Data.Linq.Binary _TimeStamp;
		
		private string _Type;
		
		private string _TopThick;
		
		private string _BotThick;
		
		private string _SOCodes;
		
		private bool _UL;
		
		private int _typekey;
		
		private bool _MaintainInputOrder;
		
		/// <summary>
		/// The four EntitySet fields are created once in the constructor and never replaced. The
		/// collection properties copy into them with Assign, so the attach and detach callbacks
		/// wired up here stay in place.
		/// </summary>
		private EntitySet<tblDeckAcc> _tblDeckAccs;
		
		private EntitySet<tblDeckBundle> _tblDeckBundles;
		
		private EntitySet<tblDeckListHistory> _tblDeckListHistories;
		
		private EntitySet<tblDeckSymbol> _tblDeckSymbols;
		
		/// <summary>
		/// EntityRef is a struct. Its default value has neither loaded nor assigned an entity, so
		/// HasLoadedOrAssignedValue is false until a load or an assignment happens.
		/// </summary>
		private EntityRef<tblSODeck> _tblSODeck;
		
		/// <summary>
		/// The JobKey setter reads this reference's HasLoadedOrAssignedValue to decide whether a
		/// direct key change is allowed.
		/// </summary>
		private EntityRef<tblJobHeader> _tblJobHeader;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Runs at the end of the constructor. Because LINQ to SQL builds loaded rows through that
		/// constructor and then fills the fields, an implementation sees empty column values even
		/// for rows read from the database.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Changing hooks receive the incoming value before any event fires or the field is
		/// written, so an implementation can throw to veto the change. Under C# partial-method
		/// rules, a hook with no implementing declaration is dropped together with its calls and
		/// the evaluation of its arguments.
		/// </summary>
		partial void OnJobKeyChanging(int value);
		/// <summary>
		/// Changed hooks run after PropertyChanged, so they see the new value already stored in the
		/// field.
		/// </summary>
		partial void OnJobKeyChanged();
		partial void OnListKeyChanging(int value);
		partial void OnListKeyChanged();
		partial void OnListPrefixChanging(string value);
		partial void OnListPrefixChanged();
		partial void OnListNumberChanging(System.Nullable<short> value);
		partial void OnListNumberChanged();
		partial void OnListSuffixChanging(string value);
		partial void OnListSuffixChanged();
		partial void OnSeqNumChanging(string value);
		partial void OnSeqNumChanged();
		partial void OnSeqNameChanging(string value);
		partial void OnSeqNameChanged();
		partial void OnSeqColorCodeChanging(string value);
		partial void OnSeqColorCodeChanged();
		partial void OnDepthChanging(string value);
		partial void OnDepthChanged();
		partial void OnFormChanging(string value);
		partial void OnFormChanged();
		partial void OnHatGageChanging(string value);
		partial void OnHatGageChanged();
		partial void OnPanGageChanging(string value);
		partial void OnPanGageChanged();
		partial void OnHatCoilChanging(string value);
		partial void OnHatCoilChanged();
		partial void OnPanCoilChanging(string value);
		partial void OnPanCoilChanged();
		partial void OnTopFinishChanging(string value);
		partial void OnTopFinishChanged();
		partial void OnBottomFinishChanging(string value);
		partial void OnBottomFinishChanged();
		partial void OnEndListChanging(bool value);
		partial void OnEndListChanged();
		partial void OnOmitEndListPrefixChanging(string value);
		partial void OnOmitEndListPrefixChanged();
		partial void OnOmitEndListNumberChanging(System.Nullable<short> value);
		partial void OnOmitEndListNumberChanged();
		partial void OnOmitEndListSuffixChanging(string value);
		partial void OnOmitEndListSuffixChanged();
		partial void OnTFSChanging(bool value);
		partial void OnTFSChanged();
		partial void OnNoChargeChanging(bool value);
		partial void OnNoChargeChanged();
		partial void OnHangerTabsChanging(bool value);
		partial void OnHangerTabsChanged();
		partial void OnOmitEdgeVentsChanging(bool value);
		partial void OnOmitEdgeVentsChanged();
		partial void OnFireProofChanging(bool value);
		partial void OnFireProofChanged();
		partial void OnFMLChanging(bool value);
		partial void OnFMLChanged();
		partial void OnPhosphatizeChanging(bool value);
		partial void OnPhosphatizeChanged();
		partial void OnTarpDeckChanging(bool value);
		partial void OnTarpDeckChanged();
		partial void OnProdNoteChanging(string value);
		partial void OnProdNoteChanged();
		partial void OnTagCommentChanging(string value);
		partial void OnTagCommentChanged();
		partial void OnMinLenOverrideChanging(bool value);
		partial void OnMinLenOverrideChanged();
		partial void OnFinWidthChanging(System.Nullable<int> value);
		partial void OnFinWidthChanged();
		partial void OnHatSecChanging(string value);
		partial void OnHatSecChanged();
		partial void OnPanSecChanging(string value);
		partial void OnPanSecChanged();
		partial void OnMaxBdlWtChanging(string value);
		partial void OnMaxBdlWtChanged();
		partial void OnMaxBdlQtyChanging(string value);
		partial void OnMaxBdlQtyChanged();
		partial void OnMaxBdlQtyCmbChanging(string value);
		partial void OnMaxBdlQtyCmbChanged();
		partial void OnRevisedChanging(bool value);
		partial void OnRevisedChanged();
		partial void OnOwnerIDChanging(string value);
		partial void OnOwnerIDChanged();
		partial void OnUpdatedByChanging(string value);
		partial void OnUpdatedByChanged();
		partial void OnDateUpdatedChanging(System.Nullable<System.DateTime> value);
		partial void OnDateUpdatedChanged();
		partial void OnRunByChanging(string value);
		partial void OnRunByChanged();
		partial void OnDateRunChanging(System.Nullable<System.DateTime> value);
		partial void OnDateRunChanged();
		partial void OnPostedChanging(bool value);
		partial void OnPostedChanged();
		partial void OnSummaryNumberChanging(System.Nullable<int> value);
		partial void OnSummaryNumberChanged();
		partial void OnTOANumberChanging(System.Nullable<int> value);
		partial void OnTOANumberChanged();
		partial void OnTOADescriptionChanging(string value);
		partial void OnTOADescriptionChanged();
		partial void OnSummaryDescriptionChanging(string value);
		partial void OnSummaryDescriptionChanged();
		partial void OnPrimerColorChanging(string value);
		partial void OnPrimerColorChanged();
		partial void OnPrimerCoatsChanging(System.Nullable<int> value);
		partial void OnPrimerCoatsChanged();
		partial void OnExportChanging(bool value);
		partial void OnExportChanged();
		partial void OnDetailedByChanging(string value);
		partial void OnDetailedByChanged();
		partial void OnCheckedByChanging(string value);
		partial void OnCheckedByChanged();
		partial void OnWashersPerSQChanging(System.Nullable<int> value);
		partial void OnWashersPerSQChanged();
		partial void OnScrewsPerSQChanging(System.Nullable<int> value);
		partial void OnScrewsPerSQChanged();
		partial void OnDateImportedChanging(System.Nullable<System.DateTime> value);
		partial void OnDateImportedChanged();
		partial void OnDrawingChanging(string value);
		partial void OnDrawingChanged();
		partial void OnSummaryDescChanging(string value);
		partial void OnSummaryDescChanged();
		partial void OnPhaseChanging(System.Nullable<int> value);
		partial void OnPhaseChanged();
		partial void OnI3ReadyChanging(bool value);
		partial void OnI3ReadyChanged();
		partial void OnI3SentChanging(bool value);
		partial void OnI3SentChanged();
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
		partial void OnYieldChanging(System.Nullable<int> value);
		partial void OnYieldChanged();
		partial void OnConversionChanging(bool value);
		partial void OnConversionChanged();
		partial void OnChemTreatChanging(System.Nullable<char> value);
		partial void OnChemTreatChanged();
		partial void OnShopOrderFinalChanging(bool value);
		partial void OnShopOrderFinalChanged();
		partial void OnUseNuvuMarksChanging(bool value);
		partial void OnUseNuvuMarksChanged();
		partial void OnDateDiffedChanging(System.Nullable<System.DateTime> value);
		partial void OnDateDiffedChanged();
		partial void OnDiffedByChanging(string value);
		partial void OnDiffedByChanged();
		partial void OnDetailChanging(bool value);
		partial void OnDetailChanged();
		/// <summary>
		/// This pair also fires when the DataContext refreshes TimeStamp through the property after
		/// a submit, if the refresh goes through the setter.
		/// </summary>
		partial void OnTimeStampChanging(System.Data.Linq.Binary value);
		partial void OnTimeStampChanged();
		partial void OnTypeChanging(string value);
		partial void OnTypeChanged();
		partial void OnTopThickChanging(string value);
		partial void OnTopThickChanged();
		partial void OnBotThickChanging(string value);
		partial void OnBotThickChanged();
		partial void OnSOCodesChanging(string value);
		partial void OnSOCodesChanged();
		partial void OnULChanging(bool value);
		partial void OnULChanged();
		/// <summary>
		/// Named after the lower-case property typekey. Renaming the property without renaming this
		/// hook and OntypekeyChanged would leave any implementations unconnected.
		/// </summary>
		partial void OntypekeyChanging(int value);
		partial void OntypekeyChanged();
		partial void OnMaintainInputOrderChanging(bool value);
		partial void OnMaintainInputOrderChanged();
		#endregion
		
		/// <summary>
		/// Wires up every relationship before OnCreated runs, so a hook implementation can already
		/// use the collections.
		/// </summary>
		public tblDeckList()
		{
			// Each EntitySet gets an attach callback, run when an item is added, and a detach
			// callback, run when one is removed. These callbacks keep each child's tblDeckList
			// back-reference pointing at this row or at nothing.
			this._tblDeckAccs = new EntitySet<tblDeckAcc>(new Action<tblDeckAcc>(this.attach_tblDeckAccs), new Action<tblDeckAcc>(this.detach_tblDeckAccs));
			this._tblDeckBundles = new EntitySet<tblDeckBundle>(new Action<tblDeckBundle>(this.attach_tblDeckBundles), new Action<tblDeckBundle>(this.detach_tblDeckBundles));
			this._tblDeckListHistories = new EntitySet<tblDeckListHistory>(new Action<tblDeckListHistory>(this.attach_tblDeckListHistories), new Action<tblDeckListHistory>(this.detach_tblDeckListHistories));
			this._tblDeckSymbols = new EntitySet<tblDeckSymbol>(new Action<tblDeckSymbol>(this.attach_tblDeckSymbols), new Action<tblDeckSymbol>(this.detach_tblDeckSymbols));
			// Explicit defaults leave both single-valued relationships empty and unassigned, which
			// is what lets the JobKey setter change the key on a fresh object.
			this._tblSODeck = default(EntityRef<tblSODeck>);
			this._tblJobHeader = default(EntityRef<tblJobHeader>);
			// Called last, so partial code that runs here sees initialized collections.
			OnCreated();
		}
		
		/// <summary>
		/// Storage names the field that LINQ to SQL reads and writes directly when it loads a row.
		/// Values from the database therefore bypass this setter, its hooks and its events.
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
				// Setting the current value again does nothing at all: no hooks, no events and no
				// change tracking.
				if ((this._JobKey != value))
				{
					// Once a job header has been loaded or assigned, the key may only follow that
					// header. For example, to move the row from job 7 to job 9, assign a header
					// whose JobKey is 9 to tblJobHeader; setting JobKey = 9 directly throws here.
					if (this._tblJobHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnJobKeyChanging(value);
					// PropertyChanging must fire before the write. A tracking DataContext
					// snapshots the row's original values on this event, and after the write the
					// old value would be lost.
					this.SendPropertyChanging();
					this._JobKey = value;
					// The name passed here has to match the property name exactly, or bound
					// listeners will not refresh this member.
					this.SendPropertyChanged("JobKey");
					this.OnJobKeyChanged();
				}
			}
		}
		
		/// <summary>
		/// Unlike JobKey, there is no association guard, because no single reference is keyed on
		/// ListKey alone. LINQ to SQL rejects changes to identity members of a tracked entity when
		/// changes are submitted, and child rows keyed by JobKey and ListKey are not re-keyed by
		/// this setter.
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
		/// VarChar(1): nothing in this class checks length, so a value such as "AB" is accepted
		/// here and only the database column limits it.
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
				// String != compares content, not references. null and "" are different, so
				// clearing "" to null raises both events.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListNumber", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> ListNumber
		{
			get
			{
				return this._ListNumber;
			}
			set
			{
				// Lifted nullable comparison: null against 3 counts as a change, and null against
				// null does not, so assigning null twice fires once.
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
		
		/// <summary>
		/// Like every string column here, the length in DbType (four characters) describes the
		/// column only; the property stores whatever it is given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqNum", DbType="VarChar(4)", UpdateCheck=UpdateCheck.Never)]
		public string SeqNum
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqName", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string SeqName
		{
			get
			{
				return this._SeqName;
			}
			set
			{
				if ((this._SeqName != value))
				{
					this.OnSeqNameChanging(value);
					this.SendPropertyChanging();
					this._SeqName = value;
					this.SendPropertyChanged("SeqName");
					this.OnSeqNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqColorCode", DbType="VarChar(3)", UpdateCheck=UpdateCheck.Never)]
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
		/// A two-character code column; as with the other short VarChar columns, trailing spaces
		/// are kept as given because VarChar does not pad.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Depth", DbType="VarChar(2)", UpdateCheck=UpdateCheck.Never)]
		public string Depth
		{
			get
			{
				return this._Depth;
			}
			set
			{
				if ((this._Depth != value))
				{
					this.OnDepthChanging(value);
					this.SendPropertyChanging();
					this._Depth = value;
					this.SendPropertyChanged("Depth");
					this.OnDepthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Form", DbType="VarChar(8)", UpdateCheck=UpdateCheck.Never)]
		public string Form
		{
			get
			{
				return this._Form;
			}
			set
			{
				if ((this._Form != value))
				{
					this.OnFormChanging(value);
					this.SendPropertyChanging();
					this._Form = value;
					this.SendPropertyChanged("Form");
					this.OnFormChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HatGage", DbType="VarChar(2)", UpdateCheck=UpdateCheck.Never)]
		public string HatGage
		{
			get
			{
				return this._HatGage;
			}
			set
			{
				if ((this._HatGage != value))
				{
					this.OnHatGageChanging(value);
					this.SendPropertyChanging();
					this._HatGage = value;
					this.SendPropertyChanged("HatGage");
					this.OnHatGageChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PanGage", DbType="VarChar(2)", UpdateCheck=UpdateCheck.Never)]
		public string PanGage
		{
			get
			{
				return this._PanGage;
			}
			set
			{
				if ((this._PanGage != value))
				{
					this.OnPanGageChanging(value);
					this.SendPropertyChanging();
					this._PanGage = value;
					this.SendPropertyChanged("PanGage");
					this.OnPanGageChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HatCoil", DbType="VarChar(2)", UpdateCheck=UpdateCheck.Never)]
		public string HatCoil
		{
			get
			{
				return this._HatCoil;
			}
			set
			{
				if ((this._HatCoil != value))
				{
					this.OnHatCoilChanging(value);
					this.SendPropertyChanging();
					this._HatCoil = value;
					this.SendPropertyChanged("HatCoil");
					this.OnHatCoilChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PanCoil", DbType="VarChar(2)", UpdateCheck=UpdateCheck.Never)]
		public string PanCoil
		{
			get
			{
				return this._PanCoil;
			}
			set
			{
				if ((this._PanCoil != value))
				{
					this.OnPanCoilChanging(value);
					this.SendPropertyChanging();
					this._PanCoil = value;
					this.SendPropertyChanged("PanCoil");
					this.OnPanCoilChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TopFinish", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string TopFinish
		{
			get
			{
				return this._TopFinish;
			}
			set
			{
				if ((this._TopFinish != value))
				{
					this.OnTopFinishChanging(value);
					this.SendPropertyChanging();
					this._TopFinish = value;
					this.SendPropertyChanged("TopFinish");
					this.OnTopFinishChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BottomFinish", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string BottomFinish
		{
			get
			{
				return this._BottomFinish;
			}
			set
			{
				if ((this._BottomFinish != value))
				{
					this.OnBottomFinishChanging(value);
					this.SendPropertyChanging();
					this._BottomFinish = value;
					this.SendPropertyChanged("BottomFinish");
					this.OnBottomFinishChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so there is no "unknown" state; a new row inserts
		/// false unless set.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OmitEndListPrefix", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string OmitEndListPrefix
		{
			get
			{
				return this._OmitEndListPrefix;
			}
			set
			{
				if ((this._OmitEndListPrefix != value))
				{
					this.OnOmitEndListPrefixChanging(value);
					this.SendPropertyChanging();
					this._OmitEndListPrefix = value;
					this.SendPropertyChanged("OmitEndListPrefix");
					this.OnOmitEndListPrefixChanged();
				}
			}
		}
		
		/// <summary>
		/// Same SmallInt mapping and null handling as ListNumber: a value outside -32768 to 32767
		/// cannot reach this property, because short cannot hold it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OmitEndListNumber", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> OmitEndListNumber
		{
			get
			{
				return this._OmitEndListNumber;
			}
			set
			{
				if ((this._OmitEndListNumber != value))
				{
					this.OnOmitEndListNumberChanging(value);
					this.SendPropertyChanging();
					this._OmitEndListNumber = value;
					this.SendPropertyChanged("OmitEndListNumber");
					this.OnOmitEndListNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OmitEndListSuffix", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string OmitEndListSuffix
		{
			get
			{
				return this._OmitEndListSuffix;
			}
			set
			{
				if ((this._OmitEndListSuffix != value))
				{
					this.OnOmitEndListSuffixChanging(value);
					this.SendPropertyChanging();
					this._OmitEndListSuffix = value;
					this.SendPropertyChanged("OmitEndListSuffix");
					this.OnOmitEndListSuffixChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TFS", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool TFS
		{
			get
			{
				return this._TFS;
			}
			set
			{
				if ((this._TFS != value))
				{
					this.OnTFSChanging(value);
					this.SendPropertyChanging();
					this._TFS = value;
					this.SendPropertyChanged("TFS");
					this.OnTFSChanged();
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangerTabs", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool HangerTabs
		{
			get
			{
				return this._HangerTabs;
			}
			set
			{
				if ((this._HangerTabs != value))
				{
					this.OnHangerTabsChanging(value);
					this.SendPropertyChanging();
					this._HangerTabs = value;
					this.SendPropertyChanged("HangerTabs");
					this.OnHangerTabsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OmitEdgeVents", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool OmitEdgeVents
		{
			get
			{
				return this._OmitEdgeVents;
			}
			set
			{
				if ((this._OmitEdgeVents != value))
				{
					this.OnOmitEdgeVentsChanging(value);
					this.SendPropertyChanging();
					this._OmitEdgeVents = value;
					this.SendPropertyChanged("OmitEdgeVents");
					this.OnOmitEdgeVentsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FireProof", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool FireProof
		{
			get
			{
				return this._FireProof;
			}
			set
			{
				if ((this._FireProof != value))
				{
					this.OnFireProofChanging(value);
					this.SendPropertyChanging();
					this._FireProof = value;
					this.SendPropertyChanged("FireProof");
					this.OnFireProofChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FML", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool FML
		{
			get
			{
				return this._FML;
			}
			set
			{
				if ((this._FML != value))
				{
					this.OnFMLChanging(value);
					this.SendPropertyChanging();
					this._FML = value;
					this.SendPropertyChanged("FML");
					this.OnFMLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phosphatize", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool Phosphatize
		{
			get
			{
				return this._Phosphatize;
			}
			set
			{
				if ((this._Phosphatize != value))
				{
					this.OnPhosphatizeChanging(value);
					this.SendPropertyChanging();
					this._Phosphatize = value;
					this.SendPropertyChanged("Phosphatize");
					this.OnPhosphatizeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TarpDeck", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool TarpDeck
		{
			get
			{
				return this._TarpDeck;
			}
			set
			{
				if ((this._TarpDeck != value))
				{
					this.OnTarpDeckChanging(value);
					this.SendPropertyChanging();
					this._TarpDeck = value;
					this.SendPropertyChanged("TarpDeck");
					this.OnTarpDeckChanged();
				}
			}
		}
		
		/// <summary>
		/// Holds up to 80 characters in the database; the property itself accepts longer strings.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProdNote", DbType="VarChar(80)", UpdateCheck=UpdateCheck.Never)]
		public string ProdNote
		{
			get
			{
				return this._ProdNote;
			}
			set
			{
				if ((this._ProdNote != value))
				{
					this.OnProdNoteChanging(value);
					this.SendPropertyChanging();
					this._ProdNote = value;
					this.SendPropertyChanged("ProdNote");
					this.OnProdNoteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TagComment", DbType="VarChar(15)", UpdateCheck=UpdateCheck.Never)]
		public string TagComment
		{
			get
			{
				return this._TagComment;
			}
			set
			{
				if ((this._TagComment != value))
				{
					this.OnTagCommentChanging(value);
					this.SendPropertyChanging();
					this._TagComment = value;
					this.SendPropertyChanged("TagComment");
					this.OnTagCommentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinLenOverride", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool MinLenOverride
		{
			get
			{
				return this._MinLenOverride;
			}
			set
			{
				if ((this._MinLenOverride != value))
				{
					this.OnMinLenOverrideChanging(value);
					this.SendPropertyChanging();
					this._MinLenOverride = value;
					this.SendPropertyChanged("MinLenOverride");
					this.OnMinLenOverrideChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int for a nullable Int column; reading .Value on a null FinWidth throws, so
		/// callers should check HasValue.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinWidth", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> FinWidth
		{
			get
			{
				return this._FinWidth;
			}
			set
			{
				if ((this._FinWidth != value))
				{
					this.OnFinWidthChanging(value);
					this.SendPropertyChanging();
					this._FinWidth = value;
					this.SendPropertyChanged("FinWidth");
					this.OnFinWidthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HatSec", DbType="VarChar(7)", UpdateCheck=UpdateCheck.Never)]
		public string HatSec
		{
			get
			{
				return this._HatSec;
			}
			set
			{
				if ((this._HatSec != value))
				{
					this.OnHatSecChanging(value);
					this.SendPropertyChanging();
					this._HatSec = value;
					this.SendPropertyChanged("HatSec");
					this.OnHatSecChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PanSec", DbType="VarChar(7)", UpdateCheck=UpdateCheck.Never)]
		public string PanSec
		{
			get
			{
				return this._PanSec;
			}
			set
			{
				if ((this._PanSec != value))
				{
					this.OnPanSecChanging(value);
					this.SendPropertyChanging();
					this._PanSec = value;
					this.SendPropertyChanged("PanSec");
					this.OnPanSecChanged();
				}
			}
		}
		
		/// <summary>
		/// The bundle-related values are all strings in narrow VarChar columns (4, 3 and 2
		/// characters), so they compare and sort as text, not as numbers.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxBdlWt", DbType="VarChar(4)", UpdateCheck=UpdateCheck.Never)]
		public string MaxBdlWt
		{
			get
			{
				return this._MaxBdlWt;
			}
			set
			{
				if ((this._MaxBdlWt != value))
				{
					this.OnMaxBdlWtChanging(value);
					this.SendPropertyChanging();
					this._MaxBdlWt = value;
					this.SendPropertyChanged("MaxBdlWt");
					this.OnMaxBdlWtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxBdlQty", DbType="VarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string MaxBdlQty
		{
			get
			{
				return this._MaxBdlQty;
			}
			set
			{
				if ((this._MaxBdlQty != value))
				{
					this.OnMaxBdlQtyChanging(value);
					this.SendPropertyChanging();
					this._MaxBdlQty = value;
					this.SendPropertyChanged("MaxBdlQty");
					this.OnMaxBdlQtyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxBdlQtyCmb", DbType="VarChar(2)", UpdateCheck=UpdateCheck.Never)]
		public string MaxBdlQtyCmb
		{
			get
			{
				return this._MaxBdlQtyCmb;
			}
			set
			{
				if ((this._MaxBdlQtyCmb != value))
				{
					this.OnMaxBdlQtyCmbChanging(value);
					this.SendPropertyChanging();
					this._MaxBdlQtyCmb = value;
					this.SendPropertyChanged("MaxBdlQtyCmb");
					this.OnMaxBdlQtyCmbChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Revised", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool Revised
		{
			get
			{
				return this._Revised;
			}
			set
			{
				if ((this._Revised != value))
				{
					this.OnRevisedChanging(value);
					this.SendPropertyChanging();
					this._Revised = value;
					this.SendPropertyChanged("Revised");
					this.OnRevisedChanged();
				}
			}
		}
		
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
		/// SQL Server datetime stores time in steps of about 3.33 ms, so a value read back after
		/// saving can differ slightly from the one set here. A later assignment of the original
		/// value then counts as a change.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Posted", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool Posted
		{
			get
			{
				return this._Posted;
			}
			set
			{
				if ((this._Posted != value))
				{
					this.OnPostedChanging(value);
					this.SendPropertyChanging();
					this._Posted = value;
					this.SendPropertyChanged("Posted");
					this.OnPostedChanged();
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
		/// Char(30) is fixed length, so SQL Server pads stored values with spaces. "ABC" is read
		/// back as "ABC" followed by 27 spaces, and assigning "ABC" again counts as a change under
		/// the string comparison in the setter.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SummaryDescription", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
		/// Fixed-length Char(8), so stored values come back space-padded to eight characters;
		/// compare trimmed text when checking the colour.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrimerColor", DbType="Char(8)", UpdateCheck=UpdateCheck.Never)]
		public string PrimerColor
		{
			get
			{
				return this._PrimerColor;
			}
			set
			{
				if ((this._PrimerColor != value))
				{
					this.OnPrimerColorChanging(value);
					this.SendPropertyChanging();
					this._PrimerColor = value;
					this.SendPropertyChanged("PrimerColor");
					this.OnPrimerColorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrimerCoats", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PrimerCoats
		{
			get
			{
				return this._PrimerCoats;
			}
			set
			{
				if ((this._PrimerCoats != value))
				{
					this.OnPrimerCoatsChanging(value);
					this.SendPropertyChanging();
					this._PrimerCoats = value;
					this.SendPropertyChanged("PrimerCoats");
					this.OnPrimerCoatsChanged();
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
		/// Char(10): a value shorter than ten characters returns with trailing spaces after a round
		/// trip, which matters for equality checks against the name as typed.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WashersPerSQ", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> WashersPerSQ
		{
			get
			{
				return this._WashersPerSQ;
			}
			set
			{
				if ((this._WashersPerSQ != value))
				{
					this.OnWashersPerSQChanging(value);
					this.SendPropertyChanging();
					this._WashersPerSQ = value;
					this.SendPropertyChanged("WashersPerSQ");
					this.OnWashersPerSQChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScrewsPerSQ", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ScrewsPerSQ
		{
			get
			{
				return this._ScrewsPerSQ;
			}
			set
			{
				if ((this._ScrewsPerSQ != value))
				{
					this.OnScrewsPerSQChanging(value);
					this.SendPropertyChanging();
					this._ScrewsPerSQ = value;
					this.SendPropertyChanged("ScrewsPerSQ");
					this.OnScrewsPerSQChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable like the other date columns; null is the only way to store "not imported".
		/// </summary>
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
		/// Another fixed-length Char(10) column, so reads return padded text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Drawing", DbType="Char(10)", UpdateCheck=UpdateCheck.Never)]
		public string Drawing
		{
			get
			{
				return this._Drawing;
			}
			set
			{
				if ((this._Drawing != value))
				{
					this.OnDrawingChanging(value);
					this.SendPropertyChanging();
					this._Drawing = value;
					this.SendPropertyChanged("Drawing");
					this.OnDrawingChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SummaryDesc", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string SummaryDesc
		{
			get
			{
				return this._SummaryDesc;
			}
			set
			{
				if ((this._SummaryDesc != value))
				{
					this.OnSummaryDescChanging(value);
					this.SendPropertyChanging();
					this._SummaryDesc = value;
					this.SendPropertyChanged("SummaryDesc");
					this.OnSummaryDescChanged();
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
		
		/// <summary>
		/// Char(10) status text; comparisons against a literal such as "OK" fail on the padded
		/// value unless it is trimmed first.
		/// </summary>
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
		/// Char(2): a one-character value comes back with one trailing space.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Yield", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Yield
		{
			get
			{
				return this._Yield;
			}
			set
			{
				if ((this._Yield != value))
				{
					this.OnYieldChanging(value);
					this.SendPropertyChanging();
					this._Yield = value;
					this.SendPropertyChanged("Yield");
					this.OnYieldChanged();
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
		
		/// <summary>
		/// Char(1) mapped to char?, so the value is a single character rather than a string; null
		/// and '\0' are different values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChemTreat", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> ChemTreat
		{
			get
			{
				return this._ChemTreat;
			}
			set
			{
				if ((this._ChemTreat != value))
				{
					this.OnChemTreatChanging(value);
					this.SendPropertyChanging();
					this._ChemTreat = value;
					this.SendPropertyChanged("ChemTreat");
					this.OnChemTreatChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseNuvuMarks", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool UseNuvuMarks
		{
			get
			{
				return this._UseNuvuMarks;
			}
			set
			{
				if ((this._UseNuvuMarks != value))
				{
					this.OnUseNuvuMarksChanging(value);
					this.SendPropertyChanging();
					this._UseNuvuMarks = value;
					this.SendPropertyChanged("UseNuvuMarks");
					this.OnUseNuvuMarksChanged();
				}
			}
		}
		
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
		/// The database generates this rowversion. IsVersion makes LINQ to SQL put it in the WHERE
		/// clause of updates and deletes, so a row changed by someone else since loading fails with
		/// a concurrency conflict. AutoSync.Always reads the new value back after every insert and
		/// update.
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
				// Binary overloads !=, so this compares byte contents, not references; a refresh
				// with identical bytes raises no events.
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
		/// Up to 20 characters of free text. The property name Type does not clash with System.Type
		/// inside this class, because the class refers to it as a member.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.OnTypeChanging(value);
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
					this.OnTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(2), so the single-character value "5" is stored and read back as "5 ".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TopThick", DbType="Char(2)", UpdateCheck=UpdateCheck.Never)]
		public string TopThick
		{
			get
			{
				return this._TopThick;
			}
			set
			{
				if ((this._TopThick != value))
				{
					this.OnTopThickChanging(value);
					this.SendPropertyChanging();
					this._TopThick = value;
					this.SendPropertyChanged("TopThick");
					this.OnTopThickChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BotThick", DbType="Char(2)", UpdateCheck=UpdateCheck.Never)]
		public string BotThick
		{
			get
			{
				return this._BotThick;
			}
			set
			{
				if ((this._BotThick != value))
				{
					this.OnBotThickChanging(value);
					this.SendPropertyChanging();
					this._BotThick = value;
					this.SendPropertyChanged("BotThick");
					this.OnBotThickChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(80) text; it is stored as a single string, and no splitting or parsing happens
		/// in this class.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UL", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool UL
		{
			get
			{
				return this._UL;
			}
			set
			{
				if ((this._UL != value))
				{
					this.OnULChanging(value);
					this.SendPropertyChanging();
					this._UL = value;
					this.SendPropertyChanged("UL");
					this.OnULChanged();
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL, not part of the key and not tied to any association here, so a new row
		/// inserts 0 unless the property is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_typekey", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int typekey
		{
			get
			{
				return this._typekey;
			}
			set
			{
				if ((this._typekey != value))
				{
					this.OntypekeyChanging(value);
					this.SendPropertyChanging();
					this._typekey = value;
					this.SendPropertyChanged("typekey");
					this.OntypekeyChanged();
				}
			}
		}
		
		/// <summary>
		/// Last column mapping; like the other flags it defaults to false on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaintainInputOrder", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool MaintainInputOrder
		{
			get
			{
				return this._MaintainInputOrder;
			}
			set
			{
				if ((this._MaintainInputOrder != value))
				{
					this.OnMaintainInputOrderChanging(value);
					this.SendPropertyChanging();
					this._MaintainInputOrder = value;
					this.SendPropertyChanged("MaintainInputOrder");
					this.OnMaintainInputOrderChanged();
				}
			}
		}
		
		/// <summary>
		/// The association joins on both key columns. ThisKey and OtherKey list JobKey and ListKey
		/// in the same order, so the pairs match position by position. The set is loaded from the
		/// database on first access when deferred loading is on.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblDeckList_tblDeckAcc", Storage="_tblDeckAccs", ThisKey="JobKey,ListKey", OtherKey="JobKey,ListKey")]
		public EntitySet<tblDeckAcc> tblDeckAccs
		{
			get
			{
				return this._tblDeckAccs;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object.
				// Items that leave go through detach_tblDeckAccs and items that arrive go through
				// attach_tblDeckAccs.
				this._tblDeckAccs.Assign(value);
			}
		}
		
		/// <summary>
		/// Bundle rows are matched on the same two-column key; the set is never replaced, only
		/// refilled through Assign below.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblDeckList_tblDeckBundle", Storage="_tblDeckBundles", ThisKey="JobKey,ListKey", OtherKey="JobKey,ListKey")]
		public EntitySet<tblDeckBundle> tblDeckBundles
		{
			get
			{
				return this._tblDeckBundles;
			}
			set
			{
				// Keeps the instance created in the constructor, so its attach and detach
				// callbacks survive a bulk replacement.
				this._tblDeckBundles.Assign(value);
			}
		}
		
		/// <summary>
		/// History rows share the two-column key; Assign below routes each added or removed row
		/// through the history attach and detach callbacks.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblDeckList_tblDeckListHistory", Storage="_tblDeckListHistories", ThisKey="JobKey,ListKey", OtherKey="JobKey,ListKey")]
		public EntitySet<tblDeckListHistory> tblDeckListHistories
		{
			get
			{
				return this._tblDeckListHistories;
			}
			set
			{
				this._tblDeckListHistories.Assign(value);
			}
		}
		
		/// <summary>
		/// Symbol rows use the same key pair and the same Assign pattern as the other three
		/// collections.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblDeckList_tblDeckSymbol", Storage="_tblDeckSymbols", ThisKey="JobKey,ListKey", OtherKey="JobKey,ListKey")]
		public EntitySet<tblDeckSymbol> tblDeckSymbols
		{
			get
			{
				return this._tblDeckSymbols;
			}
			set
			{
				this._tblDeckSymbols.Assign(value);
			}
		}
		
		/// <summary>
		/// IsUnique with IsForeignKey false makes this a one-to-one link in which the other row
		/// holds the key columns. This setter therefore never writes JobKey or ListKey.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblDeckList_tblSODeck", Storage="_tblSODeck", ThisKey="JobKey,ListKey", OtherKey="JobKey,ListKey", IsUnique=true, IsForeignKey=false)]
		public tblSODeck tblSODeck
		{
			get
			{
				return this._tblSODeck.Entity;
			}
			set
			{
				// The old partner is captured first, because the field is cleared before that
				// partner is told to let go.
				tblSODeck previousValue = this._tblSODeck.Entity;
				// The second test lets the first assignment go through even when the value equals
				// the current Entity. For example, assigning null to a never-loaded reference
				// still marks it as assigned.
				if (((previousValue != value) 
							|| (this._tblSODeck.HasLoadedOrAssignedValue == false)))
				{
					// PropertyChanging fires before either side is touched, so a tracker sees this
					// row's state before the relationship moves.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing this side first means that while the old partner's
						// back-reference is reset on the next line, this object no longer points
						// at it.
						this._tblSODeck.Entity = null;
						previousValue.tblDeckList = null;
					}
					this._tblSODeck.Entity = value;
					if ((value != null))
					{
						// The new partner is pointed back at this row only after the local
						// reference is set, so both sides agree when PropertyChanged fires.
						value.tblDeckList = this;
					}
					this.SendPropertyChanged("tblSODeck");
				}
			}
		}
		
		/// <summary>
		/// IsForeignKey marks JobKey as the key column pointing at the header. With DeleteOnNull,
		/// setting this to null and submitting deletes this row rather than leaving it without a
		/// job. DeleteRule is used only when the DataContext creates the database schema.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblJobHeader_tblDeckList", Storage="_tblJobHeader", ThisKey="JobKey", OtherKey="JobKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblJobHeader tblJobHeader
		{
			get
			{
				return this._tblJobHeader.Entity;
			}
			set
			{
				tblJobHeader previousValue = this._tblJobHeader.Entity;
				// Same test as tblSODeck: it acts on a different header, or on the first
				// assignment to an unloaded reference.
				if (((previousValue != value) 
							|| (this._tblJobHeader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblJobHeader.Entity = null;
						// Removes this row from the old header's collection so that the header no
						// longer lists it.
						previousValue.tblDeckLists.Remove(this);
					}
					this._tblJobHeader.Entity = value;
					if ((value != null))
					{
						// Adds this row to the new header's collection before the key is copied;
						// the key write then follows the header.
						value.tblDeckLists.Add(this);
						// Writes the field, not the JobKey property, which avoids the exception
						// that guards JobKey while a header is assigned. It also means no JobKey
						// events or hooks fire, only the "tblJobHeader" notification. Example: a
						// header with JobKey 42 sets _JobKey to 42.
						this._JobKey = value.JobKey;
					}
					else
					{
						// With no header, the foreign key falls back to 0. Combined with
						// DeleteOnNull, a tracked row in this state is deleted on the next submit.
						this._JobKey = default(int);
					}
					this.SendPropertyChanged("tblJobHeader");
				}
			}
		}
		
		/// <summary>
		/// LINQ to SQL's change tracker subscribes here when it starts tracking the object, in
		/// addition to any UI listeners.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each stored change with the property name, so bound views can refresh just
		/// that member.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can add behaviour, but every column and association path calls
		/// it. An override that skips the base call would keep the tracker from seeing changes.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Passes the shared empty-name arguments, so every PropertyChanging event looks
				// the same to listeners.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this takes the property name and builds new arguments on
		/// each call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// With no subscribers, nothing is allocated and the call returns at once.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a tblDeckAcc is added to tblDeckAccs, directly or through Assign. Raising
		/// PropertyChanging on this parent first lets a tracker note the parent before the child is
		/// pointed at it.
		/// </summary>
		private void attach_tblDeckAccs(tblDeckAcc entity)
		{
			this.SendPropertyChanging();
			// The back-reference is set on the child, so the child side of the relationship
			// follows the collection membership.
			entity.tblDeckList = this;
		}
		
		/// <summary>
		/// Runs when an item leaves tblDeckAccs. The child's back-reference is cleared rather than
		/// re-pointed, so the child is left with no parent list until it is attached elsewhere.
		/// </summary>
		private void detach_tblDeckAccs(tblDeckAcc entity)
		{
			this.SendPropertyChanging();
			entity.tblDeckList = null;
		}
		
		/// <summary>
		/// Same role as attach_tblDeckAccs, for bundle rows added to tblDeckBundles.
		/// </summary>
		private void attach_tblDeckBundles(tblDeckBundle entity)
		{
			this.SendPropertyChanging();
			entity.tblDeckList = this;
		}
		
		/// <summary>
		/// Clears a removed bundle's back-reference after announcing the change on this row.
		/// </summary>
		private void detach_tblDeckBundles(tblDeckBundle entity)
		{
			this.SendPropertyChanging();
			entity.tblDeckList = null;
		}
		
		/// <summary>
		/// Points an added history row at this list, after PropertyChanging on this row.
		/// </summary>
		private void attach_tblDeckListHistories(tblDeckListHistory entity)
		{
			this.SendPropertyChanging();
			entity.tblDeckList = this;
		}
		
		/// <summary>
		/// A history row removed from the set loses its link to this list.
		/// </summary>
		private void detach_tblDeckListHistories(tblDeckListHistory entity)
		{
			this.SendPropertyChanging();
			entity.tblDeckList = null;
		}
		
		/// <summary>
		/// Keeps each added symbol's tblDeckList in step with its membership in tblDeckSymbols.
		/// </summary>
		private void attach_tblDeckSymbols(tblDeckSymbol entity)
		{
			this.SendPropertyChanging();
			entity.tblDeckList = this;
		}
		
		/// <summary>
		/// Last of the four detach callbacks: it raises PropertyChanging on this row and then
		/// clears the removed symbol's back-reference.
		/// </summary>
		private void detach_tblDeckSymbols(tblDeckSymbol entity)
		{
			this.SendPropertyChanging();
			entity.tblDeckList = null;
		}
	}
}
