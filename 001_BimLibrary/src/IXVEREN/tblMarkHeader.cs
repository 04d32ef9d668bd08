/*
 * Maps one row of the dbo.tblMarkHeader table to an object that LINQ to SQL can load, track and
 * write back, keyed by the three columns JobKey, ListKey and MarkKey. Each column property stores
 * into a private field. When the new value differs from the old one, the property raises
 * PropertyChanging before the write and PropertyChanged after it, which is how a DataContext
 * learns that the row must be updated. Related rows are matched on the same three keys: single
 * related rows sit in EntityRef fields, and many-row relations sit in EntitySet fields whose
 * attach and detach callbacks keep each child's tblMarkHeader reference pointing back at this
 * object. Concurrency rests on the TimeStamp rowversion column rather than on comparing the other
 * columns, all of which are marked never to be checked.
 */
namespace BimLibrary.IXVEREN {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// TableAttribute binds the class to dbo.tblMarkHeader. Implementing both change-notification
	/// interfaces lets a DataContext wait for the first PropertyChanging before copying original
	/// values. Entities that raise no such event get a full copy of every loaded row kept for later
	/// comparison.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblMarkHeader")]
	public class tblMarkHeader : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One static instance with an empty property name is passed for every PropertyChanging
		/// event, so no allocation happens per change. Listeners therefore learn only that this
		/// object is about to change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// These are the backing fields for the three key columns. Being plain ints they start at
		/// 0, so a new object that is never given keys carries 0, 0 and 0 into an insert.
		/// </summary>
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		/// <summary>
		/// String fields start null, which is written as NULL to the nullable VarChar columns they
		/// back.
		/// </summary>
		private string _MarkNumber;
		
		/// <summary>
		/// Nullable&lt;short&gt; fields back SmallInt columns that allow NULL, so they start null
		/// rather than 0.
		/// </summary>
		private System.Nullable<short> _Quantity;
		
		private string _Designation;
		
		private System.Nullable<short> _BOMUplift;
		
		private System.Nullable<int> _OAL;
		
		private System.Nullable<int> _TCXL;
		
		private string _TYPL;
		
		private System.Nullable<int> _TCXR;
		
		private string _TYPR;
		
		private System.Nullable<int> _BaseLength;
		
		private System.Nullable<short> _NBCXL;
		
		private System.Nullable<int> _BCXL;
		
		private System.Nullable<short> _NBCXR;
		
		private System.Nullable<int> _BCXR;
		
		private System.Nullable<int> _BrngDepthL;
		
		private System.Nullable<int> _BrngDepthR;
		
		private string _SeatSlpCondL;
		
		private System.Nullable<float> _SeatSlpL;
		
		private string _SeatSlpCondR;
		
		private System.Nullable<float> _SeatSlpR;
		
		private string _SeatPitchCondL;
		
		private System.Nullable<float> _SeatPitchRateL;
		
		private string _SeatPitchCondR;
		
		private System.Nullable<float> _SeatPitchRateR;
		
		private string _ColumnJoist_LeftEnd;
		
		private string _ColumnJoist_RightEnd;
		
		private string _CopeQtyL;
		
		private string _CopeCondL;
		
		private System.Nullable<short> _CopeAmtL;
		
		private string _CopeQtyR;
		
		private string _CopeCondR;
		
		private System.Nullable<short> _CopeAmtR;
		
		private System.Nullable<float> _TcPitch;
		
		private string _TcPitchType;
		
		private System.Nullable<float> _TCPitchRight;
		
		private System.Nullable<int> _OffSetRidgeLoc;
		
		private string _SpecialCamber;
		
		/// <summary>
		/// _BC_TC and the other plain bool fields (_SJ, _BS, _PrintStress, _DelAllVerticals,
		/// _DoSpecialsOnly, _AddSelfWeight, _HandChanges, _UBCLive30) back Bit NOT NULL columns.
		/// They start false and can never hold NULL.
		/// </summary>
		private bool _BC_TC;
		
		private bool _SJ;
		
		/// <summary>
		/// _FS is a nullable byte because its column is TinyInt, which holds only 0 to 255.
		/// </summary>
		private System.Nullable<byte> _FS;
		
		private bool _BS;
		
		private string _BP;
		
		private string _BPl_STF;
		
		private string _BrngSlotCondL;
		
		private System.Nullable<int> _BrngSlotLocL;
		
		private System.Nullable<short> _BrngSlotSizeL;
		
		private System.Nullable<int> _BrngSlotLengthL;
		
		private System.Nullable<int> _BrngSlotGageL;
		
		private string _BrngSlotCondR;
		
		private System.Nullable<int> _BrngSlotLocR;
		
		private System.Nullable<short> _BrngSlotSizeR;
		
		private System.Nullable<int> _BrngSlotLengthR;
		
		private System.Nullable<int> _BrngSlotGageR;
		
		private System.Nullable<int> _SeatExtL;
		
		private System.Nullable<int> _SeatExtR;
		
		private System.Nullable<int> _TCXDepthL;
		
		private System.Nullable<int> _TCXDepthR;
		
		private string _HighEnd;
		
		private System.Nullable<float> _BaySlope;
		
		private bool _PrintStress;
		
		private string _PlotMark;
		
		private string _PlotX;
		
		private string _PlotY;
		
		private System.Nullable<int> _Adim;
		
		private System.Nullable<short> _Nspace;
		
		private System.Nullable<int> _Ndim;
		
		private System.Nullable<int> _Bdim;
		
		private System.Nullable<float> _WindMomL;
		
		private System.Nullable<float> _WindMomR;
		
		private System.Nullable<float> _ContMomL;
		
		private System.Nullable<float> _ContMomR;
		
		private System.Nullable<float> _AxialLoadTC;
		
		private System.Nullable<float> _AxialLoadBC;
		
		private System.Nullable<int> _TCHLocL;
		
		private System.Nullable<short> _TCHSizeL;
		
		private System.Nullable<int> _TCHDBHL;
		
		private System.Nullable<int> _TCHGageL;
		
		private System.Nullable<int> _TCHLocR;
		
		private System.Nullable<short> _TCHSizeR;
		
		private System.Nullable<int> _TCHDBHR;
		
		private System.Nullable<int> _TCHGageR;
		
		private bool _DelAllVerticals;
		
		private bool _DoSpecialsOnly;
		
		private string _DA_Option;
		
		private System.Nullable<short> _BCType;
		
		private System.Nullable<short> _BCSpacing;
		
		private System.Nullable<int> _TC_Lyy_Dist;
		
		private System.Nullable<int> _BC_Lyy_Dist;
		
		private System.Nullable<short> _NBCXL_Oal;
		
		private System.Nullable<int> _BCXL_from_Oal;
		
		private System.Nullable<short> _NBCXR_Oal;
		
		private System.Nullable<int> _BCXR_from_Oal;
		
		private string _TC_Skew_LN_Type;
		
		private System.Nullable<short> _TC_Skew_LN_Amt;
		
		private string _TC_Skew_LF_Type;
		
		private System.Nullable<short> _TC_Skew_LF_Amt;
		
		private string _TC_Skew_RN_Type;
		
		private System.Nullable<short> _TC_Skew_RN_Amt;
		
		private string _TC_Skew_RF_Type;
		
		private System.Nullable<short> _TC_Skew_RF_Amt;
		
		private string _BrngSlotCondL1;
		
		private System.Nullable<int> _BrngSlotLocL1;
		
		private string _BrngSlotSideL1;
		
		private System.Nullable<short> _BrngSlotSizeL1;
		
		private System.Nullable<int> _BrngSlotLengthL1;
		
		private System.Nullable<int> _BrngSlotGageL1;
		
		private string _BrngSlotCondL2;
		
		private System.Nullable<int> _BrngSlotLocL2;
		
		private string _BrngSlotSideL2;
		
		private System.Nullable<short> _BrngSlotSizeL2;
		
		private System.Nullable<int> _BrngSlotLengthL2;
		
		private System.Nullable<int> _BrngSlotGageL2;
		
		private string _BrngSlotCondR1;
		
		private System.Nullable<int> _BrngSlotLocR1;
		
		private string _BrngSlotSideR1;
		
		private System.Nullable<short> _BrngSlotSizeR1;
		
		private System.Nullable<int> _BrngSlotLengthR1;
		
		private System.Nullable<int> _BrngSlotGageR1;
		
		private string _BrngSlotCondR2;
		
		private System.Nullable<int> _BrngSlotLocR2;
		
		private string _BrngSlotSideR2;
		
		private System.Nullable<short> _BrngSlotSizeR2;
		
		private System.Nullable<int> _BrngSlotLengthR2;
		
		private System.Nullable<int> _BrngSlotGageR2;
		
		private string _SeatPitchCondL1;
		
		private System.Nullable<float> _SeatPitchRateL1;
		
		private string _SeatPitchCondR1;
		
		private System.Nullable<float> _SeatPitchRateR1;
		
		private bool _AddSelfWeight;
		
		private System.Nullable<int> _JoistDepthLeft;
		
		private System.Nullable<int> _JoistDepthRight;
		
		private System.Nullable<float> _TCPitchLeft1;
		
		private string _TCPitchType1;
		
		private System.Nullable<float> _TCPitchRight1;
		
		private System.Nullable<int> _OffSetRidgeLoc1;
		
		private string _PrintStressLCList;
		
		private string _WindSeismic;
		
		private string _AxialLoadTopEL;
		
		private string _AxialLoadTopEmL;
		
		private string _AxialLoadTopWR;
		
		private string _AxialLoadTopER;
		
		private string _AxialLoadTopEmR;
		
		private string _AxialLoadBotEL;
		
		private string _AxialLoadBotEmL;
		
		private string _AxialLoadBotWR;
		
		private string _AxialLoadBotER;
		
		private string _AxialLoadBotEmR;
		
		private string _MethodAxialTransferTopL;
		
		private string _DetailAxialTransferTopL;
		
		private string _MethodAxialTransferTopR;
		
		private string _DetailAxialTransferTopR;
		
		private string _MethodAxialTransferBotL;
		
		private string _DetailAxialTransferBotL;
		
		private string _MethodAxialTransferBotR;
		
		private string _DetailAxialTransferBotR;
		
		private string _KnifePlateL;
		
		private string _KnifePlateR;
		
		private string _ReferToDrawing;
		
		private string _Symbols;
		
		private System.Nullable<int> _WHBL;
		
		private System.Nullable<int> _WHBR;
		
		private System.Nullable<int> _AveScrewSpacing;
		
		private System.Nullable<int> _BClipSpace;
		
		private System.Nullable<int> _BrngSlot2CondL;
		
		private System.Nullable<int> _BrngSlot2LocL;
		
		private System.Nullable<int> _BrngSlot2SizeL;
		
		private string _BrngSlot2SideL;
		
		private System.Nullable<int> _BrngSlot2LengthL;
		
		private System.Nullable<int> _BrngSlot2GageL;
		
		private System.Nullable<int> _BrngSlot2CondR;
		
		private System.Nullable<int> _BrngSlot2LocR;
		
		private System.Nullable<int> _BrngSlot2SizeR;
		
		private string _BrngSlot2SideR;
		
		private System.Nullable<int> _BrngSlot2LengthR;
		
		private System.Nullable<int> _BrngSlot2GageR;
		
		private string _TCHSideL;
		
		private System.Nullable<int> _TCH2LocL;
		
		private System.Nullable<int> _TCH2SizeL;
		
		private string _TCH2SideL;
		
		private System.Nullable<int> _TCH2DBHL;
		
		private System.Nullable<int> _TCH2GageL;
		
		private string _TCHSideR;
		
		private System.Nullable<int> _TCH2LocR;
		
		private System.Nullable<int> _TCH2SizeR;
		
		private string _TCH2SideR;
		
		private System.Nullable<int> _TCH2DBHR;
		
		private System.Nullable<int> _TCH2GageR;
		
		private System.Nullable<bool> _BC_Skew_L_Full;
		
		private System.Nullable<int> _BC_Skew_LN_Amt;
		
		private System.Nullable<int> _BC_Skew_LF_Amt;
		
		private System.Nullable<bool> _BC_Skew_R_Full;
		
		private System.Nullable<int> _BC_Skew_RN_Amt;
		
		private System.Nullable<int> _BC_Skew_RF_Amt;
		
		private System.Nullable<int> _TCDet;
		
		private System.Nullable<int> _TCEng;
		
		private System.Nullable<int> _ClearBrgL;
		
		private System.Nullable<int> _ClearBrgR;
		
		private string _BridgingClips;
		
		private string _ReqBacksheet;
		
		/// <summary>
		/// _UniformTCSPLC is the only double field, backing a SQL Float column. The Real columns
		/// elsewhere map to the 4-byte float type instead.
		/// </summary>
		private System.Nullable<double> _UniformTCSPLC;
		
		private System.Nullable<int> _BrngSlotDBH_LN;
		
		private System.Nullable<int> _BrngSlotDBH_LF;
		
		private System.Nullable<int> _BrngSlotDBH_RN;
		
		private System.Nullable<int> _BrngSlotDBH_RF;
		
		private System.Nullable<int> _BrngSlotGage2L1;
		
		private System.Nullable<int> _BrngSlotGage2L2;
		
		private System.Nullable<int> _BrngSlotGage2R1;
		
		private System.Nullable<int> _BrngSlotGage2R2;
		
		private string _SOCodes;
		
		private System.Nullable<short> _HangerType;
		
		private System.Nullable<int> _HangerDepth;
		
		private string _RunBy;
		
		/// <summary>
		/// This is the only date field. It starts null, which is the way to leave the column empty.
		/// </summary>
		private System.Nullable<System.DateTime> _DateRun;
		
		private System.Nullable<int> _LoadUniformTCSPLC;
		
		private bool _HandChanges;
		
		private bool _UBCLive30;
		
		/// <summary>
		/// Holds the rowversion bytes the database writes on every insert and update. Nothing in
		/// this class computes it.
		/// </summary>
		private System.Data.Linq.Binary _TimeStamp;
		
		/// <summary>
		/// Backs a fixed-length Char column, unlike the VarChar text fields above.
		/// </summary>
		private string _MarkNote;
		
		/// <summary>
		/// Each EntityRef holds at most one related row sharing this row's three keys. At its
		/// default it has no loader, so reading it returns null until a value is assigned or a
		/// DataContext supplies a loader.
		/// </summary>
		private EntityRef<tblAddInfo> _tblAddInfo;
		
		private EntityRef<tblAxialTransfer> _tblAxialTransfer;
		
		private EntityRef<tblBridgingClip> _tblBridgingClip;
		
		private EntityRef<tblComposite> _tblComposite;
		
		private EntityRef<tblConfig> _tblConfig;
		
		private EntityRef<tblDeflectionLimit> _tblDeflectionLimit;
		
		/// <summary>
		/// Each EntitySet holds any number of related rows sharing this row's keys. It is created
		/// in the constructor rather than here because its callbacks are instance methods, and a
		/// field initializer cannot refer to this.
		/// </summary>
		private EntitySet<tblESFR> _tblESFRs;
		
		private EntitySet<tblFiller> _tblFillers;
		
		private EntitySet<tblHalfPanel> _tblHalfPanels;
		
		private EntitySet<tblLoadDescription> _tblLoadDescriptions;
		
		private EntityRef<tblLoadMisc> _tblLoadMisc;
		
		private EntityRef<tblMarkTime> _tblMarkTime;
		
		private EntityRef<tblMarkWood> _tblMarkWood;
		
		private EntitySet<tblPitchBC> _tblPitchBCs;
		
		private EntitySet<tblPitchTC> _tblPitchTCs;
		
		private EntitySet<tblRemark> _tblRemarks;
		
		private EntityRef<tblSOJoistItem> _tblSOJoistItem;
		
		private EntitySet<tblSpclBrngPtBC> _tblSpclBrngPtBCs;
		
		private EntitySet<tblSpclBrngPtTC> _tblSpclBrngPtTCs;
		
		private EntitySet<tblTCHole> _tblTCHoles;
		
		private EntitySet<tblUnbrLen> _tblUnbrLens;
		
		private EntitySet<tblWebExtraBC> _tblWebExtraBCs;
		
		private EntitySet<tblWebExtraTC> _tblWebExtraTCs;
		
		private EntitySet<tblWebSpecialDesc> _tblWebSpecialDescs;
		
		private EntitySet<tblWebStrutBC> _tblWebStrutBCs;
		
