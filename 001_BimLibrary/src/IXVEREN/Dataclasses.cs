/*
 * Maps three database tables (dbo.tblSpclBrngPtTC, dbo.tblSteelRequirements and dbo.tblSymbols) to
 * LINQ to SQL entity objects that report their own changes. Each column setter runs the same
 * sequence: it skips equal values, calls the partial Changing hook, raises PropertyChanging,
 * stores the value, raises PropertyChanged, then calls the Changed hook. A DataContext listens to
 * these events to find rows to update. Each class also holds a foreign-key reference to a parent
 * row, and that reference's setter keeps the parent's child collection and the copied key columns
 * in step. Only the rowversion TimeStamp takes part in optimistic concurrency, because every other
 * column is marked UpdateCheck.Never.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace BimLibrary.IXVEREN
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblSpclBrngPtTC")]
	public partial class tblSpclBrngPtTC : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// event, so listeners cannot learn from these args which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// JobKey, ListKey, MarkKey and ItemKey together form this table's four-part primary key.
		/// The first three also form the foreign key to tblMarkHeader.
		/// </summary>
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private int _ItemKey;
		
		private System.Nullable<int> _Location;
		
		private bool _Pinned;
		
		private System.Data.Linq.Binary _TimeStamp;
		
		/// <summary>
		/// Holds the parent row, which may be loaded lazily. HasLoadedOrAssignedValue becomes true
		/// once the parent is fetched or set, and the key setters check it.
		/// </summary>
		private EntityRef<tblMarkHeader> _tblMarkHeader;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// These partial methods have no body here, so calls to them compile away unless another
		/// part of this partial class implements them. LINQ to SQL calls OnLoaded after
		/// materialising a row and OnValidate before submitting it.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnJobKeyChanging(int value);
		partial void OnJobKeyChanged();
		partial void OnListKeyChanging(int value);
		partial void OnListKeyChanged();
		partial void OnMarkKeyChanging(int value);
		partial void OnMarkKeyChanged();
		partial void OnItemKeyChanging(int value);
		partial void OnItemKeyChanged();
		partial void OnLocationChanging(System.Nullable<int> value);
		partial void OnLocationChanged();
		partial void OnPinnedChanging(bool value);
		partial void OnPinnedChanged();
		#endregion
		
		public tblSpclBrngPtTC()
		{
			// An empty EntityRef has no loaded or assigned value, so the foreign-key columns can
			// still be set directly until a parent is attached.
			this._tblMarkHeader = default(EntityRef<tblMarkHeader>);
			OnCreated();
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
				// Assigning the value already held does nothing. No events fire, so the row is not
				// marked as modified.
				if ((this._JobKey != value))
				{
					// JobKey is part of the foreign key to tblMarkHeader. Once that reference is
					// loaded or assigned, changing the column alone would disagree with the
					// referenced row, so it throws. The key must be changed through the
					// tblMarkHeader property instead.
					if (this._tblMarkHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The Changing hook runs while the old value is still stored, and
					// PropertyChanging fires before the write, so the change tracker can capture
					// the original value first.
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
					// Same guard as JobKey: ListKey is the second column of the tblMarkHeader
					// foreign key.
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
					// Same guard: MarkKey is the third column of the tblMarkHeader foreign key.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int ItemKey
		{
			get
			{
				return this._ItemKey;
			}
			set
			{
				// ItemKey is not in the foreign key, so it has no reference guard and can change
				// while a parent is attached.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Location", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Location
		{
			get
			{
				return this._Location;
			}
			set
			{
				// Nullable comparison treats null and null as equal, but null and 5 as unequal, so
				// clearing a set Location raises events.
				if ((this._Location != value))
				{
					this.OnLocationChanging(value);
					this.SendPropertyChanging();
					this._Location = value;
					this.SendPropertyChanged("Location");
					this.OnLocationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pinned", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool Pinned
		{
			get
			{
				return this._Pinned;
			}
			set
			{
				if ((this._Pinned != value))
				{
					this.OnPinnedChanging(value);
					this.SendPropertyChanging();
					this._Pinned = value;
					this.SendPropertyChanged("Pinned");
					this.OnPinnedChanged();
				}
			}
		}
		
		/// <summary>
		/// A server-generated rowversion. AutoSync.Always reads it back after each insert and
		/// update, and IsVersion makes it the concurrency check. An update whose stored version no
		/// longer matches the database fails instead of overwriting.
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
					// This setter has no partial hooks, unlike the other column setters; it only
					// raises the two events.
					this.SendPropertyChanging();
					this._TimeStamp = value;
					this.SendPropertyChanged("TimeStamp");
				}
			}
		}
		
		/// <summary>
		/// Links this row's JobKey, ListKey and MarkKey to the same three columns of tblMarkHeader.
		/// DeleteOnNull means that setting this reference to null makes LINQ to SQL delete this row
		/// on submit, instead of leaving it orphaned.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblSpclBrngPtTC", Storage="_tblMarkHeader", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblMarkHeader tblMarkHeader
		{
			get
			{
				return this._tblMarkHeader.Entity;
			}
			set
			{
				tblMarkHeader previousValue = this._tblMarkHeader.Entity;
				// The second test lets the first assignment run even when it equals the current
				// value, including null. This marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._tblMarkHeader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the row is removed from the old parent's
						// collection. If that removal re-enters this setter with null, it then
						// sees no change and stops instead of looping.
						this._tblMarkHeader.Entity = null;
						previousValue.tblSpclBrngPtTCs.Remove(this);
					}
					this._tblMarkHeader.Entity = value;
					if ((value != null))
					{
						value.tblSpclBrngPtTCs.Add(this);
						// The keys are written to the fields, not through the setters. The setters
						// would throw because the reference now holds a value. For example, a
						// header with JobKey 12, ListKey 3 and MarkKey 7 leaves this row with 12,
						// 3 and 7.
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
					}
					else
					{
						// Detaching resets all three key columns to 0.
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
		/// The null check skips raising the event when nothing is subscribed. The DataContext
		/// subscribes for the rows it tracks.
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
				// Unlike PropertyChanging, each PropertyChanged event gets new args that carry the
				// property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblSteelRequirements")]
	public partial class tblSteelRequirement : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// TOANumber is a plain required column outside the primary key, so it can change freely.
		/// </summary>
		private int _TOANumber;
		
		private int _JobKey;
		
		private int _ListKey;
		
		/// <summary>
		/// JobKey, ListKey, MarkKey and Section together form the primary key. Only the first three
		/// are the foreign key to tblSOJoistItem.
		/// </summary>
		private int _MarkKey;
		
		private int _Section;
		
		private float _Weight;
		
		private System.Data.Linq.Binary _TimeStamp;
		
		/// <summary>
		/// Holds the parent tblSOJoistItem row. The key setters below are blocked while it is
		/// loaded or assigned.
		/// </summary>
		private EntityRef<tblSOJoistItem> _tblSOJoistItem;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnTOANumberChanging(int value);
		partial void OnTOANumberChanged();
		partial void OnJobKeyChanging(int value);
		partial void OnJobKeyChanged();
		partial void OnListKeyChanging(int value);
		partial void OnListKeyChanged();
		partial void OnMarkKeyChanging(int value);
		partial void OnMarkKeyChanged();
		partial void OnSectionChanging(int value);
		partial void OnSectionChanged();
		partial void OnWeightChanging(float value);
		partial void OnWeightChanged();
		#endregion
		
		public tblSteelRequirement()
		{
			// Starting empty leaves JobKey, ListKey and MarkKey settable until a tblSOJoistItem is
			// attached.
			this._tblSOJoistItem = default(EntityRef<tblSOJoistItem>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TOANumber", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.OnTOANumberChanging(value);
					this.SendPropertyChanging();
					this._TOANumber = value;
					this.SendPropertyChanged("TOANumber");
					this.OnTOANumberChanged();
				}
			}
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
					// JobKey belongs to the tblSOJoistItem foreign key. It cannot change while
					// that reference is loaded or assigned; use the tblSOJoistItem property
					// instead.
					if (this._tblSOJoistItem.HasLoadedOrAssignedValue)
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
					// The same guard applies to ListKey, the second foreign-key column.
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
					// The same guard applies to MarkKey, the third foreign-key column.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Section", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int Section
		{
			get
			{
				return this._Section;
			}
			set
			{
				// Section is a primary-key column but not part of the foreign key, so it has no
				// reference guard.
				if ((this._Section != value))
				{
					this.OnSectionChanging(value);
					this.SendPropertyChanging();
					this._Section = value;
					this.SendPropertyChanged("Section");
					this.OnSectionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Weight", DbType="Real NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public float Weight
		{
			get
			{
				return this._Weight;
			}
			set
			{
				// Weight maps SQL Real to a single-precision float. Because NaN never equals
				// itself, assigning NaN over NaN still counts as a change and raises events.
				if ((this._Weight != value))
				{
					this.OnWeightChanging(value);
					this.SendPropertyChanging();
					this._Weight = value;
					this.SendPropertyChanged("Weight");
					this.OnWeightChanged();
				}
			}
		}
		
		/// <summary>
		/// Concurrency works as in tblSpclBrngPtTC: the database generates the rowversion and reads
		/// it back after inserts and updates.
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
		/// Links JobKey, ListKey and MarkKey to tblSOJoistItem. With DeleteOnNull, setting this
		/// reference to null deletes the row on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblSOJoistItem_tblSteelRequirement", Storage="_tblSOJoistItem", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblSOJoistItem tblSOJoistItem
		{
			get
			{
				return this._tblSOJoistItem.Entity;
			}
			set
			{
				tblSOJoistItem previousValue = this._tblSOJoistItem.Entity;
				if (((previousValue != value) 
							|| (this._tblSOJoistItem.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removing the row from the old parent's
						// tblSteelRequirements collection stops a re-entrant call from repeating
						// the detach.
						this._tblSOJoistItem.Entity = null;
						previousValue.tblSteelRequirements.Remove(this);
					}
					this._tblSOJoistItem.Entity = value;
					if ((value != null))
					{
						value.tblSteelRequirements.Add(this);
						// The parent's keys are copied straight into the fields, because the
						// guarded setters would throw now that a parent is assigned.
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
					}
					else
					{
						// With no parent, the three key columns fall back to 0.
						this._JobKey = default(int);
						this._ListKey = default(int);
						this._MarkKey = default(int);
					}
					this.SendPropertyChanged("tblSOJoistItem");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblSymbols")]
	public partial class tblSymbol : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// JobKey, ListKey and ItemKey form the primary key. Only JobKey and ListKey are the
		/// foreign key to tblListHeader.
		/// </summary>
		private int _JobKey;
		
		private int _ListKey;
		
		private string _Symbol;
		
		private string _Definition;
		
		private int _ItemKey;
		
		private System.Data.Linq.Binary _TimeStamp;
		
		/// <summary>
		/// Holds the parent tblListHeader. Only JobKey and ListKey depend on it.
		/// </summary>
		private EntityRef<tblListHeader> _tblListHeader;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnJobKeyChanging(int value);
		partial void OnJobKeyChanged();
		partial void OnListKeyChanging(int value);
		partial void OnListKeyChanged();
		partial void OnSymbolChanging(string value);
		partial void OnSymbolChanged();
		partial void OnDefinitionChanging(string value);
		partial void OnDefinitionChanged();
		partial void OnItemKeyChanging(int value);
		partial void OnItemKeyChanged();
		#endregion
		
		public tblSymbol()
		{
			this._tblListHeader = default(EntityRef<tblListHeader>);
			OnCreated();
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
					// JobKey is part of the two-column tblListHeader foreign key. It is locked
					// once that reference is loaded or assigned.
					if (this._tblListHeader.HasLoadedOrAssignedValue)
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
					// ListKey is the other tblListHeader foreign-key column and has the same lock.
					if (this._tblListHeader.HasLoadedOrAssignedValue)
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
		/// The VarChar(3) length is not checked in this setter, so an over-length value is only
		/// rejected when it reaches the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Symbol", DbType="VarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string Symbol
		{
			get
			{
				return this._Symbol;
			}
			set
			{
				// String comparison here is by value, so assigning an equal string raises no
				// event. Null and the empty string count as different.
				if ((this._Symbol != value))
				{
					this.OnSymbolChanging(value);
					this.SendPropertyChanging();
					this._Symbol = value;
					this.SendPropertyChanged("Symbol");
					this.OnSymbolChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Definition", DbType="VarChar(80)", UpdateCheck=UpdateCheck.Never)]
		public string Definition
		{
			get
			{
				return this._Definition;
			}
			set
			{
				// Definition is nullable, and changing it from null to any text counts as a
				// change.
				if ((this._Definition != value))
				{
					this.OnDefinitionChanging(value);
					this.SendPropertyChanging();
					this._Definition = value;
					this.SendPropertyChanged("Definition");
					this.OnDefinitionChanged();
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
				// ItemKey completes the primary key. It is outside the foreign key, so it stays
				// settable while a tblListHeader is attached.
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
		/// The rowversion is generated by the database and refreshed after each insert and update.
		/// It is the only column checked for concurrency in tblSymbol.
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
		/// A two-column association: only JobKey and ListKey are matched against tblListHeader.
		/// Setting it to null deletes this symbol row on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblListHeader_tblSymbol", Storage="_tblListHeader", ThisKey="JobKey,ListKey", OtherKey="JobKey,ListKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblListHeader tblListHeader
		{
			get
			{
				return this._tblListHeader.Entity;
			}
			set
			{
				tblListHeader previousValue = this._tblListHeader.Entity;
				if (((previousValue != value) 
							|| (this._tblListHeader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared first, so removal from the old parent's
						// tblSymbols collection cannot re-enter this setter with a change still
						// pending.
						this._tblListHeader.Entity = null;
						previousValue.tblSymbols.Remove(this);
					}
					this._tblListHeader.Entity = value;
					if ((value != null))
					{
						value.tblSymbols.Add(this);
						// Only the two list keys are copied from the parent. ItemKey keeps its own
						// value.
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
					}
					else
					{
						// Detaching zeroes JobKey and ListKey but leaves ItemKey unchanged.
						this._JobKey = default(int);
						this._ListKey = default(int);
					}
					this.SendPropertyChanged("tblListHeader");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Every property sends the same shared empty-name args when it is about to change.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// The name passed in matches the property name string used by each setter.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
