/*
 * Maps three database tables to LINQ to SQL entity classes: deck sheet rows under a deck bundle,
 * deck symbol rows under a deck list, and one deflection limit row per mark header. Each class
 * keeps column values in private fields. Every column setter follows the same order: return early
 * if the value is unchanged, check the foreign key guard where there is one, run a partial
 * Changing hook, raise PropertyChanging, write the field, raise PropertyChanged, then run a
 * partial Changed hook. Setting an association property copies the parent's key values into the
 * child's key fields and updates the parent's side of the link. Each table has a
 * database-generated rowversion column that serves as the optimistic concurrency version.
 */
namespace BimLibrary.IXVEREN
{

    // TABLES

    /// <summary> Table class as per DataConnext - This one is named 'tblDeckSheets'
    /// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblDeckSheets")]
    public partial class tblDeckSheet : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {
		
		/// <summary>
		/// Composite primary key is JobKey, ListKey, MarkKey and ItemKey. The first three also form
		/// the foreign key to the parent bundle row, which is why only their setters guard against
		/// a loaded association.
		/// </summary>
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private int _ItemKey;
		
		private string _Mark;
		
		private string _Quantity;
		
		/// <summary>
		/// Nullable, so a NULL Length column round-trips as null rather than 0.
		/// </summary>
		private System.Nullable<int> _Length;
		
		/// <summary>
		/// Row version bytes filled from the database; see the TimeStamp mapping for how they are
		/// refreshed.
		/// </summary>
		private global::System.Data.Linq.Binary _TimeStamp;
		
		private bool _DieSet;
		
		/// <summary>
		/// Reference to the parent bundle. HasLoadedOrAssignedValue stays false until the
		/// association is loaded or the tblDeckBundle setter runs.
		/// </summary>
		private global::System.Data.Linq.EntityRef<tblDeckBundle> _tblDeckBundle;
		
		public tblDeckSheet()
		{
			// Resets the struct to its unloaded state, so the key setters accept changes until a
			// parent is attached.
			this._tblDeckBundle = default(global::System.Data.Linq.EntityRef<tblDeckBundle>);
			// Partial hook. It runs after the association field is initialised, so an
			// implementation sees an empty, unassigned tblDeckBundle.
			OnCreated();
		}

		/// <summary>
		/// With UpdateCheck.Never on this and every other column, no column value is compared on
		/// update or delete. The TimeStamp version column is used for that check instead.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public int JobKey
		{
			get
			{
				return this._JobKey;
			}
			
			set
			{
				// Assigning the current value does nothing: no hooks run and no events fire, so
				// the entity is not marked as changed.
				if ((this._JobKey != value))
				{
                    // Once the parent bundle is loaded or assigned, the key must follow that
                    // parent. Changing JobKey directly would make the key disagree with the
                    // referenced row, so the change is refused with an exception. Reassign
                    // tblDeckBundle to move the sheet instead.
                    if (this._tblDeckBundle.HasLoadedOrAssignedValue)
                    {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }

                    // The Changing hook runs while the field still holds the old value.
                    // PropertyChanging is then raised before the write, so the LINQ to SQL change
                    // tracker can capture the original state.
                    this.OnJobKeyChanging(value);
					this.SendPropertyChanging();
					this._JobKey = value;
					// PropertyChanged carries the property name, unlike PropertyChanging, which
					// always sends an empty name.
					this.SendPropertyChanged("JobKey");
					this.OnJobKeyChanged();
				}
			}
		}
		
