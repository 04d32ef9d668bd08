/*
 * Maps two SQL Server tables to LINQ to SQL entities. Each row is tied to a tblLoadDescription
 * parent by a four-column foreign key (JobKey, ListKey, MarkKey, LoadCase), which also forms part
 * of its six-column primary key. Each setter acts only on a real change, raising PropertyChanging
 * before writing the field and PropertyChanged after, so a listening change tracker sees both
 * states. Key setters refuse edits once a parent is loaded or assigned, while the parent setter
 * copies the parent's keys in and links the row into the parent's child collection. A
 * database-generated rowversion is the only concurrency check, as every other column is
 * UpdateCheck.Never.
 */
using System.Data.Linq.Mapping;

namespace BimLibrary.IXVEREN {
    using System.Data.Linq;
    using System.ComponentModel;

    /// <summary>
    /// Row of dbo.tblLoadUniformTC holding three six-character text values (Total, Live, Dead) and
    /// the optional Distance, AR and Start, keyed by the six primary-key columns below.
    /// </summary>
    [Table(Name="dbo.tblLoadUniformTC")]
    public class tblLoadUniformTC : INotifyPropertyChanging, INotifyPropertyChanged {
        
        /// <summary>
        /// One shared instance is passed with every PropertyChanging event, so listeners learn that
        /// some property of this row is about to change but not which one; PropertyChanged, by
        /// contrast, carries the name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        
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
        
        private System.Nullable<char> _AR;
        
        private System.Nullable<int> _Start;
        
        private System.Data.Linq.Binary _TimeStamp;
        
        /// <summary>
        /// Holds the parent row. The default EntityRef has no entity and reports
        /// HasLoadedOrAssignedValue as false until the parent is loaded or assigned through the
        /// tblLoadDescription property, and the key setters below depend on that flag.
        /// </summary>
        private EntityRef<tblLoadDescription> _tblLoadDescription;
        
        public tblLoadUniformTC() {
            // Starts with an unassigned reference, so the four foreign-key properties can be set
            // directly on a new row before any parent is attached.
            this._tblLoadDescription = default(EntityRef<tblLoadDescription>);
        }

