/*
 * Maps rows of the dbo.tblLoadAddBend table for LINQ to SQL, holding nullable real load values in
 * total, live and dead parts for the add, TC and BC groups, plus a nullable apply range start and
 * length. The four integer keys form a composite primary key that is also the foreign key to one
 * tblLoadDescription row. Each setter acts only on a real change, raising PropertyChanging before
 * the write and PropertyChanged after it, so a change tracker can record the old state in time.
 * Once the description reference is loaded or assigned, the key setters refuse changes, and the
 * key fields then change only through the association setter, which copies them from the parent.
 * The rowversion column is filled by the server and serves as the concurrency check on updates.
 */
namespace BimLibrary.IXVEREN
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblLoadAddBend")]
	public class tblLoadAddBend : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is sent for every changing notification,
		/// so a listener cannot tell from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private short _LoadCase;
		
		private System.Nullable<float> _AddLoad_Total;
		
		private System.Nullable<float> _AddLoad_Live;
		
		private System.Nullable<float> _AddLoad_Dead;
		
		private System.Nullable<float> _BendLoadTC_Total;
		
		private System.Nullable<float> _BendLoadTC_Live;
		
		private System.Nullable<float> _BendLoadTC_Dead;
		
		private System.Nullable<float> _BendLoadBC_Total;
		
		private System.Nullable<float> _BendLoadBC_Live;
		
		private System.Nullable<float> _BendLoadBC_Dead;
		
		private System.Nullable<int> _ApplyRange_Start;
		
		private System.Nullable<int> _ApplyRange_Length;
		
		private System.Data.Linq.Binary _TimeStamp;

		/// <summary>
		/// Holds the parent description row, whether lazily loaded or assigned; its
		/// HasLoadedOrAssignedValue flag decides whether the four key setters may still run.
		/// </summary>
		private EntityRef<tblLoadDescription> _tblLoadDescription;

		public tblLoadAddBend()
		{
			// A default EntityRef has no loaded or assigned value, so the keys can be set freely
			// on a new row until a parent is attached.
			this._tblLoadDescription = default(EntityRef<tblLoadDescription>);
		}

		/// <summary>
		/// UpdateCheck.Never keeps this column out of the update's match condition, and the same
		/// holds for every column here; concurrency rests on the TimeStamp version column instead.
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
				// Equal values return at once, so writing the same key again raises no events and
				// never reaches the throw below.
				if ((this._JobKey != value))
				{
					// Once a parent is known, the keys must match it; a direct change would leave
					// the key and the association out of step, so it throws instead.
					if (this._tblLoadDescription.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Changing is raised before the field is written so listeners still see the
					// old value.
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

		/// <summary>
		/// The fourth key part is a short here, matching SmallInt; all four must equal the parent's
		/// columns of the same names.
		/// </summary>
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
		/// A null value stands for a database NULL in this Real column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddLoad_Total", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> AddLoad_Total
		{
			get
			{
				return this._AddLoad_Total;
			}
			set
			{
				// The lifted comparison treats null and null as equal, so no events fire; null
				// against 0 counts as different, so setting 0 on a null field notifies.
				if ((this._AddLoad_Total != value))
				{
					this.SendPropertyChanging();
					this._AddLoad_Total = value;
					this.SendPropertyChanged("AddLoad_Total");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddLoad_Live", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> AddLoad_Live
		{
			get
			{
				return this._AddLoad_Live;
			}
			set
			{
				if ((this._AddLoad_Live != value))
				{
					this.SendPropertyChanging();
					this._AddLoad_Live = value;
					this.SendPropertyChanged("AddLoad_Live");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddLoad_Dead", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> AddLoad_Dead
		{
			get
			{
				return this._AddLoad_Dead;
			}
			set
			{
				if ((this._AddLoad_Dead != value))
				{
					this.SendPropertyChanging();
					this._AddLoad_Dead = value;
					this.SendPropertyChanged("AddLoad_Dead");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BendLoadTC_Total", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> BendLoadTC_Total
		{
			get
			{
				return this._BendLoadTC_Total;
			}
			set
			{
				if ((this._BendLoadTC_Total != value))
				{
					this.SendPropertyChanging();
					this._BendLoadTC_Total = value;
					this.SendPropertyChanged("BendLoadTC_Total");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BendLoadTC_Live", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> BendLoadTC_Live
		{
			get
			{
				return this._BendLoadTC_Live;
			}
			set
			{
				if ((this._BendLoadTC_Live != value))
				{
					this.SendPropertyChanging();
					this._BendLoadTC_Live = value;
					this.SendPropertyChanged("BendLoadTC_Live");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BendLoadTC_Dead", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> BendLoadTC_Dead
		{
			get
			{
				return this._BendLoadTC_Dead;
			}
			set
			{
				if ((this._BendLoadTC_Dead != value))
				{
					this.SendPropertyChanging();
					this._BendLoadTC_Dead = value;
					this.SendPropertyChanged("BendLoadTC_Dead");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BendLoadBC_Total", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> BendLoadBC_Total
		{
			get
			{
				return this._BendLoadBC_Total;
			}
			set
			{
				if ((this._BendLoadBC_Total != value))
				{
					this.SendPropertyChanging();
					this._BendLoadBC_Total = value;
					this.SendPropertyChanged("BendLoadBC_Total");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BendLoadBC_Live", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> BendLoadBC_Live
		{
			get
			{
				return this._BendLoadBC_Live;
			}
			set
			{
				if ((this._BendLoadBC_Live != value))
				{
					this.SendPropertyChanging();
					this._BendLoadBC_Live = value;
					this.SendPropertyChanged("BendLoadBC_Live");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BendLoadBC_Dead", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> BendLoadBC_Dead
		{
			get
			{
				return this._BendLoadBC_Dead;
			}
			set
			{
				if ((this._BendLoadBC_Dead != value))
				{
					this.SendPropertyChanging();
					this._BendLoadBC_Dead = value;
					this.SendPropertyChanged("BendLoadBC_Dead");
				}
			}
		}

		/// <summary>
		/// The start and length are stored as given; this setter does not relate them to each other
		/// or to any other column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplyRange_Start", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ApplyRange_Start
		{
			get
			{
				return this._ApplyRange_Start;
			}
			set
			{
				if ((this._ApplyRange_Start != value))
				{
					this.SendPropertyChanging();
					this._ApplyRange_Start = value;
					this.SendPropertyChanged("ApplyRange_Start");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplyRange_Length", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ApplyRange_Length
		{
			get
			{
				return this._ApplyRange_Length;
			}
			set
			{
				if ((this._ApplyRange_Length != value))
				{
					this.SendPropertyChanging();
					this._ApplyRange_Length = value;
					this.SendPropertyChanged("ApplyRange_Length");
				}
			}
		}

		/// <summary>
		/// The server generates this rowversion, and AutoSync.Always reads it back after each
		/// insert and update; IsVersion makes it the column that update and delete statements
		/// compare to detect concurrent edits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeStamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", IsDbGenerated=true, CanBeNull=false, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
		/// The association matches all four key columns on both sides. DeleteOnNull means that
		/// setting this reference to null marks the row for deletion when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLoadDescription_tblLoadAddBend", Storage="_tblLoadDescription", ThisKey="JobKey,ListKey,MarkKey,LoadCase", OtherKey="JobKey,ListKey,MarkKey,LoadCase", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblLoadDescription tblLoadDescription
		{
			get
			{
				return this._tblLoadDescription.Entity;
			}
			set
			{
				tblLoadDescription previousValue = this._tblLoadDescription.Entity;
				// The block also runs when nothing was loaded yet, so assigning null to an
				// unloaded reference still resets the keys and raises the events.
				if (((previousValue != value) 
							|| (this._tblLoadDescription.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old parent is detached from both sides so that it no longer points
						// at this row.
						this._tblLoadDescription.Entity = null;
						previousValue.tblLoadAddBend = null;
					}
					this._tblLoadDescription.Entity = value;
					if ((value != null))
					{
						// Keys are copied into the fields directly because the key setters would
						// now throw. For a parent with JobKey 5, ListKey 2, MarkKey 7 and LoadCase
						// 1, the four fields become 5, 2, 7 and 1, with no separate event for each
						// key.
						value.tblLoadAddBend = this;
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
						this._LoadCase = value.LoadCase;
					}
					else
					{
						// Without a parent the keys fall back to zero, which is what a new row
						// starts with.
						this._JobKey = default(int);
						this._ListKey = default(int);
						this._MarkKey = default(int);
						this._LoadCase = default(short);
					}
					// A single changed event named for the association covers the four key fields
					// written above as well.
					this.SendPropertyChanged("tblLoadDescription");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The handler is checked for null first, because an event with no subscribers is null and
		/// invoking it would throw.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike the changing event, each changed event gets new args that carry the property
		/// name.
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