		private EntitySet<tblWebVertReplace> _tblWebVertReplaces;
		/// <summary>
		/// Raised with the shared empty-name args just before a column, a single-row association or
		/// a set's membership changes. A DataContext subscribes here to capture original values on
		/// the first change.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised after a column or single-row association changes and carries the property name.
		/// The set callbacks further down raise only PropertyChanging, never this event.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Only the association fields are set up here. Every column field keeps its type default
		/// (0, false or null) until a setter or the DataContext fills it.
		/// </summary>
		public tblMarkHeader() {
			// default(EntityRef<T>) gives an empty reference with no value and no loader, so
			// HasLoadedOrAssignedValue stays false until the first assignment or load.
			this._tblAddInfo = default(EntityRef<tblAddInfo>);
			this._tblAxialTransfer = default(EntityRef<tblAxialTransfer>);
			this._tblBridgingClip = default(EntityRef<tblBridgingClip>);
			this._tblComposite = default(EntityRef<tblComposite>);
			this._tblConfig = default(EntityRef<tblConfig>);
			this._tblDeflectionLimit = default(EntityRef<tblDeflectionLimit>);
			// Passing attach_tblESFRs and detach_tblESFRs to the set means every Add or Remove on
			// tblESFRs sets or clears the child's back-reference automatically. Each set below is
			// built the same way with its own pair of callbacks.
			this._tblESFRs = new EntitySet<tblESFR>(new Action<tblESFR>(this.attach_tblESFRs), new Action<tblESFR>(this.detach_tblESFRs));
			this._tblFillers = new EntitySet<tblFiller>(new Action<tblFiller>(this.attach_tblFillers), new Action<tblFiller>(this.detach_tblFillers));
			this._tblHalfPanels = new EntitySet<tblHalfPanel>(new Action<tblHalfPanel>(this.attach_tblHalfPanels), new Action<tblHalfPanel>(this.detach_tblHalfPanels));
			this._tblLoadDescriptions = new EntitySet<tblLoadDescription>(new Action<tblLoadDescription>(this.attach_tblLoadDescriptions), new Action<tblLoadDescription>(this.detach_tblLoadDescriptions));
			// tblLoadMisc, tblMarkTime and tblMarkWood are single-row links like the first six, so
			// they get empty EntityRefs rather than sets.
			this._tblLoadMisc = default(EntityRef<tblLoadMisc>);
			this._tblMarkTime = default(EntityRef<tblMarkTime>);
			this._tblMarkWood = default(EntityRef<tblMarkWood>);
			this._tblPitchBCs = new EntitySet<tblPitchBC>(new Action<tblPitchBC>(this.attach_tblPitchBCs), new Action<tblPitchBC>(this.detach_tblPitchBCs));
			this._tblPitchTCs = new EntitySet<tblPitchTC>(new Action<tblPitchTC>(this.attach_tblPitchTCs), new Action<tblPitchTC>(this.detach_tblPitchTCs));
			this._tblRemarks = new EntitySet<tblRemark>(new Action<tblRemark>(this.attach_tblRemarks), new Action<tblRemark>(this.detach_tblRemarks));
			// tblSOJoistItem is also a single-row link, placed between the sets in the same order
			// as its field.
			this._tblSOJoistItem = default(EntityRef<tblSOJoistItem>);
			this._tblSpclBrngPtBCs = new EntitySet<tblSpclBrngPtBC>(new Action<tblSpclBrngPtBC>(this.attach_tblSpclBrngPtBCs), new Action<tblSpclBrngPtBC>(this.detach_tblSpclBrngPtBCs));
			this._tblSpclBrngPtTCs = new EntitySet<tblSpclBrngPtTC>(new Action<tblSpclBrngPtTC>(this.attach_tblSpclBrngPtTCs), new Action<tblSpclBrngPtTC>(this.detach_tblSpclBrngPtTCs));
			this._tblTCHoles = new EntitySet<tblTCHole>(new Action<tblTCHole>(this.attach_tblTCHoles), new Action<tblTCHole>(this.detach_tblTCHoles));
			this._tblUnbrLens = new EntitySet<tblUnbrLen>(new Action<tblUnbrLen>(this.attach_tblUnbrLens), new Action<tblUnbrLen>(this.detach_tblUnbrLens));
			this._tblWebExtraBCs = new EntitySet<tblWebExtraBC>(new Action<tblWebExtraBC>(this.attach_tblWebExtraBCs), new Action<tblWebExtraBC>(this.detach_tblWebExtraBCs));
			this._tblWebExtraTCs = new EntitySet<tblWebExtraTC>(new Action<tblWebExtraTC>(this.attach_tblWebExtraTCs), new Action<tblWebExtraTC>(this.detach_tblWebExtraTCs));
			this._tblWebSpecialDescs = new EntitySet<tblWebSpecialDesc>(new Action<tblWebSpecialDesc>(this.attach_tblWebSpecialDescs), new Action<tblWebSpecialDesc>(this.detach_tblWebSpecialDescs));
			this._tblWebStrutBCs = new EntitySet<tblWebStrutBC>(new Action<tblWebStrutBC>(this.attach_tblWebStrutBCs), new Action<tblWebStrutBC>(this.detach_tblWebStrutBCs));
			this._tblWebVertReplaces = new EntitySet<tblWebVertReplace>(new Action<tblWebVertReplace>(this.attach_tblWebVertReplaces), new Action<tblWebVertReplace>(this.detach_tblWebVertReplaces));
		}
		
