/*
 * Maps two SQL Server tables to LINQ to SQL entity classes whose rows hang off a parent
 * load-description row through a shared four-part key of job, list, mark and load case. Each class
 * keeps one backing field per column and raises PropertyChanging before and PropertyChanged after
 * every real change, so a DataContext can track edits. After writes, the DataContext refreshes the
 * database-generated rowversion column. The parent reference and the four shared key fields are
 * kept consistent: once a parent is loaded or assigned, those keys change only by assigning a
 * different parent, which copies its keys across.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BimLibrary.IXVEREN
{
	/// <summary>
	/// Rows are identified by six key columns. The first four also form the foreign key to the
	/// parent description, while Chord and ItemKey tell apart segments under the same parent.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblLoadSegments")]
	public class tblLoadSegment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed for every PropertyChanging
		/// event, so handlers learn only that this entity is about to change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private short _LoadCase;
		
		private int _Chord;
		
		private int _ItemKey;
		
		private System.Nullable<int> _StartLocation;

		private System.Nullable<int> _StartTotal;

		private System.Nullable<int> _StartLive;

		private System.Nullable<int> _Length;

		private System.Nullable<int> _EndTotal;

		private System.Nullable<int> _EndLive;

		private System.Data.Linq.Binary _TimeStamp;

		/// <summary>
		/// Starts as the default struct, so HasLoadedOrAssignedValue is false until the DataContext
		/// loads the parent or code assigns one through tblLoadDescription. That flag decides
		/// whether the four key setters below may run.
		/// </summary>
		private EntityRef<tblLoadDescription> _tblLoadDescription;

		/// <summary>
		/// Only the parent reference is initialised; every column keeps its CLR default (0 or null)
		/// until it is set or loaded.
		/// </summary>
		public tblLoadSegment()
		{
			this._tblLoadDescription = default(EntityRef<tblLoadDescription>);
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
				if ((this._JobKey != value))
				{
					// Once a parent is attached, editing a key part directly would leave it
					// disagreeing with the parent's key, so the change is refused. To move the
					// row, assign a different tblLoadDescription instead. Assigning the value
					// already held skips this check because of the equality test above.
					if (this._tblLoadDescription.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Raised before the field changes so a tracking DataContext can record the
					// original value. Notifications fire only when the new value differs, so
					// setting 5 over 5 raises nothing.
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
					if (this._tblLoadDescription.HasLoadedOrAssignedValue)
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
					if (this._tblLoadDescription.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MarkKey = value;
					this.SendPropertyChanged("MarkKey");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoadCase", DbType="SmallInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public short LoadCase
		{
			get
			{
				return this._LoadCase;
			}
			set
			{
				if ((this._LoadCase != value))
				{
					if (this._tblLoadDescription.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._LoadCase = value;
					this.SendPropertyChanged("LoadCase");
				}
			}
		}

		/// <summary>
		/// Part of the primary key but not of the parent link, so it can be changed even while a
		/// parent is attached.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chord", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int Chord
		{
			get
			{
				return this._Chord;
			}
			set
			{
				if ((this._Chord != value))
				{
					this.SendPropertyChanging();
					this._Chord = value;
					this.SendPropertyChanged("Chord");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartLocation", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> StartLocation
		{
			get
			{
				return this._StartLocation;
			}
			set
			{
				// Nullable comparison: null against null counts as equal and skips the events,
				// while null against 0 counts as different. Clearing a stored 0 to null, or the
				// reverse, is therefore reported as a change.
				if ((this._StartLocation != value))
				{
					this.SendPropertyChanging();
					this._StartLocation = value;
					this.SendPropertyChanged("StartLocation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartTotal", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> StartTotal
		{
			get
			{
				return this._StartTotal;
			}
			set
			{
				if ((this._StartTotal != value))
				{
					this.SendPropertyChanging();
					this._StartTotal = value;
					this.SendPropertyChanged("StartTotal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartLive", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> StartLive
		{
			get
			{
				return this._StartLive;
			}
			set
			{
				if ((this._StartLive != value))
				{
					this.SendPropertyChanging();
					this._StartLive = value;
					this.SendPropertyChanged("StartLive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Length", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Length
		{
			get
			{
				return this._Length;
			}
			set
			{
				if ((this._Length != value))
				{
					this.SendPropertyChanging();
					this._Length = value;
					this.SendPropertyChanged("Length");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndTotal", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> EndTotal
		{
			get
			{
				return this._EndTotal;
			}
			set
			{
				if ((this._EndTotal != value))
				{
					this.SendPropertyChanging();
					this._EndTotal = value;
					this.SendPropertyChanged("EndTotal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndLive", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> EndLive
		{
			get
			{
				return this._EndLive;
			}
			set
			{
				if ((this._EndLive != value))
				{
					this.SendPropertyChanging();
					this._EndLive = value;
					this.SendPropertyChanged("EndLive");
				}
			}
		}

		/// <summary>
		/// IsVersion makes LINQ to SQL use this rowversion for the optimistic concurrency check on
		/// update and delete. AutoSync.Always reads the new value back after each insert or update.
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
		/// The four ThisKey columns pair in order with the parent's key columns. DeleteOnNull means
		/// setting this property to null marks the row for deletion at the next submit. DeleteRule
		/// only records the database's cascade rule.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLoadDescription_tblLoadSegment", Storage="_tblLoadDescription", ThisKey="JobKey,ListKey,MarkKey,LoadCase", OtherKey="JobKey,ListKey,MarkKey,LoadCase", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblLoadDescription tblLoadDescription
		{
			get
			{
				return this._tblLoadDescription.Entity;
			}
			set
			{
				tblLoadDescription previousValue = this._tblLoadDescription.Entity;
				// Runs on a real change of parent, and also on the first assignment even of the
				// current or a null value. That first assignment is what sets
				// HasLoadedOrAssignedValue and locks the key setters.
				if (((previousValue != value) 
							|| (this._tblLoadDescription.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection is updated.
						// If removal from that collection leads back into this setter, it then
						// finds no previous parent and does not detach twice.
						this._tblLoadDescription.Entity = null;
						previousValue.tblLoadSegments.Remove(this);
					}
					this._tblLoadDescription.Entity = value;
					if ((value != null))
					{
						// Adding to the new parent's collection keeps both sides of the
						// relationship in step. The keys are then copied straight into the backing
						// fields, bypassing the public setters that would now throw, and no
						// per-key change events are raised. Example: a parent keyed (12, 3, 40, 2)
						// leaves this row with JobKey 12, ListKey 3, MarkKey 40 and LoadCase 2,
						// while Chord and ItemKey keep their values.
						value.tblLoadSegments.Add(this);
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
						this._LoadCase = value.LoadCase;
					}
					else
					{
						// Detaching resets the four shared keys to zero, so a row left without a
						// parent no longer names any description.
						this._JobKey = default(int);
						this._ListKey = default(int);
						this._MarkKey = default(int);
						this._LoadCase = default(short);
					}
					this.SendPropertyChanged("tblLoadDescription");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// With no subscriber the call does nothing. Being protected virtual, a subclass can change
		/// how notification is sent.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A fresh args object carrying the property name is built for each change, unlike the
		/// shared nameless one used before the change.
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
	/// Follows the same pattern as tblLoadSegment for dbo.tblLoadUniformBC. It has six key columns,
	/// the first four of which link to the parent description.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblLoadUniformBC")]
	public class tblLoadUniformBC : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private short _LoadCase;
		
		/// <summary>
		/// A SmallInt key part outside the parent link, so like ItemKey it stays editable while a
		/// parent is attached.
		/// </summary>
		private short _LeftMainRight;
		
		private int _ItemKey;
		
		private string _Total;

		private string _Live;

		private string _Dead;

		private System.Nullable<int> _Distance;

		private System.Nullable<char> _AR;

		private System.Nullable<int> _Start;

		private System.Data.Linq.Binary _TimeStamp;

		private EntityRef<tblLoadDescription> _tblLoadDescription;

		/// <summary>
		/// Only the parent reference is initialised; columns start at 0 or null.
		/// </summary>
		public tblLoadUniformBC()
		{
			this._tblLoadDescription = default(EntityRef<tblLoadDescription>);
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
				if ((this._JobKey != value))
				{
					// Refused for the same reason as in tblLoadSegment: a key part shared with an
					// attached parent may change only by reassigning the parent.
					if (this._tblLoadDescription.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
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
					if (this._tblLoadDescription.HasLoadedOrAssignedValue)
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
					if (this._tblLoadDescription.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MarkKey = value;
					this.SendPropertyChanged("MarkKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoadCase", DbType="SmallInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public short LoadCase
		{
			get
			{
				return this._LoadCase;
			}
			set
			{
				if ((this._LoadCase != value))
				{
					if (this._tblLoadDescription.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._LoadCase = value;
					this.SendPropertyChanged("LoadCase");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeftMainRight", DbType="SmallInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public short LeftMainRight
		{
			get
			{
				return this._LeftMainRight;
			}
			set
			{
				if ((this._LeftMainRight != value))
				{
					this.SendPropertyChanging();
					this._LeftMainRight = value;
					this.SendPropertyChanged("LeftMainRight");
				}
			}
		}
		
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
		/// Nothing here checks the six-character limit of the column; any string, or null, is
		/// stored and reported. Strings compare by value, so assigning an equal string raises no
		/// events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
		public string Total
		{
			get
			{
				return this._Total;
			}
			set
			{
				if ((this._Total != value))
				{
					this.SendPropertyChanging();
					this._Total = value;
					this.SendPropertyChanged("Total");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Live", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
		public string Live
		{
			get
			{
				return this._Live;
			}
			set
			{
				if ((this._Live != value))
				{
					this.SendPropertyChanging();
					this._Live = value;
					this.SendPropertyChanged("Live");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dead", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
		public string Dead
		{
			get
			{
				return this._Dead;
			}
			set
			{
				if ((this._Dead != value))
				{
					this.SendPropertyChanging();
					this._Dead = value;
					this.SendPropertyChanged("Dead");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Distance", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Distance
		{
			get
			{
				return this._Distance;
			}
			set
			{
				if ((this._Distance != value))
				{
					this.SendPropertyChanging();
					this._Distance = value;
					this.SendPropertyChanged("Distance");
				}
			}
		}
		
		/// <summary>
		/// A one-character column mapped to nullable char; null and any character count as
		/// different values in the change test.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AR", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> AR
		{
			get
			{
				return this._AR;
			}
			set
			{
				if ((this._AR != value))
				{
					this.SendPropertyChanging();
					this._AR = value;
					this.SendPropertyChanged("AR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Start", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Start
		{
			get
			{
				return this._Start;
			}
			set
			{
				if ((this._Start != value))
				{
					this.SendPropertyChanging();
					this._Start = value;
					this.SendPropertyChanged("Start");
				}
			}
		}

		/// <summary>
		/// Generated and versioned as in tblLoadSegment, so AutoSync brings back the value the
		/// database assigned after each insert or update.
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
		/// Same association rules as in tblLoadSegment, but it maintains the parent's
		/// tblLoadUniformBCs collection. Nulling it marks this row for deletion at the next submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLoadDescription_tblLoadUniformBC", Storage="_tblLoadDescription", ThisKey="JobKey,ListKey,MarkKey,LoadCase", OtherKey="JobKey,ListKey,MarkKey,LoadCase", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblLoadDescription tblLoadDescription
		{
			get
			{
				return this._tblLoadDescription.Entity;
			}
			set
			{
				tblLoadDescription previousValue = this._tblLoadDescription.Entity;
				// The first assignment always runs, even for null, so the reference counts as
				// assigned from then on.
				if (((previousValue != value) 
							|| (this._tblLoadDescription.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared first so any re-entry during removal sees no previous parent.
						this._tblLoadDescription.Entity = null;
						previousValue.tblLoadUniformBCs.Remove(this);
					}
					this._tblLoadDescription.Entity = value;
					if ((value != null))
					{
						// Keys are copied from the new parent into the fields directly;
						// LeftMainRight and ItemKey are left as they were.
						value.tblLoadUniformBCs.Add(this);
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
						this._LoadCase = value.LoadCase;
					}
					else
					{
						// Without a parent the shared keys fall back to zero.
						this._JobKey = default(int);
						this._ListKey = default(int);
						this._MarkKey = default(int);
						this._LoadCase = default(short);
					}
					this.SendPropertyChanged("tblLoadDescription");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Sends the shared nameless args; a no-op when nothing is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Reports the named property after its field has already been updated.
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
