/*
 * Maps two database tables, dbo.tblChordData and dbo.tblComposite, to LINQ to SQL entity classes.
 * Each row is keyed by the composite JobKey, ListKey and MarkKey, and each row holds a foreign-key
 * reference to one parent entity whose key values it copies. Every column setter follows the same
 * path: compare with the stored value, call the partial Changing hook, raise PropertyChanging,
 * write the field, raise PropertyChanged with the property name, then call the partial Changed
 * hook. Key setters throw once the parent reference has been loaded or assigned, so keys come
 * either from direct assignment before attaching a parent or from the parent itself. Warning 1591
 * (missing XML documentation on public members) is switched off for the whole file and restored at
 * its end.
 */
#pragma warning disable 1591

namespace BimLibrary.IXVEREN
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblChordData")]
	public partial class tblChordData : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single instance per class is created once and reused by every SendPropertyChanging
		/// call, so raising the event allocates nothing per change; the event therefore never names
		/// the property that is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The three key fields together form the row's primary key and double as the foreign key
		/// to tblSOJoistItem; the association setter writes them directly, bypassing the property
		/// setters.
		/// </summary>
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private System.Nullable<float> _TCThickness;
		
		private System.Nullable<float> _BCThickness;
		
		private System.Nullable<float> _ChordGap;
		
		private System.Nullable<float> _TCVertLeg;
		
		private System.Nullable<float> _TCHorzLeg;
		
		private System.Nullable<float> _BCVertLeg;
		
		private System.Nullable<float> _BCHorzLeg;
		
		private System.Nullable<int> _ReqRowsBrdg;
		
		private System.Nullable<int> _ReqRowsHorzBrdg;
		
		private System.Nullable<int> _ReqRowsWeldedCrossBrdg;
		
		private System.Nullable<int> _ReqRowsBoltedCrossBrdg;
		
		private System.Nullable<int> _ReqRowsBCBraces;
		
		private System.Nullable<double> _FirstBCPPL;
		
		private System.Nullable<double> _FirstBCPPR;
		
		/// <summary>
		/// Holds the parent reference; its default value reports HasLoadedOrAssignedValue as false,
		/// which is what allows the key setters to run without throwing.
		/// </summary>
		private EntityRef<tblSOJoistItem> _tblSOJoistItem;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial methods with no implementation in another part of the class have their calls
		/// removed entirely, so these hooks cost nothing unless some other part of tblChordData
		/// supplies a body.
		/// </summary>
		partial void OnCreated();
		partial void OnJobKeyChanging(int value);
		partial void OnJobKeyChanged();
		partial void OnListKeyChanging(int value);
		partial void OnListKeyChanged();
		partial void OnMarkKeyChanging(int value);
		partial void OnMarkKeyChanged();
		partial void OnTCThicknessChanging(float? value);
		partial void OnTCThicknessChanged();
		partial void OnBCThicknessChanging(float? value);
		partial void OnBCThicknessChanged();
		partial void OnChordGapChanging(float? value);
		partial void OnChordGapChanged();
		partial void OnTCVertLegChanging(float? value);
		partial void OnTCVertLegChanged();
		partial void OnTCHorzLegChanging(float? value);
		partial void OnTCHorzLegChanged();
		partial void OnBCVertLegChanging(float? value);
		partial void OnBCVertLegChanged();
		partial void OnBCHorzLegChanging(float? value);
		partial void OnBCHorzLegChanged();
		partial void OnReqRowsBrdgChanging(int? value);
		partial void OnReqRowsBrdgChanged();
		partial void OnReqRowsHorzBrdgChanging(int? value);
		partial void OnReqRowsHorzBrdgChanged();
		partial void OnReqRowsWeldedCrossBrdgChanging(int? value);
		partial void OnReqRowsWeldedCrossBrdgChanged();
		partial void OnReqRowsBoltedCrossBrdgChanging(int? value);
		partial void OnReqRowsBoltedCrossBrdgChanged();
		partial void OnReqRowsBCBracesChanging(int? value);
		partial void OnReqRowsBCBracesChanged();
		partial void OnFirstBCPPLChanging(double? value);
		partial void OnFirstBCPPLChanged();
		partial void OnFirstBCPPRChanging(double? value);
		partial void OnFirstBCPPRChanged();
		#endregion

		/// <summary>
		/// Starts with an unset parent reference and then gives the OnCreated hook a chance to
		/// initialise anything else.
		/// </summary>
		public tblChordData()
		{
			this._tblSOJoistItem = default(EntityRef<tblSOJoistItem>);

			OnCreated();
		}

		/// <summary>
		/// The key parts are mapped as NOT NULL ints, so an unassigned row carries 0 in each of
		/// them.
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
				// An unchanged value returns at once, so assigning the same key twice raises no
				// events and never reaches the foreign-key check.
				if ((this._JobKey != value))
				{
					// Once a parent is loaded or assigned, the keys must mirror the parent's keys;
					// changing them by hand would break that link, so this throws
					// ForeignKeyReferenceAlreadyHasValueException instead.
					if (this._tblSOJoistItem.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The hook sees the new value while the field still holds the old one, and
					// PropertyChanging fires before the write, so a DataContext change tracker can
					// record the original value first; reordering these steps would lose that
					// snapshot.
					this.OnJobKeyChanging(value);
					this.SendPropertyChanging();
					this._JobKey = value;
					this.SendPropertyChanged("JobKey");
					this.OnJobKeyChanged();
				}
			}
		}

		/// <summary>
		/// Same rule as JobKey: a change is refused with an exception whenever the parent reference
		/// is already set.
		/// </summary>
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

		/// <summary>
		/// Third part of the key; it follows the same compare, guard, notify order as the other
		/// two.
		/// </summary>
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
		/// The != here is the lifted nullable operator: null equals null, but null versus 0f counts
		/// as a change, so setting 0 on a null field fires events. Because NaN != NaN is true,
		/// assigning NaN fires events again even if NaN is already stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCThickness", DbType="Real")]
		public System.Nullable<float> TCThickness
		{
			get
			{
				return this._TCThickness;
			}
			set
			{
				if ((this._TCThickness != value))
				{
					this.OnTCThicknessChanging(value);
					this.SendPropertyChanging();
					this._TCThickness = value;
					this.SendPropertyChanged("TCThickness");
					this.OnTCThicknessChanged();
				}
			}
		}

		/// <summary>
		/// Nullable Real column; it follows the same change path as TCThickness, null included.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCThickness", DbType="Real")]
		public System.Nullable<float> BCThickness
		{
			get
			{
				return this._BCThickness;
			}
			set
			{
				if ((this._BCThickness != value))
				{
					this.OnBCThicknessChanging(value);
					this.SendPropertyChanging();
					this._BCThickness = value;
					this.SendPropertyChanged("BCThickness");
					this.OnBCThicknessChanged();
				}
			}
		}

		/// <summary>
		/// A null value is stored and notified like any other value; no range is enforced here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChordGap", DbType="Real")]
		public System.Nullable<float> ChordGap
		{
			get
			{
				return this._ChordGap;
			}
			set
			{
				if ((this._ChordGap != value))
				{
					this.OnChordGapChanging(value);
					this.SendPropertyChanging();
					this._ChordGap = value;
					this.SendPropertyChanged("ChordGap");
					this.OnChordGapChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCVertLeg", DbType="Real")]
		public System.Nullable<float> TCVertLeg
		{
			get
			{
				return this._TCVertLeg;
			}
			set
			{
				if ((this._TCVertLeg != value))
				{
					this.OnTCVertLegChanging(value);
					this.SendPropertyChanging();
					this._TCVertLeg = value;
					this.SendPropertyChanged("TCVertLeg");
					this.OnTCVertLegChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCHorzLeg", DbType="Real")]
		public System.Nullable<float> TCHorzLeg
		{
			get
			{
				return this._TCHorzLeg;
			}
			set
			{
				if ((this._TCHorzLeg != value))
				{
					this.OnTCHorzLegChanging(value);
					this.SendPropertyChanging();
					this._TCHorzLeg = value;
					this.SendPropertyChanged("TCHorzLeg");
					this.OnTCHorzLegChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCVertLeg", DbType="Real")]
		public System.Nullable<float> BCVertLeg
		{
			get
			{
				return this._BCVertLeg;
			}
			set
			{
				if ((this._BCVertLeg != value))
				{
					this.OnBCVertLegChanging(value);
					this.SendPropertyChanging();
					this._BCVertLeg = value;
					this.SendPropertyChanged("BCVertLeg");
					this.OnBCVertLegChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCHorzLeg", DbType="Real")]
		public System.Nullable<float> BCHorzLeg
		{
			get
			{
				return this._BCHorzLeg;
			}
			set
			{
				if ((this._BCHorzLeg != value))
				{
					this.OnBCHorzLegChanging(value);
					this.SendPropertyChanging();
					this._BCHorzLeg = value;
					this.SendPropertyChanged("BCHorzLeg");
					this.OnBCHorzLegChanged();
				}
			}
		}

		/// <summary>
		/// Nullable Int column; comparing null with 0 counts as a change, so moving from null to 0
		/// raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqRowsBrdg", DbType="Int")]
		public System.Nullable<int> ReqRowsBrdg
		{
			get
			{
				return this._ReqRowsBrdg;
			}
			set
			{
				if ((this._ReqRowsBrdg != value))
				{
					this.OnReqRowsBrdgChanging(value);
					this.SendPropertyChanging();
					this._ReqRowsBrdg = value;
					this.SendPropertyChanged("ReqRowsBrdg");
					this.OnReqRowsBrdgChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqRowsHorzBrdg", DbType="Int")]
		public System.Nullable<int> ReqRowsHorzBrdg
		{
			get
			{
				return this._ReqRowsHorzBrdg;
			}
			set
			{
				if ((this._ReqRowsHorzBrdg != value))
				{
					this.OnReqRowsHorzBrdgChanging(value);
					this.SendPropertyChanging();
					this._ReqRowsHorzBrdg = value;
					this.SendPropertyChanged("ReqRowsHorzBrdg");
					this.OnReqRowsHorzBrdgChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqRowsWeldedCrossBrdg", DbType="Int")]
		public System.Nullable<int> ReqRowsWeldedCrossBrdg
		{
			get
			{
				return this._ReqRowsWeldedCrossBrdg;
			}
			set
			{
				if ((this._ReqRowsWeldedCrossBrdg != value))
				{
					this.OnReqRowsWeldedCrossBrdgChanging(value);
					this.SendPropertyChanging();
					this._ReqRowsWeldedCrossBrdg = value;
					this.SendPropertyChanged("ReqRowsWeldedCrossBrdg");
					this.OnReqRowsWeldedCrossBrdgChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqRowsBoltedCrossBrdg", DbType="Int")]
		public System.Nullable<int> ReqRowsBoltedCrossBrdg
		{
			get
			{
				return this._ReqRowsBoltedCrossBrdg;
			}
			set
			{
				if ((this._ReqRowsBoltedCrossBrdg != value))
				{
					this.OnReqRowsBoltedCrossBrdgChanging(value);
					this.SendPropertyChanging();
					this._ReqRowsBoltedCrossBrdg = value;
					this.SendPropertyChanged("ReqRowsBoltedCrossBrdg");
					this.OnReqRowsBoltedCrossBrdgChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqRowsBCBraces", DbType="Int")]
		public System.Nullable<int> ReqRowsBCBraces
		{
			get
			{
				return this._ReqRowsBCBraces;
			}
			set
			{
				if ((this._ReqRowsBCBraces != value))
				{
					this.OnReqRowsBCBracesChanging(value);
					this.SendPropertyChanging();
					this._ReqRowsBCBraces = value;
					this.SendPropertyChanged("ReqRowsBCBraces");
					this.OnReqRowsBCBracesChanged();
				}
			}
		}

		/// <summary>
		/// The Float DbType maps to a double rather than the float used by the Real columns above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstBCPPL", DbType="Float")]
		public System.Nullable<double> FirstBCPPL
		{
			get
			{
				return this._FirstBCPPL;
			}
			set
			{
				if ((this._FirstBCPPL != value))
				{
					this.OnFirstBCPPLChanging(value);
					this.SendPropertyChanging();
					this._FirstBCPPL = value;
					this.SendPropertyChanged("FirstBCPPL");
					this.OnFirstBCPPLChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstBCPPR", DbType="Float")]
		public System.Nullable<double> FirstBCPPR
		{
			get
			{
				return this._FirstBCPPR;
			}
			set
			{
				if ((this._FirstBCPPR != value))
				{
					this.OnFirstBCPPRChanging(value);
					this.SendPropertyChanging();
					this._FirstBCPPR = value;
					this.SendPropertyChanged("FirstBCPPR");
					this.OnFirstBCPPRChanged();
				}
			}
		}

		/// <summary>
		/// This side owns the foreign key: ThisKey and OtherKey pair the three columns in order.
		/// With DeleteOnNull, setting this reference to null marks the row for deletion when
		/// changes are submitted, not merely orphaned.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblSOJoistItem_tblChordData", Storage="_tblSOJoistItem", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblSOJoistItem tblSOJoistItem
		{
			get
			{
				return this._tblSOJoistItem.Entity;
			}
			set
			{
				// The condition also passes when the reference has never been loaded, so a first
				// assignment still runs even if it equals the current (null) entity.
				tblSOJoistItem previousValue = this._tblSOJoistItem.Entity;
				if (((previousValue != value) 
							|| (this._tblSOJoistItem.HasLoadedOrAssignedValue == false)))
				{
					// Only one PropertyChanging event fires for the whole reference swap, even
					// though the three key fields may also change.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clears this side first, so that when the previous parent's tblChordData
						// is set to null, this object already reports no parent.
						this._tblSOJoistItem.Entity = null;
						previousValue.tblChordData = null;
					}
					this._tblSOJoistItem.Entity = value;
					if ((value != null))
					{
						// Sets the back-reference to make the link one-to-one, then copies the
						// parent's key. For example, a parent keyed (5, 2, 17) leaves _JobKey 5,
						// _ListKey 2 and _MarkKey 17. Any later attempt to set JobKey to 6 then
						// throws.
						value.tblChordData = this;
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
					}
					else
					{
						// Detaching resets all three keys to 0 with no per-key events.
						this._JobKey = default(int);
						this._ListKey = default(int);
						this._MarkKey = default(int);
					}
					// Only the reference name is announced; listeners are not told that JobKey,
					// ListKey or MarkKey changed.
					this.SendPropertyChanged("tblSOJoistItem");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Skips the call when nothing is subscribed; being virtual, a subclass can replace how
		/// notification is raised for every setter at once.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike the changing event, each call allocates fresh args that carry the property name
		/// given by the setter.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblComposite")]
	public partial class tblComposite : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared, unnamed changing args, used in the same way as in tblChordData.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Composite key that is also the foreign key to tblMarkHeader; like tblChordData, it is
		/// set directly when the parent reference is assigned.
		/// </summary>
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private System.Nullable<int> _SpcAdjL;
		
		/// <summary>
		/// Non-nullable bool for a Bit NOT NULL column; a new row starts at false.
		/// </summary>
		private bool _SpcAdjExL;
		
		private System.Nullable<int> _SpcAdjR;
		
		private bool _SpcAdjExR;
		
		private System.Nullable<short> _AddConstLoad;
		
		/// <summary>
		/// Strings compare by value through string's != operator, so null and "" count as different
		/// values. Column lengths such as VarChar(20) are not checked in this class.
		/// </summary>
		private string _DeckType;
		
		private System.Nullable<int> _SlabAboveDeck;
		
		private System.Nullable<short> _ConcreteWt;
		
		private string _ConcreteFC;
		
		private System.Nullable<int> _StudDiameter;
		
		private System.Nullable<int> _StudLength;
		
		private System.Nullable<int> _StudGage;
		
		private bool _ShearFlex;
		
		private System.Nullable<int> _CDLPCT;
		
		private System.Nullable<int> _CLLPCT;
		
		/// <summary>
		/// Holds the row-version bytes read from the database; the mapping on TimeStamp makes it
		/// database-generated.
		/// </summary>
		private System.Data.Linq.Binary _TimeStamp;
		
		/// <summary>
		/// Parent reference; while it is unset the key setters may change the keys freely.
		/// </summary>
		private EntityRef<tblMarkHeader> _tblMarkHeader;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnJobKeyChanging(int value);
		partial void OnJobKeyChanged();
		partial void OnListKeyChanging(int value);
		partial void OnListKeyChanged();
		partial void OnMarkKeyChanging(int value);
		partial void OnMarkKeyChanged();
		partial void OnSpcAdjLChanging(int? value);
		partial void OnSpcAdjLChanged();
		partial void OnSpcAdjExLChanging(bool value);
		partial void OnSpcAdjExLChanged();
		partial void OnSpcAdjRChanging(int? value);
		partial void OnSpcAdjRChanged();
		partial void OnSpcAdjExRChanging(bool value);
		partial void OnSpcAdjExRChanged();
		partial void OnAddConstLoadChanging(short? value);
		partial void OnAddConstLoadChanged();
		partial void OnDeckTypeChanging(string value);
		partial void OnDeckTypeChanged();
		partial void OnSlabAboveDeckChanging(int? value);
		partial void OnSlabAboveDeckChanged();
		partial void OnConcreteWtChanging(short? value);
		partial void OnConcreteWtChanged();
		partial void OnConcreteFCChanging(string value);
		partial void OnConcreteFCChanged();
		partial void OnStudDiameterChanging(int? value);
		partial void OnStudDiameterChanged();
		partial void OnStudLengthChanging(int? value);
		partial void OnStudLengthChanged();
		partial void OnStudGageChanging(int? value);
		partial void OnStudGageChanged();
		partial void OnShearFlexChanging(bool value);
		partial void OnShearFlexChanged();
		partial void OnCDLPCTChanging(int? value);
		partial void OnCDLPCTChanged();
		partial void OnCLLPCTChanging(int? value);
		partial void OnCLLPCTChanged();
		partial void OnTimeStampChanging(System.Data.Linq.Binary value);
		partial void OnTimeStampChanged();
		#endregion
		
		/// <summary>
		/// Leaves the parent reference unset and then calls the OnCreated hook.
		/// </summary>
		public tblComposite()
		{
			this._tblMarkHeader = default(EntityRef<tblMarkHeader>);
			OnCreated();
		}
		
		/// <summary>
		/// Every column in this class uses UpdateCheck.Never; optimistic concurrency relies on the
		/// TimeStamp version column rather than on comparing old column values.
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
					// The same guard as in tblChordData: once a tblMarkHeader is loaded or
					// assigned, the key can only change by assigning a different parent.
					if (this._tblMarkHeader.HasLoadedOrAssignedValue)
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
		/// Nullable Int; null and 0 are treated as distinct values by the change check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpcAdjL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> SpcAdjL
		{
			get
			{
				return this._SpcAdjL;
			}
			set
			{
				if ((this._SpcAdjL != value))
				{
					this.OnSpcAdjLChanging(value);
					this.SendPropertyChanging();
					this._SpcAdjL = value;
					this.SendPropertyChanged("SpcAdjL");
					this.OnSpcAdjLChanged();
				}
			}
		}
		
		/// <summary>
		/// Because a bool cannot be null, this setter only fires when the value actually flips.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpcAdjExL", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool SpcAdjExL
		{
			get
			{
				return this._SpcAdjExL;
			}
			set
			{
				if ((this._SpcAdjExL != value))
				{
					this.OnSpcAdjExLChanging(value);
					this.SendPropertyChanging();
					this._SpcAdjExL = value;
					this.SendPropertyChanged("SpcAdjExL");
					this.OnSpcAdjExLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpcAdjR", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> SpcAdjR
		{
			get
			{
				return this._SpcAdjR;
			}
			set
			{
				if ((this._SpcAdjR != value))
				{
					this.OnSpcAdjRChanging(value);
					this.SendPropertyChanging();
					this._SpcAdjR = value;
					this.SendPropertyChanged("SpcAdjR");
					this.OnSpcAdjRChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpcAdjExR", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool SpcAdjExR
		{
			get
			{
				return this._SpcAdjExR;
			}
			set
			{
				if ((this._SpcAdjExR != value))
				{
					this.OnSpcAdjExRChanging(value);
					this.SendPropertyChanging();
					this._SpcAdjExR = value;
					this.SendPropertyChanged("SpcAdjExR");
					this.OnSpcAdjExRChanged();
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to a nullable short; values outside the short range cannot be assigned to
		/// this property at all.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddConstLoad", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> AddConstLoad
		{
			get
			{
				return this._AddConstLoad;
			}
			set
			{
				if ((this._AddConstLoad != value))
				{
					this.OnAddConstLoadChanging(value);
					this.SendPropertyChanging();
					this._AddConstLoad = value;
					this.SendPropertyChanged("AddConstLoad");
					this.OnAddConstLoadChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(20) column; a longer string is accepted here and is only rejected by the
		/// database, if at all, at submit time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeckType", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string DeckType
		{
			get
			{
				return this._DeckType;
			}
			set
			{
				if ((this._DeckType != value))
				{
					this.OnDeckTypeChanging(value);
					this.SendPropertyChanging();
					this._DeckType = value;
					this.SendPropertyChanged("DeckType");
					this.OnDeckTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SlabAboveDeck", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> SlabAboveDeck
		{
			get
			{
				return this._SlabAboveDeck;
			}
			set
			{
				if ((this._SlabAboveDeck != value))
				{
					this.OnSlabAboveDeckChanging(value);
					this.SendPropertyChanging();
					this._SlabAboveDeck = value;
					this.SendPropertyChanged("SlabAboveDeck");
					this.OnSlabAboveDeckChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConcreteWt", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> ConcreteWt
		{
			get
			{
				return this._ConcreteWt;
			}
			set
			{
				if ((this._ConcreteWt != value))
				{
					this.OnConcreteWtChanging(value);
					this.SendPropertyChanging();
					this._ConcreteWt = value;
					this.SendPropertyChanged("ConcreteWt");
					this.OnConcreteWtChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(3) column; the length is not enforced in this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConcreteFC", DbType="VarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string ConcreteFC
		{
			get
			{
				return this._ConcreteFC;
			}
			set
			{
				if ((this._ConcreteFC != value))
				{
					this.OnConcreteFCChanging(value);
					this.SendPropertyChanging();
					this._ConcreteFC = value;
					this.SendPropertyChanged("ConcreteFC");
					this.OnConcreteFCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudDiameter", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> StudDiameter
		{
			get
			{
				return this._StudDiameter;
			}
			set
			{
				if ((this._StudDiameter != value))
				{
					this.OnStudDiameterChanging(value);
					this.SendPropertyChanging();
					this._StudDiameter = value;
					this.SendPropertyChanged("StudDiameter");
					this.OnStudDiameterChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudLength", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> StudLength
		{
			get
			{
				return this._StudLength;
			}
			set
			{
				if ((this._StudLength != value))
				{
					this.OnStudLengthChanging(value);
					this.SendPropertyChanging();
					this._StudLength = value;
					this.SendPropertyChanged("StudLength");
					this.OnStudLengthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudGage", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> StudGage
		{
			get
			{
				return this._StudGage;
			}
			set
			{
				if ((this._StudGage != value))
				{
					this.OnStudGageChanging(value);
					this.SendPropertyChanging();
					this._StudGage = value;
					this.SendPropertyChanged("StudGage");
					this.OnStudGageChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL column, mapped to a plain bool, so it defaults to false on a new row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShearFlex", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ShearFlex
		{
			get
			{
				return this._ShearFlex;
			}
			set
			{
				if ((this._ShearFlex != value))
				{
					this.OnShearFlexChanging(value);
					this.SendPropertyChanging();
					this._ShearFlex = value;
					this.SendPropertyChanged("ShearFlex");
					this.OnShearFlexChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Int; the same compare, notify order applies.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CDLPCT", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CDLPCT
		{
			get
			{
				return this._CDLPCT;
			}
			set
			{
				if ((this._CDLPCT != value))
				{
					this.OnCDLPCTChanging(value);
					this.SendPropertyChanging();
					this._CDLPCT = value;
					this.SendPropertyChanged("CDLPCT");
					this.OnCDLPCTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CLLPCT", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CLLPCT
		{
			get
			{
				return this._CLLPCT;
			}
			set
			{
				if ((this._CLLPCT != value))
				{
					this.OnCLLPCTChanging(value);
					this.SendPropertyChanging();
					this._CLLPCT = value;
					this.SendPropertyChanged("CLLPCT");
					this.OnCLLPCTChanged();
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated and AutoSync.Always mean LINQ to SQL reads this value back from the
		/// database after each insert and update, and IsVersion makes it the row's concurrency
		/// token for submits.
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
				// Binary's != operator compares contents, so a new Binary holding the same bytes
				// counts as no change.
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
		/// Mirrors the tblChordData association: a cascading foreign key on the same three columns,
		/// with DeleteOnNull marking this row for deletion once the reference is set to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblComposite", Storage="_tblMarkHeader", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblMarkHeader tblMarkHeader
		{
			get
			{
				return this._tblMarkHeader.Entity;
			}
			set
			{
				// Passes even when previousValue equals value, as long as nothing has been loaded
				// or assigned yet.
				tblMarkHeader previousValue = this._tblMarkHeader.Entity;
				if (((previousValue != value) 
							|| (this._tblMarkHeader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clears this side before clearing previousValue.tblComposite, so both
						// ends read null by the time the swap finishes.
						this._tblMarkHeader.Entity = null;
						previousValue.tblComposite = null;
					}
					this._tblMarkHeader.Entity = value;
					if ((value != null))
					{
						// Links back to this row and then copies the parent's three key values
						// straight into the fields, skipping the key setters and their exception
						// check.
						value.tblComposite = this;
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
					}
					else
					{
						// With no parent, all three key fields return to 0.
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
		
		/// <summary>
		/// Raised once per actual change, before the field is written, using the shared unnamed
		/// args.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds named args on every call; when nobody is subscribed, nothing is allocated.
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
