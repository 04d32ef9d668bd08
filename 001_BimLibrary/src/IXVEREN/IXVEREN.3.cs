/*
 * Maps two database tables of uniform load rows to LINQ to SQL entity classes, each a child of a
 * tblLoadDescription row through the shared JobKey, ListKey, MarkKey and LoadCase columns. Each
 * property setter first compares the new value with the stored one. Only on a real change does it
 * raise PropertyChanging, write the field and then raise PropertyChanged, which lets a DataContext
 * track edits for SubmitChanges. The tblLoadDescription property keeps both sides of the link in
 * step and copies the parent's four key values into this row's fields. Once that link is loaded or
 * assigned, the four shared key setters throw, so those keys must then change through the parent.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace BimLibrary.IXVEREN
{
	/// <summary>
	/// Many rows can belong to one tblLoadDescription and are held in its tblLoadUniformDWs
	/// collection. The primary key spans six columns: the four shared with the parent, plus
	/// LeftMainRight and ItemKey.
	/// </summary>
	[Table(Name="dbo.tblLoadUniformDW")]
	public class tblLoadUniformDW : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is sent for every PropertyChanging
		/// event. Listeners learn that something is about to change but not which property, and no
		/// argument object is created per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _JobKey;

		private int _ListKey;

		private int _MarkKey;

		private short _LoadCase;

		private short _LeftMainRight;

		private int _ItemKey;

		private string _Load;

		private System.Nullable<int> _Distance;

		private System.Data.Linq.Binary _TimeStamp;

		/// <summary>
		/// Holds the parent reference. HasLoadedOrAssignedValue stays false until a parent is
		/// loaded or assigned, and the key setters test exactly that flag.
		/// </summary>
		private EntityRef<tblLoadDescription> _tblLoadDescription;

		public tblLoadUniformDW()
		{
			// A default EntityRef starts unloaded and unassigned, so a fresh instance can take its
			// key values directly before any parent is attached.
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
					// Once a parent is attached, changing one shared key part alone would make
					// this row's foreign key disagree with that parent, so the change is refused.
					// The guard sits inside the inequality test, so assigning the number already
					// stored never throws.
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

		/// <summary>
		/// LeftMainRight is part of this table's primary key but not of the link to the parent, so
		/// unlike the four shared keys it can still change while a parent is attached.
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
		/// The column name is bracketed so that Load is emitted as a quoted identifier in SQL. The
		/// setter itself does not enforce the six-character width declared for the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Load]", Storage="_Load", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
		public string Load
		{
			get
			{
				return this._Load;
			}
			set
			{
				if ((this._Load != value))
				{
					this.SendPropertyChanging();
					this._Load = value;
					this.SendPropertyChanged("Load");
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
				// Comparison of nullable ints is lifted: null against null counts as equal and
				// raises nothing, while null against 0 counts as a change, so setting Distance
				// from null to 0 marks the row modified.
				if ((this._Distance != value))
				{
					this.SendPropertyChanging();
					this._Distance = value;
					this.SendPropertyChanged("Distance");
				}
			}
		}

		/// <summary>
		/// The database generates this rowversion value, and AutoSync Always reads it back after
		/// every insert and update. As the version member, it is what LINQ to SQL compares for
		/// optimistic concurrency, and UpdateCheck Never keeps the other columns out of that check.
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
		/// The names in ThisKey and OtherKey pair up in order. DeleteOnNull makes the DataContext
		/// delete this row when its parent is set to null, rather than keeping it without one.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLoadDescription_tblLoadUniformDW", Storage="_tblLoadDescription", ThisKey="JobKey,ListKey,MarkKey,LoadCase", OtherKey="JobKey,ListKey,MarkKey,LoadCase", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblLoadDescription tblLoadDescription
		{
			get
			{
				return this._tblLoadDescription.Entity;
			}
			set
			{
				tblLoadDescription previousValue = this._tblLoadDescription.Entity;
				// The second condition lets the first assignment through even when the value
				// equals the current Entity, for example null on a new instance, so the reference
				// still becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._tblLoadDescription.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before the old parent's collection is changed. If that
						// removal sets this property again, previousValue is then null, the value
						// is null and the flag is set, so the nested call does nothing.
						this._tblLoadDescription.Entity = null;
						previousValue.tblLoadUniformDWs.Remove(this);
					}
					this._tblLoadDescription.Entity = value;
					if ((value != null))
					{
						value.tblLoadUniformDWs.Add(this);
						// The keys are copied straight into the fields, bypassing the public
						// setters, which would throw now that the reference is assigned. Only the
						// single tblLoadDescription change event covers all four.
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
						this._LoadCase = value.LoadCase;
					}
					else
					{
						// Detaching resets the four shared key fields to their defaults. A
						// detached row reads JobKey 0, ListKey 0, MarkKey 0 and LoadCase 0, while
						// LeftMainRight and ItemKey keep their values.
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
		
		protected virtual void SendPropertyChanging()
		{
			// Subscribers are checked first, because invoking an event field with no handlers
			// would throw a NullReferenceException.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new argument carrying the changed property's name is built each time, unlike
				// the shared argument used for PropertyChanging.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Holds one row per parent. Its primary key is just the four columns shared with
	/// tblLoadDescription, and the parent points back through a single tblLoadUniformSingle
	/// property rather than a collection.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblLoadUniformSingle")]
	public class tblLoadUniformSingle : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _JobKey;

		private int _ListKey;

		private int _MarkKey;

		private short _LoadCase;

		private System.Nullable<int> _LeftTotal;

		private System.Nullable<int> _LeftLive;

		private System.Nullable<int> _RightTotal;

		private System.Nullable<int> _RightLive;

		private System.Nullable<int> _TopTotal;

		private System.Nullable<int> _TopLive;

		private System.Nullable<int> _BottomTotal;

		private System.Nullable<int> _BottomLive;

		private System.Data.Linq.Binary _TimeStamp;

		private EntityRef<tblLoadDescription> _tblLoadDescription;

		public tblLoadUniformSingle()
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
					// Here all four primary key columns also form the foreign key. Once a parent
					// is attached, no part of this row's key can change through its own setters.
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

		/// <summary>
		/// The eight nullable values pair a total with a live figure for the left, right, top and
		/// bottom. Each setter stores its value on its own, with no check between a total and its
		/// live part.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeftTotal", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> LeftTotal
		{
			get
			{
				return this._LeftTotal;
			}
			set
			{
				// The lifted comparison works as for Distance in tblLoadUniformDW: null to 0
				// raises both events, and null to null raises none.
				if ((this._LeftTotal != value))
				{
					this.SendPropertyChanging();
					this._LeftTotal = value;
					this.SendPropertyChanged("LeftTotal");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeftLive", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> LeftLive
		{
			get
			{
				return this._LeftLive;
			}
			set
			{
				if ((this._LeftLive != value))
				{
					this.SendPropertyChanging();
					this._LeftLive = value;
					this.SendPropertyChanged("LeftLive");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RightTotal", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RightTotal
		{
			get
			{
				return this._RightTotal;
			}
			set
			{
				if ((this._RightTotal != value))
				{
					this.SendPropertyChanging();
					this._RightTotal = value;
					this.SendPropertyChanged("RightTotal");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RightLive", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RightLive
		{
			get
			{
				return this._RightLive;
			}
			set
			{
				if ((this._RightLive != value))
				{
					this.SendPropertyChanging();
					this._RightLive = value;
					this.SendPropertyChanged("RightLive");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TopTotal", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TopTotal
		{
			get
			{
				return this._TopTotal;
			}
			set
			{
				if ((this._TopTotal != value))
				{
					this.SendPropertyChanging();
					this._TopTotal = value;
					this.SendPropertyChanged("TopTotal");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TopLive", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TopLive
		{
			get
			{
				return this._TopLive;
			}
			set
			{
				if ((this._TopLive != value))
				{
					this.SendPropertyChanging();
					this._TopLive = value;
					this.SendPropertyChanged("TopLive");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BottomTotal", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BottomTotal
		{
			get
			{
				return this._BottomTotal;
			}
			set
			{
				if ((this._BottomTotal != value))
				{
					this.SendPropertyChanging();
					this._BottomTotal = value;
					this.SendPropertyChanged("BottomTotal");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BottomLive", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BottomLive
		{
			get
			{
				return this._BottomLive;
			}
			set
			{
				if ((this._BottomLive != value))
				{
					this.SendPropertyChanging();
					this._BottomLive = value;
					this.SendPropertyChanged("BottomLive");
				}
			}
		}

		/// <summary>
		/// Generated by the database and refreshed after each insert and update. It serves as the
		/// only concurrency check, since every other column is marked UpdateCheck Never.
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
		/// Pairs the same four key columns as the tblLoadUniformDW link, but one-to-one.
		/// DeleteOnNull again deletes this row when its parent is set to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLoadDescription_tblLoadUniformSingle", Storage="_tblLoadDescription", ThisKey="JobKey,ListKey,MarkKey,LoadCase", OtherKey="JobKey,ListKey,MarkKey,LoadCase", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblLoadDescription tblLoadDescription
		{
			get
			{
				return this._tblLoadDescription.Entity;
			}
			set
			{
				tblLoadDescription previousValue = this._tblLoadDescription.Entity;
				// As in tblLoadUniformDW, a first assignment goes through even when it matches the
				// current Entity, so the reference is marked as assigned.
				if (((previousValue != value) 
							|| (this._tblLoadDescription.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before the old parent's single reference is emptied.
						// If that emptying sets this property again, the nested call sees null
						// against null with the flag set and returns at once.
						this._tblLoadDescription.Entity = null;
						previousValue.tblLoadUniformSingle = null;
					}
					this._tblLoadDescription.Entity = value;
					if ((value != null))
					{
						// Pointing the new parent's reference at this instance completes the
						// one-to-one link. The keys are then copied into the fields, bypassing the
						// setters that would now throw.
						value.tblLoadUniformSingle = this;
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
						this._LoadCase = value.LoadCase;
					}
					else
					{
						// With no parent, all four key fields fall back to zero. That leaves a key
						// of 0, 0, 0, 0 until another parent is attached or the keys are set
						// directly.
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
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The same empty-name argument is reused for every property, as in
				// tblLoadUniformDW.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Listeners receive the exact property name, such as LeftTotal or
				// tblLoadDescription, after the field already holds the new value.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
