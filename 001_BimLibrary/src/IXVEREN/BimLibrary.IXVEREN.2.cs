/*
 * Maps the SQL Server tables dbo.tblSOWood and dbo.tblSpclBrngPtBC to LINQ to SQL entity classes,
 * whose attributes tell a DataContext how each column, key and parent link is stored. Every column
 * setter compares the new value with the stored one and, only when they differ, raises
 * PropertyChanging, writes the field, then raises PropertyChanged. That order lets a change
 * tracker record the original row before the first edit. Each class holds an EntityRef to its
 * parent row and copies the parent's JobKey, ListKey and MarkKey into its own key fields when that
 * reference is set. The parent reference setters also move the row between the parents' child
 * collections.
 */
namespace BimLibrary.IXVEREN {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using System.Data.Linq.SqlClient;
    
    
    /// <summary>
    /// Rows are identified by four key columns: JobKey, ListKey, MarkKey and Chord. The first three
    /// also point at the parent tblSOJoistItem row, so every row with JobKey 7, ListKey 3 and
    /// MarkKey 12, whatever its Chord, belongs to joist item (7, 3, 12).
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblSOWood")]
    public class tblSOWood : INotifyPropertyChanging, INotifyPropertyChanged {
        
        /// <summary>
        /// One instance is shared by all tblSOWood objects. The changing event therefore carries an
        /// empty property name, so listeners learn only that some column is about to change, and no
        /// argument object is allocated per set.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _JobKey;
        
        private int _ListKey;
        
        private int _MarkKey;
        
        private char _Chord;

        private string _WoodSection;

        private string _ScrewSection;
        
        private System.Nullable<float> _EndSpaceL;
        
        private System.Nullable<float> _EndSpaceR;
        
        private System.Nullable<float> _WoodHoldBackL;
        
        private System.Nullable<float> _WoodHoldBackR;
        
        private System.Nullable<float> _WoodMinLength;
        
        private System.Nullable<float> _WoodWidth;
        
        private System.Nullable<float> _WoodLinearFeet;
        
        private System.Nullable<float> _AvgScrewSpacing;
        
        private System.Nullable<int> _ScrewSets;
        
        private System.Nullable<float> _ScrewWt;
        
        private System.Nullable<float> _WoodCost;
        
        private System.Nullable<float> _WoodMinLengthL;
        
        private System.Nullable<float> _WoodMinLengthR;
        
        private System.Nullable<double> _WoodLaborCost;
        
        private System.Nullable<float> _ChordLength;
        
        /// <summary>
        /// Holds the parent joist item reference; the key setters consult its
        /// HasLoadedOrAssignedValue flag to decide whether the keys may still be edited directly.
        /// </summary>
        private EntityRef<tblSOJoistItem> _tblSOJoistItem;

        public tblSOWood() {
            // Starting from the default EntityRef leaves nothing loaded or assigned, so JobKey,
            // ListKey and MarkKey can be set by hand on a new object until a parent is attached.
            this._tblSOJoistItem = default(EntityRef<tblSOJoistItem>);
        }
        
        /// <summary>
        /// Part of both the primary key and the link to the parent. Once the parent reference is
        /// loaded or assigned, changing it here throws ForeignKeyReferenceAlreadyHasValueException,
        /// so the key and the referenced item cannot disagree. Writing the current value again
        /// returns before that check and does not throw.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobKey", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int JobKey {
            get {
                return this._JobKey;
            }
            set {
                if ((this._JobKey != value)) {
                    if (this._tblSOJoistItem.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // PropertyChanging is raised before the field is written, so a tracker that
                    // copies original values on this event still sees the old key.
                    this.SendPropertyChanging();
                    this._JobKey = value;
                    this.SendPropertyChanged("JobKey");
                }
            }
        }
        
