/*
 * Maps two database tables, dbo.tblLoadConcBCH and dbo.tblLoadConcBCL, to LINQ to SQL entity
 * classes with identical columns, and each row is linked to a parent tblLoadDescription. Every
 * property setter follows the same path: it skips equal values, calls an optional partial hook,
 * raises PropertyChanging, stores the field, then raises PropertyChanged and a second hook. The
 * first four key columns are shared with the parent reference. Once that reference is loaded or
 * assigned, those keys can only change by reassigning the parent, which copies the parent's keys
 * into this row. Warning 1591 (missing XML comments) is turned off here and back on at the end.
 */
#pragma warning disable 1591

namespace BimLibrary.IXVEREN
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblLoadConcBCH")]
	public partial class tblLoadConcBCH : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One args object is created once and reused for every PropertyChanging event of this
		/// class, so raising the event allocates nothing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// JobKey, ListKey, MarkKey and LoadCase are both primary-key columns and the foreign key
		/// to tblLoadDescription. The tblLoadDescription setter writes these fields directly.
		/// </summary>
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private short _LoadCase;
		
		private short _LeftMainRight;
		
		private int _ItemKey;
		
		private string _Total;
		
		private string _Live;
		
		private string _Dead;
		
		private System.Nullable<int> _Distance;
		
		private System.Nullable<bool> _PlusMinus;
		
		/// <summary>
		/// The database fills this row-version value; the code only stores what it is given.
		/// </summary>
		private System.Data.Linq.Binary _TimeStamp;
		
		/// <summary>
		/// Nullable because the Char(1) column allows NULL.
		/// </summary>
		private System.Nullable<char> _Group;
		
		/// <summary>
		/// Holds the parent row. Whether it has been loaded or assigned decides if the four shared
		/// key setters may run.
		/// </summary>
		private EntityRef<tblLoadDescription> _tblLoadDescription;

    #region Extensibility Method Definitions
    /// <summary>
    /// Calls to these hooks do nothing unless another part of this partial class implements them.
    /// Each Changing hook sees the new value before it is stored, and each Changed hook runs after
    /// the PropertyChanged event.
    /// </summary>
    partial void OnJobKeyChanging(int value);
    partial void OnJobKeyChanged();
    partial void OnListKeyChanging(int value);
    partial void OnListKeyChanged();
    partial void OnMarkKeyChanging(int value);
    partial void OnMarkKeyChanged();
    partial void OnLoadCaseChanging(short value);
    partial void OnLoadCaseChanged();
    partial void OnLeftMainRightChanging(short value);
    partial void OnLeftMainRightChanged();
    partial void OnItemKeyChanging(int value);
    partial void OnItemKeyChanged();
    partial void OnTotalChanging(string value);
    partial void OnTotalChanged();
    partial void OnLiveChanging(string value);
    partial void OnLiveChanged();
    partial void OnDeadChanging(string value);
    partial void OnDeadChanged();
    partial void OnDistanceChanging(System.Nullable<int> value);
    partial void OnDistanceChanged();
    partial void OnPlusMinusChanging(System.Nullable<bool> value);
    partial void OnPlusMinusChanged();
    partial void OnTimeStampChanging(System.Data.Linq.Binary value);
    partial void OnTimeStampChanged();
    partial void OnGroupChanging(System.Nullable<char> value);
    partial void OnGroupChanged();
    partial void OntblLoadDescriptionChanging(tblLoadDescription value);
    partial void OntblLoadDescriptionChanged();
    #endregion

		/// <summary>
		/// Starts with an empty parent reference that is neither loaded nor assigned, so the key
		/// setters can be used freely until a parent is attached.
		/// </summary>
		public tblLoadConcBCH()
		{
			this._tblLoadDescription = default(EntityRef<tblLoadDescription>);
		}
		
		/// <summary>
		/// One of six IsPrimaryKey columns, from JobKey through ItemKey, that together identify a
		/// row. UpdateCheck.Never keeps this column out of the conflict check on updates, which
		/// leaves the TimeStamp version column to do that job.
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
				// Assigning the current value returns early, so neither the hooks nor the events
				// fire.
				if ((this._JobKey != value))
				{
					// Once a parent is attached, the key must agree with that parent. Changing it
					// directly would break that match, so the setter throws and the caller has to
					// reassign tblLoadDescription instead.
					if (this._tblLoadDescription.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnJobKeyChanging(value);
					// PropertyChanging is raised before the field is written, so a listener such
					// as a change tracker can still read the old value.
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
					if (this._tblLoadDescription.HasLoadedOrAssignedValue)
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
					if (this._tblLoadDescription.HasLoadedOrAssignedValue)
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
					this.OnLoadCaseChanging(value);
					this.SendPropertyChanging();
					this._LoadCase = value;
					this.SendPropertyChanged("LoadCase");
					this.OnLoadCaseChanged();
				}
			}
		}
		
		/// <summary>
		/// LeftMainRight is part of the primary key but not of the parent foreign key. Unlike the
		/// first four keys, it has no check for an attached parent.
		/// </summary>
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
					this.OnLeftMainRightChanging(value);
					this.SendPropertyChanging();
					this._LeftMainRight = value;
					this.SendPropertyChanged("LeftMainRight");
					this.OnLeftMainRightChanged();
				}
			}
		}
		
		/// <summary>
		/// ItemKey is the last of the six key columns and, like LeftMainRight, can be set even when
		/// a parent is attached.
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
					this.OnItemKeyChanging(value);
					this.SendPropertyChanging();
					this._ItemKey = value;
					this.SendPropertyChanged("ItemKey");
					this.OnItemKeyChanged();
				}
			}
		}
		
		/// <summary>
		/// The column holds at most six characters, but this setter does not check the length. A
		/// longer string is accepted here and only meets the limit in the database.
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
				// String != compares contents, so assigning a different string with the same text
				// raises no events.
				if ((this._Total != value))
				{
					this.OnTotalChanging(value);
					this.SendPropertyChanging();
					this._Total = value;
					this.SendPropertyChanged("Total");
					this.OnTotalChanged();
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
					this.OnLiveChanging(value);
					this.SendPropertyChanging();
					this._Live = value;
					this.SendPropertyChanged("Live");
					this.OnLiveChanged();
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
					this.OnDeadChanging(value);
					this.SendPropertyChanging();
					this._Dead = value;
					this.SendPropertyChanged("Dead");
					this.OnDeadChanged();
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
				// Nullable comparison treats null and null as equal, while null and any number
				// differ. Setting 5 over null therefore raises events, and setting null over null
				// does not.
				if ((this._Distance != value))
				{
					this.OnDistanceChanging(value);
					this.SendPropertyChanging();
					this._Distance = value;
					this.SendPropertyChanged("Distance");
					this.OnDistanceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlusMinus", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> PlusMinus
		{
			get
			{
				return this._PlusMinus;
			}
			set
			{
				if ((this._PlusMinus != value))
				{
					this.OnPlusMinusChanging(value);
					this.SendPropertyChanging();
					this._PlusMinus = value;
					this.SendPropertyChanged("PlusMinus");
					this.OnPlusMinusChanged();
				}
			}
		}
		
		/// <summary>
		/// The row version is generated by the database (IsDbGenerated) and used as the version for
		/// concurrency checks (IsVersion). AutoSync.Always reloads it after every insert and
		/// update, so any value set here is replaced by the server's.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeStamp", AutoSync=AutoSync.Always, CanBeNull=false, DbType="rowversion NOT NULL", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
					this.OnTimeStampChanging(value);
					this.SendPropertyChanging();
					this._TimeStamp = value;
					this.SendPropertyChanged("TimeStamp");
					this.OnTimeStampChanged();
				}
			}
		}
		
		/// <summary>
		/// The column name is written in brackets because GROUP is a reserved word in SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Group]", Storage="_Group", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> Group
		{
			get
			{
				return this._Group;
			}
			set
			{
				if ((this._Group != value))
				{
					this.OnGroupChanging(value);
					this.SendPropertyChanging();
					this._Group = value;
					this.SendPropertyChanged("Group");
					this.OnGroupChanged();
				}
			}
		}
		
		/// <summary>
		/// Links this row to tblLoadDescription through the four matching key columns. DeleteOnNull
		/// means that setting this property to null marks the row for deletion on submit.
		/// DeleteRule CASCADE declares that deleting the parent deletes these rows in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLoadDescription_tblLoadConcBCH", Storage="_tblLoadDescription", ThisKey="JobKey,ListKey,MarkKey,LoadCase", OtherKey="JobKey,ListKey,MarkKey,LoadCase", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public tblLoadDescription tblLoadDescription
		{
			get
			{
				return this._tblLoadDescription.Entity;
			}
			set
			{
				tblLoadDescription previousValue = this._tblLoadDescription.Entity;
				// The second condition lets the first assignment run even when both the old and
				// new values are null, so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._tblLoadDescription.HasLoadedOrAssignedValue == false)))
				{
					this.OntblLoadDescriptionChanging(value);
					this.SendPropertyChanging();
					// Detaches from the old parent's child collection. The reference is cleared
					// first, so while Remove runs this row no longer points at the old parent.
					if ((previousValue != null))
					{
						this._tblLoadDescription.Entity = null;
						previousValue.tblLoadConcBCHes.Remove(this);
					}
					this._tblLoadDescription.Entity = value;
					if ((value != null))
					{
						// Adds the row to the new parent's collection and copies its keys. For
						// example, a parent with JobKey 12, ListKey 3, MarkKey 7 and LoadCase 2
						// gives this row 12, 3, 7, 2. The fields are written directly, which skips
						// the key setters (they would now throw) and their per-key events.
						value.tblLoadConcBCHes.Add(this);
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
						this._LoadCase = value.LoadCase;
					}
					else
					{
						// Detaching resets all four shared keys to 0. LeftMainRight and ItemKey
						// keep their values.
						this._JobKey = default(int);
						this._ListKey = default(int);
						this._MarkKey = default(int);
						this._LoadCase = default(short);
					}
					// Only one PropertyChanged, for tblLoadDescription, is raised, even though up
					// to four key fields changed as well.
					this.SendPropertyChanged("tblLoadDescription");
					this.OntblLoadDescriptionChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Passes the shared args object, so listeners learn that something is about to change but
		/// get no specific property name from these args.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging.Invoke(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this creates new args on each call so that listeners receive
		/// the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblLoadConcBCL")]
	public partial class tblLoadConcBCL : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Same shared-args pattern as in tblLoadConcBCH. This class repeats that entity's columns,
		/// hooks and rules, but maps dbo.tblLoadConcBCL and joins the parent's tblLoadConcBCLs
		/// collection.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private short _LoadCase;
		
		private short _LeftMainRight;
		
		private int _ItemKey;
		
		private string _Total;
		
		private string _Live;
		
		private string _Dead;
		
		private System.Nullable<int> _Distance;
		
		private System.Nullable<bool> _PlusMinus;
		
		private System.Data.Linq.Binary _TimeStamp;
		
		private System.Nullable<char> _Group;
		
		/// <summary>
		/// The parent reference for this table. It controls the four shared key setters below in
		/// the same way.
		/// </summary>
		private EntityRef<tblLoadDescription> _tblLoadDescription;

    #region Extensibility Method Definitions
    partial void OnJobKeyChanging(int value);
    partial void OnJobKeyChanged();
    partial void OnListKeyChanging(int value);
    partial void OnListKeyChanged();
    partial void OnMarkKeyChanging(int value);
    partial void OnMarkKeyChanged();
    partial void OnLoadCaseChanging(short value);
    partial void OnLoadCaseChanged();
    partial void OnLeftMainRightChanging(short value);
    partial void OnLeftMainRightChanged();
    partial void OnItemKeyChanging(int value);
    partial void OnItemKeyChanged();
    partial void OnTotalChanging(string value);
    partial void OnTotalChanged();
    partial void OnLiveChanging(string value);
    partial void OnLiveChanged();
    partial void OnDeadChanging(string value);
    partial void OnDeadChanged();
    partial void OnDistanceChanging(System.Nullable<int> value);
    partial void OnDistanceChanged();
    partial void OnPlusMinusChanging(System.Nullable<bool> value);
    partial void OnPlusMinusChanged();
    partial void OnTimeStampChanging(System.Data.Linq.Binary value);
    partial void OnTimeStampChanged();
    partial void OnGroupChanging(System.Nullable<char> value);
    partial void OnGroupChanged();
    partial void OntblLoadDescriptionChanging(tblLoadDescription value);
    partial void OntblLoadDescriptionChanged();
    #endregion

		/// <summary>
		/// An empty, unassigned parent reference lets JobKey, ListKey, MarkKey and LoadCase be set
		/// before a parent is attached.
		/// </summary>
		public tblLoadConcBCL()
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
					// Throws once a parent is loaded or assigned, so that the key cannot drift
					// from the parent's key.
					if (this._tblLoadDescription.HasLoadedOrAssignedValue)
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
					if (this._tblLoadDescription.HasLoadedOrAssignedValue)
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
					if (this._tblLoadDescription.HasLoadedOrAssignedValue)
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
					this.OnLoadCaseChanging(value);
					this.SendPropertyChanging();
					this._LoadCase = value;
					this.SendPropertyChanged("LoadCase");
					this.OnLoadCaseChanged();
				}
			}
		}
		
		/// <summary>
		/// LeftMainRight is part of the key but is not checked against the parent.
		/// </summary>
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
					this.OnLeftMainRightChanging(value);
					this.SendPropertyChanging();
					this._LeftMainRight = value;
					this.SendPropertyChanged("LeftMainRight");
					this.OnLeftMainRightChanged();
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
					this.OnItemKeyChanging(value);
					this.SendPropertyChanging();
					this._ItemKey = value;
					this.SendPropertyChanged("ItemKey");
					this.OnItemKeyChanged();
				}
			}
		}
		
		/// <summary>
		/// Six-character column with no length check in this setter.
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
					this.OnTotalChanging(value);
					this.SendPropertyChanging();
					this._Total = value;
					this.SendPropertyChanged("Total");
					this.OnTotalChanged();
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
					this.OnLiveChanging(value);
					this.SendPropertyChanging();
					this._Live = value;
					this.SendPropertyChanged("Live");
					this.OnLiveChanged();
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
					this.OnDeadChanging(value);
					this.SendPropertyChanging();
					this._Dead = value;
					this.SendPropertyChanged("Dead");
					this.OnDeadChanged();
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
					this.OnDistanceChanging(value);
					this.SendPropertyChanging();
					this._Distance = value;
					this.SendPropertyChanged("Distance");
					this.OnDistanceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlusMinus", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> PlusMinus
		{
			get
			{
				return this._PlusMinus;
			}
			set
			{
				if ((this._PlusMinus != value))
				{
					this.OnPlusMinusChanging(value);
					this.SendPropertyChanging();
					this._PlusMinus = value;
					this.SendPropertyChanged("PlusMinus");
					this.OnPlusMinusChanged();
				}
			}
		}
		
		/// <summary>
		/// The database-generated row version is reloaded after each insert or update and serves as
		/// the concurrency check for this table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeStamp", AutoSync=AutoSync.Always, CanBeNull=false, DbType="rowversion NOT NULL", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
					this.OnTimeStampChanging(value);
					this.SendPropertyChanging();
					this._TimeStamp = value;
					this.SendPropertyChanged("TimeStamp");
					this.OnTimeStampChanged();
				}
			}
		}
		
		/// <summary>
		/// Brackets are needed because GROUP is a reserved word in SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Group]", Storage="_Group", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> Group
		{
			get
			{
				return this._Group;
			}
			set
			{
				if ((this._Group != value))
				{
					this.OnGroupChanging(value);
					this.SendPropertyChanging();
					this._Group = value;
					this.SendPropertyChanged("Group");
					this.OnGroupChanged();
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull makes setting this property to null mark the row for deletion on submit.
		/// The four listed columns must match the parent's key columns in both order and number.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLoadDescription_tblLoadConcBCL", Storage="_tblLoadDescription", ThisKey="JobKey,ListKey,MarkKey,LoadCase", OtherKey="JobKey,ListKey,MarkKey,LoadCase", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public tblLoadDescription tblLoadDescription
		{
			get
			{
				return this._tblLoadDescription.Entity;
			}
			set
			{
				tblLoadDescription previousValue = this._tblLoadDescription.Entity;
				// This runs on the first assignment even when both values are null, so the
				// reference is marked as assigned.
				if (((previousValue != value) 
							|| (this._tblLoadDescription.HasLoadedOrAssignedValue == false)))
				{
					this.OntblLoadDescriptionChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clears the reference before removing the row from the old parent's
						// tblLoadConcBCLs.
						this._tblLoadDescription.Entity = null;
						previousValue.tblLoadConcBCLs.Remove(this);
					}
					this._tblLoadDescription.Entity = value;
					if ((value != null))
					{
						// Copies the new parent's four keys directly into the fields; calling the
						// key setters here would throw, since a parent is now assigned.
						value.tblLoadConcBCLs.Add(this);
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
						this._LoadCase = value.LoadCase;
					}
					else
					{
						// Without a parent, the shared keys fall back to 0 while the other key
						// columns stay as they were.
						this._JobKey = default(int);
						this._ListKey = default(int);
						this._MarkKey = default(int);
						this._LoadCase = default(short);
					}
					this.SendPropertyChanged("tblLoadDescription");
					this.OntblLoadDescriptionChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Has the same effect as in tblLoadConcBCH. Calling the delegate directly is equivalent to
		/// calling Invoke.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Sends the name of the changed property in new args. The only association name used is
		/// tblLoadDescription, even when its keys change with it.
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