		/// <summary>
		/// Second part of the key shared with the parent bundle, with the same guard as JobKey.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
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
                    if (this._tblDeckBundle.HasLoadedOrAssignedValue)
                    {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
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
		/// Third and last part of the parent key, guarded like the other two.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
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
                    if (this._tblDeckBundle.HasLoadedOrAssignedValue)
                    {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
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
		/// ItemKey is part of the primary key but not of the foreign key. It has no association
		/// guard and can be set freely before the row is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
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
		/// Mark and Quantity are stored as text of up to four characters. This setter does no
		/// length or numeric check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark", DbType="VarChar(4)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string Mark
		{
			get
			{
				return this._Mark;
			}
			
			set
			{
				// String != compares contents, so assigning an equal but distinct string instance
				// is ignored.
				if ((this._Mark != value))
				{
					this.OnMarkChanging(value);
					this.SendPropertyChanging();
					this._Mark = value;
					this.SendPropertyChanged("Mark");
					this.OnMarkChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="VarChar(4)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string Quantity
		{
			get
			{
				return this._Quantity;
			}
			
			set
			{
				if ((this._Quantity != value))
				{
					this.OnQuantityChanging(value);
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
					this.OnQuantityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Length", DbType="Int", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public System.Nullable<int> Length
		{
			get
			{
				return this._Length;
			}
			
			set
			{
				// Lifted comparison: null against a number counts as a change, but null against
				// null does not.
				if ((this._Length != value))
				{
					this.OnLengthChanging(value);
					this.SendPropertyChanging();
					this._Length = value;
					this.SendPropertyChanged("Length");
					this.OnLengthChanged();
				}
			}
		}
		
		/// <summary>
		/// Database-generated rowversion. IsVersion makes it the concurrency token checked on
		/// update and delete. AutoSync.Always reloads it after each insert and update, so the next
		/// save compares against the current value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeStamp", AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public global::System.Data.Linq.Binary TimeStamp
		{
			get
			{
				return this._TimeStamp;
			}
			
			set
			{
				// Binary's inequality operator compares the byte contents, so reloading an equal
				// version triggers no events.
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
		/// Bit NOT NULL, so a new entity that never sets DieSet writes false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DieSet", DbType="Bit NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public bool DieSet
		{
			get
			{
				return this._DieSet;
			}
			
			set
			{
				if ((this._DieSet != value))
				{
					this.OnDieSetChanging(value);
					this.SendPropertyChanging();
					this._DieSet = value;
					this.SendPropertyChanged("DieSet");
					this.OnDieSetChanged();
				}
			}
		}
		
		/// <summary>
		/// Foreign key association: the three shared key columns link this sheet to one bundle.
		/// DeleteOnNull means that setting tblDeckBundle to null marks the sheet for deletion on
		/// submit rather than leaving it without a parent. DeleteRule describes the database-side
		/// cascade.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblDeckBundle_tblDeckSheet", Storage="_tblDeckBundle", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblDeckBundle tblDeckBundle
		{
			get
			{
				return this._tblDeckBundle.Entity;
			}
			
			set
			{
				// The old parent is read before anything changes, so it can be detached
				// afterwards.
				tblDeckBundle previousValue = this._tblDeckBundle.Entity;
                // Runs when the parent changes. It also runs on the first assignment even of the
                // same value, including null, which marks the reference as assigned and arms the
                // key-setter guards.
                if (((previousValue != value) 
							|| (this._tblDeckBundle.HasLoadedOrAssignedValue == false)))
				{
					// Only the generic changing notification fires here; the association has no
					// partial hooks.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the old parent's collection is updated, so
						// during that removal this sheet already reports no parent.
						this._tblDeckBundle.Entity = null;
						previousValue.tblDeckSheets.Remove(this);
					}
					this._tblDeckBundle.Entity = value;
					if ((value != null))
					{
						// Adds the sheet to the new parent's collection, then copies the parent's
						// key values so the foreign key matches. The key fields are written
						// directly because the guarded setters would throw now that the
						// association is assigned.
						value.tblDeckSheets.Add(this);
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
					}
					else
					{
						// With no parent, the keys fall back to 0. For example, a sheet under
						// bundle (12, 3, 7) that is set to null ends with JobKey, ListKey and
						// MarkKey all 0, and no PropertyChanged fires for the key properties
						// themselves.
						this._JobKey = default(int);
						this._ListKey = default(int);
						this._MarkKey = default(int);
					}
					// Only the association name is announced, even though up to three key fields
					// also changed.
					this.SendPropertyChanged("tblDeckBundle");
				}
			}
		}
		
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Static and shared by all instances. The empty name tells listeners only that something
        /// on the entity is about to change.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);

		/// <summary>
		/// Partial hooks that the class's other partial declarations may implement. Any hook
		/// without an implementation does nothing.
		/// </summary>
		partial void OnCreated();

		partial void OnJobKeyChanging(int value);

		partial void OnJobKeyChanged();

		partial void OnListKeyChanging(int value);

		partial void OnListKeyChanged();

		partial void OnMarkKeyChanging(int value);

		partial void OnMarkKeyChanged();

		partial void OnItemKeyChanging(int value);

		partial void OnItemKeyChanged();

		partial void OnMarkChanging(string value);

		partial void OnMarkChanged();

		partial void OnQuantityChanging(string value);

		partial void OnQuantityChanged();

		partial void OnLengthChanging(System.Nullable<int> value);

		partial void OnLengthChanged();

		partial void OnTimeStampChanging(global::System.Data.Linq.Binary value);

		partial void OnTimeStampChanged();

		partial void OnDieSetChanging(bool value);

		partial void OnDieSetChanged();

		/// <summary>
		/// Raised before each write and does nothing when there are no subscribers. It is virtual,
		/// so a subclass can intercept the notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
            }
		}

		/// <summary>
		/// Creates a new event args object on each call, carrying the changed property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
		}

    }

    /// <summary> Table class as per DataConnext - This one is named 'tblDeckSymbols'
    /// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblDeckSymbols")]
    public partial class tblDeckSymbol : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {
		
		/// <summary>
		/// Key is JobKey, ListKey and ItemKey. The first two also link the symbol to its parent
		/// deck list. Unlike tblDeckSheet there is no MarkKey, so the symbol attaches at list
		/// level.
		/// </summary>
		private int _JobKey;
		
		private int _ListKey;
		
		private int _ItemKey;
		
		private string _Symbol;
		
		private string _Definition;
		
		private global::System.Data.Linq.Binary _TimeStamp;
		
		/// <summary>
		/// Reference to the parent list, empty until it is loaded or set.
		/// </summary>
		private global::System.Data.Linq.EntityRef<tblDeckList> _tblDeckList;
		
		public tblDeckSymbol()
		{
			// Starts unloaded, so JobKey and ListKey stay settable until a list is attached.
			this._tblDeckList = default(global::System.Data.Linq.EntityRef<tblDeckList>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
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
					// Same guard as in tblDeckSheet: once the parent list is loaded or assigned,
					// change the parent instead of the key.
					if (this._tblDeckList.HasLoadedOrAssignedValue)
					{
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
		
					this.OnJobKeyChanging(value);
					this.SendPropertyChanging();
					this._JobKey = value;
					this.SendPropertyChanged("JobKey");
					this.OnJobKeyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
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
					if (this._tblDeckList.HasLoadedOrAssignedValue)
					{
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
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
		/// Not part of the foreign key, so it has no association guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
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
		/// Char(5) is fixed width, so values read back come padded with trailing spaces to five
		/// characters. A symbol written as "AB" reads back as "AB   ", and the != check treats
		/// those two strings as different.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Symbol", DbType="Char(5)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string Symbol
		{
			get
			{
				return this._Symbol;
			}
			
			set
			{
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
		
		/// <summary>
		/// Free text of up to 80 characters; null is allowed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Definition", DbType="VarChar(80)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string Definition
		{
			get
			{
				return this._Definition;
			}
			
			set
			{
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
		
		/// <summary>
		/// Same rowversion mapping as the other tables: it is the version token and is refreshed
		/// after each save.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeStamp", AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public global::System.Data.Linq.Binary TimeStamp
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
		/// Many symbols per list. The setter moves this symbol between tblDeckSymbols collections
		/// and copies the two-part key. DeleteOnNull deletes the symbol on submit when its list is
		/// set to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblDeckList_tblDeckSymbol", Storage="_tblDeckList", ThisKey="JobKey,ListKey", OtherKey="JobKey,ListKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblDeckList tblDeckList
		{
			get
			{
				return this._tblDeckList.Entity;
			}
			
			set
			{
				tblDeckList previousValue = this._tblDeckList.Entity;
                // Also runs on the first assignment of an unchanged value, which marks the
                // reference as assigned.
                if (((previousValue != value) 
							|| (this._tblDeckList.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before the old list removes the symbol from its collection.
						this._tblDeckList.Entity = null;
						previousValue.tblDeckSymbols.Remove(this);
					}
					this._tblDeckList.Entity = value;
					if ((value != null))
					{
						// Key fields are written directly because the guarded setters would throw
						// once the list is assigned.
						value.tblDeckSymbols.Add(this);
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
					}
					else
					{
						// With no list, both keys reset to 0 and no key-property events fire.
						this._JobKey = default(int);
						this._ListKey = default(int);
					}
					this.SendPropertyChanged("tblDeckList");
				}
			}
		}
		
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Shared empty-name args, used as in the other classes.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
		
		partial void OnCreated();

		partial void OnJobKeyChanging(int value);

		partial void OnJobKeyChanged();

		partial void OnListKeyChanging(int value);

		partial void OnListKeyChanged();

		partial void OnItemKeyChanging(int value);

		partial void OnItemKeyChanged();

		partial void OnSymbolChanging(string value);

		partial void OnSymbolChanged();

		partial void OnDefinitionChanging(string value);

		partial void OnDefinitionChanged();

		partial void OnTimeStampChanging(global::System.Data.Linq.Binary value);

		partial void OnTimeStampChanged();

		/// <summary>
		/// Raised before each field write; does nothing without subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
		}

		/// <summary>
		/// Sends the specific property name after the value is stored.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
		}
    }

    /// <summary> Table class as per DataConnext - This one is named 'tblDeflectionLimits'
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblDeflectionLimits")]
    public partial class tblDeflectionLimit : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {
		
		/// <summary>
		/// Key is JobKey, ListKey and MarkKey, which together also form the foreign key to the mark
		/// header. Every key setter is therefore guarded, and once a header is attached this row
		/// can only be rekeyed through it.
		/// </summary>
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		/// <summary>
		/// Limit values are stored as short strings. Nothing in this class parses or validates
		/// them.
		/// </summary>
		private string _MainspanTotal;
		
		private string _MainspanLive;
		
		private string _ExtTotalL;
		
		private string _ExtLiveL;
		
		private string _ExtTotalR;
		
		private string _ExtLiveR;
		
		/// <summary>
		/// Bit NOT NULL flag; false on a new entity unless it is set.
		/// </summary>
		private bool _UseStiffDefl;
		
		private string _TCXSminL;
		
		private string _TCXSminR;
		
		private string _RMIMain;
		
		private string _RMITCXL;
		
		private string _RMITCXR;
		
		private global::System.Data.Linq.Binary _TimeStamp;
		
		private string _DesignationTCXL;
		
		private string _DesignationTCXR;
		
		/// <summary>
		/// Reference to the single mark header this limit row belongs to.
		/// </summary>
		private global::System.Data.Linq.EntityRef<tblMarkHeader> _tblMarkHeader;
		
		public tblDeflectionLimit()
		{
			// Starts unloaded, so the three key setters accept values until a header is attached.
			this._tblMarkHeader = default(global::System.Data.Linq.EntityRef<tblMarkHeader>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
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
					// Guard: after the header is loaded or assigned, the key changes only by
					// reassigning tblMarkHeader.
					if (this._tblMarkHeader.HasLoadedOrAssignedValue)
					{
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					
					this.OnJobKeyChanging(value);
					this.SendPropertyChanging();
					this._JobKey = value;
					this.SendPropertyChanged("JobKey");
					this.OnJobKeyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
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
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
		
					this.OnListKeyChanging(value);
					this.SendPropertyChanging();
					this._ListKey = value;
					this.SendPropertyChanged("ListKey");
					this.OnListKeyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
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
					// Every key column is guarded here, unlike in the two child classes, where
					// ItemKey is free.
					if (this._tblMarkHeader.HasLoadedOrAssignedValue)
					{
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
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
		/// Text of up to six characters. The setter accepts any string or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainspanTotal", DbType="VarChar(6)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string MainspanTotal
		{
			get
			{
				return this._MainspanTotal;
			}
			
			set
			{
				if ((this._MainspanTotal != value))
				{
					this.OnMainspanTotalChanging(value);
					this.SendPropertyChanging();
					this._MainspanTotal = value;
					this.SendPropertyChanged("MainspanTotal");
					this.OnMainspanTotalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainspanLive", DbType="VarChar(6)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string MainspanLive
		{
			get
			{
				return this._MainspanLive;
			}
			
			set
			{
				if ((this._MainspanLive != value))
				{
					this.OnMainspanLiveChanging(value);
					this.SendPropertyChanging();
					this._MainspanLive = value;
					this.SendPropertyChanged("MainspanLive");
					this.OnMainspanLiveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtTotalL", DbType="VarChar(6)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string ExtTotalL
		{
			get
			{
				return this._ExtTotalL;
			}
			
			set
			{
				if ((this._ExtTotalL != value))
				{
					this.OnExtTotalLChanging(value);
					this.SendPropertyChanging();
					this._ExtTotalL = value;
					this.SendPropertyChanged("ExtTotalL");
					this.OnExtTotalLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtLiveL", DbType="VarChar(6)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string ExtLiveL
		{
			get
			{
				return this._ExtLiveL;
			}
			
			set
			{
				if ((this._ExtLiveL != value))
				{
					this.OnExtLiveLChanging(value);
					this.SendPropertyChanging();
					this._ExtLiveL = value;
					this.SendPropertyChanged("ExtLiveL");
					this.OnExtLiveLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtTotalR", DbType="VarChar(6)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string ExtTotalR
		{
			get
			{
				return this._ExtTotalR;
			}
			
			set
			{
				if ((this._ExtTotalR != value))
				{
					this.OnExtTotalRChanging(value);
					this.SendPropertyChanging();
					this._ExtTotalR = value;
					this.SendPropertyChanged("ExtTotalR");
					this.OnExtTotalRChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtLiveR", DbType="VarChar(6)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string ExtLiveR
		{
			get
			{
				return this._ExtLiveR;
			}
			
			set
			{
				if ((this._ExtLiveR != value))
				{
					this.OnExtLiveRChanging(value);
					this.SendPropertyChanging();
					this._ExtLiveR = value;
					this.SendPropertyChanged("ExtLiveR");
					this.OnExtLiveRChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseStiffDefl", DbType="Bit NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public bool UseStiffDefl
		{
			get
			{
				return this._UseStiffDefl;
			}
			
			set
			{
				if ((this._UseStiffDefl != value))
				{
					this.OnUseStiffDeflChanging(value);
					this.SendPropertyChanging();
					this._UseStiffDefl = value;
					this.SendPropertyChanged("UseStiffDefl");
					this.OnUseStiffDeflChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCXSminL", DbType="VarChar(6)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string TCXSminL
		{
			get
			{
				return this._TCXSminL;
			}
			
			set
			{
				if ((this._TCXSminL != value))
				{
					this.OnTCXSminLChanging(value);
					this.SendPropertyChanging();
					this._TCXSminL = value;
					this.SendPropertyChanged("TCXSminL");
					this.OnTCXSminLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCXSminR", DbType="VarChar(6)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string TCXSminR
		{
			get
			{
				return this._TCXSminR;
			}
			
			set
			{
				if ((this._TCXSminR != value))
				{
					this.OnTCXSminRChanging(value);
					this.SendPropertyChanging();
					this._TCXSminR = value;
					this.SendPropertyChanged("TCXSminR");
					this.OnTCXSminRChanged();
				}
			}
		}
		
		/// <summary>
		/// One character wider than the other limit columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RMIMain", DbType="VarChar(7)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string RMIMain
		{
			get
			{
				return this._RMIMain;
			}
			
			set
			{
				if ((this._RMIMain != value))
				{
					this.OnRMIMainChanging(value);
					this.SendPropertyChanging();
					this._RMIMain = value;
					this.SendPropertyChanged("RMIMain");
					this.OnRMIMainChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RMITCXL", DbType="VarChar(6)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string RMITCXL
		{
			get
			{
				return this._RMITCXL;
			}
			
			set
			{
				if ((this._RMITCXL != value))
				{
					this.OnRMITCXLChanging(value);
					this.SendPropertyChanging();
					this._RMITCXL = value;
					this.SendPropertyChanged("RMITCXL");
					this.OnRMITCXLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RMITCXR", DbType="VarChar(6)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string RMITCXR
		{
			get
			{
				return this._RMITCXR;
			}
			
			set
			{
				if ((this._RMITCXR != value))
				{
					this.OnRMITCXRChanging(value);
					this.SendPropertyChanging();
					this._RMITCXR = value;
					this.SendPropertyChanged("RMITCXR");
					this.OnRMITCXRChanged();
				}
			}
		}
		
		/// <summary>
		/// Rowversion token refreshed after every insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeStamp", AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public global::System.Data.Linq.Binary TimeStamp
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesignationTCXL", DbType="VarChar(5)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string DesignationTCXL
		{
			get
			{
				return this._DesignationTCXL;
			}
			
			set
			{
				if ((this._DesignationTCXL != value))
				{
					this.OnDesignationTCXLChanging(value);
					this.SendPropertyChanging();
					this._DesignationTCXL = value;
					this.SendPropertyChanged("DesignationTCXL");
					this.OnDesignationTCXLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesignationTCXR", DbType="VarChar(5)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string DesignationTCXR
		{
			get
			{
				return this._DesignationTCXR;
			}
			
			set
			{
				if ((this._DesignationTCXR != value))
				{
					this.OnDesignationTCXRChanging(value);
					this.SendPropertyChanging();
					this._DesignationTCXR = value;
					this.SendPropertyChanged("DesignationTCXR");
					this.OnDesignationTCXRChanged();
				}
			}
		}
		
		/// <summary>
		/// One-to-one association: the header holds a single tblDeflectionLimit reference rather
		/// than a collection, so the setter swaps that reference. DeleteOnNull deletes this row on
		/// submit when its header is set to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblDeflectionLimit", Storage="_tblMarkHeader", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblMarkHeader tblMarkHeader
		{
			get
			{
				return this._tblMarkHeader.Entity;
			}
			
			set
			{
				tblMarkHeader previousValue = this._tblMarkHeader.Entity;
                // Also runs on the first assignment even when the value is unchanged, which marks
                // the reference as assigned.
                if (((previousValue != value) 
							|| (this._tblMarkHeader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clears this side first, so when the old header's tblDeflectionLimit is
						// set to null, this row is already detached.
						this._tblMarkHeader.Entity = null;
						previousValue.tblDeflectionLimit = null;
					}
					this._tblMarkHeader.Entity = value;
					if ((value != null))
					{
						// Points the new header at this row, then copies the three keys directly.
						// For example, header (5, 2, 9) gives this row JobKey 5, ListKey 2 and
						// MarkKey 9.
						value.tblDeflectionLimit = this;
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
					}
					else
					{
						// With no header, all three keys reset to 0.
						this._JobKey = default(int);
						this._ListKey = default(int);
						this._MarkKey = default(int);
					}
					// Announces only the association name, not the key fields it rewrote.
					this.SendPropertyChanged("tblMarkHeader");
				}
			}
		}
		
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Static args shared by all instances, with an empty property name.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
		
		/// <summary>
		/// Partial hooks; any hook without an implementation does nothing.
		/// </summary>
		partial void OnCreated();

		partial void OnJobKeyChanging(int value);

		partial void OnJobKeyChanged();

		partial void OnListKeyChanging(int value);

		partial void OnListKeyChanged();

		partial void OnMarkKeyChanging(int value);

		partial void OnMarkKeyChanged();

		partial void OnMainspanTotalChanging(string value);

		partial void OnMainspanTotalChanged();

		partial void OnMainspanLiveChanging(string value);

		partial void OnMainspanLiveChanged();

		partial void OnExtTotalLChanging(string value);

		partial void OnExtTotalLChanged();

		partial void OnExtLiveLChanging(string value);

		partial void OnExtLiveLChanged();

		partial void OnExtTotalRChanging(string value);

		partial void OnExtTotalRChanged();

		partial void OnExtLiveRChanging(string value);

		partial void OnExtLiveRChanged();

		partial void OnUseStiffDeflChanging(bool value);

		partial void OnUseStiffDeflChanged();

		partial void OnTCXSminLChanging(string value);

		partial void OnTCXSminLChanged();

		partial void OnTCXSminRChanging(string value);

		partial void OnTCXSminRChanged();

		partial void OnRMIMainChanging(string value);

		partial void OnRMIMainChanged();

		partial void OnRMITCXLChanging(string value);

		partial void OnRMITCXLChanged();

		partial void OnRMITCXRChanging(string value);

		partial void OnRMITCXRChanged();

		partial void OnTimeStampChanging(global::System.Data.Linq.Binary value);

		partial void OnTimeStampChanged();

		partial void OnDesignationTCXLChanging(string value);

		partial void OnDesignationTCXLChanged();

		partial void OnDesignationTCXRChanging(string value);

		partial void OnDesignationTCXRChanged();

		/// <summary>
		/// Raised before each write; does nothing without subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
            }
		}

		/// <summary>
		/// Creates new event args carrying the changed property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
		}
    }

}