        /// <summary>
        /// Same rule as JobKey: editable directly only while no parent joist item has been loaded
        /// or assigned; afterwards it changes only by assigning tblSOJoistItem.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListKey", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int ListKey {
            get {
                return this._ListKey;
            }
            set {
                if ((this._ListKey != value)) {
                    if (this._tblSOJoistItem.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ListKey = value;
                    this.SendPropertyChanged("ListKey");
                }
            }
        }
        
        /// <summary>
        /// Third key shared with the parent, guarded in the same way as JobKey and ListKey.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkKey", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int MarkKey {
            get {
                return this._MarkKey;
            }
            set {
                if ((this._MarkKey != value)) {
                    if (this._tblSOJoistItem.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._MarkKey = value;
                    this.SendPropertyChanged("MarkKey");
                }
            }
        }
        
        /// <summary>
        /// Fourth primary key column, but not part of the parent link, so its setter has no
        /// foreign-key guard and attaching a parent leaves it untouched.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chord", DbType="Char(1) NOT NULL", IsPrimaryKey=true)]
        public char Chord {
            get {
                return this._Chord;
            }
            set {
                if ((this._Chord != value)) {
                    this.SendPropertyChanging();
                    this._Chord = value;
                    this.SendPropertyChanged("Chord");
                }
            }
        }
        
        /// <summary>
        /// Mapped to Char(8), a fixed-width column that SQL Server pads with trailing spaces. The
        /// setter uses ordinary string inequality, so "AB" and "AB" padded to eight characters
        /// count as different values and raise both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WoodSection", DbType="Char(8)")]
        public string WoodSection {
            get {
                return this._WoodSection;
            }
            set {
                if ((this._WoodSection != value)) {
                    this.SendPropertyChanging();
                    this._WoodSection = value;
                    this.SendPropertyChanged("WoodSection");
                }
            }
        }
        
        /// <summary>
        /// Same fixed-width Char(8) mapping as WoodSection; null is allowed because the DbType has
        /// no NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScrewSection", DbType="Char(8)")]
        public string ScrewSection {
            get {
                return this._ScrewSection;
            }
            set {
                if ((this._ScrewSection != value)) {
                    this.SendPropertyChanging();
                    this._ScrewSection = value;
                    this.SendPropertyChanged("ScrewSection");
                }
            }
        }
        
