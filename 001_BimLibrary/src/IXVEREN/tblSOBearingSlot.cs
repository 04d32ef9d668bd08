/*
 * Maps one row of the dbo.tblSOBearingSlots table to an object that reports its own changes, so a
 * LINQ to SQL DataContext can track edits and write them back. Four integer keys identify the row.
 * The first three also point at the parent tblSOJoistItem, and the association property keeps
 * those keys, the loaded parent and that parent's tblSOBearingSlots collection in step. Each
 * setter ignores an unchanged value, raises PropertyChanging before writing the field and
 * PropertyChanged after it. Once a parent is loaded or assigned, the three shared keys can change
 * only by assigning a different parent.
 */
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BimLibrary.IXVEREN
{
    [Table(Name = "dbo.tblSOBearingSlots")]
    public class tblSOBearingSlot : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging event.
        /// Listeners are told only that a change is coming, not which property it affects.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _JobKey;
        private int _ListKey;
        private int _MarkKey;
        private int _ItemKey;
        private string _PartName;
        private char? _Side;
        private double? _Location;
        private short? _Width;
        private double? _Length;
        private double? _Gage;
        private double? _GageBTB;
        private char? _NearFarBoth;
        private EntityRef<tblSOJoistItem> _tblSOJoistItem;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public tblSOBearingSlot()
        {
            // An empty reference reports nothing loaded or assigned. That is what lets the key
            // setters below run on a new object until a parent is attached.
            _tblSOJoistItem = default(EntityRef<tblSOJoistItem>);
        }

        /// <summary>
        /// JobKey, ListKey, MarkKey and ItemKey together form the composite primary key. The first
        /// three are also the foreign key to tblSOJoistItem.
        /// </summary>
        [Column(Storage = "_JobKey", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int JobKey
        {
            get { return _JobKey; }
            set
            {
                if (_JobKey != value)
                {
                    // Once the parent is loaded or assigned, it supplies this key. Changing the
                    // key directly would make the two disagree, so the setter throws; assign
                    // tblSOJoistItem instead.
                    if (_tblSOJoistItem.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // Raised before the field is written, so a tracking DataContext can capture
                    // the original values first.
                    SendPropertyChanging();
                    _JobKey = value;
                    SendPropertyChanged("JobKey");
                }
            }
        }

        [Column(Storage = "_ListKey", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ListKey
        {
            get { return _ListKey; }
            set
            {
                if (_ListKey != value)
                {
                    if (_tblSOJoistItem.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    SendPropertyChanging();
                    _ListKey = value;
                    SendPropertyChanged("ListKey");
                }
            }
        }

        [Column(Storage = "_MarkKey", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int MarkKey
        {
            get { return _MarkKey; }
            set
            {
                if (_MarkKey != value)
                {
                    if (_tblSOJoistItem.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    SendPropertyChanging();
                    _MarkKey = value;
                    SendPropertyChanged("MarkKey");
                }
            }
        }

        /// <summary>
        /// ItemKey is not part of the parent link, so unlike the other three keys it has no guard
        /// against a loaded parent.
        /// </summary>
        [Column(Storage = "_ItemKey", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ItemKey
        {
            get { return _ItemKey; }
            set
            {
                if (_ItemKey != value)
                {
                    SendPropertyChanging();
                    _ItemKey = value;
                    SendPropertyChanged("ItemKey");
                }
            }
        }

        /// <summary>
        /// Char(4) is a fixed-width column, so shorter names come back from the database padded
        /// with spaces to four characters.
        /// </summary>
        [Column(Storage = "_PartName", DbType = "Char(4)")]
        public string PartName
        {
            get { return _PartName; }
            set
            {
                if (_PartName != value)
                {
                    SendPropertyChanging();
                    _PartName = value;
                    SendPropertyChanged("PartName");
                }
            }
        }

        [Column(Storage = "_Side", DbType = "Char(1)")]
        public char? Side
        {
            get { return _Side; }
            set
            {
                if (_Side != value)
                {
                    SendPropertyChanging();
                    _Side = value;
                    SendPropertyChanged("Side");
                }
            }
        }

        [Column(Storage = "_Location", DbType = "Float")]
        public double? Location
        {
            get { return _Location; }
            set
            {
                if (_Location != value)
                {
                    SendPropertyChanging();
                    _Location = value;
                    SendPropertyChanged("Location");
                }
            }
        }

        [Column(Storage = "_Width", DbType = "SmallInt")]
        public short? Width
        {
            get { return _Width; }
            set
            {
                if (_Width != value)
                {
                    SendPropertyChanging();
                    _Width = value;
                    SendPropertyChanged("Width");
                }
            }
        }

        [Column(Storage = "_Length", DbType = "Float")]
        public double? Length
        {
            get { return _Length; }
            set
            {
                if (_Length != value)
                {
                    SendPropertyChanging();
                    _Length = value;
                    SendPropertyChanged("Length");
                }
            }
        }

        [Column(Storage = "_Gage", DbType = "Float")]
        public double? Gage
        {
            get { return _Gage; }
            set
            {
                if (_Gage != value)
                {
                    SendPropertyChanging();
                    _Gage = value;
                    SendPropertyChanged("Gage");
                }
            }
        }

        [Column(Storage = "_GageBTB", DbType = "Float")]
        public double? GageBTB
        {
            get { return _GageBTB; }
            set
            {
                if (_GageBTB != value)
                {
                    SendPropertyChanging();
                    _GageBTB = value;
                    SendPropertyChanged("GageBTB");
                }
            }
        }

        [Column(Storage = "_NearFarBoth", DbType = "Char(1)")]
        public char? NearFarBoth
        {
            get { return _NearFarBoth; }
            set
            {
                if (_NearFarBoth != value)
                {
                    SendPropertyChanging();
                    _NearFarBoth = value;
                    SendPropertyChanged("NearFarBoth");
                }
            }
        }

        /// <summary>
        /// Because DeleteOnNull is set, assigning null here marks this row for deletion when
        /// changes are submitted. DeleteRule records a cascade for the database constraint.
        /// </summary>
        [Association(Name = "tblSOJoistItem_tblSOBearingSlot", Storage = "_tblSOJoistItem", ThisKey = "JobKey,ListKey,MarkKey", OtherKey = "JobKey,ListKey,MarkKey", IsForeignKey = true, DeleteOnNull = true, DeleteRule = "CASCADE")]
        public tblSOJoistItem tblSOJoistItem
        {
            get { return _tblSOJoistItem.Entity; }
            set
            {
                tblSOJoistItem previousValue = _tblSOJoistItem.Entity;
                // Runs when a different parent is given, or on the first assignment even if that
                // assignment is null. Reassigning the current parent does nothing. For example, on
                // a fresh object, assigning null passes because nothing has been assigned yet.
                if (previousValue != value || !_tblSOJoistItem.HasLoadedOrAssignedValue)
                {
                    SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // The reference is cleared before Remove. If the removal re-enters this
                        // setter, it then finds no current parent to detach a second time.
                        _tblSOJoistItem.Entity = null;
                        previousValue.tblSOBearingSlots.Remove(this);
                    }
                    // Entity is set before Add. A re-entrant call with the same parent then finds
                    // it already assigned and stops.
                    _tblSOJoistItem.Entity = value;
                    if (value != null)
                    {
                        value.tblSOBearingSlots.Add(this);
                        // Keys are written to the fields, not the properties, because the property
                        // setters would now throw. For example, a parent keyed 12, 3, 7 gives this
                        // row JobKey 12, ListKey 3 and MarkKey 7, and ItemKey is left unchanged.
                        _JobKey = value.JobKey;
                        _ListKey = value.ListKey;
                        _MarkKey = value.MarkKey;
                    }
                    else
                    {
                        _JobKey = 0;
                        _ListKey = 0;
                        _MarkKey = 0;
                    }
                    SendPropertyChanged("tblSOJoistItem");
                }
            }
        }

        /// <summary>
        /// The null check skips raising the event when nobody has subscribed. The method is
        /// virtual, so a subclass can change how notification happens.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
