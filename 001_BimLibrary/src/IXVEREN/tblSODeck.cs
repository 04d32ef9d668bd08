/*
 * Maps one row of the dbo.tblSODeck table to an object that LINQ to SQL can load, track and save.
 * Each column property raises a changing event before its field is written and a changed event
 * after, so a DataContext can record edits. JobKey and ListKey form the composite primary key. The
 * same pair links the row to one parent tblDeckList and to a set of child tblSODeckNote rows. Once
 * the parent reference holds a value, the keys can only change through that reference, whose
 * setter copies the parent's keys into the fields.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace BimLibrary.IXVEREN
{
	/// <summary>
	/// The class implements INotifyPropertyChanging as well as INotifyPropertyChanged. This lets
	/// LINQ to SQL wait for the first changing event before it takes an original-value snapshot,
	/// instead of copying every loaded entity up front.
	/// </summary>
	[Table(Name = "dbo.tblSODeck")]
	public class tblSODeck : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// These two fields together are the composite primary key and also the foreign key into
		/// tblDeckList. They are written either by their own setters or by the tblDeckList setter.
		/// </summary>
		private int _JobKey;
		private int _ListKey;
		private int _TOANumber;
		private string _DeckType;
		/// <summary>
		/// Nullable CLR types here match columns declared without NOT NULL. Columns declared NOT
		/// NULL use plain int, bool or string, so a new object starts with 0, false or null in
		/// those fields.
		/// </summary>
		private float? _Squares;
		private float? _Lbs;
		private float? _LineHours;
		private int? _ListNumber;
		private int _SummaryNumber;
		private string _Seq;
		private string _ColorCode;
		private int? _HatGage;
		private int? _PanGage;
		private string _HatCoil;
		private string _PanCoil;
		private string _Finish;
		private string _TopFinish;
		private string _BottomFinish;
		private string _HatSec;
		private string _PanSec;
		private int? _Width;
		private bool _HangerTabs;
		private bool _OmitEdgeVents;
		private bool _NewTooling;
		private bool _SlotVents;
		private bool _FML;
		private bool _CellDeck;
		private bool _ULCode;
		/// <summary>
		/// Holds the database rowversion value. It stays null on a new object until the database
		/// assigns one.
		/// </summary>
		private Binary _TimeStamp;
		private bool? _CleanHat;
		private bool? _CleanPan;
		private bool? _PreTreatHat;
		private bool? _PreTreatPan;
		private bool? _ExtraCleanHat;
		private string _TopThick;
		private string _BotThick;
		private int? _Yield;
		private int? _PanYield;

		/// <summary>
		/// Child rows matched on JobKey and ListKey; this object owns the collection instance.
		/// </summary>
		private EntitySet<tblSODeckNote> _tblSODeckNotes;
		/// <summary>
		/// Starts as the default EntityRef, so HasLoadedOrAssignedValue is false until the parent
		/// is loaded from the database or assigned through the tblDeckList property.
		/// </summary>
		private EntityRef<tblDeckList> _tblDeckList;

		public tblSODeck()
		{
			// The attach and detach callbacks run whenever a note is added to or removed from the
			// set. They keep each note's back-reference pointing at this deck, or clear it.
			this._tblSODeckNotes = new EntitySet<tblSODeckNote>(new Action<tblSODeckNote>(this.attach_tblSODeckNotes), new Action<tblSODeckNote>(this.detach_tblSODeckNotes));
			this._tblDeckList = default(EntityRef<tblDeckList>);
		}

		[Column(Storage = "_JobKey", DbType = "Int NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public int JobKey
		{
			get
			{
				return this._JobKey;
			}
			set
			{
				// Assigning the value already held does nothing and raises no events, so no
				// needless change is recorded.
				if ((this._JobKey != value))
				{
					// Once a parent is loaded or assigned, a direct key edit would leave the key
					// and the parent reference out of step. So the setter throws
					// ForeignKeyReferenceAlreadyHasValueException, and the key must be changed by
					// assigning a different tblDeckList.
					if (this._tblDeckList.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The changing event must come before the write so the tracker can capture the
					// original value first.
					this.SendPropertyChanging();
					this._JobKey = value;
					this.SendPropertyChanged("JobKey");
				}
			}
		}

		[Column(Storage = "_ListKey", DbType = "Int NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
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
					// Same guard as JobKey, because ListKey is the second half of the same foreign
					// key.
					if (this._tblDeckList.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ListKey = value;
					this.SendPropertyChanged("ListKey");
				}
			}
		}

		/// <summary>
		/// TOANumber is neither a key nor part of the association, so its setter has no guard
		/// against a loaded parent.
		/// </summary>
		[Column(Storage = "_TOANumber", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._TOANumber = value;
					this.SendPropertyChanged("TOANumber");
				}
			}
		}

		[Column(Storage = "_DeckType", DbType = "VarChar(20)", UpdateCheck = UpdateCheck.Never)]
		public string DeckType
		{
			get
			{
				return this._DeckType;
			}
			set
			{
				// The string != compares contents, so assigning an equal string is a no-op. Null
				// and an empty string count as different, and switching between them raises
				// events.
				if ((this._DeckType != value))
				{
					this.SendPropertyChanging();
					this._DeckType = value;
					this.SendPropertyChanged("DeckType");
				}
			}
		}

		[Column(Storage = "_Squares", DbType = "Real", UpdateCheck = UpdateCheck.Never)]
		public float? Squares
		{
			get
			{
				return this._Squares;
			}
			set
			{
				// The lifted != on float? treats null and 0 as different. NaN is never equal to
				// itself, so assigning NaN when the field already holds NaN still raises both
				// events each time.
				if ((this._Squares != value))
				{
					this.SendPropertyChanging();
					this._Squares = value;
					this.SendPropertyChanged("Squares");
				}
			}
		}

		[Column(Storage = "_Lbs", DbType = "Real", UpdateCheck = UpdateCheck.Never)]
		public float? Lbs
		{
			get
			{
				return this._Lbs;
			}
			set
			{
				if ((this._Lbs != value))
				{
					this.SendPropertyChanging();
					this._Lbs = value;
					this.SendPropertyChanged("Lbs");
				}
			}
		}

		[Column(Storage = "_LineHours", DbType = "Real", UpdateCheck = UpdateCheck.Never)]
		public float? LineHours
		{
			get
			{
				return this._LineHours;
			}
			set
			{
				if ((this._LineHours != value))
				{
					this.SendPropertyChanging();
					this._LineHours = value;
					this.SendPropertyChanged("LineHours");
				}
			}
		}

		[Column(Storage = "_ListNumber", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
		public int? ListNumber
		{
			get
			{
				return this._ListNumber;
			}
			set
			{
				if ((this._ListNumber != value))
				{
					this.SendPropertyChanging();
					this._ListNumber = value;
					this.SendPropertyChanged("ListNumber");
				}
			}
		}

		[Column(Storage = "_SummaryNumber", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public int SummaryNumber
		{
			get
			{
				return this._SummaryNumber;
			}
			set
			{
				if ((this._SummaryNumber != value))
				{
					this.SendPropertyChanging();
					this._SummaryNumber = value;
					this.SendPropertyChanged("SummaryNumber");
				}
			}
		}

		/// <summary>
		/// The setter checks only for a change, not length. A value longer than the VarChar(3)
		/// column is accepted here, and only the database sees the limit when changes are
		/// submitted.
		/// </summary>
		[Column(Storage = "_Seq", DbType = "VarChar(3)", UpdateCheck = UpdateCheck.Never)]
		public string Seq
		{
			get
			{
				return this._Seq;
			}
			set
			{
				if ((this._Seq != value))
				{
					this.SendPropertyChanging();
					this._Seq = value;
					this.SendPropertyChanged("Seq");
				}
			}
		}

		[Column(Storage = "_ColorCode", DbType = "VarChar(3)", UpdateCheck = UpdateCheck.Never)]
		public string ColorCode
		{
			get
			{
				return this._ColorCode;
			}
			set
			{
				if ((this._ColorCode != value))
				{
					this.SendPropertyChanging();
					this._ColorCode = value;
					this.SendPropertyChanged("ColorCode");
				}
			}
		}

		/// <summary>
		/// Gage values are nullable ints; null means the column holds no value, distinct from 0.
		/// </summary>
		[Column(Storage = "_HatGage", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
		public int? HatGage
		{
			get
			{
				return this._HatGage;
			}
			set
			{
				if ((this._HatGage != value))
				{
					this.SendPropertyChanging();
					this._HatGage = value;
					this.SendPropertyChanged("HatGage");
				}
			}
		}

		[Column(Storage = "_PanGage", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
		public int? PanGage
		{
			get
			{
				return this._PanGage;
			}
			set
			{
				if ((this._PanGage != value))
				{
					this.SendPropertyChanging();
					this._PanGage = value;
					this.SendPropertyChanged("PanGage");
				}
			}
		}

		[Column(Storage = "_HatCoil", DbType = "VarChar(4)", UpdateCheck = UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._HatCoil = value;
					this.SendPropertyChanged("HatCoil");
				}
			}
		}

		[Column(Storage = "_PanCoil", DbType = "VarChar(4)", UpdateCheck = UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._PanCoil = value;
					this.SendPropertyChanged("PanCoil");
				}
			}
		}

		[Column(Storage = "_Finish", DbType = "VarChar(4)", UpdateCheck = UpdateCheck.Never)]
		public string Finish
		{
			get
			{
				return this._Finish;
			}
			set
			{
				if ((this._Finish != value))
				{
					this.SendPropertyChanging();
					this._Finish = value;
					this.SendPropertyChanged("Finish");
				}
			}
		}

		[Column(Storage = "_TopFinish", DbType = "VarChar(5)", UpdateCheck = UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._TopFinish = value;
					this.SendPropertyChanged("TopFinish");
				}
			}
		}

		[Column(Storage = "_BottomFinish", DbType = "VarChar(5)", UpdateCheck = UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._BottomFinish = value;
					this.SendPropertyChanged("BottomFinish");
				}
			}
		}

		[Column(Storage = "_HatSec", DbType = "VarChar(7)", UpdateCheck = UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._HatSec = value;
					this.SendPropertyChanged("HatSec");
				}
			}
		}

		[Column(Storage = "_PanSec", DbType = "VarChar(7)", UpdateCheck = UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._PanSec = value;
					this.SendPropertyChanged("PanSec");
				}
			}
		}

		[Column(Storage = "_Width", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
		public int? Width
		{
			get
			{
				return this._Width;
			}
			set
			{
				if ((this._Width != value))
				{
					this.SendPropertyChanging();
					this._Width = value;
					this.SendPropertyChanged("Width");
				}
			}
		}

		/// <summary>
		/// NOT NULL bit columns map to plain bool, so an unset flag on a new object is saved as
		/// false.
		/// </summary>
		[Column(Storage = "_HangerTabs", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._HangerTabs = value;
					this.SendPropertyChanged("HangerTabs");
				}
			}
		}

		[Column(Storage = "_OmitEdgeVents", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._OmitEdgeVents = value;
					this.SendPropertyChanged("OmitEdgeVents");
				}
			}
		}

		[Column(Storage = "_NewTooling", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public bool NewTooling
		{
			get
			{
				return this._NewTooling;
			}
			set
			{
				if ((this._NewTooling != value))
				{
					this.SendPropertyChanging();
					this._NewTooling = value;
					this.SendPropertyChanged("NewTooling");
				}
			}
		}

		[Column(Storage = "_SlotVents", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public bool SlotVents
		{
			get
			{
				return this._SlotVents;
			}
			set
			{
				if ((this._SlotVents != value))
				{
					this.SendPropertyChanging();
					this._SlotVents = value;
					this.SendPropertyChanged("SlotVents");
				}
			}
		}

		[Column(Storage = "_FML", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._FML = value;
					this.SendPropertyChanged("FML");
				}
			}
		}

		[Column(Storage = "_CellDeck", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public bool CellDeck
		{
			get
			{
				return this._CellDeck;
			}
			set
			{
				if ((this._CellDeck != value))
				{
					this.SendPropertyChanging();
					this._CellDeck = value;
					this.SendPropertyChanged("CellDeck");
				}
			}
		}

		[Column(Storage = "_ULCode", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public bool ULCode
		{
			get
			{
				return this._ULCode;
			}
			set
			{
				if ((this._ULCode != value))
				{
					this.SendPropertyChanging();
					this._ULCode = value;
					this.SendPropertyChanged("ULCode");
				}
			}
		}

		/// <summary>
		/// The database generates this rowversion. AutoSync.Always makes LINQ to SQL read it back
		/// after each insert and update, and IsVersion makes it the value checked for concurrency
		/// on update and delete. Binary overloads != to compare contents, so loading an identical
		/// value raises no events.
		/// </summary>
		[Column(Storage = "_TimeStamp", AutoSync = AutoSync.Always, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
		public Binary TimeStamp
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
		/// Nullable bit: true, false and null (no value stored) are three distinct states.
		/// </summary>
		[Column(Storage = "_CleanHat", DbType = "Bit", UpdateCheck = UpdateCheck.Never)]
		public bool? CleanHat
		{
			get
			{
				return this._CleanHat;
			}
			set
			{
				if ((this._CleanHat != value))
				{
					this.SendPropertyChanging();
					this._CleanHat = value;
					this.SendPropertyChanged("CleanHat");
				}
			}
		}

		[Column(Storage = "_CleanPan", DbType = "Bit", UpdateCheck = UpdateCheck.Never)]
		public bool? CleanPan
		{
			get
			{
				return this._CleanPan;
			}
			set
			{
				if ((this._CleanPan != value))
				{
					this.SendPropertyChanging();
					this._CleanPan = value;
					this.SendPropertyChanged("CleanPan");
				}
			}
		}

		[Column(Storage = "_PreTreatHat", DbType = "Bit", UpdateCheck = UpdateCheck.Never)]
		public bool? PreTreatHat
		{
			get
			{
				return this._PreTreatHat;
			}
			set
			{
				if ((this._PreTreatHat != value))
				{
					this.SendPropertyChanging();
					this._PreTreatHat = value;
					this.SendPropertyChanged("PreTreatHat");
				}
			}
		}

		[Column(Storage = "_PreTreatPan", DbType = "Bit", UpdateCheck = UpdateCheck.Never)]
		public bool? PreTreatPan
		{
			get
			{
				return this._PreTreatPan;
			}
			set
			{
				if ((this._PreTreatPan != value))
				{
					this.SendPropertyChanging();
					this._PreTreatPan = value;
					this.SendPropertyChanged("PreTreatPan");
				}
			}
		}

		[Column(Storage = "_ExtraCleanHat", DbType = "Bit", UpdateCheck = UpdateCheck.Never)]
		public bool? ExtraCleanHat
		{
			get
			{
				return this._ExtraCleanHat;
			}
			set
			{
				if ((this._ExtraCleanHat != value))
				{
					this.SendPropertyChanging();
					this._ExtraCleanHat = value;
					this.SendPropertyChanged("ExtraCleanHat");
				}
			}
		}

		/// <summary>
		/// Char(2) is a fixed-length column, so shorter values read back from the database may come
		/// padded with trailing spaces.
		/// </summary>
		[Column(Storage = "_TopThick", DbType = "Char(2)", UpdateCheck = UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._TopThick = value;
					this.SendPropertyChanged("TopThick");
				}
			}
		}

		[Column(Storage = "_BotThick", DbType = "Char(2)", UpdateCheck = UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._BotThick = value;
					this.SendPropertyChanged("BotThick");
				}
			}
		}

		[Column(Storage = "_Yield", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
		public int? Yield
		{
			get
			{
				return this._Yield;
			}
			set
			{
				if ((this._Yield != value))
				{
					this.SendPropertyChanging();
					this._Yield = value;
					this.SendPropertyChanged("Yield");
				}
			}
		}

		[Column(Storage = "_PanYield", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
		public int? PanYield
		{
			get
			{
				return this._PanYield;
			}
			set
			{
				if ((this._PanYield != value))
				{
					this.SendPropertyChanging();
					this._PanYield = value;
					this.SendPropertyChanged("PanYield");
				}
			}
		}

		/// <summary>
		/// One-to-many link to notes sharing this deck's JobKey and ListKey. The foreign key lives
		/// on the note side, so this side carries no IsForeignKey.
		/// </summary>
		[Association(Name = "tblSODeck_tblSODeckNote", Storage = "_tblSODeckNotes", ThisKey = "JobKey,ListKey", OtherKey = "JobKey,ListKey")]
		public EntitySet<tblSODeckNote> tblSODeckNotes
		{
			get
			{
				return this._tblSODeckNotes;
			}
			set
			{
				// Assign replaces the set's contents with the given items rather than replacing
				// the set object. Removed and added notes pass through the detach and attach
				// callbacks.
				this._tblSODeckNotes.Assign(value);
			}
		}

		/// <summary>
		/// This side holds the foreign key. DeleteOnNull means that setting the parent to null
		/// marks this row for deletion on submit, not just an orphaned key. DeleteRule records the
		/// cascade for schema generation.
		/// </summary>
		[Association(Name = "tblDeckList_tblSODeck", Storage = "_tblDeckList", ThisKey = "JobKey,ListKey", OtherKey = "JobKey,ListKey", IsForeignKey = true, DeleteOnNull = true, DeleteRule = "CASCADE")]
		public tblDeckList tblDeckList
		{
			get
			{
				return this._tblDeckList.Entity;
			}
			set
			{
				tblDeckList previousValue = this._tblDeckList.Entity;
				// The block also runs when the reference was never loaded or assigned. For
				// example, a first assignment of null on a new object still proceeds and marks the
				// reference as assigned.
				if (((previousValue != value)
							|| (this._tblDeckList.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the old parent's back-reference. If the old
						// parent's setter then assigns null back to this property, the guard above
						// sees an assigned null and returns, so the two setters do not loop.
						this._tblDeckList.Entity = null;
						previousValue.tblSODeck = null;
					}
					this._tblDeckList.Entity = value;
					if ((value != null))
					{
						// The parent exposes a single tblSODeck reference rather than a set, so
						// each deck list points back to one deck row.
						value.tblSODeck = this;
						// The keys go straight into the fields, skipping the key setters. Those
						// setters would throw here, because the reference now counts as assigned.
						// No separate JobKey or ListKey events are raised.
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
					}
					else
					{
						// With no parent, both keys fall back to 0. Because of DeleteOnNull, this
						// row is then meant to be deleted rather than saved with those keys.
						this._JobKey = default(int);
						this._ListKey = default(int);
					}
					this.SendPropertyChanged("tblDeckList");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Passes one shared args object with an empty property name. The tracker only needs to
		/// know that some change is about to happen.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Builds new args on each call so listeners learn which property changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Called by the EntitySet when a note is added. The changing event fires first so this
		/// deck is tracked before the note is linked to it.
		/// </summary>
		private void attach_tblSODeckNotes(tblSODeckNote entity)
		{
			this.SendPropertyChanging();
			entity.tblSODeck = this;
		}

		/// <summary>
		/// Called by the EntitySet when a note is removed; clears the note's reference to this
		/// deck.
		/// </summary>
		private void detach_tblSODeckNotes(tblSODeckNote entity)
		{
			this.SendPropertyChanging();
			entity.tblSODeck = null;
		}

		/// <summary>
		/// A single static instance is shared by all decks for every changing event, so no new args
		/// object is allocated per change.
		/// </summary>
		static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