        /// <summary>
        /// Like the other Real columns, this maps SQL Server real to a nullable float. The
        /// inequality is lifted, so null to null is no change, while null to 0 is a change and
        /// raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndSpaceL", DbType="Real")]
        public System.Nullable<float> EndSpaceL {
            get {
                return this._EndSpaceL;
            }
            set {
                if ((this._EndSpaceL != value)) {
                    this.SendPropertyChanging();
                    this._EndSpaceL = value;
                    this.SendPropertyChanged("EndSpaceL");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndSpaceR", DbType="Real")]
        public System.Nullable<float> EndSpaceR {
            get {
                return this._EndSpaceR;
            }
            set {
                if ((this._EndSpaceR != value)) {
                    this.SendPropertyChanging();
                    this._EndSpaceR = value;
                    this.SendPropertyChanged("EndSpaceR");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WoodHoldBackL", DbType="Real")]
        public System.Nullable<float> WoodHoldBackL {
            get {
                return this._WoodHoldBackL;
            }
            set {
                if ((this._WoodHoldBackL != value)) {
                    this.SendPropertyChanging();
                    this._WoodHoldBackL = value;
                    this.SendPropertyChanged("WoodHoldBackL");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WoodHoldBackR", DbType="Real")]
        public System.Nullable<float> WoodHoldBackR {
            get {
                return this._WoodHoldBackR;
            }
            set {
                if ((this._WoodHoldBackR != value)) {
                    this.SendPropertyChanging();
                    this._WoodHoldBackR = value;
                    this.SendPropertyChanged("WoodHoldBackR");
                }
            }
        }
        
        /// <summary>
        /// Nothing in this class derives it from WoodMinLengthL or WoodMinLengthR; each of the
        /// three is stored and set on its own.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WoodMinLength", DbType="Real")]
        public System.Nullable<float> WoodMinLength {
            get {
                return this._WoodMinLength;
            }
            set {
                if ((this._WoodMinLength != value)) {
                    this.SendPropertyChanging();
                    this._WoodMinLength = value;
                    this.SendPropertyChanged("WoodMinLength");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WoodWidth", DbType="Real")]
        public System.Nullable<float> WoodWidth {
            get {
                return this._WoodWidth;
            }
            set {
                if ((this._WoodWidth != value)) {
                    this.SendPropertyChanging();
                    this._WoodWidth = value;
                    this.SendPropertyChanged("WoodWidth");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WoodLinearFeet", DbType="Real")]
        public System.Nullable<float> WoodLinearFeet {
            get {
                return this._WoodLinearFeet;
            }
            set {
                if ((this._WoodLinearFeet != value)) {
                    this.SendPropertyChanging();
                    this._WoodLinearFeet = value;
                    this.SendPropertyChanged("WoodLinearFeet");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvgScrewSpacing", DbType="Real")]
        public System.Nullable<float> AvgScrewSpacing {
            get {
                return this._AvgScrewSpacing;
            }
            set {
                if ((this._AvgScrewSpacing != value)) {
                    this.SendPropertyChanging();
                    this._AvgScrewSpacing = value;
                    this.SendPropertyChanged("AvgScrewSpacing");
                }
            }
        }
        
        /// <summary>
        /// Mapped to Int rather than Real, so it holds whole numbers as a nullable int.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScrewSets", DbType="Int")]
        public System.Nullable<int> ScrewSets {
            get {
                return this._ScrewSets;
            }
            set {
                if ((this._ScrewSets != value)) {
                    this.SendPropertyChanging();
                    this._ScrewSets = value;
                    this.SendPropertyChanged("ScrewSets");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScrewWt", DbType="Real")]
        public System.Nullable<float> ScrewWt {
            get {
                return this._ScrewWt;
            }
            set {
                if ((this._ScrewWt != value)) {
                    this.SendPropertyChanging();
                    this._ScrewWt = value;
                    this.SendPropertyChanged("ScrewWt");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WoodCost", DbType="Real")]
        public System.Nullable<float> WoodCost {
            get {
                return this._WoodCost;
            }
            set {
                if ((this._WoodCost != value)) {
                    this.SendPropertyChanging();
                    this._WoodCost = value;
                    this.SendPropertyChanged("WoodCost");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WoodMinLengthL", DbType="Real")]
        public System.Nullable<float> WoodMinLengthL {
            get {
                return this._WoodMinLengthL;
            }
            set {
                if ((this._WoodMinLengthL != value)) {
                    this.SendPropertyChanging();
                    this._WoodMinLengthL = value;
                    this.SendPropertyChanged("WoodMinLengthL");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WoodMinLengthR", DbType="Real")]
        public System.Nullable<float> WoodMinLengthR {
            get {
                return this._WoodMinLengthR;
            }
            set {
                if ((this._WoodMinLengthR != value)) {
                    this.SendPropertyChanging();
                    this._WoodMinLengthR = value;
                    this.SendPropertyChanged("WoodMinLengthR");
                }
            }
        }
        
        /// <summary>
        /// The only column here mapped to Float rather than Real, so it carries a double; copying
        /// it into one of the float properties would lose precision.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WoodLaborCost", DbType="Float")]
        public System.Nullable<double> WoodLaborCost {
            get {
                return this._WoodLaborCost;
            }
            set {
                if ((this._WoodLaborCost != value)) {
                    this.SendPropertyChanging();
                    this._WoodLaborCost = value;
                    this.SendPropertyChanged("WoodLaborCost");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChordLength", DbType="Real")]
        public System.Nullable<float> ChordLength {
            get {
                return this._ChordLength;
            }
            set {
                if ((this._ChordLength != value)) {
                    this.SendPropertyChanging();
                    this._ChordLength = value;
                    this.SendPropertyChanged("ChordLength");
                }
            }
        }
        
        /// <summary>
        /// Links to the parent joist item through the three shared key columns. DeleteOnNull=true
        /// tells the DataContext to delete this row on SubmitChanges once the reference is set to
        /// null. DeleteRule CASCADE describes the database rule used when a schema is created from
        /// these mappings.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblSOJoistItem_tblSOWood", Storage="_tblSOJoistItem", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
        public tblSOJoistItem tblSOJoistItem {
            get {
                return this._tblSOJoistItem.Entity;
            }
            set {
                tblSOJoistItem previousValue = this._tblSOJoistItem.Entity;
                // Proceeds when the parent differs, or when nothing has been loaded or assigned
                // yet. The second clause lets a first assignment of null still go through and mark
                // the reference as assigned, which then blocks direct key edits.
                if (((previousValue != value) 
                            || (this._tblSOJoistItem.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        // The reference is cleared before Remove is called. If removing from the
                        // collection calls back into this setter, that call finds previousValue
                        // and value both null with the reference assigned, and it returns without
                        // doing anything.
                        this._tblSOJoistItem.Entity = null;
                        previousValue.tblSOWoods.Remove(this);
                    }
                    this._tblSOJoistItem.Entity = value;
                    if ((value != null)) {
                        // Adds this row to the new parent's tblSOWoods, then copies the keys into
                        // the backing fields directly. This bypasses the key setters, which would
                        // throw now that the reference is assigned. Attaching parent (7, 3, 12)
                        // gives JobKey 7, ListKey 3 and MarkKey 12, and leaves Chord as it was.
                        value.tblSOWoods.Add(this);
                        this._JobKey = value.JobKey;
                        this._ListKey = value.ListKey;
                        this._MarkKey = value.MarkKey;
                    }
                    else {
                        // Detaching resets all three keys to 0. With DeleteOnNull, the DataContext
                        // then deletes the row on SubmitChanges rather than writing those zero
                        // keys back.
                        this._JobKey = default(int);
                        this._ListKey = default(int);
                        this._MarkKey = default(int);
                    }
                    // Only the association name is reported as changed; the key fields altered
                    // above raise no events of their own.
                    this.SendPropertyChanged("tblSOJoistItem");
                }
            }
        }
        
        /// <summary>
        /// A DataContext tracking this object listens here to copy the original values before the
        /// first change to a row.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Virtual so a subclass can extend it; when there are no subscribers, nothing is raised.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Unlike SendPropertyChanging, this allocates new arguments on each call, because each
        /// carries the name of the property that changed. It runs after the field is written, so
        /// handlers reading the property see the new value.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Four-column primary key of JobKey, ListKey, MarkKey and ItemKey. The first three point at
    /// the parent tblMarkHeader row, so one mark header can own several rows told apart by ItemKey.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblSpclBrngPtBC")]
    public class tblSpclBrngPtBC : INotifyPropertyChanging, INotifyPropertyChanged {
        
        /// <summary>
        /// Shared by all tblSpclBrngPtBC objects, separate from the instance in tblSOWood.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _JobKey;
        
        private int _ListKey;
        
        private int _MarkKey;
        
        private int _ItemKey;
        
        private System.Nullable<int> _Location;
        
        private bool _Pinned;
        
        private System.Data.Linq.Binary _TimeStamp;
        
        /// <summary>
        /// Parent mark header reference; its flag decides whether JobKey, ListKey and MarkKey can
        /// still be set directly.
        /// </summary>
        private EntityRef<tblMarkHeader> _tblMarkHeader;
        
        public tblSpclBrngPtBC() {
            this._tblMarkHeader = default(EntityRef<tblMarkHeader>);
        }
        
        /// <summary>
        /// Every column in this class is mapped with UpdateCheck.Never, so conflict checks on
        /// update and delete rely on the TimeStamp version column rather than comparing each
        /// original value. Changing this key while the mark header reference is loaded or assigned
        /// throws ForeignKeyReferenceAlreadyHasValueException.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public int JobKey {
            get {
                return this._JobKey;
            }
            set {
                if ((this._JobKey != value)) {
                    if (this._tblMarkHeader.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._JobKey = value;
                    this.SendPropertyChanged("JobKey");
                }
            }
        }
        
        /// <summary>
        /// Same guard as JobKey; once a parent is attached, it changes only through tblMarkHeader.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public int ListKey {
            get {
                return this._ListKey;
            }
            set {
                if ((this._ListKey != value)) {
                    if (this._tblMarkHeader.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ListKey = value;
                    this.SendPropertyChanged("ListKey");
                }
            }
        }
        
        /// <summary>
        /// Third key shared with the parent, guarded like JobKey and ListKey.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public int MarkKey {
            get {
                return this._MarkKey;
            }
            set {
                if ((this._MarkKey != value)) {
                    if (this._tblMarkHeader.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._MarkKey = value;
                    this.SendPropertyChanged("MarkKey");
                }
            }
        }
        
        /// <summary>
        /// Primary key only, not part of the parent link, so it has no guard, and attaching a mark
        /// header leaves it untouched.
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
        /// Nullable, so an unset location is stored as NULL rather than 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Location", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> Location {
            get {
                return this._Location;
            }
            set {
                if ((this._Location != value)) {
                    this.SendPropertyChanging();
                    this._Location = value;
                    this.SendPropertyChanged("Location");
                }
            }
        }
        
        /// <summary>
        /// Bit NOT NULL maps to a plain bool, which starts false on a new object, so an insert
        /// without setting it writes 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pinned", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool Pinned {
            get {
                return this._Pinned;
            }
            set {
                if ((this._Pinned != value)) {
                    this.SendPropertyChanging();
                    this._Pinned = value;
                    this.SendPropertyChanged("Pinned");
                }
            }
        }
        
        /// <summary>
        /// A SQL Server rowversion filled in by the database. IsDbGenerated keeps it out of
        /// inserts, and IsVersion makes it the value compared on update and delete. AutoSync.Always
        /// reads the new value back after each insert and update.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeStamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
        /// Links to the parent mark header on the three shared keys. DeleteOnNull=true makes the
        /// DataContext delete this row on SubmitChanges once the reference is set to null.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblSpclBrngPtBC", Storage="_tblMarkHeader", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
        public tblMarkHeader tblMarkHeader {
            get {
                return this._tblMarkHeader.Entity;
            }
            set {
                tblMarkHeader previousValue = this._tblMarkHeader.Entity;
                // As in tblSOWood, this proceeds for a different parent, or for the first
                // assignment even when that assignment is null.
                if (((previousValue != value) 
                            || (this._tblMarkHeader.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        // Cleared before removal from the old header's tblSpclBrngPtBCs, so a call
                        // back into this setter during Remove finds nothing left to do.
                        this._tblMarkHeader.Entity = null;
                        previousValue.tblSpclBrngPtBCs.Remove(this);
                    }
                    this._tblMarkHeader.Entity = value;
                    if ((value != null)) {
                        // Keys go straight into the fields because the guarded key setters would
                        // throw now. Attaching header (7, 3, 12) gives this row JobKey 7, ListKey
                        // 3 and MarkKey 12, with ItemKey unchanged.
                        value.tblSpclBrngPtBCs.Add(this);
                        this._JobKey = value.JobKey;
                        this._ListKey = value.ListKey;
                        this._MarkKey = value.MarkKey;
                    }
                    else {
                        // Zero keys after detaching; because of DeleteOnNull, the row is deleted
                        // on SubmitChanges instead of being updated with them.
                        this._JobKey = default(int);
                        this._ListKey = default(int);
                        this._MarkKey = default(int);
                    }
                    // Raised once for the association; the three key fields set above report no
                    // change of their own.
                    this.SendPropertyChanged("tblMarkHeader");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Fires with the shared empty-name arguments, so a tracker can snapshot the row but cannot
        /// learn from it which column is changing.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