        /// <summary>
        /// First of four primary-key columns that double as the foreign key to tblLoadDescription.
        /// UpdateCheck.Never keeps it out of the WHERE clause of updates, leaving concurrency to
        /// TimeStamp.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public int JobKey {
            get {
                return this._JobKey;
            }
            set {
                if ((this._JobKey != value)) {
                    // Once a parent is attached the key must come from it, so a direct edit
                    // throws; to move the row, assign a different tblLoadDescription instead.
                    // Setting the same value again skips the whole block and never reaches this
                    // check.
                    if (this._tblLoadDescription.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // Changing is raised before the field is written so a tracker can record the
                    // old state first.
                    this.SendPropertyChanging();
                    this._JobKey = value;
                    this.SendPropertyChanged("JobKey");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public int ListKey {
            get {
                return this._ListKey;
            }
            set {
                if ((this._ListKey != value)) {
                    if (this._tblLoadDescription.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ListKey = value;
                    this.SendPropertyChanged("ListKey");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public int MarkKey {
            get {
                return this._MarkKey;
            }
            set {
                if ((this._MarkKey != value)) {
                    if (this._tblLoadDescription.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._MarkKey = value;
                    this.SendPropertyChanged("MarkKey");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoadCase", DbType="SmallInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public short LoadCase {
            get {
                return this._LoadCase;
            }
            set {
                if ((this._LoadCase != value)) {
                    if (this._tblLoadDescription.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._LoadCase = value;
                    this.SendPropertyChanged("LoadCase");
                }
            }
        }
        
        /// <summary>
        /// Part of the primary key but not of the foreign key, so unlike the four setters above it
        /// may change even while a parent is attached.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeftMainRight", DbType="SmallInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public short LeftMainRight {
            get {
                return this._LeftMainRight;
            }
            set {
                if ((this._LeftMainRight != value)) {
                    this.SendPropertyChanging();
                    this._LeftMainRight = value;
                    this.SendPropertyChanged("LeftMainRight");
                }
            }
        }
        
        /// <summary>
        /// Like LeftMainRight, a key column outside the foreign key, with no parent check in its
        /// setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public int ItemKey {
            get {
                return this._ItemKey;
            }
            set {
                if ((this._ItemKey != value)) {
                    this.SendPropertyChanging();
                    this._ItemKey = value;
                    this.SendPropertyChanged("ItemKey");
                }
            }
        }
        
        /// <summary>
        /// String comparison is by value, so assigning an equal string raises no events. The
        /// six-character limit is not checked here and applies only when the row reaches the
        /// database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
        public string Total {
            get {
                return this._Total;
            }
            set {
                if ((this._Total != value)) {
                    this.SendPropertyChanging();
                    this._Total = value;
                    this.SendPropertyChanged("Total");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Live", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
        public string Live {
            get {
                return this._Live;
            }
            set {
                if ((this._Live != value)) {
                    this.SendPropertyChanging();
                    this._Live = value;
                    this.SendPropertyChanged("Live");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dead", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
        public string Dead {
            get {
                return this._Dead;
            }
            set {
                if ((this._Dead != value)) {
                    this.SendPropertyChanging();
                    this._Dead = value;
                    this.SendPropertyChanged("Dead");
                }
            }
        }
        
        /// <summary>
        /// The nullable comparison is lifted: null to null counts as no change, while null to 0 or
        /// 0 to null raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Distance", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> Distance {
            get {
                return this._Distance;
            }
            set {
                if ((this._Distance != value)) {
                    this.SendPropertyChanging();
                    this._Distance = value;
                    this.SendPropertyChanged("Distance");
                }
            }
        }
        
        /// <summary>
        /// A single nullable character matching the Char(1) column; null stands for a NULL column
        /// value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AR", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<char> AR {
            get {
                return this._AR;
            }
            set {
                if ((this._AR != value)) {
                    this.SendPropertyChanging();
                    this._AR = value;
                    this.SendPropertyChanged("AR");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Start", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> Start {
            get {
                return this._Start;
            }
            set {
                if ((this._Start != value)) {
                    this.SendPropertyChanging();
                    this._Start = value;
                    this.SendPropertyChanged("Start");
                }
            }
        }
        
        /// <summary>
        /// Written by the database on insert and update. IsVersion makes LINQ to SQL compare it in
        /// the WHERE clause of updates and deletes, and AutoSync.Always reads the new value back
        /// after inserts and updates, so the next update checks against the current version.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TimeStamp", AutoSync = AutoSync.Always, DbType = "rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
        public System.Data.Linq.Binary TimeStamp {
            get {
                return this._TimeStamp;
            }
            set {
                if ((this._TimeStamp != value)) {
                    this.SendPropertyChanging();
                    this._TimeStamp = value;
                    this.SendPropertyChanged("TimeStamp");
                }
            }
        }
        
        /// <summary>
        /// Links the row to its parent on the four shared key columns. With DeleteOnNull, setting
        /// this to null marks the row for deletion on the next submit, and the CASCADE rule
        /// describes the database deleting children along with the parent.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLoadDescription_tblLoadUniformTC", Storage="_tblLoadDescription", ThisKey="JobKey,ListKey,MarkKey,LoadCase", OtherKey="JobKey,ListKey,MarkKey,LoadCase", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
        public tblLoadDescription tblLoadDescription {
            get {
                return this._tblLoadDescription.Entity;
            }
            set {
                tblLoadDescription previousValue = this._tblLoadDescription.Entity;
                // Runs when the parent actually differs or when nothing has been loaded or
                // assigned yet. Even assigning null to a fresh row counts as an assignment and
                // sets the flag that blocks later key edits.
                if (((previousValue != value) 
                            || (this._tblLoadDescription.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        // The reference is cleared before the old parent's collection drops this
                        // row. Any call back into this setter with null then finds nothing to
                        // change and returns without looping.
                        this._tblLoadDescription.Entity = null;
                        previousValue.tblLoadUniformTCs.Remove(this);
                    }
                    // Assigned before the Add below, so that if adding to the parent's collection
                    // calls back into this setter with the same parent, the comparison sees no
                    // change.
                    this._tblLoadDescription.Entity = value;
                    // Keys are copied from the parent straight into the fields, bypassing the key
                    // setters that would now throw. For example, a parent with JobKey 7, ListKey
                    // 2, MarkKey 15 and LoadCase 3 gives this row those four values, while
                    // LeftMainRight and ItemKey stay as they were.
                    if ((value != null)) {
                        value.tblLoadUniformTCs.Add(this);
                        this._JobKey = value.JobKey;
                        this._ListKey = value.ListKey;
                        this._MarkKey = value.MarkKey;
                        this._LoadCase = value.LoadCase;
                    }
                    else {
                        // Detaching resets the four foreign-key fields to 0. No per-key
                        // PropertyChanged is raised, so listeners see only the tblLoadDescription
                        // notification below.
                        this._JobKey = default(int);
                        this._ListKey = default(int);
                        this._MarkKey = default(int);
                        this._LoadCase = default(short);
                    }
                    // Raised once for the whole reassignment, after both the reference and the
                    // copied keys are in place.
                    this.SendPropertyChanged("tblLoadDescription");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Virtual so a derived entity can add work around the notification; with no subscribers
        /// nothing is raised.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// A new argument object is built per call because each one carries the changed property's
        /// name.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Row of dbo.tblLoadUniformUplift, built like tblLoadUniformTC with the same six-column key,
    /// parent association and rowversion. It has a single Load value in place of Total, Live and
    /// Dead, and no AR or Start.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblLoadUniformUplift")]
    public class tblLoadUniformUplift : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// This class's own shared instance, reused for every PropertyChanging event it raises,
        /// with no property name.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        
        private int _JobKey;
        
        private int _ListKey;
        
        private int _MarkKey;
        
        private short _LoadCase;
        
        private short _LeftMainRight;
        
        private int _ItemKey;
        
        private string _Load;
        
        private System.Nullable<int> _Distance;
        
        private global::System.Data.Linq.Binary _TimeStamp;
        
        /// <summary>
        /// Same role as in tblLoadUniformTC: it starts unassigned, and once loaded or assigned it
        /// locks the four foreign-key setters.
        /// </summary>
        private global::System.Data.Linq.EntityRef<tblLoadDescription> _tblLoadDescription;
        
        public tblLoadUniformUplift() {
            this._tblLoadDescription = default(global::System.Data.Linq.EntityRef<tblLoadDescription>);
        }
        
        /// <summary>
        /// JobKey, ListKey, MarkKey and LoadCase are both primary and foreign key, and they reject
        /// direct edits once a parent is attached.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public int JobKey {
            get {
                return this._JobKey;
            }
            set {
                if ((this._JobKey != value)) {
                    // Throws only when the value actually differs and the reference counts as
                    // assigned, even if that assignment was an explicit null.
                    if (this._tblLoadDescription.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._JobKey = value;
                    this.SendPropertyChanged("JobKey");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public int ListKey {
            get {
                return this._ListKey;
            }
            set {
                if ((this._ListKey != value)) {
                    if (this._tblLoadDescription.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ListKey = value;
                    this.SendPropertyChanged("ListKey");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public int MarkKey {
            get {
                return this._MarkKey;
            }
            set {
                if ((this._MarkKey != value)) {
                    if (this._tblLoadDescription.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._MarkKey = value;
                    this.SendPropertyChanged("MarkKey");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoadCase", DbType="SmallInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public short LoadCase {
            get {
                return this._LoadCase;
            }
            set {
                if ((this._LoadCase != value)) {
                    if (this._tblLoadDescription.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._LoadCase = value;
                    this.SendPropertyChanged("LoadCase");
                }
            }
        }
        
        /// <summary>
        /// LeftMainRight and ItemKey complete the primary key but sit outside the foreign key, so
        /// their setters skip the parent check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeftMainRight", DbType="SmallInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public short LeftMainRight {
            get {
                return this._LeftMainRight;
            }
            set {
                if ((this._LeftMainRight != value)) {
                    this.SendPropertyChanging();
                    this._LeftMainRight = value;
                    this.SendPropertyChanged("LeftMainRight");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public int ItemKey {
            get {
                return this._ItemKey;
            }
            set {
                if ((this._ItemKey != value)) {
                    this.SendPropertyChanging();
                    this._ItemKey = value;
                    this.SendPropertyChanged("ItemKey");
                }
            }
        }
        
        /// <summary>
        /// The column name is given in brackets so the generated SQL quotes it. The VarChar(6)
        /// limit is checked only by the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Load]", Storage="_Load", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
        public string Load {
            get {
                return this._Load;
            }
            set {
                if ((this._Load != value)) {
                    this.SendPropertyChanging();
                    this._Load = value;
                    this.SendPropertyChanged("Load");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Distance", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> Distance {
            get {
                return this._Distance;
            }
            set {
                if ((this._Distance != value)) {
                    this.SendPropertyChanging();
                    this._Distance = value;
                    this.SendPropertyChanged("Distance");
                }
            }
        }
        
        /// <summary>
        /// Database-generated version stamp, refreshed after each insert and update and used as the
        /// only concurrency check for this table.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TimeStamp", DbType = "rowversion NOT NULL", AutoSync = AutoSync.Always, CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
        public global::System.Data.Linq.Binary TimeStamp {
            get {
                return this._TimeStamp;
            }
            set {
                if ((this._TimeStamp != value)) {
                    this.SendPropertyChanging();
                    this._TimeStamp = value;
                    this.SendPropertyChanged("TimeStamp");
                }
            }
        }
        
        /// <summary>
        /// Mirrors the association in tblLoadUniformTC but adds and removes the row through the
        /// parent's tblLoadUniformUplifts collection. Setting it to null, with DeleteOnNull, marks
        /// the row for deletion on submit.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLoadDescription_tblLoadUniformUplift", Storage="_tblLoadDescription", ThisKey="JobKey,ListKey,MarkKey,LoadCase", OtherKey="JobKey,ListKey,MarkKey,LoadCase", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
        public tblLoadDescription tblLoadDescription {
            get {
                return this._tblLoadDescription.Entity;
            }
            set {
                tblLoadDescription previousValue = this._tblLoadDescription.Entity;
                if (((previousValue != value) 
                            || (this._tblLoadDescription.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    // The reference is cleared before removal, so a reentrant null assignment from
                    // the parent's collection does nothing.
                    if ((previousValue != null)) {
                        this._tblLoadDescription.Entity = null;
                        previousValue.tblLoadUniformUplifts.Remove(this);
                    }
                    this._tblLoadDescription.Entity = value;
                    // Keys are written to the fields directly because the guarded key setters
                    // would throw now that the reference is set.
                    if ((value != null)) {
                        value.tblLoadUniformUplifts.Add(this);
                        this._JobKey = value.JobKey;
                        this._ListKey = value.ListKey;
                        this._MarkKey = value.MarkKey;
                        this._LoadCase = value.LoadCase;
                    }
                    else {
                        // A detached row keeps key values of 0 until it is reattached or deleted.
                        this._JobKey = default(int);
                        this._ListKey = default(int);
                        this._MarkKey = default(int);
                        this._LoadCase = default(short);
                    }
                    this.SendPropertyChanged("tblLoadDescription");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same notification helpers as in tblLoadUniformTC; each checks for subscribers before
        /// raising.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(string propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
