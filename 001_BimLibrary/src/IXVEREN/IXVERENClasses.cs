/*
 * Defines LINQ to SQL entity classes, each mapped by attributes to a table and its columns so a
 * DataContext can query, insert, update and delete rows through them. Every property setter
 * follows the same path: compare with the stored value, raise PropertyChanging, write the backing
 * field, then raise PropertyChanged, which lets the DataContext record original values before an
 * edit. tblHalfPanel is the one class with a relationship. It shares a three-part key with
 * tblMarkHeader and keeps its key fields, the header reference and the header's tblHalfPanels
 * collection in step. The other classes are flat rows with no links.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace BimLibrary.IXVEREN {
	/// <summary>
	/// Child row of tblMarkHeader, keyed by JobKey, ListKey, MarkKey and ItemKey together. The
	/// first three columns also act as the foreign key to the header.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblHalfPanel")]
	public class tblHalfPanel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every instance for each PropertyChanging event. The empty property name means
		/// "some property is changing" rather than naming one, so listeners must not rely on the
		/// name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private int _ItemKey;
		
		private System.Nullable<short> _Quantity;
		
		private System.Nullable<int> _Location;
		
		private System.Data.Linq.Binary _TimeStamp;
		
		/// <summary>
		/// Holds the lazily loaded or directly assigned header. Its HasLoadedOrAssignedValue flag
		/// drives the key-setter guard below and the association setter's entry test.
		/// </summary>
		private EntityRef<tblMarkHeader> _tblMarkHeader;
		
		public tblHalfPanel()
		{
			// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false. A
			// new panel can therefore have its keys set directly until a header is attached or
			// loaded.
			this._tblMarkHeader = default(EntityRef<tblMarkHeader>);
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this column out of the optimistic-concurrency WHERE clause on
		/// update and delete. Conflicts are detected through the TimeStamp version column instead.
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
					// Once a header is attached or loaded, the key must stay equal to the header's
					// key. Changing it here would leave the two disagreeing, so the row must be
					// moved by assigning the tblMarkHeader property instead. Setting the same
					// value is allowed because the outer comparison skips it.
					if (this._tblMarkHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// PropertyChanging must fire before the field changes so a tracking
					// DataContext can copy the original value first. Reversing these two steps
					// would make the old value unrecoverable for change detection.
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
		
		/// <summary>
		/// ItemKey is part of the primary key but not of the association, so it has no header guard
		/// and can change even while a header is attached.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// Nullable comparison treats null and null as equal and null and 0 as different. Assigning
		/// null over null raises no events, while assigning 0 over null does.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> Quantity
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Location", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Location
		{
			get
			{
				return this._Location;
			}
			set
			{
				if ((this._Location != value))
				{
					this.SendPropertyChanging();
					this._Location = value;
					this.SendPropertyChanged("Location");
				}
			}
		}
		
		/// <summary>
		/// Row version produced by SQL Server on each insert and update. AutoSync.Always makes LINQ
		/// to SQL read it back after every submit, and IsVersion makes it the sole concurrency
		/// check. Binary's equality operator compares contents, so an equal byte sequence raises no
		/// events.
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
		/// ThisKey and OtherKey pair the three key columns in order. With DeleteOnNull, setting
		/// this property to null marks the panel for deletion on SubmitChanges rather than leaving
		/// an orphan row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblHalfPanel", Storage="_tblMarkHeader", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblMarkHeader tblMarkHeader
		{
			get
			{
				return this._tblMarkHeader.Entity;
			}
			set
			{
				tblMarkHeader previousValue = this._tblMarkHeader.Entity;
				// The second test lets the setter run even when the value matches, as long as
				// nothing was loaded or assigned yet. For example, assigning null to a fresh panel
				// still raises both events and resets the three keys to 0.
				if (((previousValue != value) 
							|| (this._tblMarkHeader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before calling Remove means any re-entrant call
						// into this setter during removal sees null as the current header.
						this._tblMarkHeader.Entity = null;
						previousValue.tblHalfPanels.Remove(this);
					}
					this._tblMarkHeader.Entity = value;
					if ((value != null))
					{
						// The header's collection is updated first, then the keys are copied
						// straight into the backing fields. Going through the JobKey, ListKey and
						// MarkKey setters would throw, since the reference now holds a value. Only
						// a "tblMarkHeader" change is announced, not one per key.
						value.tblHalfPanels.Add(this);
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
					}
					else
					{
						// Detaching zeroes the three keys. For example, a panel at job 7, list 2,
						// mark 5 becomes 0, 0, 0 while ItemKey keeps its value.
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
		/// Raises the event only when a handler is subscribed. It is virtual so subclasses can add
		/// behaviour, and every setter calls it before writing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new PropertyChangedEventArgs is built for each call because, unlike the changing
		/// event, this one carries the actual property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Lookup row whose identity is the pair DeckType plus Division. It has no version column and
	/// no foreign keys.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblICCDeck")]
	public class tblICCDeck : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _DeckType;
		
		private string _Division;

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// No UpdateCheck is given, so LINQ to SQL uses its default of checking this column on
		/// update and delete. These two key columns join the concurrency WHERE clause alongside the
		/// primary-key match.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeckType", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string DeckType
		{
			get
			{
				return this._DeckType;
			}
			set
			{
				// String != is an ordinal value comparison, so a case-only change such as "abc" to
				// "ABC" counts as a change and is tracked.
				if ((this._DeckType != value))
				{
					this.SendPropertyChanging();
					this._DeckType = value;
					this.SendPropertyChanged("DeckType");
				}
			}
		}
		
		/// <summary>
		/// Char(2) is fixed width, so SQL Server stores a one-character value padded with a
		/// trailing space. A value read back may differ from the one assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Division", DbType="Char(2) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._Division = value;
					this.SendPropertyChanged("Division");
				}
			}
		}
		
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

	/// <summary>
	/// Row keyed by JobKey with TOANumber. It carries two parallel groups of a Char(3) code, a date
	/// and four tonnage figures, one group prefixed OFA and one prefixed Final.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblInitials")]
	public class tblInitial : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobKey;
		
		private int _TOANumber;
		
		private string _OFA;
		
		private string _Final;
		
		private System.Nullable<System.DateTime> _OFADate;
		
		private System.Nullable<System.DateTime> _FinalDate;
		
		private System.Nullable<double> _OFAJoistSalesTons;
		
		private System.Nullable<double> _OFADeckSalesTons;
		
		private System.Nullable<double> _OFAJoistEngTons;
		
		private System.Nullable<double> _OFADeckEngTons;
		
		private System.Nullable<double> _FinalJoistSalesTons;
		
		private System.Nullable<double> _FinalDeckSalesTons;
		
		private System.Nullable<double> _FinalJoistEngTons;
		
		private System.Nullable<double> _FinalDeckEngTons;
		
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		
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
					this.SendPropertyChanging();
					this._JobKey = value;
					this.SendPropertyChanged("JobKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TOANumber", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		/// <summary>
		/// Every non-key column here allows NULL, and a null string is stored as NULL. Char(3) pads
		/// shorter values, so a two-letter value returns with a trailing space.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OFA", DbType="Char(3)")]
		public string OFA
		{
			get
			{
				return this._OFA;
			}
			set
			{
				if ((this._OFA != value))
				{
					this.SendPropertyChanging();
					this._OFA = value;
					this.SendPropertyChanged("OFA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Final", DbType="Char(3)")]
		public string Final
		{
			get
			{
				return this._Final;
			}
			set
			{
				if ((this._Final != value))
				{
					this.SendPropertyChanging();
					this._Final = value;
					this.SendPropertyChanged("Final");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OFADate", DbType="DateTime")]
		public System.Nullable<System.DateTime> OFADate
		{
			get
			{
				return this._OFADate;
			}
			set
			{
				// Nullable DateTime equality compares both HasValue and Ticks. The same clock time
				// with a different Kind still compares equal and raises no events.
				if ((this._OFADate != value))
				{
					this.SendPropertyChanging();
					this._OFADate = value;
					this.SendPropertyChanged("OFADate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinalDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> FinalDate
		{
			get
			{
				return this._FinalDate;
			}
			set
			{
				if ((this._FinalDate != value))
				{
					this.SendPropertyChanging();
					this._FinalDate = value;
					this.SendPropertyChanged("FinalDate");
				}
			}
		}
		
		/// <summary>
		/// Float maps to double. Nullable double != is true when either side is NaN, so assigning
		/// NaN always raises the change events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OFAJoistSalesTons", DbType="Float")]
		public System.Nullable<double> OFAJoistSalesTons
		{
			get
			{
				return this._OFAJoistSalesTons;
			}
			set
			{
				if ((this._OFAJoistSalesTons != value))
				{
					this.SendPropertyChanging();
					this._OFAJoistSalesTons = value;
					this.SendPropertyChanged("OFAJoistSalesTons");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OFADeckSalesTons", DbType="Float")]
		public System.Nullable<double> OFADeckSalesTons
		{
			get
			{
				return this._OFADeckSalesTons;
			}
			set
			{
				if ((this._OFADeckSalesTons != value))
				{
					this.SendPropertyChanging();
					this._OFADeckSalesTons = value;
					this.SendPropertyChanged("OFADeckSalesTons");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OFAJoistEngTons", DbType="Float")]
		public System.Nullable<double> OFAJoistEngTons
		{
			get
			{
				return this._OFAJoistEngTons;
			}
			set
			{
				if ((this._OFAJoistEngTons != value))
				{
					this.SendPropertyChanging();
					this._OFAJoistEngTons = value;
					this.SendPropertyChanged("OFAJoistEngTons");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OFADeckEngTons", DbType="Float")]
		public System.Nullable<double> OFADeckEngTons
		{
			get
			{
				return this._OFADeckEngTons;
			}
			set
			{
				if ((this._OFADeckEngTons != value))
				{
					this.SendPropertyChanging();
					this._OFADeckEngTons = value;
					this.SendPropertyChanged("OFADeckEngTons");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinalJoistSalesTons", DbType="Float")]
		public System.Nullable<double> FinalJoistSalesTons
		{
			get
			{
				return this._FinalJoistSalesTons;
			}
			set
			{
				if ((this._FinalJoistSalesTons != value))
				{
					this.SendPropertyChanging();
					this._FinalJoistSalesTons = value;
					this.SendPropertyChanged("FinalJoistSalesTons");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinalDeckSalesTons", DbType="Float")]
		public System.Nullable<double> FinalDeckSalesTons
		{
			get
			{
				return this._FinalDeckSalesTons;
			}
			set
			{
				if ((this._FinalDeckSalesTons != value))
				{
					this.SendPropertyChanging();
					this._FinalDeckSalesTons = value;
					this.SendPropertyChanged("FinalDeckSalesTons");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinalJoistEngTons", DbType="Float")]
		public System.Nullable<double> FinalJoistEngTons
		{
			get
			{
				return this._FinalJoistEngTons;
			}
			set
			{
				if ((this._FinalJoistEngTons != value))
				{
					this.SendPropertyChanging();
					this._FinalJoistEngTons = value;
					this.SendPropertyChanged("FinalJoistEngTons");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinalDeckEngTons", DbType="Float")]
		public System.Nullable<double> FinalDeckEngTons
		{
			get
			{
				return this._FinalDeckEngTons;
			}
			set
			{
				if ((this._FinalDeckEngTons != value))
				{
					this.SendPropertyChanging();
					this._FinalDeckEngTons = value;
					this.SendPropertyChanged("FinalDeckEngTons");
				}
			}
		}
		
		/// <summary>
		/// Identical to the helpers in the other classes. Each entity keeps its own copy, with no
		/// shared base class.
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

	/// <summary>
	/// Flat log row keyed only by ItemKey. The user name, date and text columns all accept NULL.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblJobDeletionHistory")]
	public class tblJobDeletionHistory : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ItemKey;
		
		private string _Username;
		
		private System.Nullable<System.DateTime> _Date;
		
		private string _Entry;
		
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Default UpdateCheck applies to every column of this class, because it has no version
		/// column. An update compares all mapped values against those originally read.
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
					this.SendPropertyChanging();
					this._ItemKey = value;
					this.SendPropertyChanged("ItemKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Username", DbType="VarChar(50)")]
		public string Username
		{
			get
			{
				return this._Username;
			}
			set
			{
				if ((this._Username != value))
				{
					this.SendPropertyChanging();
					this._Username = value;
					this.SendPropertyChanged("Username");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date", DbType="DateTime")]
		public System.Nullable<System.DateTime> Date
		{
			get
			{
				return this._Date;
			}
			set
			{
				if ((this._Date != value))
				{
					this.SendPropertyChanging();
					this._Date = value;
					this.SendPropertyChanged("Date");
				}
			}
		}
		
		/// <summary>
		/// VarChar(MAX) sets no length limit in the mapping. Its DbType only matters when the
		/// DataContext creates the table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Entry", DbType="VarChar(MAX)")]
		public string Entry
		{
			get
			{
				return this._Entry;
			}
			set
			{
				if ((this._Entry != value))
				{
					this.SendPropertyChanging();
					this._Entry = value;
					this.SendPropertyChanged("Entry");
				}
			}
		}
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called by each setter after the field is written, so handlers read the new value from
		/// the entity.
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
