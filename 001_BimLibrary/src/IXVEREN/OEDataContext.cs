/*
 * Maps two SQL Server tables of the same shape, dbo.tblLoadConcBCV and dbo.tblLoadConcTCH, to LINQ
 * to SQL entity classes that each hang off a parent tblLoadDescription row. Every column property
 * raises PropertyChanging before it writes its backing field and PropertyChanged after, and only
 * when the value really differs; the DataContext change tracker relies on this. The
 * tblLoadDescription association setter keeps both sides in step: it moves the entity between the
 * parents' child collections and copies the parent's four key values into the matching foreign key
 * columns. Once that association is loaded or assigned, those four key columns can no longer be
 * set directly.
 */
namespace BimLibrary.IXVEREN
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	#region Contextual Type Definition
	/// <summary>
	/// Entity for one dbo.tblLoadConcBCV row, identified by a six-part primary key; the first four
	/// parts (JobKey, ListKey, MarkKey, LoadCase) also form the foreign key to tblLoadDescription.
	/// It has the same columns as tblLoadConcTCH plus the XVert flag.
	/// </summary>
	[Table(Name="dbo.tblLoadConcBCV")]
	public class tblLoadConcBCV : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// event, so listeners learn only that something on this entity is about to change, not
		/// which property.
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
		
		private bool _XVert;
		
		private System.Data.Linq.Binary _TimeStamp;
		
		private System.Nullable<char> _Group;
		
		/// <summary>
		/// Holds the parent tblLoadDescription, loaded lazily or assigned through the
		/// tblLoadDescription property; its HasLoadedOrAssignedValue flag gates the foreign key
		/// setters.
		/// </summary>
		private EntityRef<tblLoadDescription> _tblLoadDescription;

		public tblLoadConcBCV()
		{
			// Starts with an empty reference, so HasLoadedOrAssignedValue is false and the key
			// properties can be set freely until a parent is loaded or assigned.
			this._tblLoadDescription = default(EntityRef<tblLoadDescription>);
		}
		
		/// <summary>
		/// UpdateCheck.Never appears on every column, so optimistic concurrency rests on the
		/// TimeStamp version column rather than on comparing each original value.
		/// </summary>
		[Column(Storage="_JobKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int JobKey
		{
			get
			{
				return this._JobKey;
			}
			set
			{
				// The equality guard means setting the current value again raises no events and
				// never hits the foreign key check below.
				if ((this._JobKey != value))
				{
					// After a parent is attached, this key must come from that parent. Changing it
					// here would leave the key and the referenced entity disagreeing, so the
					// change is refused and the parent must be reassigned instead.
					if (this._tblLoadDescription.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Changing must fire before the write so the change tracker can capture the
					// original value; Changed fires after it.
					this.SendPropertyChanging();
					this._JobKey = value;
					this.SendPropertyChanged("JobKey");
				}
			}
		}
		
		[Column(Storage="_ListKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_MarkKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_LoadCase", DbType="SmallInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
		/// LeftMainRight is part of the primary key but not of the foreign key, so it has no
		/// association check and can change while a parent is attached.
		/// </summary>
		[Column(Storage="_LeftMainRight", DbType="SmallInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// Like LeftMainRight, ItemKey is a key part outside the foreign key and is set without the
		/// association check.
		/// </summary>
		[Column(Storage="_ItemKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
		/// Total, Live and Dead are nullable strings limited to six characters in the database; the
		/// != check compares string contents, so assigning an equal string raises no events.
		/// </summary>
		[Column(Storage="_Total", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_Live", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_Dead", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_Distance", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Distance
		{
			get
			{
				return this._Distance;
			}
			set
			{
				// Lifted nullable comparison: null to 5 counts as a change, while null to null
				// does not, so clearing an already empty Distance raises nothing.
				if ((this._Distance != value))
				{
					this.SendPropertyChanging();
					this._Distance = value;
					this.SendPropertyChanged("Distance");
				}
			}
		}
		
		[Column(Storage="_PlusMinus", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._PlusMinus = value;
					this.SendPropertyChanged("PlusMinus");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable bit present only on the BCV table; a new entity starts with false.
		/// </summary>
		[Column(Storage="_XVert", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool XVert
		{
			get
			{
				return this._XVert;
			}
			set
			{
				if ((this._XVert != value))
				{
					this.SendPropertyChanging();
					this._XVert = value;
					this.SendPropertyChanged("XVert");
				}
			}
		}
		
		/// <summary>
		/// Row version written by SQL Server: IsDbGenerated keeps it out of inserts, IsVersion
		/// makes it the concurrency token for updates and deletes, and AutoSync.Always reloads it
		/// after each insert or update.
		/// </summary>
		[Column(Storage="_TimeStamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
		/// The column name is bracketed because GROUP is a reserved word in SQL; the property maps
		/// a single Char(1) to a nullable char.
		/// </summary>
		[Column(Name="[Group]", Storage="_Group", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Group = value;
					this.SendPropertyChanged("Group");
				}
			}
		}
		
		/// <summary>
		/// Foreign key side of the link to tblLoadDescription on the four shared key columns. With
		/// DeleteOnNull, setting this to null marks the row for deletion on submit rather than
		/// leaving an orphan.
		/// </summary>
		[Association(Name="tblLoadDescription_tblLoadConcBCV", Storage="_tblLoadDescription", ThisKey="JobKey,ListKey,MarkKey,LoadCase", OtherKey="JobKey,ListKey,MarkKey,LoadCase", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblLoadDescription tblLoadDescription
		{
			get
			{
				return this._tblLoadDescription.Entity;
			}
			set
			{
				tblLoadDescription previousValue = this._tblLoadDescription.Entity;
				// Proceeds when the parent differs, and also on the first assignment, even of
				// null, while nothing is loaded, so that assignment is recorded and
				// HasLoadedOrAssignedValue becomes true.
				if (((previousValue != value) 
							|| (this._tblLoadDescription.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before leaving the old parent's collection, so
						// the entity no longer points at that parent while the collection is
						// updated.
						this._tblLoadDescription.Entity = null;
						previousValue.tblLoadConcBCVs.Remove(this);
					}
					// Storing the new parent first makes HasLoadedOrAssignedValue true, which is
					// why the key values below go straight into backing fields; the public key
					// setters would throw.
					this._tblLoadDescription.Entity = value;
					if ((value != null))
					{
						value.tblLoadConcBCVs.Add(this);
						// Example: a parent with keys 12, 3, 7 and 2 gives this row JobKey 12,
						// ListKey 3, MarkKey 7 and LoadCase 2; LeftMainRight and ItemKey keep
						// their values.
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
						this._LoadCase = value.LoadCase;
					}
					else
					{
						// With no parent, the four foreign key columns go back to 0, and only one
						// event, for tblLoadDescription, is raised for the whole change.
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
		/// Virtual so a subclass can hook or replace the notification; the null check skips it when
		/// no handler is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new PropertyChangedEventArgs carrying the property name is built for each call, unlike
		/// the shared changing args.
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
	/// Entity for one dbo.tblLoadConcTCH row. It repeats tblLoadConcBCV column for column, without
	/// XVert, and uses its own association and the tblLoadConcTCHes collection on the parent.
	/// </summary>
	[Table(Name="dbo.tblLoadConcTCH")]
	public class tblLoadConcTCH : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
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
		/// Parent reference whose HasLoadedOrAssignedValue flag blocks direct edits of the four
		/// foreign key properties once set.
		/// </summary>
		private EntityRef<tblLoadDescription> _tblLoadDescription;

		public tblLoadConcTCH()
		{
			this._tblLoadDescription = default(EntityRef<tblLoadDescription>);
		}
		
		[Column(Storage="_JobKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
					// Rejects a key change while a parent is attached; reassign tblLoadDescription
					// to move the row instead.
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
		
		[Column(Storage="_ListKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_MarkKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_LoadCase", DbType="SmallInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
		/// Key part outside the foreign key, so no association check applies here.
		/// </summary>
		[Column(Storage="_LeftMainRight", DbType="SmallInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_ItemKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_Total", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_Live", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_Dead", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_Distance", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_PlusMinus", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._PlusMinus = value;
					this.SendPropertyChanged("PlusMinus");
				}
			}
		}
		
		/// <summary>
		/// Server-generated rowversion that serves as the concurrency token and is refreshed after
		/// every insert or update.
		/// </summary>
		[Column(Storage="_TimeStamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
		/// Brackets quote the reserved word GROUP in the generated SQL.
		/// </summary>
		[Column(Name="[Group]", Storage="_Group", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Group = value;
					this.SendPropertyChanged("Group");
				}
			}
		}
		
		/// <summary>
		/// Foreign key association on JobKey, ListKey, MarkKey and LoadCase; setting it to null
		/// deletes the row on submit.
		/// </summary>
		[Association(Name="tblLoadDescription_tblLoadConcTCH", Storage="_tblLoadDescription", ThisKey="JobKey,ListKey,MarkKey,LoadCase", OtherKey="JobKey,ListKey,MarkKey,LoadCase", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblLoadDescription tblLoadDescription
		{
			get
			{
				return this._tblLoadDescription.Entity;
			}
			set
			{
				tblLoadDescription previousValue = this._tblLoadDescription.Entity;
				// Runs on a real change or on the first assignment while the reference is still
				// empty.
				if (((previousValue != value) 
							|| (this._tblLoadDescription.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Detaches from the old parent before updating its collection.
						this._tblLoadDescription.Entity = null;
						previousValue.tblLoadConcTCHes.Remove(this);
					}
					this._tblLoadDescription.Entity = value;
					if ((value != null))
					{
						// Joins the new parent's collection and copies its four keys into the
						// backing fields, bypassing the guarded setters.
						value.tblLoadConcTCHes.Add(this);
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
						this._LoadCase = value.LoadCase;
					}
					else
					{
						// Resets the four foreign key columns to 0 when the parent is removed.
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
		/// Raised before any field write so the change tracker can keep the original values.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the write with the name of the changed property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	#endregion
}