		/// <summary>
		/// This is the first of three primary-key columns. The triple JobKey, ListKey and MarkKey
		/// identifies the row and is the ThisKey of every association below, so related rows match
		/// on all three together. LINQ to SQL refuses to submit a changed key on an entity it
		/// already tracks, so keys belong to the object before it is attached or inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int JobKey {
			get {
				return this._JobKey;
			}
			set {
				// The inequality test makes re-assigning the current value a no-op: no events fire
				// and the tracker records no edit. For example, setting JobKey to 7 when it
				// already holds 7 leaves the row unmodified.
				if ((this._JobKey != value)) {
					// PropertyChanging must fire before the field is written so that a listening
					// DataContext can copy the old value. Writing first would make it record the
					// new value as the original and lose the update.
					this.SendPropertyChanging();
					this._JobKey = value;
					// The string must match the property name exactly, because PropertyChanged
					// listeners such as data bindings look the property up by this name.
					this.SendPropertyChanged("JobKey");
				}
			}
		}
		
		/// <summary>
		/// This is the second key column. Two rows may share a ListKey as long as the whole triple
		/// with JobKey and MarkKey differs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int ListKey {
			get {
				return this._ListKey;
			}
			set {
				if ((this._ListKey != value)) {
					this.SendPropertyChanging();
					this._ListKey = value;
					this.SendPropertyChanged("ListKey");
				}
			}
		}
		
		/// <summary>
		/// This is the third key column. Like the other two it is a non-nullable Int, so an unset
		/// value is 0 rather than NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int MarkKey {
			get {
				return this._MarkKey;
			}
			set {
				if ((this._MarkKey != value)) {
					this.SendPropertyChanging();
					this._MarkKey = value;
					this.SendPropertyChanged("MarkKey");
				}
			}
		}
		
		/// <summary>
		/// VarChar(8) allows eight characters in the database. The setter checks no length, so an
		/// over-long string is accepted here and meets the column limit only when changes are
		/// submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkNumber", DbType="VarChar(8)", UpdateCheck=UpdateCheck.Never)]
		public string MarkNumber {
			get {
				return this._MarkNumber;
			}
			set {
				if ((this._MarkNumber != value)) {
					this.SendPropertyChanging();
					this._MarkNumber = value;
					this.SendPropertyChanged("MarkNumber");
				}
			}
		}
		
		/// <summary>
		/// Nullable SmallInt: null stands for NULL, otherwise the value lies between -32768 and
		/// 32767. Two nulls compare equal in the setter, so clearing an already-null value raises
		/// nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> Quantity {
			get {
				return this._Quantity;
			}
			set {
				if ((this._Quantity != value)) {
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
				}
			}
		}
		
		/// <summary>
		/// VarChar(25). The setter's != on strings is ordinal, so a change in letter case alone,
		/// such as "ab" to "AB", counts as an edit and raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Designation", DbType="VarChar(25)", UpdateCheck=UpdateCheck.Never)]
		public string Designation {
			get {
				return this._Designation;
			}
			set {
				if ((this._Designation != value)) {
					this.SendPropertyChanging();
					this._Designation = value;
					this.SendPropertyChanged("Designation");
				}
			}
		}
		
		/// <summary>
		/// Nullable SmallInt. A caller holding a larger int must cast to short to assign it, and in
		/// unchecked code that cast wraps rather than fails; for example, 40000 becomes -25536.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BOMUplift", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> BOMUplift {
			get {
				return this._BOMUplift;
			}
			set {
				if ((this._BOMUplift != value)) {
					this.SendPropertyChanging();
					this._BOMUplift = value;
					this.SendPropertyChanged("BOMUplift");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int. Moving from null to 0 is a real change and raises both events, because a
		/// null Nullable&lt;int&gt; and 0 compare unequal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OAL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> OAL {
			get {
				return this._OAL;
			}
			set {
				if ((this._OAL != value)) {
					this.SendPropertyChanging();
					this._OAL = value;
					this.SendPropertyChanged("OAL");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int paired by name with TCXR further down. The two are separate columns, and
		/// nothing in this class keeps them in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCXL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TCXL {
			get {
				return this._TCXL;
			}
			set {
				if ((this._TCXL != value)) {
					this.SendPropertyChanging();
					this._TCXL = value;
					this.SendPropertyChanged("TCXL");
				}
			}
		}
		
		/// <summary>
		/// A one-character VarChar. Nothing here restricts which character is stored, and null is
		/// distinct from every character.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TYPL", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string TYPL {
			get {
				return this._TYPL;
			}
			set {
				if ((this._TYPL != value)) {
					this.SendPropertyChanging();
					this._TYPL = value;
					this.SendPropertyChanged("TYPL");
				}
			}
		}
		
		/// <summary>
		/// Counterpart of TCXL, with the same nullable Int type and the same null handling in its
		/// setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCXR", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TCXR {
			get {
				return this._TCXR;
			}
			set {
				if ((this._TCXR != value)) {
					this.SendPropertyChanging();
					this._TCXR = value;
					this.SendPropertyChanged("TCXR");
				}
			}
		}
		
		/// <summary>
		/// Counterpart of TYPL, also limited to one character by its column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TYPR", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string TYPR {
			get {
				return this._TYPR;
			}
			set {
				if ((this._TYPR != value)) {
					this.SendPropertyChanging();
					this._TYPR = value;
					this.SendPropertyChanged("TYPR");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int with the full 32-bit range. The class applies no range or sign rule to it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BaseLength", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BaseLength {
			get {
				return this._BaseLength;
			}
			set {
				if ((this._BaseLength != value)) {
					this.SendPropertyChanging();
					this._BaseLength = value;
					this.SendPropertyChanged("BaseLength");
				}
			}
		}
		
		/// <summary>
		/// Maps to SmallInt, so its type is the narrower Nullable&lt;short&gt;, unlike the
		/// Int-backed BCXL that follows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NBCXL", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> NBCXL {
			get {
				return this._NBCXL;
			}
			set {
				if ((this._NBCXL != value)) {
					this.SendPropertyChanging();
					this._NBCXL = value;
					this.SendPropertyChanged("NBCXL");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int. NBCXL_Oal and BCXL_from_Oal further down are separate columns with similar
		/// names, and nothing here derives them from this one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCXL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BCXL {
			get {
				return this._BCXL;
			}
			set {
				if ((this._BCXL != value)) {
					this.SendPropertyChanging();
					this._BCXL = value;
					this.SendPropertyChanged("BCXL");
				}
			}
		}
		
		/// <summary>
		/// SmallInt counterpart of NBCXL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NBCXR", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> NBCXR {
			get {
				return this._NBCXR;
			}
			set {
				if ((this._NBCXR != value)) {
					this.SendPropertyChanging();
					this._NBCXR = value;
					this.SendPropertyChanged("NBCXR");
				}
			}
		}
		
		/// <summary>
		/// Int counterpart of BCXL, with the same null behaviour.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCXR", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BCXR {
			get {
				return this._BCXR;
			}
			set {
				if ((this._BCXR != value)) {
					this.SendPropertyChanging();
					this._BCXR = value;
					this.SendPropertyChanged("BCXR");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int. Its R counterpart follows, and each is written independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngDepthL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngDepthL {
			get {
				return this._BrngDepthL;
			}
			set {
				if ((this._BrngDepthL != value)) {
					this.SendPropertyChanging();
					this._BrngDepthL = value;
					this.SendPropertyChanged("BrngDepthL");
				}
			}
		}
		
		/// <summary>
		/// Counterpart of BrngDepthL. Setting one never touches the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngDepthR", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngDepthR {
			get {
				return this._BrngDepthR;
			}
			set {
				if ((this._BrngDepthR != value)) {
					this.SendPropertyChanging();
					this._BrngDepthR = value;
					this.SendPropertyChanged("BrngDepthR");
				}
			}
		}
		
		/// <summary>
		/// One-character column stored beside the Real SeatSlpL. The class does not tie the two
		/// together, so either may be set or null without the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeatSlpCondL", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string SeatSlpCondL {
			get {
				return this._SeatSlpCondL;
			}
			set {
				if ((this._SeatSlpCondL != value)) {
					this.SendPropertyChanging();
					this._SeatSlpCondL = value;
					this.SendPropertyChanged("SeatSlpCondL");
				}
			}
		}
		
		/// <summary>
		/// Real maps to a 4-byte float with about seven significant digits, so a value such as 0.1
		/// is held approximately. It still round-trips to the same float when reloaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeatSlpL", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> SeatSlpL {
			get {
				return this._SeatSlpL;
			}
			set {
				if ((this._SeatSlpL != value)) {
					this.SendPropertyChanging();
					this._SeatSlpL = value;
					this.SendPropertyChanged("SeatSlpL");
				}
			}
		}
		
		/// <summary>
		/// Counterpart of SeatSlpCondL, also a single character.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeatSlpCondR", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string SeatSlpCondR {
			get {
				return this._SeatSlpCondR;
			}
			set {
				if ((this._SeatSlpCondR != value)) {
					this.SendPropertyChanging();
					this._SeatSlpCondR = value;
					this.SendPropertyChanged("SeatSlpCondR");
				}
			}
		}
		
		/// <summary>
		/// Nullable float. NaN compares unequal even to itself, so assigning NaN over a stored NaN
		/// passes the setter's test and raises both events again.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeatSlpR", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> SeatSlpR {
			get {
				return this._SeatSlpR;
			}
			set {
				if ((this._SeatSlpR != value)) {
					this.SendPropertyChanging();
					this._SeatSlpR = value;
					this.SendPropertyChanged("SeatSlpR");
				}
			}
		}
		
		/// <summary>
		/// One-character column. It sits beside a Real rate column, as the SeatSlp pair does.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeatPitchCondL", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string SeatPitchCondL {
			get {
				return this._SeatPitchCondL;
			}
			set {
				if ((this._SeatPitchCondL != value)) {
					this.SendPropertyChanging();
					this._SeatPitchCondL = value;
					this.SendPropertyChanged("SeatPitchCondL");
				}
			}
		}
		
		/// <summary>
		/// Nullable Real. It is a float, not a decimal, so values are approximate.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeatPitchRateL", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> SeatPitchRateL {
			get {
				return this._SeatPitchRateL;
			}
			set {
				if ((this._SeatPitchRateL != value)) {
					this.SendPropertyChanging();
					this._SeatPitchRateL = value;
					this.SendPropertyChanged("SeatPitchRateL");
				}
			}
		}
		
		/// <summary>
		/// Counterpart of SeatPitchCondL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeatPitchCondR", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string SeatPitchCondR {
			get {
				return this._SeatPitchCondR;
			}
			set {
				if ((this._SeatPitchCondR != value)) {
					this.SendPropertyChanging();
					this._SeatPitchCondR = value;
					this.SendPropertyChanged("SeatPitchCondR");
				}
			}
		}
		
		/// <summary>
		/// Counterpart of SeatPitchRateL, with the same float precision.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeatPitchRateR", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> SeatPitchRateR {
			get {
				return this._SeatPitchRateR;
			}
			set {
				if ((this._SeatPitchRateR != value)) {
					this.SendPropertyChanging();
					this._SeatPitchRateR = value;
					this.SendPropertyChanged("SeatPitchRateR");
				}
			}
		}
		
		/// <summary>
		/// One-character column. With no Name given in the attribute, the member name including its
		/// underscore is used as the column name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColumnJoist_LeftEnd", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string ColumnJoist_LeftEnd {
			get {
				return this._ColumnJoist_LeftEnd;
			}
			set {
				if ((this._ColumnJoist_LeftEnd != value)) {
					this.SendPropertyChanging();
					this._ColumnJoist_LeftEnd = value;
					this.SendPropertyChanged("ColumnJoist_LeftEnd");
				}
			}
		}
		
		/// <summary>
		/// Counterpart of ColumnJoist_LeftEnd, also one character wide.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColumnJoist_RightEnd", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string ColumnJoist_RightEnd {
			get {
				return this._ColumnJoist_RightEnd;
			}
			set {
				if ((this._ColumnJoist_RightEnd != value)) {
					this.SendPropertyChanging();
					this._ColumnJoist_RightEnd = value;
					this.SendPropertyChanged("ColumnJoist_RightEnd");
				}
			}
		}
		
		/// <summary>
		/// Stored as VarChar(1), not as a number, so it holds one character; code that needs a
		/// numeric value has to convert it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CopeQtyL", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string CopeQtyL {
			get {
				return this._CopeQtyL;
			}
			set {
				if ((this._CopeQtyL != value)) {
					this.SendPropertyChanging();
					this._CopeQtyL = value;
					this.SendPropertyChanged("CopeQtyL");
				}
			}
		}
		
		/// <summary>
		/// One-character column beside CopeQtyL and the SmallInt CopeAmtL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CopeCondL", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string CopeCondL {
			get {
				return this._CopeCondL;
			}
			set {
				if ((this._CopeCondL != value)) {
					this.SendPropertyChanging();
					this._CopeCondL = value;
					this.SendPropertyChanged("CopeCondL");
				}
			}
		}
		
		/// <summary>
		/// Nullable SmallInt, unlike the two one-character columns before it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CopeAmtL", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> CopeAmtL {
			get {
				return this._CopeAmtL;
			}
			set {
				if ((this._CopeAmtL != value)) {
					this.SendPropertyChanging();
					this._CopeAmtL = value;
					this.SendPropertyChanged("CopeAmtL");
				}
			}
		}
		
		/// <summary>
		/// Counterpart of CopeQtyL, also a single character rather than a number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CopeQtyR", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string CopeQtyR {
			get {
				return this._CopeQtyR;
			}
			set {
				if ((this._CopeQtyR != value)) {
					this.SendPropertyChanging();
					this._CopeQtyR = value;
					this.SendPropertyChanged("CopeQtyR");
				}
			}
		}
		
		/// <summary>
		/// Counterpart of CopeCondL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CopeCondR", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string CopeCondR {
			get {
				return this._CopeCondR;
			}
			set {
				if ((this._CopeCondR != value)) {
					this.SendPropertyChanging();
					this._CopeCondR = value;
					this.SendPropertyChanged("CopeCondR");
				}
			}
		}
		
		/// <summary>
		/// Counterpart of CopeAmtL, with the same SmallInt range.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CopeAmtR", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> CopeAmtR {
			get {
				return this._CopeAmtR;
			}
			set {
				if ((this._CopeAmtR != value)) {
					this.SendPropertyChanging();
					this._CopeAmtR = value;
					this.SendPropertyChanged("CopeAmtR");
				}
			}
		}
		
		/// <summary>
		/// Nullable Real. Member names are case-sensitive in C#, so callers must write TcPitch
		/// exactly, even though TCPitchRight below is cased differently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TcPitch", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> TcPitch {
			get {
				return this._TcPitch;
			}
			set {
				if ((this._TcPitch != value)) {
					this.SendPropertyChanging();
					this._TcPitch = value;
					this.SendPropertyChanged("TcPitch");
				}
			}
		}
		
		/// <summary>
		/// One-character column set alongside TcPitch. Nothing here validates the pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TcPitchType", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string TcPitchType {
			get {
				return this._TcPitchType;
			}
			set {
				if ((this._TcPitchType != value)) {
					this.SendPropertyChanging();
					this._TcPitchType = value;
					this.SendPropertyChanged("TcPitchType");
				}
			}
		}
		
		/// <summary>
		/// Nullable Real whose name casing differs from TcPitch above; both names are also the
		/// column names.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCPitchRight", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> TCPitchRight {
			get {
				return this._TCPitchRight;
			}
			set {
				if ((this._TCPitchRight != value)) {
					this.SendPropertyChanging();
					this._TCPitchRight = value;
					this.SendPropertyChanged("TCPitchRight");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int. OffSetRidgeLoc1 further down is a separate column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OffSetRidgeLoc", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> OffSetRidgeLoc {
			get {
				return this._OffSetRidgeLoc;
			}
			set {
				if ((this._OffSetRidgeLoc != value)) {
					this.SendPropertyChanging();
					this._OffSetRidgeLoc = value;
					this.SendPropertyChanged("OffSetRidgeLoc");
				}
			}
		}
		
		/// <summary>
		/// VarChar(5): a short text value, not a number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpecialCamber", DbType="VarChar(5)", UpdateCheck=UpdateCheck.Never)]
		public string SpecialCamber {
			get {
				return this._SpecialCamber;
			}
			set {
				if ((this._SpecialCamber != value)) {
					this.SendPropertyChanging();
					this._SpecialCamber = value;
					this.SendPropertyChanged("SpecialCamber");
				}
			}
		}
		
		/// <summary>
		/// The column's real name contains an equals sign, which a C# identifier cannot hold. Name
		/// therefore supplies the bracket-quoted SQL name while the property uses an underscore.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[BC=TC]", Storage="_BC_TC", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool BC_TC {
			get {
				return this._BC_TC;
			}
			set {
				if ((this._BC_TC != value)) {
					this.SendPropertyChanging();
					this._BC_TC = value;
					this.SendPropertyChanged("BC_TC");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to bool, so this value is never null. A new object inserts it as 0
		/// (false) unless it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SJ", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool SJ {
			get {
				return this._SJ;
			}
			set {
				if ((this._SJ != value)) {
					this.SendPropertyChanging();
					this._SJ = value;
					this.SendPropertyChanged("SJ");
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to Nullable&lt;byte&gt;, so only null or 0 to 255 can be stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FS", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> FS {
			get {
				return this._FS;
			}
			set {
				if ((this._FS != value)) {
					this.SendPropertyChanging();
					this._FS = value;
					this.SendPropertyChanged("FS");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL, held as a plain bool that defaults to false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BS", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool BS {
			get {
				return this._BS;
			}
			set {
				if ((this._BS != value)) {
					this.SendPropertyChanging();
					this._BS = value;
					this.SendPropertyChanged("BS");
				}
			}
		}
		
		/// <summary>
		/// One-character VarChar. Null and any character are distinct values for the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BP", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string BP {
			get {
				return this._BP;
			}
			set {
				if ((this._BP != value)) {
					this.SendPropertyChanging();
					this._BP = value;
					this.SendPropertyChanged("BP");
				}
			}
		}
		
		/// <summary>
		/// One-character VarChar. The underscore is part of the column name because no Name
		/// override is given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPl_STF", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string BPl_STF {
			get {
				return this._BPl_STF;
			}
			set {
				if ((this._BPl_STF != value)) {
					this.SendPropertyChanging();
					this._BPl_STF = value;
					this.SendPropertyChanged("BPl_STF");
				}
			}
		}
		
		/// <summary>
		/// This starts a group of five columns (Cond, Loc, Size, Length, Gage) with R and numbered
		/// variants below. Only Cond is text, a single character.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotCondL", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string BrngSlotCondL {
			get {
				return this._BrngSlotCondL;
			}
			set {
				if ((this._BrngSlotCondL != value)) {
					this.SendPropertyChanging();
					this._BrngSlotCondL = value;
					this.SendPropertyChanged("BrngSlotCondL");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int in the first BrngSlot group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotLocL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlotLocL {
			get {
				return this._BrngSlotLocL;
			}
			set {
				if ((this._BrngSlotLocL != value)) {
					this.SendPropertyChanging();
					this._BrngSlotLocL = value;
					this.SendPropertyChanged("BrngSlotLocL");
				}
			}
		}
		
		/// <summary>
		/// Nullable SmallInt, narrower than the Int Loc, Length and Gage columns in the same group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotSizeL", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> BrngSlotSizeL {
			get {
				return this._BrngSlotSizeL;
			}
			set {
				if ((this._BrngSlotSizeL != value)) {
					this.SendPropertyChanging();
					this._BrngSlotSizeL = value;
					this.SendPropertyChanged("BrngSlotSizeL");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int. Nothing here compares it with the Loc or Size values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotLengthL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlotLengthL {
			get {
				return this._BrngSlotLengthL;
			}
			set {
				if ((this._BrngSlotLengthL != value)) {
					this.SendPropertyChanging();
					this._BrngSlotLengthL = value;
					this.SendPropertyChanged("BrngSlotLengthL");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int closing the first BrngSlot group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotGageL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlotGageL {
			get {
				return this._BrngSlotGageL;
			}
			set {
				if ((this._BrngSlotGageL != value)) {
					this.SendPropertyChanging();
					this._BrngSlotGageL = value;
					this.SendPropertyChanged("BrngSlotGageL");
				}
			}
		}
		
		/// <summary>
		/// One-character counterpart of BrngSlotCondL, opening the matching R group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotCondR", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string BrngSlotCondR {
			get {
				return this._BrngSlotCondR;
			}
			set {
				if ((this._BrngSlotCondR != value)) {
					this.SendPropertyChanging();
					this._BrngSlotCondR = value;
					this.SendPropertyChanged("BrngSlotCondR");
				}
			}
		}
		
		/// <summary>
		/// Int counterpart of BrngSlotLocL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotLocR", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlotLocR {
			get {
				return this._BrngSlotLocR;
			}
			set {
				if ((this._BrngSlotLocR != value)) {
					this.SendPropertyChanging();
					this._BrngSlotLocR = value;
					this.SendPropertyChanged("BrngSlotLocR");
				}
			}
		}
		
		/// <summary>
		/// SmallInt counterpart of BrngSlotSizeL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotSizeR", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> BrngSlotSizeR {
			get {
				return this._BrngSlotSizeR;
			}
			set {
				if ((this._BrngSlotSizeR != value)) {
					this.SendPropertyChanging();
					this._BrngSlotSizeR = value;
					this.SendPropertyChanged("BrngSlotSizeR");
				}
			}
		}
		
		/// <summary>
		/// Int counterpart of BrngSlotLengthL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotLengthR", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlotLengthR {
			get {
				return this._BrngSlotLengthR;
			}
			set {
				if ((this._BrngSlotLengthR != value)) {
					this.SendPropertyChanging();
					this._BrngSlotLengthR = value;
					this.SendPropertyChanged("BrngSlotLengthR");
				}
			}
		}
		
		/// <summary>
		/// Int counterpart of BrngSlotGageL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotGageR", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlotGageR {
			get {
				return this._BrngSlotGageR;
			}
			set {
				if ((this._BrngSlotGageR != value)) {
					this.SendPropertyChanging();
					this._BrngSlotGageR = value;
					this.SendPropertyChanged("BrngSlotGageR");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int. Its R counterpart follows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeatExtL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> SeatExtL {
			get {
				return this._SeatExtL;
			}
			set {
				if ((this._SeatExtL != value)) {
					this.SendPropertyChanging();
					this._SeatExtL = value;
					this.SendPropertyChanged("SeatExtL");
				}
			}
		}
		
		/// <summary>
		/// Counterpart of SeatExtL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeatExtR", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> SeatExtR {
			get {
				return this._SeatExtR;
			}
			set {
				if ((this._SeatExtR != value)) {
					this.SendPropertyChanging();
					this._SeatExtR = value;
					this.SendPropertyChanged("SeatExtR");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int, independent of TCXL despite the shared prefix.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCXDepthL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TCXDepthL {
			get {
				return this._TCXDepthL;
			}
			set {
				if ((this._TCXDepthL != value)) {
					this.SendPropertyChanging();
					this._TCXDepthL = value;
					this.SendPropertyChanged("TCXDepthL");
				}
			}
		}
		
		/// <summary>
		/// Counterpart of TCXDepthL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCXDepthR", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TCXDepthR {
			get {
				return this._TCXDepthR;
			}
			set {
				if ((this._TCXDepthR != value)) {
					this.SendPropertyChanging();
					this._TCXDepthR = value;
					this.SendPropertyChanged("TCXDepthR");
				}
			}
		}
		
		/// <summary>
		/// One-character VarChar. The class does not check it against any other column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HighEnd", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string HighEnd {
			get {
				return this._HighEnd;
			}
			set {
				if ((this._HighEnd != value)) {
					this.SendPropertyChanging();
					this._HighEnd = value;
					this.SendPropertyChanged("HighEnd");
				}
			}
		}
		
		/// <summary>
		/// Nullable Real, so it can be null as well as any float value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BaySlope", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> BaySlope {
			get {
				return this._BaySlope;
			}
			set {
				if ((this._BaySlope != value)) {
					this.SendPropertyChanging();
					this._BaySlope = value;
					this.SendPropertyChanged("BaySlope");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL flag. PrintStressLCList further down is a separate text column and is not
		/// cleared when this becomes false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintStress", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool PrintStress {
			get {
				return this._PrintStress;
			}
			set {
				if ((this._PrintStress != value)) {
					this.SendPropertyChanging();
					this._PrintStress = value;
					this.SendPropertyChanged("PrintStress");
				}
			}
		}
		
		/// <summary>
		/// One-character VarChar beside the PlotX and PlotY text columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlotMark", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string PlotMark {
			get {
				return this._PlotMark;
			}
			set {
				if ((this._PlotMark != value)) {
					this.SendPropertyChanging();
					this._PlotMark = value;
					this.SendPropertyChanged("PlotMark");
				}
			}
		}
		
		/// <summary>
		/// Stored as VarChar(6), so coordinates live here as text of up to six characters rather
		/// than as numbers.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlotX", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
		public string PlotX {
			get {
				return this._PlotX;
			}
			set {
				if ((this._PlotX != value)) {
					this.SendPropertyChanging();
					this._PlotX = value;
					this.SendPropertyChanged("PlotX");
				}
			}
		}
		
		/// <summary>
		/// Text counterpart of PlotX, with the same six-character limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlotY", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
		public string PlotY {
			get {
				return this._PlotY;
			}
			set {
				if ((this._PlotY != value)) {
					this.SendPropertyChanging();
					this._PlotY = value;
					this.SendPropertyChanged("PlotY");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Adim", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Adim {
			get {
				return this._Adim;
			}
			set {
				if ((this._Adim != value)) {
					this.SendPropertyChanging();
					this._Adim = value;
					this.SendPropertyChanged("Adim");
				}
			}
		}
		
		/// <summary>
		/// Nullable SmallInt, narrower than the Int columns Adim, Ndim and Bdim around it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nspace", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> Nspace {
			get {
				return this._Nspace;
			}
			set {
				if ((this._Nspace != value)) {
					this.SendPropertyChanging();
					this._Nspace = value;
					this.SendPropertyChanged("Nspace");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ndim", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Ndim {
			get {
				return this._Ndim;
			}
			set {
				if ((this._Ndim != value)) {
					this.SendPropertyChanging();
					this._Ndim = value;
					this.SendPropertyChanged("Ndim");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bdim", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Bdim {
			get {
				return this._Bdim;
			}
			set {
				if ((this._Bdim != value)) {
					this.SendPropertyChanging();
					this._Bdim = value;
					this.SendPropertyChanged("Bdim");
				}
			}
		}
		
		/// <summary>
		/// Nullable Real, paired with WindMomR.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WindMomL", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> WindMomL {
			get {
				return this._WindMomL;
			}
			set {
				if ((this._WindMomL != value)) {
					this.SendPropertyChanging();
					this._WindMomL = value;
					this.SendPropertyChanged("WindMomL");
				}
			}
		}
		
		/// <summary>
		/// Counterpart of WindMomL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WindMomR", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> WindMomR {
			get {
				return this._WindMomR;
			}
			set {
				if ((this._WindMomR != value)) {
					this.SendPropertyChanging();
					this._WindMomR = value;
					this.SendPropertyChanged("WindMomR");
				}
			}
		}
		
		/// <summary>
		/// Nullable Real, paired with ContMomR.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContMomL", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> ContMomL {
			get {
				return this._ContMomL;
			}
			set {
				if ((this._ContMomL != value)) {
					this.SendPropertyChanging();
					this._ContMomL = value;
					this.SendPropertyChanged("ContMomL");
				}
			}
		}
		
		/// <summary>
		/// Counterpart of ContMomL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContMomR", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> ContMomR {
			get {
				return this._ContMomR;
			}
			set {
				if ((this._ContMomR != value)) {
					this.SendPropertyChanging();
					this._ContMomR = value;
					this.SendPropertyChanged("ContMomR");
				}
			}
		}
		
		/// <summary>
		/// Nullable Real. The AxialLoadTop and AxialLoadBot columns further down are VarChar(5)
		/// text, not floats like this one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialLoadTC", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> AxialLoadTC {
			get {
				return this._AxialLoadTC;
			}
			set {
				if ((this._AxialLoadTC != value)) {
					this.SendPropertyChanging();
					this._AxialLoadTC = value;
					this.SendPropertyChanged("AxialLoadTC");
				}
			}
		}
		
		/// <summary>
		/// Nullable Real counterpart of AxialLoadTC.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialLoadBC", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> AxialLoadBC {
			get {
				return this._AxialLoadBC;
			}
			set {
				if ((this._AxialLoadBC != value)) {
					this.SendPropertyChanging();
					this._AxialLoadBC = value;
					this.SendPropertyChanged("AxialLoadBC");
				}
			}
		}
		
		/// <summary>
		/// This starts the TCH group (Loc, Size, DBH, Gage). TCHSideL and the TCH2 columns further
		/// down extend it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCHLocL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TCHLocL {
			get {
				return this._TCHLocL;
			}
			set {
				if ((this._TCHLocL != value)) {
					this.SendPropertyChanging();
					this._TCHLocL = value;
					this.SendPropertyChanged("TCHLocL");
				}
			}
		}
		
		/// <summary>
		/// SmallInt here, whereas TCH2SizeL further down is an Int column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCHSizeL", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> TCHSizeL {
			get {
				return this._TCHSizeL;
			}
			set {
				if ((this._TCHSizeL != value)) {
					this.SendPropertyChanging();
					this._TCHSizeL = value;
					this.SendPropertyChanged("TCHSizeL");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCHDBHL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TCHDBHL {
			get {
				return this._TCHDBHL;
			}
			set {
				if ((this._TCHDBHL != value)) {
					this.SendPropertyChanging();
					this._TCHDBHL = value;
					this.SendPropertyChanged("TCHDBHL");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int closing the first TCH group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCHGageL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TCHGageL {
			get {
				return this._TCHGageL;
			}
			set {
				if ((this._TCHGageL != value)) {
					this.SendPropertyChanging();
					this._TCHGageL = value;
					this.SendPropertyChanged("TCHGageL");
				}
			}
		}
		
		/// <summary>
		/// Int counterpart of TCHLocL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCHLocR", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TCHLocR {
			get {
				return this._TCHLocR;
			}
			set {
				if ((this._TCHLocR != value)) {
					this.SendPropertyChanging();
					this._TCHLocR = value;
					this.SendPropertyChanged("TCHLocR");
				}
			}
		}
		
		/// <summary>
		/// SmallInt counterpart of TCHSizeL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCHSizeR", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> TCHSizeR {
			get {
				return this._TCHSizeR;
			}
			set {
				if ((this._TCHSizeR != value)) {
					this.SendPropertyChanging();
					this._TCHSizeR = value;
					this.SendPropertyChanged("TCHSizeR");
				}
			}
		}
		
		/// <summary>
		/// Int counterpart of TCHDBHL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCHDBHR", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TCHDBHR {
			get {
				return this._TCHDBHR;
			}
			set {
				if ((this._TCHDBHR != value)) {
					this.SendPropertyChanging();
					this._TCHDBHR = value;
					this.SendPropertyChanged("TCHDBHR");
				}
			}
		}
		
		/// <summary>
		/// Int counterpart of TCHGageL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCHGageR", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TCHGageR {
			get {
				return this._TCHGageR;
			}
			set {
				if ((this._TCHGageR != value)) {
					this.SendPropertyChanging();
					this._TCHGageR = value;
					this.SendPropertyChanged("TCHGageR");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL flag that defaults to false on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DelAllVerticals", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool DelAllVerticals {
			get {
				return this._DelAllVerticals;
			}
			set {
				if ((this._DelAllVerticals != value)) {
					this.SendPropertyChanging();
					this._DelAllVerticals = value;
					this.SendPropertyChanged("DelAllVerticals");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL flag. Nothing in this class reacts to it; it is only stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoSpecialsOnly", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool DoSpecialsOnly {
			get {
				return this._DoSpecialsOnly;
			}
			set {
				if ((this._DoSpecialsOnly != value)) {
					this.SendPropertyChanging();
					this._DoSpecialsOnly = value;
					this.SendPropertyChanged("DoSpecialsOnly");
				}
			}
		}
		
		/// <summary>
		/// One-character VarChar. The underscore is part of the column name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DA_Option", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string DA_Option {
			get {
				return this._DA_Option;
			}
			set {
				if ((this._DA_Option != value)) {
					this.SendPropertyChanging();
					this._DA_Option = value;
					this.SendPropertyChanged("DA_Option");
				}
			}
		}
		
		/// <summary>
		/// Nullable SmallInt, so any type code stored here must fit in -32768 to 32767.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCType", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> BCType {
			get {
				return this._BCType;
			}
			set {
				if ((this._BCType != value)) {
					this.SendPropertyChanging();
					this._BCType = value;
					this.SendPropertyChanged("BCType");
				}
			}
		}
		
		/// <summary>
		/// Nullable SmallInt.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCSpacing", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> BCSpacing {
			get {
				return this._BCSpacing;
			}
			set {
				if ((this._BCSpacing != value)) {
					this.SendPropertyChanging();
					this._BCSpacing = value;
					this.SendPropertyChanged("BCSpacing");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int paired by name with BC_Lyy_Dist.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TC_Lyy_Dist", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TC_Lyy_Dist {
			get {
				return this._TC_Lyy_Dist;
			}
			set {
				if ((this._TC_Lyy_Dist != value)) {
					this.SendPropertyChanging();
					this._TC_Lyy_Dist = value;
					this.SendPropertyChanged("TC_Lyy_Dist");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int counterpart of TC_Lyy_Dist.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BC_Lyy_Dist", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BC_Lyy_Dist {
			get {
				return this._BC_Lyy_Dist;
			}
			set {
				if ((this._BC_Lyy_Dist != value)) {
					this.SendPropertyChanging();
					this._BC_Lyy_Dist = value;
					this.SendPropertyChanged("BC_Lyy_Dist");
				}
			}
		}
		
		/// <summary>
		/// Nullable SmallInt, a separate column from NBCXL even though the names overlap.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NBCXL_Oal", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> NBCXL_Oal {
			get {
				return this._NBCXL_Oal;
			}
			set {
				if ((this._NBCXL_Oal != value)) {
					this.SendPropertyChanging();
					this._NBCXL_Oal = value;
					this.SendPropertyChanged("NBCXL_Oal");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int, separate from BCXL. The setter does not update either column from the
		/// other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCXL_from_Oal", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BCXL_from_Oal {
			get {
				return this._BCXL_from_Oal;
			}
			set {
				if ((this._BCXL_from_Oal != value)) {
					this.SendPropertyChanging();
					this._BCXL_from_Oal = value;
					this.SendPropertyChanged("BCXL_from_Oal");
				}
			}
		}
		
		/// <summary>
		/// SmallInt counterpart of NBCXL_Oal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NBCXR_Oal", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> NBCXR_Oal {
			get {
				return this._NBCXR_Oal;
			}
			set {
				if ((this._NBCXR_Oal != value)) {
					this.SendPropertyChanging();
					this._NBCXR_Oal = value;
					this.SendPropertyChanged("NBCXR_Oal");
				}
			}
		}
		
		/// <summary>
		/// Int counterpart of BCXL_from_Oal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCXR_from_Oal", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BCXR_from_Oal {
			get {
				return this._BCXR_from_Oal;
			}
			set {
				if ((this._BCXR_from_Oal != value)) {
					this.SendPropertyChanging();
					this._BCXR_from_Oal = value;
					this.SendPropertyChanged("BCXR_from_Oal");
				}
			}
		}
		
		/// <summary>
		/// This starts four Type and Amt pairs (LN, LF, RN, RF). Each Type is one character and
		/// each Amt a SmallInt.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TC_Skew_LN_Type", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string TC_Skew_LN_Type {
			get {
				return this._TC_Skew_LN_Type;
			}
			set {
				if ((this._TC_Skew_LN_Type != value)) {
					this.SendPropertyChanging();
					this._TC_Skew_LN_Type = value;
					this.SendPropertyChanged("TC_Skew_LN_Type");
				}
			}
		}
		
		/// <summary>
		/// Nullable SmallInt amount for the LN pair. The BC_Skew amounts further down are Int
		/// columns instead.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TC_Skew_LN_Amt", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> TC_Skew_LN_Amt {
			get {
				return this._TC_Skew_LN_Amt;
			}
			set {
				if ((this._TC_Skew_LN_Amt != value)) {
					this.SendPropertyChanging();
					this._TC_Skew_LN_Amt = value;
					this.SendPropertyChanged("TC_Skew_LN_Amt");
				}
			}
		}
		
		/// <summary>
		/// One-character type for the LF pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TC_Skew_LF_Type", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string TC_Skew_LF_Type {
			get {
				return this._TC_Skew_LF_Type;
			}
			set {
				if ((this._TC_Skew_LF_Type != value)) {
					this.SendPropertyChanging();
					this._TC_Skew_LF_Type = value;
					this.SendPropertyChanged("TC_Skew_LF_Type");
				}
			}
		}
		
		/// <summary>
		/// SmallInt amount for the LF pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TC_Skew_LF_Amt", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> TC_Skew_LF_Amt {
			get {
				return this._TC_Skew_LF_Amt;
			}
			set {
				if ((this._TC_Skew_LF_Amt != value)) {
					this.SendPropertyChanging();
					this._TC_Skew_LF_Amt = value;
					this.SendPropertyChanged("TC_Skew_LF_Amt");
				}
			}
		}
		
		/// <summary>
		/// One-character type for the RN pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TC_Skew_RN_Type", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string TC_Skew_RN_Type {
			get {
				return this._TC_Skew_RN_Type;
			}
			set {
				if ((this._TC_Skew_RN_Type != value)) {
					this.SendPropertyChanging();
					this._TC_Skew_RN_Type = value;
					this.SendPropertyChanged("TC_Skew_RN_Type");
				}
			}
		}
		
		/// <summary>
		/// SmallInt amount for the RN pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TC_Skew_RN_Amt", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> TC_Skew_RN_Amt {
			get {
				return this._TC_Skew_RN_Amt;
			}
			set {
				if ((this._TC_Skew_RN_Amt != value)) {
					this.SendPropertyChanging();
					this._TC_Skew_RN_Amt = value;
					this.SendPropertyChanged("TC_Skew_RN_Amt");
				}
			}
		}
		
		/// <summary>
		/// One-character type for the RF pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TC_Skew_RF_Type", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string TC_Skew_RF_Type {
			get {
				return this._TC_Skew_RF_Type;
			}
			set {
				if ((this._TC_Skew_RF_Type != value)) {
					this.SendPropertyChanging();
					this._TC_Skew_RF_Type = value;
					this.SendPropertyChanged("TC_Skew_RF_Type");
				}
			}
		}
		
		/// <summary>
		/// SmallInt amount for the RF pair, closing the four pairs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TC_Skew_RF_Amt", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> TC_Skew_RF_Amt {
			get {
				return this._TC_Skew_RF_Amt;
			}
			set {
				if ((this._TC_Skew_RF_Amt != value)) {
					this.SendPropertyChanging();
					this._TC_Skew_RF_Amt = value;
					this.SendPropertyChanged("TC_Skew_RF_Amt");
				}
			}
		}
		
		/// <summary>
		/// This starts the numbered BrngSlot groups L1, L2, R1 and R2. Each adds a one-character
		/// Side column to the Cond, Loc, Size, Length and Gage set of the unnumbered groups.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotCondL1", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string BrngSlotCondL1 {
			get {
				return this._BrngSlotCondL1;
			}
			set {
				if ((this._BrngSlotCondL1 != value)) {
					this.SendPropertyChanging();
					this._BrngSlotCondL1 = value;
					this.SendPropertyChanged("BrngSlotCondL1");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int in the L1 group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotLocL1", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlotLocL1 {
			get {
				return this._BrngSlotLocL1;
			}
			set {
				if ((this._BrngSlotLocL1 != value)) {
					this.SendPropertyChanging();
					this._BrngSlotLocL1 = value;
					this.SendPropertyChanged("BrngSlotLocL1");
				}
			}
		}
		
		/// <summary>
		/// One-character Side column, which the unnumbered BrngSlot groups do not have.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotSideL1", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string BrngSlotSideL1 {
			get {
				return this._BrngSlotSideL1;
			}
			set {
				if ((this._BrngSlotSideL1 != value)) {
					this.SendPropertyChanging();
					this._BrngSlotSideL1 = value;
					this.SendPropertyChanged("BrngSlotSideL1");
				}
			}
		}
		
		/// <summary>
		/// Nullable SmallInt in the L1 group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotSizeL1", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> BrngSlotSizeL1 {
			get {
				return this._BrngSlotSizeL1;
			}
			set {
				if ((this._BrngSlotSizeL1 != value)) {
					this.SendPropertyChanging();
					this._BrngSlotSizeL1 = value;
					this.SendPropertyChanged("BrngSlotSizeL1");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int in the L1 group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotLengthL1", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlotLengthL1 {
			get {
				return this._BrngSlotLengthL1;
			}
			set {
				if ((this._BrngSlotLengthL1 != value)) {
					this.SendPropertyChanging();
					this._BrngSlotLengthL1 = value;
					this.SendPropertyChanged("BrngSlotLengthL1");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int closing the L1 group. BrngSlotGage2L1 further down is a separate column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotGageL1", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlotGageL1 {
			get {
				return this._BrngSlotGageL1;
			}
			set {
				if ((this._BrngSlotGageL1 != value)) {
					this.SendPropertyChanging();
					this._BrngSlotGageL1 = value;
					this.SendPropertyChanged("BrngSlotGageL1");
				}
			}
		}
		
		/// <summary>
		/// One-character Cond for the L2 group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotCondL2", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string BrngSlotCondL2 {
			get {
				return this._BrngSlotCondL2;
			}
			set {
				if ((this._BrngSlotCondL2 != value)) {
					this.SendPropertyChanging();
					this._BrngSlotCondL2 = value;
					this.SendPropertyChanged("BrngSlotCondL2");
				}
			}
		}
		
		/// <summary>
		/// Int Loc for the L2 group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotLocL2", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlotLocL2 {
			get {
				return this._BrngSlotLocL2;
			}
			set {
				if ((this._BrngSlotLocL2 != value)) {
					this.SendPropertyChanging();
					this._BrngSlotLocL2 = value;
					this.SendPropertyChanged("BrngSlotLocL2");
				}
			}
		}
		
		/// <summary>
		/// One-character Side for the L2 group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotSideL2", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string BrngSlotSideL2 {
			get {
				return this._BrngSlotSideL2;
			}
			set {
				if ((this._BrngSlotSideL2 != value)) {
					this.SendPropertyChanging();
					this._BrngSlotSideL2 = value;
					this.SendPropertyChanged("BrngSlotSideL2");
				}
			}
		}
		
		/// <summary>
		/// SmallInt Size for the L2 group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotSizeL2", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> BrngSlotSizeL2 {
			get {
				return this._BrngSlotSizeL2;
			}
			set {
				if ((this._BrngSlotSizeL2 != value)) {
					this.SendPropertyChanging();
					this._BrngSlotSizeL2 = value;
					this.SendPropertyChanged("BrngSlotSizeL2");
				}
			}
		}
		
		/// <summary>
		/// Int Length for the L2 group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotLengthL2", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlotLengthL2 {
			get {
				return this._BrngSlotLengthL2;
			}
			set {
				if ((this._BrngSlotLengthL2 != value)) {
					this.SendPropertyChanging();
					this._BrngSlotLengthL2 = value;
					this.SendPropertyChanged("BrngSlotLengthL2");
				}
			}
		}
		
		/// <summary>
		/// Int Gage for the L2 group. BrngSlotGage2L2 is stored separately.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotGageL2", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlotGageL2 {
			get {
				return this._BrngSlotGageL2;
			}
			set {
				if ((this._BrngSlotGageL2 != value)) {
					this.SendPropertyChanging();
					this._BrngSlotGageL2 = value;
					this.SendPropertyChanged("BrngSlotGageL2");
				}
			}
		}
		
		/// <summary>
		/// One-character Cond opening the R1 group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotCondR1", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string BrngSlotCondR1 {
			get {
				return this._BrngSlotCondR1;
			}
			set {
				if ((this._BrngSlotCondR1 != value)) {
					this.SendPropertyChanging();
					this._BrngSlotCondR1 = value;
					this.SendPropertyChanged("BrngSlotCondR1");
				}
			}
		}
		
		/// <summary>
		/// Int Loc for R1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotLocR1", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlotLocR1 {
			get {
				return this._BrngSlotLocR1;
			}
			set {
				if ((this._BrngSlotLocR1 != value)) {
					this.SendPropertyChanging();
					this._BrngSlotLocR1 = value;
					this.SendPropertyChanged("BrngSlotLocR1");
				}
			}
		}
		
		/// <summary>
		/// One-character Side for R1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotSideR1", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string BrngSlotSideR1 {
			get {
				return this._BrngSlotSideR1;
			}
			set {
				if ((this._BrngSlotSideR1 != value)) {
					this.SendPropertyChanging();
					this._BrngSlotSideR1 = value;
					this.SendPropertyChanged("BrngSlotSideR1");
				}
			}
		}
		
		/// <summary>
		/// SmallInt Size for R1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotSizeR1", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> BrngSlotSizeR1 {
			get {
				return this._BrngSlotSizeR1;
			}
			set {
				if ((this._BrngSlotSizeR1 != value)) {
					this.SendPropertyChanging();
					this._BrngSlotSizeR1 = value;
					this.SendPropertyChanged("BrngSlotSizeR1");
				}
			}
		}
		
		/// <summary>
		/// Int Length for R1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotLengthR1", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlotLengthR1 {
			get {
				return this._BrngSlotLengthR1;
			}
			set {
				if ((this._BrngSlotLengthR1 != value)) {
					this.SendPropertyChanging();
					this._BrngSlotLengthR1 = value;
					this.SendPropertyChanged("BrngSlotLengthR1");
				}
			}
		}
		
		/// <summary>
		/// Int Gage for R1, with BrngSlotGage2R1 stored separately.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotGageR1", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlotGageR1 {
			get {
				return this._BrngSlotGageR1;
			}
			set {
				if ((this._BrngSlotGageR1 != value)) {
					this.SendPropertyChanging();
					this._BrngSlotGageR1 = value;
					this.SendPropertyChanged("BrngSlotGageR1");
				}
			}
		}
		
		/// <summary>
		/// One-character Cond opening the R2 group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotCondR2", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string BrngSlotCondR2 {
			get {
				return this._BrngSlotCondR2;
			}
			set {
				if ((this._BrngSlotCondR2 != value)) {
					this.SendPropertyChanging();
					this._BrngSlotCondR2 = value;
					this.SendPropertyChanged("BrngSlotCondR2");
				}
			}
		}
		
		/// <summary>
		/// Int Loc for R2.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotLocR2", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlotLocR2 {
			get {
				return this._BrngSlotLocR2;
			}
			set {
				if ((this._BrngSlotLocR2 != value)) {
					this.SendPropertyChanging();
					this._BrngSlotLocR2 = value;
					this.SendPropertyChanged("BrngSlotLocR2");
				}
			}
		}
		
		/// <summary>
		/// One-character Side for R2.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotSideR2", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string BrngSlotSideR2 {
			get {
				return this._BrngSlotSideR2;
			}
			set {
				if ((this._BrngSlotSideR2 != value)) {
					this.SendPropertyChanging();
					this._BrngSlotSideR2 = value;
					this.SendPropertyChanged("BrngSlotSideR2");
				}
			}
		}
		
		/// <summary>
		/// SmallInt Size for R2.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotSizeR2", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> BrngSlotSizeR2 {
			get {
				return this._BrngSlotSizeR2;
			}
			set {
				if ((this._BrngSlotSizeR2 != value)) {
					this.SendPropertyChanging();
					this._BrngSlotSizeR2 = value;
					this.SendPropertyChanged("BrngSlotSizeR2");
				}
			}
		}
		
		/// <summary>
		/// Int Length for R2.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotLengthR2", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlotLengthR2 {
			get {
				return this._BrngSlotLengthR2;
			}
			set {
				if ((this._BrngSlotLengthR2 != value)) {
					this.SendPropertyChanging();
					this._BrngSlotLengthR2 = value;
					this.SendPropertyChanged("BrngSlotLengthR2");
				}
			}
		}
		
		/// <summary>
		/// Int Gage closing the R2 group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotGageR2", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlotGageR2 {
			get {
				return this._BrngSlotGageR2;
			}
			set {
				if ((this._BrngSlotGageR2 != value)) {
					this.SendPropertyChanging();
					this._BrngSlotGageR2 = value;
					this.SendPropertyChanged("BrngSlotGageR2");
				}
			}
		}
		
		/// <summary>
		/// One-character column, a numbered companion to SeatPitchCondL stored in its own column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeatPitchCondL1", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string SeatPitchCondL1 {
			get {
				return this._SeatPitchCondL1;
			}
			set {
				if ((this._SeatPitchCondL1 != value)) {
					this.SendPropertyChanging();
					this._SeatPitchCondL1 = value;
					this.SendPropertyChanged("SeatPitchCondL1");
				}
			}
		}
		
		/// <summary>
		/// Nullable Real, a numbered companion to SeatPitchRateL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeatPitchRateL1", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> SeatPitchRateL1 {
			get {
				return this._SeatPitchRateL1;
			}
			set {
				if ((this._SeatPitchRateL1 != value)) {
					this.SendPropertyChanging();
					this._SeatPitchRateL1 = value;
					this.SendPropertyChanged("SeatPitchRateL1");
				}
			}
		}
		
		/// <summary>
		/// One-character companion to SeatPitchCondR.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeatPitchCondR1", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string SeatPitchCondR1 {
			get {
				return this._SeatPitchCondR1;
			}
			set {
				if ((this._SeatPitchCondR1 != value)) {
					this.SendPropertyChanging();
					this._SeatPitchCondR1 = value;
					this.SendPropertyChanged("SeatPitchCondR1");
				}
			}
		}
		
		/// <summary>
		/// Nullable Real companion to SeatPitchRateR.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeatPitchRateR1", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> SeatPitchRateR1 {
			get {
				return this._SeatPitchRateR1;
			}
			set {
				if ((this._SeatPitchRateR1 != value)) {
					this.SendPropertyChanging();
					this._SeatPitchRateR1 = value;
					this.SendPropertyChanged("SeatPitchRateR1");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL flag. A new object inserts it as false unless it is set first.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddSelfWeight", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool AddSelfWeight {
			get {
				return this._AddSelfWeight;
			}
			set {
				if ((this._AddSelfWeight != value)) {
					this.SendPropertyChanging();
					this._AddSelfWeight = value;
					this.SendPropertyChanged("AddSelfWeight");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int. Its name spells out Left, unlike the L-suffixed columns elsewhere.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JoistDepthLeft", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> JoistDepthLeft {
			get {
				return this._JoistDepthLeft;
			}
			set {
				if ((this._JoistDepthLeft != value)) {
					this.SendPropertyChanging();
					this._JoistDepthLeft = value;
					this.SendPropertyChanged("JoistDepthLeft");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int counterpart of JoistDepthLeft.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JoistDepthRight", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> JoistDepthRight {
			get {
				return this._JoistDepthRight;
			}
			set {
				if ((this._JoistDepthRight != value)) {
					this.SendPropertyChanging();
					this._JoistDepthRight = value;
					this.SendPropertyChanged("JoistDepthRight");
				}
			}
		}
		
		/// <summary>
		/// Nullable Real. This is a numbered column, separate from TcPitch.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCPitchLeft1", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> TCPitchLeft1 {
			get {
				return this._TCPitchLeft1;
			}
			set {
				if ((this._TCPitchLeft1 != value)) {
					this.SendPropertyChanging();
					this._TCPitchLeft1 = value;
					this.SendPropertyChanged("TCPitchLeft1");
				}
			}
		}
		
		/// <summary>
		/// One-character type, separate from TcPitchType.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCPitchType1", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string TCPitchType1 {
			get {
				return this._TCPitchType1;
			}
			set {
				if ((this._TCPitchType1 != value)) {
					this.SendPropertyChanging();
					this._TCPitchType1 = value;
					this.SendPropertyChanged("TCPitchType1");
				}
			}
		}
		
		/// <summary>
		/// Nullable Real, separate from TCPitchRight.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCPitchRight1", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> TCPitchRight1 {
			get {
				return this._TCPitchRight1;
			}
			set {
				if ((this._TCPitchRight1 != value)) {
					this.SendPropertyChanging();
					this._TCPitchRight1 = value;
					this.SendPropertyChanged("TCPitchRight1");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int, separate from OffSetRidgeLoc.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OffSetRidgeLoc1", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> OffSetRidgeLoc1 {
			get {
				return this._OffSetRidgeLoc1;
			}
			set {
				if ((this._OffSetRidgeLoc1 != value)) {
					this.SendPropertyChanging();
					this._OffSetRidgeLoc1 = value;
					this.SendPropertyChanged("OffSetRidgeLoc1");
				}
			}
		}
		
		/// <summary>
		/// VarChar(20). Any list held here is a single string that callers must split; the class
		/// keeps it as text only.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintStressLCList", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string PrintStressLCList {
			get {
				return this._PrintStressLCList;
			}
			set {
				if ((this._PrintStressLCList != value)) {
					this.SendPropertyChanging();
					this._PrintStressLCList = value;
					this.SendPropertyChanged("PrintStressLCList");
				}
			}
		}
		
		/// <summary>
		/// One-character VarChar.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WindSeismic", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string WindSeismic {
			get {
				return this._WindSeismic;
			}
			set {
				if ((this._WindSeismic != value)) {
					this.SendPropertyChanging();
					this._WindSeismic = value;
					this.SendPropertyChanged("WindSeismic");
				}
			}
		}
		
		/// <summary>
		/// This starts ten VarChar(5) load columns split into Top and Bot rows of five. They are
		/// text, so numbers stored here must be formatted and parsed by callers.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialLoadTopEL", DbType="VarChar(5)", UpdateCheck=UpdateCheck.Never)]
		public string AxialLoadTopEL {
			get {
				return this._AxialLoadTopEL;
			}
			set {
				if ((this._AxialLoadTopEL != value)) {
					this.SendPropertyChanging();
					this._AxialLoadTopEL = value;
					this.SendPropertyChanged("AxialLoadTopEL");
				}
			}
		}
		
		/// <summary>
		/// VarChar(5) text in the Top row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialLoadTopEmL", DbType="VarChar(5)", UpdateCheck=UpdateCheck.Never)]
		public string AxialLoadTopEmL {
			get {
				return this._AxialLoadTopEmL;
			}
			set {
				if ((this._AxialLoadTopEmL != value)) {
					this.SendPropertyChanging();
					this._AxialLoadTopEmL = value;
					this.SendPropertyChanged("AxialLoadTopEmL");
				}
			}
		}
		
		/// <summary>
		/// VarChar(5) text in the Top row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialLoadTopWR", DbType="VarChar(5)", UpdateCheck=UpdateCheck.Never)]
		public string AxialLoadTopWR {
			get {
				return this._AxialLoadTopWR;
			}
			set {
				if ((this._AxialLoadTopWR != value)) {
					this.SendPropertyChanging();
					this._AxialLoadTopWR = value;
					this.SendPropertyChanged("AxialLoadTopWR");
				}
			}
		}
		
		/// <summary>
		/// VarChar(5) text in the Top row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialLoadTopER", DbType="VarChar(5)", UpdateCheck=UpdateCheck.Never)]
		public string AxialLoadTopER {
			get {
				return this._AxialLoadTopER;
			}
			set {
				if ((this._AxialLoadTopER != value)) {
					this.SendPropertyChanging();
					this._AxialLoadTopER = value;
					this.SendPropertyChanged("AxialLoadTopER");
				}
			}
		}
		
		/// <summary>
		/// VarChar(5) text closing the Top row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialLoadTopEmR", DbType="VarChar(5)", UpdateCheck=UpdateCheck.Never)]
		public string AxialLoadTopEmR {
			get {
				return this._AxialLoadTopEmR;
			}
			set {
				if ((this._AxialLoadTopEmR != value)) {
					this.SendPropertyChanging();
					this._AxialLoadTopEmR = value;
					this.SendPropertyChanged("AxialLoadTopEmR");
				}
			}
		}
		
		/// <summary>
		/// VarChar(5) text opening the Bot row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialLoadBotEL", DbType="VarChar(5)", UpdateCheck=UpdateCheck.Never)]
		public string AxialLoadBotEL {
			get {
				return this._AxialLoadBotEL;
			}
			set {
				if ((this._AxialLoadBotEL != value)) {
					this.SendPropertyChanging();
					this._AxialLoadBotEL = value;
					this.SendPropertyChanged("AxialLoadBotEL");
				}
			}
		}
		
		/// <summary>
		/// VarChar(5) text in the Bot row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialLoadBotEmL", DbType="VarChar(5)", UpdateCheck=UpdateCheck.Never)]
		public string AxialLoadBotEmL {
			get {
				return this._AxialLoadBotEmL;
			}
			set {
				if ((this._AxialLoadBotEmL != value)) {
					this.SendPropertyChanging();
					this._AxialLoadBotEmL = value;
					this.SendPropertyChanged("AxialLoadBotEmL");
				}
			}
		}
		
		/// <summary>
		/// VarChar(5) text in the Bot row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialLoadBotWR", DbType="VarChar(5)", UpdateCheck=UpdateCheck.Never)]
		public string AxialLoadBotWR {
			get {
				return this._AxialLoadBotWR;
			}
			set {
				if ((this._AxialLoadBotWR != value)) {
					this.SendPropertyChanging();
					this._AxialLoadBotWR = value;
					this.SendPropertyChanged("AxialLoadBotWR");
				}
			}
		}
		
		/// <summary>
		/// VarChar(5) text in the Bot row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialLoadBotER", DbType="VarChar(5)", UpdateCheck=UpdateCheck.Never)]
		public string AxialLoadBotER {
			get {
				return this._AxialLoadBotER;
			}
			set {
				if ((this._AxialLoadBotER != value)) {
					this.SendPropertyChanging();
					this._AxialLoadBotER = value;
					this.SendPropertyChanged("AxialLoadBotER");
				}
			}
		}
		
		/// <summary>
		/// VarChar(5) text closing the Bot row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialLoadBotEmR", DbType="VarChar(5)", UpdateCheck=UpdateCheck.Never)]
		public string AxialLoadBotEmR {
			get {
				return this._AxialLoadBotEmR;
			}
			set {
				if ((this._AxialLoadBotEmR != value)) {
					this.SendPropertyChanging();
					this._AxialLoadBotEmR = value;
					this.SendPropertyChanged("AxialLoadBotEmR");
				}
			}
		}
		
		/// <summary>
		/// This starts four Method and Detail pairs (TopL, TopR, BotL, BotR). Each Method is
		/// VarChar(9) and each Detail VarChar(5).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MethodAxialTransferTopL", DbType="VarChar(9)", UpdateCheck=UpdateCheck.Never)]
		public string MethodAxialTransferTopL {
			get {
				return this._MethodAxialTransferTopL;
			}
			set {
				if ((this._MethodAxialTransferTopL != value)) {
					this.SendPropertyChanging();
					this._MethodAxialTransferTopL = value;
					this.SendPropertyChanged("MethodAxialTransferTopL");
				}
			}
		}
		
		/// <summary>
		/// VarChar(5) detail paired with MethodAxialTransferTopL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailAxialTransferTopL", DbType="VarChar(5)", UpdateCheck=UpdateCheck.Never)]
		public string DetailAxialTransferTopL {
			get {
				return this._DetailAxialTransferTopL;
			}
			set {
				if ((this._DetailAxialTransferTopL != value)) {
					this.SendPropertyChanging();
					this._DetailAxialTransferTopL = value;
					this.SendPropertyChanged("DetailAxialTransferTopL");
				}
			}
		}
		
		/// <summary>
		/// VarChar(9) method for TopR.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MethodAxialTransferTopR", DbType="VarChar(9)", UpdateCheck=UpdateCheck.Never)]
		public string MethodAxialTransferTopR {
			get {
				return this._MethodAxialTransferTopR;
			}
			set {
				if ((this._MethodAxialTransferTopR != value)) {
					this.SendPropertyChanging();
					this._MethodAxialTransferTopR = value;
					this.SendPropertyChanged("MethodAxialTransferTopR");
				}
			}
		}
		
		/// <summary>
		/// VarChar(5) detail for TopR.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailAxialTransferTopR", DbType="VarChar(5)", UpdateCheck=UpdateCheck.Never)]
		public string DetailAxialTransferTopR {
			get {
				return this._DetailAxialTransferTopR;
			}
			set {
				if ((this._DetailAxialTransferTopR != value)) {
					this.SendPropertyChanging();
					this._DetailAxialTransferTopR = value;
					this.SendPropertyChanged("DetailAxialTransferTopR");
				}
			}
		}
		
		/// <summary>
		/// VarChar(9) method for BotL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MethodAxialTransferBotL", DbType="VarChar(9)", UpdateCheck=UpdateCheck.Never)]
		public string MethodAxialTransferBotL {
			get {
				return this._MethodAxialTransferBotL;
			}
			set {
				if ((this._MethodAxialTransferBotL != value)) {
					this.SendPropertyChanging();
					this._MethodAxialTransferBotL = value;
					this.SendPropertyChanged("MethodAxialTransferBotL");
				}
			}
		}
		
		/// <summary>
		/// VarChar(5) detail for BotL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailAxialTransferBotL", DbType="VarChar(5)", UpdateCheck=UpdateCheck.Never)]
		public string DetailAxialTransferBotL {
			get {
				return this._DetailAxialTransferBotL;
			}
			set {
				if ((this._DetailAxialTransferBotL != value)) {
					this.SendPropertyChanging();
					this._DetailAxialTransferBotL = value;
					this.SendPropertyChanged("DetailAxialTransferBotL");
				}
			}
		}
		
		/// <summary>
		/// VarChar(9) method for BotR.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MethodAxialTransferBotR", DbType="VarChar(9)", UpdateCheck=UpdateCheck.Never)]
		public string MethodAxialTransferBotR {
			get {
				return this._MethodAxialTransferBotR;
			}
			set {
				if ((this._MethodAxialTransferBotR != value)) {
					this.SendPropertyChanging();
					this._MethodAxialTransferBotR = value;
					this.SendPropertyChanged("MethodAxialTransferBotR");
				}
			}
		}
		
		/// <summary>
		/// VarChar(5) detail for BotR.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailAxialTransferBotR", DbType="VarChar(5)", UpdateCheck=UpdateCheck.Never)]
		public string DetailAxialTransferBotR {
			get {
				return this._DetailAxialTransferBotR;
			}
			set {
				if ((this._DetailAxialTransferBotR != value)) {
					this.SendPropertyChanging();
					this._DetailAxialTransferBotR = value;
					this.SendPropertyChanged("DetailAxialTransferBotR");
				}
			}
		}
		
		/// <summary>
		/// VarChar(8) text column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnifePlateL", DbType="VarChar(8)", UpdateCheck=UpdateCheck.Never)]
		public string KnifePlateL {
			get {
				return this._KnifePlateL;
			}
			set {
				if ((this._KnifePlateL != value)) {
					this.SendPropertyChanging();
					this._KnifePlateL = value;
					this.SendPropertyChanged("KnifePlateL");
				}
			}
		}
		
		/// <summary>
		/// VarChar(8) counterpart of KnifePlateL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnifePlateR", DbType="VarChar(8)", UpdateCheck=UpdateCheck.Never)]
		public string KnifePlateR {
			get {
				return this._KnifePlateR;
			}
			set {
				if ((this._KnifePlateR != value)) {
					this.SendPropertyChanging();
					this._KnifePlateR = value;
					this.SendPropertyChanged("KnifePlateR");
				}
			}
		}
		
		/// <summary>
		/// VarChar(5) text. Nothing here checks it against other rows or tables.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferToDrawing", DbType="VarChar(5)", UpdateCheck=UpdateCheck.Never)]
		public string ReferToDrawing {
			get {
				return this._ReferToDrawing;
			}
			set {
				if ((this._ReferToDrawing != value)) {
					this.SendPropertyChanging();
					this._ReferToDrawing = value;
					this.SendPropertyChanged("ReferToDrawing");
				}
			}
		}
		
		/// <summary>
		/// VarChar(50), one of the wider text columns. As with the others, its length is enforced
		/// only by the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Symbols", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Symbols {
			get {
				return this._Symbols;
			}
			set {
				if ((this._Symbols != value)) {
					this.SendPropertyChanging();
					this._Symbols = value;
					this.SendPropertyChanged("Symbols");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int paired with WHBR.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WHBL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> WHBL {
			get {
				return this._WHBL;
			}
			set {
				if ((this._WHBL != value)) {
					this.SendPropertyChanging();
					this._WHBL = value;
					this.SendPropertyChanged("WHBL");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int counterpart of WHBL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WHBR", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> WHBR {
			get {
				return this._WHBR;
			}
			set {
				if ((this._WHBR != value)) {
					this.SendPropertyChanging();
					this._WHBR = value;
					this.SendPropertyChanged("WHBR");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int, so any average held here is a whole number; fractions are lost before
		/// storage.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AveScrewSpacing", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> AveScrewSpacing {
			get {
				return this._AveScrewSpacing;
			}
			set {
				if ((this._AveScrewSpacing != value)) {
					this.SendPropertyChanging();
					this._AveScrewSpacing = value;
					this.SendPropertyChanged("AveScrewSpacing");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BClipSpace", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BClipSpace {
			get {
				return this._BClipSpace;
			}
			set {
				if ((this._BClipSpace != value)) {
					this.SendPropertyChanging();
					this._BClipSpace = value;
					this.SendPropertyChanged("BClipSpace");
				}
			}
		}
		
		/// <summary>
		/// This second BrngSlot2 family uses an Int for Cond, whereas BrngSlotCondL and its
		/// variants are one-character text. Values cannot be copied between them without
		/// conversion.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlot2CondL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlot2CondL {
			get {
				return this._BrngSlot2CondL;
			}
			set {
				if ((this._BrngSlot2CondL != value)) {
					this.SendPropertyChanging();
					this._BrngSlot2CondL = value;
					this.SendPropertyChanged("BrngSlot2CondL");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int in the BrngSlot2 L group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlot2LocL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlot2LocL {
			get {
				return this._BrngSlot2LocL;
			}
			set {
				if ((this._BrngSlot2LocL != value)) {
					this.SendPropertyChanging();
					this._BrngSlot2LocL = value;
					this.SendPropertyChanged("BrngSlot2LocL");
				}
			}
		}
		
		/// <summary>
		/// An Int column, whereas the earlier BrngSlot Size columns are SmallInt.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlot2SizeL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlot2SizeL {
			get {
				return this._BrngSlot2SizeL;
			}
			set {
				if ((this._BrngSlot2SizeL != value)) {
					this.SendPropertyChanging();
					this._BrngSlot2SizeL = value;
					this.SendPropertyChanged("BrngSlot2SizeL");
				}
			}
		}
		
		/// <summary>
		/// One-character Side for the BrngSlot2 L group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlot2SideL", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string BrngSlot2SideL {
			get {
				return this._BrngSlot2SideL;
			}
			set {
				if ((this._BrngSlot2SideL != value)) {
					this.SendPropertyChanging();
					this._BrngSlot2SideL = value;
					this.SendPropertyChanged("BrngSlot2SideL");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlot2LengthL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlot2LengthL {
			get {
				return this._BrngSlot2LengthL;
			}
			set {
				if ((this._BrngSlot2LengthL != value)) {
					this.SendPropertyChanging();
					this._BrngSlot2LengthL = value;
					this.SendPropertyChanged("BrngSlot2LengthL");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int closing the BrngSlot2 L group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlot2GageL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlot2GageL {
			get {
				return this._BrngSlot2GageL;
			}
			set {
				if ((this._BrngSlot2GageL != value)) {
					this.SendPropertyChanging();
					this._BrngSlot2GageL = value;
					this.SendPropertyChanged("BrngSlot2GageL");
				}
			}
		}
		
		/// <summary>
		/// Int Cond opening the BrngSlot2 R group, like BrngSlot2CondL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlot2CondR", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlot2CondR {
			get {
				return this._BrngSlot2CondR;
			}
			set {
				if ((this._BrngSlot2CondR != value)) {
					this.SendPropertyChanging();
					this._BrngSlot2CondR = value;
					this.SendPropertyChanged("BrngSlot2CondR");
				}
			}
		}
		
		/// <summary>
		/// Int Loc for the BrngSlot2 R group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlot2LocR", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlot2LocR {
			get {
				return this._BrngSlot2LocR;
			}
			set {
				if ((this._BrngSlot2LocR != value)) {
					this.SendPropertyChanging();
					this._BrngSlot2LocR = value;
					this.SendPropertyChanged("BrngSlot2LocR");
				}
			}
		}
		
		/// <summary>
		/// Int Size for the BrngSlot2 R group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlot2SizeR", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlot2SizeR {
			get {
				return this._BrngSlot2SizeR;
			}
			set {
				if ((this._BrngSlot2SizeR != value)) {
					this.SendPropertyChanging();
					this._BrngSlot2SizeR = value;
					this.SendPropertyChanged("BrngSlot2SizeR");
				}
			}
		}
		
		/// <summary>
		/// One-character Side for the BrngSlot2 R group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlot2SideR", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string BrngSlot2SideR {
			get {
				return this._BrngSlot2SideR;
			}
			set {
				if ((this._BrngSlot2SideR != value)) {
					this.SendPropertyChanging();
					this._BrngSlot2SideR = value;
					this.SendPropertyChanged("BrngSlot2SideR");
				}
			}
		}
		
		/// <summary>
		/// Int Length for the BrngSlot2 R group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlot2LengthR", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlot2LengthR {
			get {
				return this._BrngSlot2LengthR;
			}
			set {
				if ((this._BrngSlot2LengthR != value)) {
					this.SendPropertyChanging();
					this._BrngSlot2LengthR = value;
					this.SendPropertyChanged("BrngSlot2LengthR");
				}
			}
		}
		
		/// <summary>
		/// Int Gage closing the BrngSlot2 R group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlot2GageR", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlot2GageR {
			get {
				return this._BrngSlot2GageR;
			}
			set {
				if ((this._BrngSlot2GageR != value)) {
					this.SendPropertyChanging();
					this._BrngSlot2GageR = value;
					this.SendPropertyChanged("BrngSlot2GageR");
				}
			}
		}
		
		/// <summary>
		/// One-character Side for the first TCH group, stored here rather than next to TCHLocL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCHSideL", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string TCHSideL {
			get {
				return this._TCHSideL;
			}
			set {
				if ((this._TCHSideL != value)) {
					this.SendPropertyChanging();
					this._TCHSideL = value;
					this.SendPropertyChanged("TCHSideL");
				}
			}
		}
		
		/// <summary>
		/// This starts the TCH2 L group (Loc, Size, Side, DBH, Gage). All are Int except the
		/// one-character Side.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCH2LocL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TCH2LocL {
			get {
				return this._TCH2LocL;
			}
			set {
				if ((this._TCH2LocL != value)) {
					this.SendPropertyChanging();
					this._TCH2LocL = value;
					this.SendPropertyChanged("TCH2LocL");
				}
			}
		}
		
		/// <summary>
		/// An Int column, unlike the SmallInt TCHSizeL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCH2SizeL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TCH2SizeL {
			get {
				return this._TCH2SizeL;
			}
			set {
				if ((this._TCH2SizeL != value)) {
					this.SendPropertyChanging();
					this._TCH2SizeL = value;
					this.SendPropertyChanged("TCH2SizeL");
				}
			}
		}
		
		/// <summary>
		/// One-character Side for the TCH2 L group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCH2SideL", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string TCH2SideL {
			get {
				return this._TCH2SideL;
			}
			set {
				if ((this._TCH2SideL != value)) {
					this.SendPropertyChanging();
					this._TCH2SideL = value;
					this.SendPropertyChanged("TCH2SideL");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCH2DBHL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TCH2DBHL {
			get {
				return this._TCH2DBHL;
			}
			set {
				if ((this._TCH2DBHL != value)) {
					this.SendPropertyChanging();
					this._TCH2DBHL = value;
					this.SendPropertyChanged("TCH2DBHL");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int closing the TCH2 L group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCH2GageL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TCH2GageL {
			get {
				return this._TCH2GageL;
			}
			set {
				if ((this._TCH2GageL != value)) {
					this.SendPropertyChanging();
					this._TCH2GageL = value;
					this.SendPropertyChanged("TCH2GageL");
				}
			}
		}
		
		/// <summary>
		/// One-character Side for the first TCH R group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCHSideR", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string TCHSideR {
			get {
				return this._TCHSideR;
			}
			set {
				if ((this._TCHSideR != value)) {
					this.SendPropertyChanging();
					this._TCHSideR = value;
					this.SendPropertyChanged("TCHSideR");
				}
			}
		}
		
		/// <summary>
		/// Int Loc opening the TCH2 R group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCH2LocR", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TCH2LocR {
			get {
				return this._TCH2LocR;
			}
			set {
				if ((this._TCH2LocR != value)) {
					this.SendPropertyChanging();
					this._TCH2LocR = value;
					this.SendPropertyChanged("TCH2LocR");
				}
			}
		}
		
		/// <summary>
		/// Int Size for the TCH2 R group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCH2SizeR", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TCH2SizeR {
			get {
				return this._TCH2SizeR;
			}
			set {
				if ((this._TCH2SizeR != value)) {
					this.SendPropertyChanging();
					this._TCH2SizeR = value;
					this.SendPropertyChanged("TCH2SizeR");
				}
			}
		}
		
		/// <summary>
		/// One-character Side for the TCH2 R group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCH2SideR", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string TCH2SideR {
			get {
				return this._TCH2SideR;
			}
			set {
				if ((this._TCH2SideR != value)) {
					this.SendPropertyChanging();
					this._TCH2SideR = value;
					this.SendPropertyChanged("TCH2SideR");
				}
			}
		}
		
		/// <summary>
		/// Int DBH for the TCH2 R group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCH2DBHR", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TCH2DBHR {
			get {
				return this._TCH2DBHR;
			}
			set {
				if ((this._TCH2DBHR != value)) {
					this.SendPropertyChanging();
					this._TCH2DBHR = value;
					this.SendPropertyChanged("TCH2DBHR");
				}
			}
		}
		
		/// <summary>
		/// Int Gage closing the TCH2 R group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCH2GageR", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TCH2GageR {
			get {
				return this._TCH2GageR;
			}
			set {
				if ((this._TCH2GageR != value)) {
					this.SendPropertyChanging();
					this._TCH2GageR = value;
					this.SendPropertyChanged("TCH2GageR");
				}
			}
		}
		
		/// <summary>
		/// Nullable Bit, so it has three states: null, false and true. Code testing it must handle
		/// null separately, since a nullable bool cannot be used directly in an if.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BC_Skew_L_Full", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> BC_Skew_L_Full {
			get {
				return this._BC_Skew_L_Full;
			}
			set {
				if ((this._BC_Skew_L_Full != value)) {
					this.SendPropertyChanging();
					this._BC_Skew_L_Full = value;
					this.SendPropertyChanged("BC_Skew_L_Full");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int. These BC_Skew amounts are Int, whereas the TC_Skew amounts are SmallInt.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BC_Skew_LN_Amt", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BC_Skew_LN_Amt {
			get {
				return this._BC_Skew_LN_Amt;
			}
			set {
				if ((this._BC_Skew_LN_Amt != value)) {
					this.SendPropertyChanging();
					this._BC_Skew_LN_Amt = value;
					this.SendPropertyChanged("BC_Skew_LN_Amt");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int in the left BC_Skew group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BC_Skew_LF_Amt", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BC_Skew_LF_Amt {
			get {
				return this._BC_Skew_LF_Amt;
			}
			set {
				if ((this._BC_Skew_LF_Amt != value)) {
					this.SendPropertyChanging();
					this._BC_Skew_LF_Amt = value;
					this.SendPropertyChanged("BC_Skew_LF_Amt");
				}
			}
		}
		
		/// <summary>
		/// Three-state nullable Bit counterpart of BC_Skew_L_Full.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BC_Skew_R_Full", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> BC_Skew_R_Full {
			get {
				return this._BC_Skew_R_Full;
			}
			set {
				if ((this._BC_Skew_R_Full != value)) {
					this.SendPropertyChanging();
					this._BC_Skew_R_Full = value;
					this.SendPropertyChanged("BC_Skew_R_Full");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int in the right BC_Skew group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BC_Skew_RN_Amt", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BC_Skew_RN_Amt {
			get {
				return this._BC_Skew_RN_Amt;
			}
			set {
				if ((this._BC_Skew_RN_Amt != value)) {
					this.SendPropertyChanging();
					this._BC_Skew_RN_Amt = value;
					this.SendPropertyChanged("BC_Skew_RN_Amt");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int closing the BC_Skew columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BC_Skew_RF_Amt", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BC_Skew_RF_Amt {
			get {
				return this._BC_Skew_RF_Amt;
			}
			set {
				if ((this._BC_Skew_RF_Amt != value)) {
					this.SendPropertyChanging();
					this._BC_Skew_RF_Amt = value;
					this.SendPropertyChanged("BC_Skew_RF_Amt");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int paired with TCEng.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCDet", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TCDet {
			get {
				return this._TCDet;
			}
			set {
				if ((this._TCDet != value)) {
					this.SendPropertyChanging();
					this._TCDet = value;
					this.SendPropertyChanged("TCDet");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int. It is stored independently of TCDet.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCEng", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TCEng {
			get {
				return this._TCEng;
			}
			set {
				if ((this._TCEng != value)) {
					this.SendPropertyChanging();
					this._TCEng = value;
					this.SendPropertyChanged("TCEng");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int paired with ClearBrgR.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClearBrgL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ClearBrgL {
			get {
				return this._ClearBrgL;
			}
			set {
				if ((this._ClearBrgL != value)) {
					this.SendPropertyChanging();
					this._ClearBrgL = value;
					this.SendPropertyChanged("ClearBrgL");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int counterpart of ClearBrgL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClearBrgR", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ClearBrgR {
			get {
				return this._ClearBrgR;
			}
			set {
				if ((this._ClearBrgR != value)) {
					this.SendPropertyChanging();
					this._ClearBrgR = value;
					this.SendPropertyChanged("ClearBrgR");
				}
			}
		}
		
		/// <summary>
		/// VarChar(5) text. The single-row tblBridgingClip association further down is a separate
		/// table, and nothing here keeps the two in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BridgingClips", DbType="VarChar(5)", UpdateCheck=UpdateCheck.Never)]
		public string BridgingClips {
			get {
				return this._BridgingClips;
			}
			set {
				if ((this._BridgingClips != value)) {
					this.SendPropertyChanging();
					this._BridgingClips = value;
					this.SendPropertyChanged("BridgingClips");
				}
			}
		}
		
		/// <summary>
		/// One-character VarChar.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqBacksheet", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string ReqBacksheet {
			get {
				return this._ReqBacksheet;
			}
			set {
				if ((this._ReqBacksheet != value)) {
					this.SendPropertyChanging();
					this._ReqBacksheet = value;
					this.SendPropertyChanged("ReqBacksheet");
				}
			}
		}
		
		/// <summary>
		/// SQL Float maps to double (8 bytes). LoadUniformTCSPLC further down is a separate Int
		/// column with a similar name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UniformTCSPLC", DbType="Float", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<double> UniformTCSPLC {
			get {
				return this._UniformTCSPLC;
			}
			set {
				if ((this._UniformTCSPLC != value)) {
					this.SendPropertyChanging();
					this._UniformTCSPLC = value;
					this.SendPropertyChanged("UniformTCSPLC");
				}
			}
		}
		
		/// <summary>
		/// This starts four nullable Int columns with LN, LF, RN and RF suffixes, matching the
		/// suffix scheme of the TC_Skew pairs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotDBH_LN", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlotDBH_LN {
			get {
				return this._BrngSlotDBH_LN;
			}
			set {
				if ((this._BrngSlotDBH_LN != value)) {
					this.SendPropertyChanging();
					this._BrngSlotDBH_LN = value;
					this.SendPropertyChanged("BrngSlotDBH_LN");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int, LF suffix.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotDBH_LF", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlotDBH_LF {
			get {
				return this._BrngSlotDBH_LF;
			}
			set {
				if ((this._BrngSlotDBH_LF != value)) {
					this.SendPropertyChanging();
					this._BrngSlotDBH_LF = value;
					this.SendPropertyChanged("BrngSlotDBH_LF");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int, RN suffix.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotDBH_RN", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlotDBH_RN {
			get {
				return this._BrngSlotDBH_RN;
			}
			set {
				if ((this._BrngSlotDBH_RN != value)) {
					this.SendPropertyChanging();
					this._BrngSlotDBH_RN = value;
					this.SendPropertyChanged("BrngSlotDBH_RN");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int, RF suffix.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotDBH_RF", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlotDBH_RF {
			get {
				return this._BrngSlotDBH_RF;
			}
			set {
				if ((this._BrngSlotDBH_RF != value)) {
					this.SendPropertyChanging();
					this._BrngSlotDBH_RF = value;
					this.SendPropertyChanged("BrngSlotDBH_RF");
				}
			}
		}
		
		/// <summary>
		/// This starts four nullable Int columns kept apart from the BrngSlotGage columns of the
		/// L1, L2, R1 and R2 groups.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotGage2L1", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlotGage2L1 {
			get {
				return this._BrngSlotGage2L1;
			}
			set {
				if ((this._BrngSlotGage2L1 != value)) {
					this.SendPropertyChanging();
					this._BrngSlotGage2L1 = value;
					this.SendPropertyChanged("BrngSlotGage2L1");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int companion to BrngSlotGageL2.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotGage2L2", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlotGage2L2 {
			get {
				return this._BrngSlotGage2L2;
			}
			set {
				if ((this._BrngSlotGage2L2 != value)) {
					this.SendPropertyChanging();
					this._BrngSlotGage2L2 = value;
					this.SendPropertyChanged("BrngSlotGage2L2");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int companion to BrngSlotGageR1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotGage2R1", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlotGage2R1 {
			get {
				return this._BrngSlotGage2R1;
			}
			set {
				if ((this._BrngSlotGage2R1 != value)) {
					this.SendPropertyChanging();
					this._BrngSlotGage2R1 = value;
					this.SendPropertyChanged("BrngSlotGage2R1");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int companion to BrngSlotGageR2.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrngSlotGage2R2", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BrngSlotGage2R2 {
			get {
				return this._BrngSlotGage2R2;
			}
			set {
				if ((this._BrngSlotGage2R2 != value)) {
					this.SendPropertyChanging();
					this._BrngSlotGage2R2 = value;
					this.SendPropertyChanged("BrngSlotGage2R2");
				}
			}
		}
		
		/// <summary>
		/// VarChar(80), the widest VarChar here. If it holds several codes, they live in one string
		/// that callers must split.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SOCodes", DbType="VarChar(80)", UpdateCheck=UpdateCheck.Never)]
		public string SOCodes {
			get {
				return this._SOCodes;
			}
			set {
				if ((this._SOCodes != value)) {
					this.SendPropertyChanging();
					this._SOCodes = value;
					this.SendPropertyChanged("SOCodes");
				}
			}
		}
		
		/// <summary>
		/// Nullable SmallInt.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangerType", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> HangerType {
			get {
				return this._HangerType;
			}
			set {
				if ((this._HangerType != value)) {
					this.SendPropertyChanging();
					this._HangerType = value;
					this.SendPropertyChanged("HangerType");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangerDepth", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> HangerDepth {
			get {
				return this._HangerDepth;
			}
			set {
				if ((this._HangerDepth != value)) {
					this.SendPropertyChanging();
					this._HangerDepth = value;
					this.SendPropertyChanged("HangerDepth");
				}
			}
		}
		
		/// <summary>
		/// VarChar(20) text filled in by callers. The class does not set it automatically.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RunBy", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string RunBy {
			get {
				return this._RunBy;
			}
			set {
				if ((this._RunBy != value)) {
					this.SendPropertyChanging();
					this._RunBy = value;
					this.SendPropertyChanged("RunBy");
				}
			}
		}
		
		/// <summary>
		/// SQL Server's datetime type starts at the year 1753, so assigning DateTime.MinValue fails
		/// at submit time; use null to leave the column empty. datetime also rounds to about 3 ms,
		/// so a reloaded value can differ slightly from the one written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateRun", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DateRun {
			get {
				return this._DateRun;
			}
			set {
				if ((this._DateRun != value)) {
					this.SendPropertyChanging();
					this._DateRun = value;
					this.SendPropertyChanged("DateRun");
				}
			}
		}
		
		/// <summary>
		/// Int column, unlike the double UniformTCSPLC. The setter keeps the two independent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoadUniformTCSPLC", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> LoadUniformTCSPLC {
			get {
				return this._LoadUniformTCSPLC;
			}
			set {
				if ((this._LoadUniformTCSPLC != value)) {
					this.SendPropertyChanging();
					this._LoadUniformTCSPLC = value;
					this.SendPropertyChanged("LoadUniformTCSPLC");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL flag. Nothing in this class sets it when other properties change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HandChanges", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool HandChanges {
			get {
				return this._HandChanges;
			}
			set {
				if ((this._HandChanges != value)) {
					this.SendPropertyChanging();
					this._HandChanges = value;
					this.SendPropertyChanged("HandChanges");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL flag that defaults to false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UBCLive30", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool UBCLive30 {
			get {
				return this._UBCLive30;
			}
			set {
				if ((this._UBCLive30 != value)) {
					this.SendPropertyChanging();
					this._UBCLive30 = value;
					this.SendPropertyChanged("UBCLive30");
				}
			}
		}
		
		/// <summary>
		/// This is the only member marked IsVersion, so LINQ to SQL checks it, with the key, to
		/// detect that the row changed since it was read. IsDbGenerated and AutoSync.Always make
		/// the DataContext read the new value back after each insert and update. A submit carrying
		/// a stale value raises a change conflict instead of overwriting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeStamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary TimeStamp {
			get {
				return this._TimeStamp;
			}
			set {
				// Binary's != compares byte contents, so assigning a copy of the same version is
				// treated as no change.
				if ((this._TimeStamp != value)) {
					this.SendPropertyChanging();
					this._TimeStamp = value;
					this.SendPropertyChanged("TimeStamp");
				}
			}
		}
		
		/// <summary>
		/// Char(255) is fixed-length, so SQL Server pads stored text with spaces and a loaded value
		/// comes back at 255 characters. For example, assigning "ABC" over "ABC" plus 252 spaces
		/// fails the equality test and marks the row changed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkNote", DbType="Char(255)", UpdateCheck=UpdateCheck.Never)]
		public string MarkNote {
			get {
				return this._MarkNote;
			}
			set {
				if ((this._MarkNote != value)) {
					this.SendPropertyChanging();
					this._MarkNote = value;
					this.SendPropertyChanged("MarkNote");
				}
			}
		}
		
		/// <summary>
		/// One-to-one link: IsUnique allows at most one tblAddInfo per header. IsForeignKey=false
		/// says the key is held on the tblAddInfo side, so this end mirrors the relation. Both ends
		/// match on all three key columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblAddInfo", Storage="_tblAddInfo", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsUnique=true, IsForeignKey=false)]
		public tblAddInfo tblAddInfo {
			get {
				return this._tblAddInfo.Entity;
			}
			set {
				// Reading Entity can run a deferred query when a DataContext has given the
				// reference a loader, so the old related row is known before it is replaced.
				tblAddInfo previousValue = this._tblAddInfo.Entity;
				// The second condition lets an assignment through even when it equals the current
				// value, if nothing has been loaded or assigned yet. Setting null on a fresh
				// object still runs once, marks the reference as assigned, and stops later reads
				// from loading it.
				if (((previousValue != value) 
							|| (this._tblAddInfo.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					// The old row is unlinked before the new one is linked. This side's storage is
					// cleared first, so if the old row's back-reference setter calls back into
					// this property, it finds nothing left to remove.
					if ((previousValue != null)) {
						this._tblAddInfo.Entity = null;
						previousValue.tblMarkHeader = null;
					}
					// Assigning Entity marks the reference as set even when value is null, so a
					// later read returns this value rather than loading from the database.
					this._tblAddInfo.Entity = value;
					// Setting the child's back-reference keeps both ends consistent in memory. A
					// null value skips this, leaving the header with no related row.
					if ((value != null)) {
						value.tblMarkHeader = this;
					}
					// PropertyChanged fires only after both ends are updated, so listeners see the
					// final state.
					this.SendPropertyChanged("tblAddInfo");
				}
			}
		}
		
		/// <summary>
		/// Same one-to-one pattern as tblAddInfo, holding at most one tblAxialTransfer row whose
		/// keys equal this row's three keys.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblAxialTransfer", Storage="_tblAxialTransfer", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsUnique=true, IsForeignKey=false)]
		public tblAxialTransfer tblAxialTransfer {
			get {
				return this._tblAxialTransfer.Entity;
			}
			set {
				// The old value is read first, which may load it, so that its back-reference can
				// be cleared below.
				tblAxialTransfer previousValue = this._tblAxialTransfer.Entity;
				if (((previousValue != value) 
							|| (this._tblAxialTransfer.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._tblAxialTransfer.Entity = null;
						previousValue.tblMarkHeader = null;
					}
					this._tblAxialTransfer.Entity = value;
					if ((value != null)) {
						value.tblMarkHeader = this;
					}
					this.SendPropertyChanged("tblAxialTransfer");
				}
			}
		}
		
		/// <summary>
		/// One-to-one link to tblBridgingClip, independent of the BridgingClips text column above.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblBridgingClip", Storage="_tblBridgingClip", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsUnique=true, IsForeignKey=false)]
		public tblBridgingClip tblBridgingClip {
			get {
				return this._tblBridgingClip.Entity;
			}
			set {
				// The same unlink-then-link order as tblAddInfo applies: storage is cleared before
				// the old row's back-reference.
				tblBridgingClip previousValue = this._tblBridgingClip.Entity;
				if (((previousValue != value) 
							|| (this._tblBridgingClip.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._tblBridgingClip.Entity = null;
						previousValue.tblMarkHeader = null;
					}
					this._tblBridgingClip.Entity = value;
					if ((value != null)) {
						value.tblMarkHeader = this;
					}
					this.SendPropertyChanged("tblBridgingClip");
				}
			}
		}
		
		/// <summary>
		/// One-to-one link to tblComposite, matched on JobKey, ListKey and MarkKey.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblComposite", Storage="_tblComposite", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsUnique=true, IsForeignKey=false)]
		public tblComposite tblComposite {
			get {
				return this._tblComposite.Entity;
			}
			set {
				// Assigning the row that is already linked, once loaded, skips all work and raises
				// no events.
				tblComposite previousValue = this._tblComposite.Entity;
				if (((previousValue != value) 
							|| (this._tblComposite.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._tblComposite.Entity = null;
						previousValue.tblMarkHeader = null;
					}
					this._tblComposite.Entity = value;
					if ((value != null)) {
						value.tblMarkHeader = this;
					}
					this.SendPropertyChanged("tblComposite");
				}
			}
		}
		
		/// <summary>
		/// One-to-one link to tblConfig. IsForeignKey=false means the key is held on the tblConfig
		/// side.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblConfig", Storage="_tblConfig", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsUnique=true, IsForeignKey=false)]
		public tblConfig tblConfig {
			get {
				return this._tblConfig.Entity;
			}
			set {
				// The same setter logic as tblAddInfo applies, including the first-assignment case
				// when nothing is loaded.
				tblConfig previousValue = this._tblConfig.Entity;
				if (((previousValue != value) 
							|| (this._tblConfig.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._tblConfig.Entity = null;
						previousValue.tblMarkHeader = null;
					}
					this._tblConfig.Entity = value;
					if ((value != null)) {
						value.tblMarkHeader = this;
					}
					this.SendPropertyChanged("tblConfig");
				}
			}
		}
		
		/// <summary>
		/// One-to-one link to tblDeflectionLimit, keyed on all three key columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblDeflectionLimit", Storage="_tblDeflectionLimit", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsUnique=true, IsForeignKey=false)]
		public tblDeflectionLimit tblDeflectionLimit {
			get {
				return this._tblDeflectionLimit.Entity;
			}
			set {
				// The old row is read, possibly loaded, before replacement so that it can be
				// unlinked.
				tblDeflectionLimit previousValue = this._tblDeflectionLimit.Entity;
				if (((previousValue != value) 
							|| (this._tblDeflectionLimit.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._tblDeflectionLimit.Entity = null;
						previousValue.tblMarkHeader = null;
					}
					this._tblDeflectionLimit.Entity = value;
					if ((value != null)) {
						value.tblMarkHeader = this;
					}
					this.SendPropertyChanged("tblDeflectionLimit");
				}
			}
		}
		
		/// <summary>
		/// One-to-many link: any number of tblESFR rows may share this header's three keys.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblESFR", Storage="_tblESFRs", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey")]
		public EntitySet<tblESFR> tblESFRs {
			get {
				return this._tblESFRs;
			}
			set {
				// Assign replaces the set's contents in place instead of replacing the field. The
				// attach and detach callbacks wired in the constructor stay in force and run for
				// the rows removed and added.
				this._tblESFRs.Assign(value);
			}
		}
		
		/// <summary>
		/// One-to-many link to tblFiller rows sharing this header's keys.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblFiller", Storage="_tblFillers", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey")]
		public EntitySet<tblFiller> tblFillers {
			get {
				return this._tblFillers;
			}
			set {
				// Contents are replaced through Assign, so detach_tblFillers and attach_tblFillers
				// run for the rows leaving and entering.
				this._tblFillers.Assign(value);
			}
		}
		
		/// <summary>
		/// One-to-many link to tblHalfPanel rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblHalfPanel", Storage="_tblHalfPanels", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey")]
		public EntitySet<tblHalfPanel> tblHalfPanels {
			get {
				return this._tblHalfPanels;
			}
			set {
				// Replacing through Assign keeps the set's callbacks wired.
				this._tblHalfPanels.Assign(value);
			}
		}
		
		/// <summary>
		/// One-to-many link to tblLoadDescription rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblLoadDescription", Storage="_tblLoadDescriptions", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey")]
		public EntitySet<tblLoadDescription> tblLoadDescriptions {
			get {
				return this._tblLoadDescriptions;
			}
			set {
				// Replacing through Assign keeps the set's callbacks wired.
				this._tblLoadDescriptions.Assign(value);
			}
		}
		
		/// <summary>
		/// One-to-one link to tblLoadMisc, the seventh single-row association, using the same
		/// setter pattern as tblAddInfo.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblLoadMisc", Storage="_tblLoadMisc", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsUnique=true, IsForeignKey=false)]
		public tblLoadMisc tblLoadMisc {
			get {
				return this._tblLoadMisc.Entity;
			}
			set {
				// The old row may be loaded here before it is unlinked.
				tblLoadMisc previousValue = this._tblLoadMisc.Entity;
				if (((previousValue != value) 
							|| (this._tblLoadMisc.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._tblLoadMisc.Entity = null;
						previousValue.tblMarkHeader = null;
					}
					this._tblLoadMisc.Entity = value;
					if ((value != null)) {
						value.tblMarkHeader = this;
					}
					this.SendPropertyChanged("tblLoadMisc");
				}
			}
		}
		
		/// <summary>
		/// One-to-one link to tblMarkTime. IsUnique allows at most one such row per header.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblMarkTime", Storage="_tblMarkTime", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsUnique=true, IsForeignKey=false)]
		public tblMarkTime tblMarkTime {
			get {
				return this._tblMarkTime.Entity;
			}
			set {
				// The same unlink-then-link order as the other single-row links applies.
				tblMarkTime previousValue = this._tblMarkTime.Entity;
				if (((previousValue != value) 
							|| (this._tblMarkTime.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._tblMarkTime.Entity = null;
						previousValue.tblMarkHeader = null;
					}
					this._tblMarkTime.Entity = value;
					if ((value != null)) {
						value.tblMarkHeader = this;
					}
					this.SendPropertyChanged("tblMarkTime");
				}
			}
		}
		
		/// <summary>
		/// One-to-one link to tblMarkWood on the three shared keys.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblMarkWood", Storage="_tblMarkWood", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsUnique=true, IsForeignKey=false)]
		public tblMarkWood tblMarkWood {
			get {
				return this._tblMarkWood.Entity;
			}
			set {
				// The old value is captured first, which may trigger a load, so that its
				// back-reference can be cleared.
				tblMarkWood previousValue = this._tblMarkWood.Entity;
				if (((previousValue != value) 
							|| (this._tblMarkWood.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._tblMarkWood.Entity = null;
						previousValue.tblMarkHeader = null;
					}
					this._tblMarkWood.Entity = value;
					if ((value != null)) {
						value.tblMarkHeader = this;
					}
					this.SendPropertyChanged("tblMarkWood");
				}
			}
		}
		
		/// <summary>
		/// One-to-many link to tblPitchBC rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblPitchBC", Storage="_tblPitchBCs", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey")]
		public EntitySet<tblPitchBC> tblPitchBCs {
			get {
				return this._tblPitchBCs;
			}
			set {
				// Replacing through Assign keeps the set's callbacks wired.
				this._tblPitchBCs.Assign(value);
			}
		}
		
		/// <summary>
		/// One-to-many link to tblPitchTC rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblPitchTC", Storage="_tblPitchTCs", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey")]
		public EntitySet<tblPitchTC> tblPitchTCs {
			get {
				return this._tblPitchTCs;
			}
			set {
				// Replacing through Assign keeps the set's callbacks wired.
				this._tblPitchTCs.Assign(value);
			}
		}
		
		/// <summary>
		/// One-to-many link to tblRemark rows, separate from the MarkNote text column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblRemark", Storage="_tblRemarks", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey")]
		public EntitySet<tblRemark> tblRemarks {
			get {
				return this._tblRemarks;
			}
			set {
				// Replacing through Assign keeps the set's callbacks wired.
				this._tblRemarks.Assign(value);
			}
		}
		
		/// <summary>
		/// One-to-one link to tblSOJoistItem, the last single-row association. It is independent of
		/// the SOCodes text column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblSOJoistItem", Storage="_tblSOJoistItem", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsUnique=true, IsForeignKey=false)]
		public tblSOJoistItem tblSOJoistItem {
			get {
				return this._tblSOJoistItem.Entity;
			}
			set {
				// The same unlink-then-link pattern as tblAddInfo applies.
				tblSOJoistItem previousValue = this._tblSOJoistItem.Entity;
				if (((previousValue != value) 
							|| (this._tblSOJoistItem.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._tblSOJoistItem.Entity = null;
						previousValue.tblMarkHeader = null;
					}
					this._tblSOJoistItem.Entity = value;
					if ((value != null)) {
						value.tblMarkHeader = this;
					}
					this.SendPropertyChanged("tblSOJoistItem");
				}
			}
		}
		
		/// <summary>
		/// One-to-many link to tblSpclBrngPtBC rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblSpclBrngPtBC", Storage="_tblSpclBrngPtBCs", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey")]
		public EntitySet<tblSpclBrngPtBC> tblSpclBrngPtBCs {
			get {
				return this._tblSpclBrngPtBCs;
			}
			set {
				// Replacing through Assign keeps the set's callbacks wired.
				this._tblSpclBrngPtBCs.Assign(value);
			}
		}
		
		/// <summary>
		/// One-to-many link to tblSpclBrngPtTC rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblSpclBrngPtTC", Storage="_tblSpclBrngPtTCs", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey")]
		public EntitySet<tblSpclBrngPtTC> tblSpclBrngPtTCs {
			get {
				return this._tblSpclBrngPtTCs;
			}
			set {
				// Replacing through Assign keeps the set's callbacks wired.
				this._tblSpclBrngPtTCs.Assign(value);
			}
		}
		
		/// <summary>
		/// One-to-many link to tblTCHole rows. The TCH columns above are stored on this row itself
		/// and are not derived from the set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblTCHole", Storage="_tblTCHoles", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey")]
		public EntitySet<tblTCHole> tblTCHoles {
			get {
				return this._tblTCHoles;
			}
			set {
				// Replacing through Assign keeps the set's callbacks wired.
				this._tblTCHoles.Assign(value);
			}
		}
		
		/// <summary>
		/// One-to-many link to tblUnbrLen rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblUnbrLen", Storage="_tblUnbrLens", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey")]
		public EntitySet<tblUnbrLen> tblUnbrLens {
			get {
				return this._tblUnbrLens;
			}
			set {
				// Replacing through Assign keeps the set's callbacks wired.
				this._tblUnbrLens.Assign(value);
			}
		}
		
		/// <summary>
		/// One-to-many link to tblWebExtraBC rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblWebExtraBC", Storage="_tblWebExtraBCs", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey")]
		public EntitySet<tblWebExtraBC> tblWebExtraBCs {
			get {
				return this._tblWebExtraBCs;
			}
			set {
				// Replacing through Assign keeps the set's callbacks wired.
				this._tblWebExtraBCs.Assign(value);
			}
		}
		
		/// <summary>
		/// One-to-many link to tblWebExtraTC rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblWebExtraTC", Storage="_tblWebExtraTCs", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey")]
		public EntitySet<tblWebExtraTC> tblWebExtraTCs {
			get {
				return this._tblWebExtraTCs;
			}
			set {
				// Replacing through Assign keeps the set's callbacks wired.
				this._tblWebExtraTCs.Assign(value);
			}
		}
		
		/// <summary>
		/// One-to-many link to tblWebSpecialDesc rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblWebSpecialDesc", Storage="_tblWebSpecialDescs", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey")]
		public EntitySet<tblWebSpecialDesc> tblWebSpecialDescs {
			get {
				return this._tblWebSpecialDescs;
			}
			set {
				// Replacing through Assign keeps the set's callbacks wired.
				this._tblWebSpecialDescs.Assign(value);
			}
		}
		
		/// <summary>
		/// One-to-many link to tblWebStrutBC rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblWebStrutBC", Storage="_tblWebStrutBCs", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey")]
		public EntitySet<tblWebStrutBC> tblWebStrutBCs {
			get {
				return this._tblWebStrutBCs;
			}
			set {
				// Replacing through Assign keeps the set's callbacks wired.
				this._tblWebStrutBCs.Assign(value);
			}
		}
		
		/// <summary>
		/// One-to-many link to tblWebVertReplace rows, the last association.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblWebVertReplace", Storage="_tblWebVertReplaces", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey")]
		public EntitySet<tblWebVertReplace> tblWebVertReplaces {
			get {
				return this._tblWebVertReplaces;
			}
			set {
				// Replacing through Assign keeps the set's callbacks wired.
				this._tblWebVertReplaces.Assign(value);
			}
		}
		
		/// <summary>
		/// Protected and virtual so that a subclass can extend or replace the notification. Every
		/// setter and set callback funnels through here.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			// The null test skips raising when nothing has subscribed, as for an object not yet
			// attached to a DataContext. Invoking a null delegate would throw.
			if ((this.PropertyChanging != null)) {
				// Passes the shared empty-name args, so a listener treats this as the whole object
				// being about to change and snapshots it once.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Protected and virtual like SendPropertyChanging. Only column setters and single-row
		/// association setters call it.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				// A new args object is built per call because it carries the property name, unlike
				// the shared changing args.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the tblESFRs set when a row is added. Raising PropertyChanging first lets the
		/// tracker record this header before the child's back-reference is set to point here.
		/// </summary>
		private void attach_tblESFRs(tblESFR entity) {
			this.SendPropertyChanging();
			entity.tblMarkHeader = this;
		}
		
		/// <summary>
		/// Called when a row leaves the set. Clearing its back-reference unlinks it in memory; this
		/// class issues no delete for it.
		/// </summary>
		private void detach_tblESFRs(tblESFR entity) {
			this.SendPropertyChanging();
			entity.tblMarkHeader = null;
		}
		
		/// <summary>
		/// Runs when a tblFiller row is added to tblFillers and points its back-reference here
		/// after announcing the change.
		/// </summary>
		private void attach_tblFillers(tblFiller entity) {
			this.SendPropertyChanging();
			entity.tblMarkHeader = this;
		}
		
		/// <summary>
		/// Runs when a tblFiller row is removed and clears its back-reference after announcing the
		/// change.
		/// </summary>
		private void detach_tblFillers(tblFiller entity) {
			this.SendPropertyChanging();
			entity.tblMarkHeader = null;
		}
		
		/// <summary>
		/// Runs when a tblHalfPanel row is added to tblHalfPanels and links it back to this header.
		/// </summary>
		private void attach_tblHalfPanels(tblHalfPanel entity) {
			this.SendPropertyChanging();
			entity.tblMarkHeader = this;
		}
		
		/// <summary>
		/// Runs when a tblHalfPanel row is removed and unlinks it.
		/// </summary>
		private void detach_tblHalfPanels(tblHalfPanel entity) {
			this.SendPropertyChanging();
			entity.tblMarkHeader = null;
		}
		
		/// <summary>
		/// Runs on adding a tblLoadDescription row and sets its back-reference to this header.
		/// </summary>
		private void attach_tblLoadDescriptions(tblLoadDescription entity) {
			this.SendPropertyChanging();
			entity.tblMarkHeader = this;
		}
		
		/// <summary>
		/// Runs on removing a tblLoadDescription row and sets its back-reference to null.
		/// </summary>
		private void detach_tblLoadDescriptions(tblLoadDescription entity) {
			this.SendPropertyChanging();
			entity.tblMarkHeader = null;
		}
		
		/// <summary>
		/// Runs on adding a tblPitchBC row and links it to this header.
		/// </summary>
		private void attach_tblPitchBCs(tblPitchBC entity) {
			this.SendPropertyChanging();
			entity.tblMarkHeader = this;
		}
		
		/// <summary>
		/// Runs on removing a tblPitchBC row and unlinks it in memory only.
		/// </summary>
		private void detach_tblPitchBCs(tblPitchBC entity) {
			this.SendPropertyChanging();
			entity.tblMarkHeader = null;
		}
		
		/// <summary>
		/// Runs on adding a tblPitchTC row and links it to this header.
		/// </summary>
		private void attach_tblPitchTCs(tblPitchTC entity) {
			this.SendPropertyChanging();
			entity.tblMarkHeader = this;
		}
		
		/// <summary>
		/// Runs on removing a tblPitchTC row and clears its back-reference.
		/// </summary>
		private void detach_tblPitchTCs(tblPitchTC entity) {
			this.SendPropertyChanging();
			entity.tblMarkHeader = null;
		}
		
		/// <summary>
		/// Runs on adding a tblRemark row and links it to this header.
		/// </summary>
		private void attach_tblRemarks(tblRemark entity) {
			this.SendPropertyChanging();
			entity.tblMarkHeader = this;
		}
		
		/// <summary>
		/// Runs on removing a tblRemark row and clears its back-reference.
		/// </summary>
		private void detach_tblRemarks(tblRemark entity) {
			this.SendPropertyChanging();
			entity.tblMarkHeader = null;
		}
		
		/// <summary>
		/// Runs on adding a tblSpclBrngPtBC row and links it to this header.
		/// </summary>
		private void attach_tblSpclBrngPtBCs(tblSpclBrngPtBC entity) {
			this.SendPropertyChanging();
			entity.tblMarkHeader = this;
		}
		
		/// <summary>
		/// Runs on removing a tblSpclBrngPtBC row and clears its back-reference.
		/// </summary>
		private void detach_tblSpclBrngPtBCs(tblSpclBrngPtBC entity) {
			this.SendPropertyChanging();
			entity.tblMarkHeader = null;
		}
		
		/// <summary>
		/// Runs on adding a tblSpclBrngPtTC row and links it to this header.
		/// </summary>
		private void attach_tblSpclBrngPtTCs(tblSpclBrngPtTC entity) {
			this.SendPropertyChanging();
			entity.tblMarkHeader = this;
		}
		
		/// <summary>
		/// Runs on removing a tblSpclBrngPtTC row and clears its back-reference.
		/// </summary>
		private void detach_tblSpclBrngPtTCs(tblSpclBrngPtTC entity) {
			this.SendPropertyChanging();
			entity.tblMarkHeader = null;
		}
		
		/// <summary>
		/// Runs on adding a tblTCHole row and links it to this header.
		/// </summary>
		private void attach_tblTCHoles(tblTCHole entity) {
			this.SendPropertyChanging();
			entity.tblMarkHeader = this;
		}
		
		/// <summary>
		/// Runs on removing a tblTCHole row and clears its back-reference.
		/// </summary>
		private void detach_tblTCHoles(tblTCHole entity) {
			this.SendPropertyChanging();
			entity.tblMarkHeader = null;
		}
		
		/// <summary>
		/// Runs on adding a tblUnbrLen row and links it to this header.
		/// </summary>
		private void attach_tblUnbrLens(tblUnbrLen entity) {
			this.SendPropertyChanging();
			entity.tblMarkHeader = this;
		}
		
		/// <summary>
		/// Runs on removing a tblUnbrLen row and clears its back-reference.
		/// </summary>
		private void detach_tblUnbrLens(tblUnbrLen entity) {
			this.SendPropertyChanging();
			entity.tblMarkHeader = null;
		}
		
		/// <summary>
		/// Runs on adding a tblWebExtraBC row and links it to this header.
		/// </summary>
		private void attach_tblWebExtraBCs(tblWebExtraBC entity) {
			this.SendPropertyChanging();
			entity.tblMarkHeader = this;
		}
		
		/// <summary>
		/// Runs on removing a tblWebExtraBC row and clears its back-reference.
		/// </summary>
		private void detach_tblWebExtraBCs(tblWebExtraBC entity) {
			this.SendPropertyChanging();
			entity.tblMarkHeader = null;
		}
		
		/// <summary>
		/// Runs on adding a tblWebExtraTC row and links it to this header.
		/// </summary>
		private void attach_tblWebExtraTCs(tblWebExtraTC entity) {
			this.SendPropertyChanging();
			entity.tblMarkHeader = this;
		}
		
		/// <summary>
		/// Runs on removing a tblWebExtraTC row and clears its back-reference.
		/// </summary>
		private void detach_tblWebExtraTCs(tblWebExtraTC entity) {
			this.SendPropertyChanging();
			entity.tblMarkHeader = null;
		}
		
		/// <summary>
		/// Runs on adding a tblWebSpecialDesc row and links it to this header.
		/// </summary>
		private void attach_tblWebSpecialDescs(tblWebSpecialDesc entity) {
			this.SendPropertyChanging();
			entity.tblMarkHeader = this;
		}
		
		/// <summary>
		/// Runs on removing a tblWebSpecialDesc row and clears its back-reference.
		/// </summary>
		private void detach_tblWebSpecialDescs(tblWebSpecialDesc entity) {
			this.SendPropertyChanging();
			entity.tblMarkHeader = null;
		}
		
		/// <summary>
		/// Runs on adding a tblWebStrutBC row and links it to this header.
		/// </summary>
		private void attach_tblWebStrutBCs(tblWebStrutBC entity) {
			this.SendPropertyChanging();
			entity.tblMarkHeader = this;
		}
		
		/// <summary>
		/// Runs on removing a tblWebStrutBC row and clears its back-reference.
		/// </summary>
		private void detach_tblWebStrutBCs(tblWebStrutBC entity) {
			this.SendPropertyChanging();
			entity.tblMarkHeader = null;
		}
		
		/// <summary>
		/// Runs on adding a tblWebVertReplace row, the last set's attach callback, and links it
		/// here.
		/// </summary>
		private void attach_tblWebVertReplaces(tblWebVertReplace entity) {
			this.SendPropertyChanging();
			entity.tblMarkHeader = this;
		}
		
		/// <summary>
		/// Runs on removing a tblWebVertReplace row and clears its back-reference, raising
		/// PropertyChanging first as every callback does.
		/// </summary>
		private void detach_tblWebVertReplaces(tblWebVertReplace entity) {
			this.SendPropertyChanging();
			entity.tblMarkHeader = null;
		}
	}
}
#pragma warning restore 1591
