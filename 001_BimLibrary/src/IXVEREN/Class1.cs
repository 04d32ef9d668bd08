/*
 * Maps two SQL Server tables onto LINQ to SQL entity classes. A bundle row is keyed by JobKey,
 * TypeKey and BundleKey, and a sheet row is keyed by those three plus ItemKey. A bundle owns an
 * EntitySet of its sheets and holds an EntityRef to a tblDeckMasterType row; each sheet holds an
 * EntityRef back to its bundle. Changing either side of the bundle–sheet link updates the other
 * side and the copied key columns: adding a sheet to the set runs the attach callback, which sets
 * the sheet's reference, and that setter copies the bundle's keys into the sheet. Every setter
 * raises PropertyChanging before it writes and PropertyChanged after, which is what a DataContext
 * relies on to track changes.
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
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblDeckMasterBundles")]
    public partial class tblDeckMasterBundle : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared instance with an empty property name, so PropertyChanging listeners learn
        /// only that the entity is about to change, not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// With _TypeKey and _BundleKey it forms the composite primary key; _JobKey and _TypeKey
        /// are also the foreign key to tblDeckMasterType.
        /// </summary>
        private int _JobKey;
        
        private int _TypeKey;
        
        private int _BundleKey;
        
        private string _BundleMark;
        
        /// <summary>
        /// A rowversion value that the database produces, never the application.
        /// </summary>
        private System.Data.Linq.Binary _Timestamp;
        
        private string _SOCodes;
        
        /// <summary>
        /// Holds the sheets whose JobKey, TypeKey and BundleKey equal this bundle's; the
        /// constructor wires it to the attach and detach callbacks.
        /// </summary>
        private EntitySet<tblDeckMasterSheet> _tblDeckMasterSheets;
        
        /// <summary>
        /// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false, so
        /// JobKey and TypeKey stay writable until a type is loaded or assigned.
        /// </summary>
        private EntityRef<tblDeckMasterType> _tblDeckMasterType;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// Partial hooks for another part of this class; a call to a partial method with no
        /// implementation is dropped by the language, so unimplemented hooks add no cost to the
        /// setters.
        /// </summary>
        partial void OnLoaded();
        partial void OnValidate(System.Data.Linq.ChangeAction action);
        partial void OnCreated();
        partial void OnJobKeyChanging(int value);
        partial void OnJobKeyChanged();
        partial void OnTypeKeyChanging(int value);
        partial void OnTypeKeyChanged();
        partial void OnBundleKeyChanging(int value);
        partial void OnBundleKeyChanged();
        partial void OnBundleMarkChanging(string value);
        partial void OnBundleMarkChanged();
        partial void OnTimestampChanging(System.Data.Linq.Binary value);
        partial void OnTimestampChanged();
        partial void OnSOCodesChanging(string value);
        partial void OnSOCodesChanged();
        #endregion
        
        public tblDeckMasterBundle()
        {
            // Adding a sheet to this set calls attach_tblDeckMasterSheets, and removing one calls
            // detach_tblDeckMasterSheets, so the sheet's back reference and keys follow its
            // membership.
            this._tblDeckMasterSheets = new EntitySet<tblDeckMasterSheet>(new Action<tblDeckMasterSheet>(this.attach_tblDeckMasterSheets), new Action<tblDeckMasterSheet>(this.detach_tblDeckMasterSheets));
            this._tblDeckMasterType = default(EntityRef<tblDeckMasterType>);
            // Runs last so that an OnCreated implementation sees the collection and reference
            // already set up.
            OnCreated();
        }
        
        /// <summary>
        /// Concurrency checks on update go through the Timestamp column marked IsVersion, not
        /// through this column.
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
                // Assigning the value already held raises no events and does not mark the entity
                // as changed.
                if ((this._JobKey != value))
                {
                    // Once the type reference is loaded or assigned, JobKey must match it, so a
                    // direct change throws; to move the bundle to another type, assign
                    // tblDeckMasterType instead, and its setter copies JobKey and TypeKey.
                    if (this._tblDeckMasterType.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // The order is hook, PropertyChanging, write, PropertyChanged, hook;
                    // PropertyChanging has to fire before the field changes so a tracker can
                    // record the old state.
                    this.OnJobKeyChanging(value);
                    this.SendPropertyChanging();
                    this._JobKey = value;
                    this.SendPropertyChanged("JobKey");
                    this.OnJobKeyChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public int TypeKey
        {
            get
            {
                return this._TypeKey;
            }
            set
            {
                if ((this._TypeKey != value))
                {
                    // Same rule as JobKey: TypeKey is part of the foreign key to the type and is
                    // locked while that reference holds a value.
                    if (this._tblDeckMasterType.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnTypeKeyChanging(value);
                    this.SendPropertyChanging();
                    this._TypeKey = value;
                    this.SendPropertyChanged("TypeKey");
                    this.OnTypeKeyChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BundleKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public int BundleKey
        {
            get
            {
                return this._BundleKey;
            }
            set
            {
                // BundleKey is not part of the foreign key to the type, so no reference check
                // happens here, unlike in the JobKey and TypeKey setters.
                if ((this._BundleKey != value))
                {
                    this.OnBundleKeyChanging(value);
                    this.SendPropertyChanging();
                    this._BundleKey = value;
                    this.SendPropertyChanged("BundleKey");
                    this.OnBundleKeyChanged();
                }
            }
        }
        
        /// <summary>
        /// The VarChar(6) limit is enforced by the database, not by this setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BundleMark", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
        public string BundleMark
        {
            get
            {
                return this._BundleMark;
            }
            set
            {
                // String != compares contents, so assigning an equal string raises nothing; null
                // and an empty string count as different.
                if ((this._BundleMark != value))
                {
                    this.OnBundleMarkChanging(value);
                    this.SendPropertyChanging();
                    this._BundleMark = value;
                    this.SendPropertyChanged("BundleMark");
                    this.OnBundleMarkChanged();
                }
            }
        }
        
        /// <summary>
        /// IsDbGenerated and AutoSync.Always make LINQ to SQL read the value back after insert and
        /// update; IsVersion makes it the optimistic concurrency check on update and delete.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
        public System.Data.Linq.Binary Timestamp
        {
            get
            {
                return this._Timestamp;
            }
            set
            {
                if ((this._Timestamp != value))
                {
                    this.OnTimestampChanging(value);
                    this.SendPropertyChanging();
                    this._Timestamp = value;
                    this.SendPropertyChanged("Timestamp");
                    this.OnTimestampChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SOCodes", DbType="VarChar(80)", UpdateCheck=UpdateCheck.Never)]
        public string SOCodes
        {
            get
            {
                return this._SOCodes;
            }
            set
            {
                if ((this._SOCodes != value))
                {
                    this.OnSOCodesChanging(value);
                    this.SendPropertyChanging();
                    this._SOCodes = value;
                    this.SendPropertyChanged("SOCodes");
                    this.OnSOCodesChanged();
                }
            }
        }
        
        /// <summary>
        /// This is the parent side of the bundle–sheet link: sheets match this bundle on all three
        /// key columns, and the foreign key is declared on the sheet side.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblDeckMasterBundle_tblDeckMasterSheet", Storage="_tblDeckMasterSheets", ThisKey="JobKey,TypeKey,BundleKey", OtherKey="JobKey,TypeKey,BundleKey")]
        public EntitySet<tblDeckMasterSheet> tblDeckMasterSheets
        {
            get
            {
                return this._tblDeckMasterSheets;
            }
            set
            {
                // Assign replaces the set's contents with the given sequence, so the attach and
                // detach callbacks update each affected sheet.
                this._tblDeckMasterSheets.Assign(value);
            }
        }
        
        /// <summary>
        /// IsForeignKey marks this side as holding the key. With DeleteOnNull, setting the
        /// reference to null marks this bundle for deletion when changes are submitted. DeleteRule
        /// records the database's cascade rule.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblDeckMasterType_tblDeckMasterBundle", Storage="_tblDeckMasterType", ThisKey="JobKey,TypeKey", OtherKey="JobKey,TypeKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
        public tblDeckMasterType tblDeckMasterType
        {
            get
            {
                return this._tblDeckMasterType.Entity;
            }
            set
            {
                tblDeckMasterType previousValue = this._tblDeckMasterType.Entity;
                // The second test lets the first assignment go through even when the value is
                // unchanged, including null. That assignment marks the reference as assigned, and
                // from then on the JobKey and TypeKey setters throw.
                if (((previousValue != value) 
                            || (this._tblDeckMasterType.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before removing this bundle from the old type's
                        // collection, so any callback that comes back into this setter finds
                        // nothing left to detach.
                        this._tblDeckMasterType.Entity = null;
                        previousValue.tblDeckMasterBundles.Remove(this);
                    }
                    this._tblDeckMasterType.Entity = value;
                    if ((value != null))
                    {
                        // Joins the new type's collection first, then takes that type's key
                        // values.
                        value.tblDeckMasterBundles.Add(this);
                        // Writes the fields directly because the JobKey and TypeKey setters would
                        // now throw, since the reference is assigned; no separate change event is
                        // raised for either key.
                        this._JobKey = value.JobKey;
                        this._TypeKey = value.TypeKey;
                    }
                    else
                    {
                        // With no parent, both keys fall back to 0.
                        this._JobKey = default(int);
                        this._TypeKey = default(int);
                    }
                    // Only the association name is announced; listeners that watch JobKey or
                    // TypeKey get no separate notification for this change.
                    this.SendPropertyChanged("tblDeckMasterType");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises nothing when no handler is attached, and sends the shared empty-name args
        /// otherwise.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Creates a new args object on each call so the event carries the changed property's name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Runs when a sheet is added to this bundle's set. The sheet's reference setter then
        /// copies this bundle's JobKey, TypeKey and BundleKey into the sheet.
        /// </summary>
        private void attach_tblDeckMasterSheets(tblDeckMasterSheet entity)
        {
            this.SendPropertyChanging();
            entity.tblDeckMasterBundle = this;
        }
        
        /// <summary>
        /// Runs when a sheet is removed from the set. Setting the sheet's reference to null zeroes
        /// its three copied keys and, through DeleteOnNull, marks the sheet for deletion on submit.
        /// </summary>
        private void detach_tblDeckMasterSheets(tblDeckMasterSheet entity)
        {
            this.SendPropertyChanging();
            entity.tblDeckMasterBundle = null;
        }
    }
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblDeckMasterSheets")]
    public partial class tblDeckMasterSheet : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Shared across all sheets, as in the bundle class; changing notifications carry no
        /// property name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _JobKey;
        
        private int _TypeKey;
        
        private int _BundleKey;
        
        /// <summary>
        /// The fourth key part; it tells apart the sheets within one bundle.
        /// </summary>
        private int _ItemKey;
        
        private string _Mark;
        
        /// <summary>
        /// Held as VarChar(4) text, not as a number; no conversion happens here.
        /// </summary>
        private string _Quantity;
        
        /// <summary>
        /// A null value maps to a NULL in the Int column.
        /// </summary>
        private System.Nullable<int> _Length;
        
        private System.Data.Linq.Binary _Timestamp;
        
        /// <summary>
        /// Maps a Bit NOT NULL column, so a new sheet starts as false until it is set.
        /// </summary>
        private bool _DieSet;
        
        /// <summary>
        /// Reference to the owning bundle; it starts empty, so the key setters are writable until a
        /// bundle is loaded or assigned.
        /// </summary>
        private EntityRef<tblDeckMasterBundle> _tblDeckMasterBundle;
        
        #region Extensibility Method Definitions
        partial void OnLoaded();
        partial void OnValidate(System.Data.Linq.ChangeAction action);
        partial void OnCreated();
        partial void OnJobKeyChanging(int value);
        partial void OnJobKeyChanged();
        partial void OnTypeKeyChanging(int value);
        partial void OnTypeKeyChanged();
        partial void OnBundleKeyChanging(int value);
        partial void OnBundleKeyChanged();
        partial void OnItemKeyChanging(int value);
        partial void OnItemKeyChanged();
        partial void OnMarkChanging(string value);
        partial void OnMarkChanged();
        partial void OnQuantityChanging(string value);
        partial void OnQuantityChanged();
        partial void OnLengthChanging(System.Nullable<int> value);
        partial void OnLengthChanged();
        partial void OnTimestampChanging(System.Data.Linq.Binary value);
        partial void OnTimestampChanged();
        partial void OnDieSetChanging(bool value);
        partial void OnDieSetChanged();
        #endregion
        
        /// <summary>
        /// A sheet owns no collection, so the constructor only resets the reference and calls the
        /// hook.
        /// </summary>
        public tblDeckMasterSheet()
        {
            this._tblDeckMasterBundle = default(EntityRef<tblDeckMasterBundle>);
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
                    // All three of JobKey, TypeKey and BundleKey form the foreign key to the
                    // bundle, so each one throws once the bundle reference holds a value.
                    if (this._tblDeckMasterBundle.HasLoadedOrAssignedValue)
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public int TypeKey
        {
            get
            {
                return this._TypeKey;
            }
            set
            {
                if ((this._TypeKey != value))
                {
                    if (this._tblDeckMasterBundle.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnTypeKeyChanging(value);
                    this.SendPropertyChanging();
                    this._TypeKey = value;
                    this.SendPropertyChanged("TypeKey");
                    this.OnTypeKeyChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BundleKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public int BundleKey
        {
            get
            {
                return this._BundleKey;
            }
            set
            {
                if ((this._BundleKey != value))
                {
                    // Here BundleKey is part of the foreign key, unlike in the bundle class, so it
                    // is locked in the same way as the other two keys.
                    if (this._tblDeckMasterBundle.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnBundleKeyChanging(value);
                    this.SendPropertyChanging();
                    this._BundleKey = value;
                    this.SendPropertyChanged("BundleKey");
                    this.OnBundleKeyChanged();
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
                // ItemKey is not part of the foreign key, so it can change whether or not a bundle
                // is assigned.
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
        /// Stored as VarChar(4); longer values are rejected by the database, not here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark", DbType="VarChar(4)", UpdateCheck=UpdateCheck.Never)]
        public string Mark
        {
            get
            {
                return this._Mark;
            }
            set
            {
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="VarChar(4)", UpdateCheck=UpdateCheck.Never)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Length", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> Length
        {
            get
            {
                return this._Length;
            }
            set
            {
                // Lifted != on nullable ints: null against 5 differs, while null against null
                // counts as equal and raises no events.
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
        /// Same database-generated version column as on the bundle, used for the sheet's
        /// concurrency checks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
        public System.Data.Linq.Binary Timestamp
        {
            get
            {
                return this._Timestamp;
            }
            set
            {
                if ((this._Timestamp != value))
                {
                    this.OnTimestampChanging(value);
                    this.SendPropertyChanging();
                    this._Timestamp = value;
                    this.SendPropertyChanged("Timestamp");
                    this.OnTimestampChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DieSet", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
        /// The child side: it holds the foreign key to the bundle. DeleteOnNull means that
        /// detaching a sheet from its bundle deletes the sheet row on submit, rather than leaving
        /// it orphaned.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblDeckMasterBundle_tblDeckMasterSheet", Storage="_tblDeckMasterBundle", ThisKey="JobKey,TypeKey,BundleKey", OtherKey="JobKey,TypeKey,BundleKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
        public tblDeckMasterBundle tblDeckMasterBundle
        {
            get
            {
                return this._tblDeckMasterBundle.Entity;
            }
            set
            {
                tblDeckMasterBundle previousValue = this._tblDeckMasterBundle.Entity;
                // Proceeds when the bundle differs, or on the first assignment even of the same
                // value, so that the reference becomes marked as assigned.
                if (((previousValue != value) 
                            || (this._tblDeckMasterBundle.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Worked trace: Remove calls the old bundle's detach callback, which sets
                        // this property to null again. On that reentry previousValue and value are
                        // both null and the reference already counts as assigned, so the setter
                        // returns at once instead of repeating the removal.
                        this._tblDeckMasterBundle.Entity = null;
                        previousValue.tblDeckMasterSheets.Remove(this);
                    }
                    this._tblDeckMasterBundle.Entity = value;
                    if ((value != null))
                    {
                        value.tblDeckMasterSheets.Add(this);
                        // Example: a bundle keyed (10, 2, 7) gives this sheet JobKey 10, TypeKey 2
                        // and BundleKey 7, while ItemKey keeps its own value. The fields are
                        // written directly because the key setters would throw at this point.
                        this._JobKey = value.JobKey;
                        this._TypeKey = value.TypeKey;
                        this._BundleKey = value.BundleKey;
                    }
                    else
                    {
                        // With no bundle, the three copied keys reset to 0 and ItemKey is left
                        // unchanged.
                        this._JobKey = default(int);
                        this._TypeKey = default(int);
                        this._BundleKey = default(int);
                    }
                    // As in the bundle class, only the association name is announced, not the
                    // three keys it rewrote.
                    this.SendPropertyChanged("tblDeckMasterBundle");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same pattern as the bundle: no handler means no call, otherwise the shared empty-name
        /// args are sent.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Sends the property name in a new args object for each notification.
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
