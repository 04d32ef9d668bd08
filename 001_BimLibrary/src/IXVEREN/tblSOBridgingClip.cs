/*
 * Maps one row of the dbo.tblSOBridgingClips table to an object that a LINQ to SQL DataContext can
 * track through its change events. The row's four-part integer key shares its first three parts
 * with the parent tblSOJoistItem. The association setter moves the row between parents'
 * tblSOBridgingClips collections and copies or zeroes those keys to match. Every other setter
 * follows one pattern: it skips an equal value, announces the change, writes the field, then names
 * the changed property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BimLibrary.IXVEREN
{
    [Table(Name = "dbo.tblSOBridgingClips")]
    public class tblSOBridgingClip : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared, because PropertyChanging here always carries an empty property name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _JobKey;
        private int _ListKey;
        private int _MarkKey;
        private int _ItemKey;
        private string _Type;
        private string _Chord;
        /// <summary>
        /// A non-nullable char starts as '\0' until it is assigned, and a row inserted without
        /// setting NearFar stores that character.
        /// </summary>
        private char _NearFar;
        private float? _LeftDist;
        private float? _CenterDist;
        private float? _RightDist;
        /// <summary>
        /// RightOfCenter defaults to false on a new object, and false is what gets inserted unless
        /// the property is set.
        /// </summary>
        private bool _RightOfCenter;
        private EntityRef<tblSOJoistItem> _tblSOJoistItem;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public tblSOBridgingClip()
        {
            // Starts with no parent loaded or assigned, which keeps the key setters usable until a
            // parent is attached.
            _tblSOJoistItem = default(EntityRef<tblSOJoistItem>);
        }

        [Column(Storage = "_JobKey", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int JobKey
        {
            get { return _JobKey; }
            set
            {
                if (_JobKey != value)
                {
                    // The parent already fixes this key, so a direct change would split the key
                    // from the reference it points to. The setter throws instead; move the row by
                    // assigning tblSOJoistItem.
                    if (_tblSOJoistItem.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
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
        /// Only this key is free of the parent guard, because the association uses the other three.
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
        /// The mapping marks Type as non-nullable. The setter itself accepts null, which leaves
        /// that rule to the mapping and the table.
        /// </summary>
        [Column(Storage = "_Type", DbType = "VarChar(4) NOT NULL", CanBeNull = false)]
        public string Type
        {
            get { return _Type; }
            set
            {
                if (_Type != value)
                {
                    SendPropertyChanging();
                    _Type = value;
                    SendPropertyChanged("Type");
                }
            }
        }

        [Column(Storage = "_Chord", DbType = "Char(2) NOT NULL", CanBeNull = false)]
        public string Chord
        {
            get { return _Chord; }
            set
            {
                if (_Chord != value)
                {
                    SendPropertyChanging();
                    _Chord = value;
                    SendPropertyChanged("Chord");
                }
            }
        }

        [Column(Storage = "_NearFar", DbType = "Char(1) NOT NULL")]
        public char NearFar
        {
            get { return _NearFar; }
            set
            {
                if (_NearFar != value)
                {
                    SendPropertyChanging();
                    _NearFar = value;
                    SendPropertyChanged("NearFar");
                }
            }
        }

        /// <summary>
        /// Real maps to a single-precision float. Moving from null to any number, or back to null,
        /// counts as a change and raises both events.
        /// </summary>
        [Column(Storage = "_LeftDist", DbType = "Real")]
        public float? LeftDist
        {
            get { return _LeftDist; }
            set
            {
                if (_LeftDist != value)
                {
                    SendPropertyChanging();
                    _LeftDist = value;
                    SendPropertyChanged("LeftDist");
                }
            }
        }

        [Column(Storage = "_CenterDist", DbType = "Real")]
        public float? CenterDist
        {
            get { return _CenterDist; }
            set
            {
                if (_CenterDist != value)
                {
                    SendPropertyChanging();
                    _CenterDist = value;
                    SendPropertyChanged("CenterDist");
                }
            }
        }

        [Column(Storage = "_RightDist", DbType = "Real")]
        public float? RightDist
        {
            get { return _RightDist; }
            set
            {
                if (_RightDist != value)
                {
                    SendPropertyChanging();
                    _RightDist = value;
                    SendPropertyChanged("RightDist");
                }
            }
        }

        [Column(Storage = "_RightOfCenter", DbType = "Bit NOT NULL")]
        public bool RightOfCenter
        {
            get { return _RightOfCenter; }
            set
            {
                if (_RightOfCenter != value)
                {
                    SendPropertyChanging();
                    _RightOfCenter = value;
                    SendPropertyChanged("RightOfCenter");
                }
            }
        }

        /// <summary>
        /// Assigning null removes this clip from its parent and, because DeleteOnNull is set, marks
        /// the row for deletion on submit.
        /// </summary>
        [Association(Name = "tblSOJoistItem_tblSOBridgingClip", Storage = "_tblSOJoistItem", ThisKey = "JobKey,ListKey,MarkKey", OtherKey = "JobKey,ListKey,MarkKey", IsForeignKey = true, DeleteOnNull = true, DeleteRule = "CASCADE")]
        public tblSOJoistItem tblSOJoistItem
        {
            get { return _tblSOJoistItem.Entity; }
            set
            {
                tblSOJoistItem previousValue = _tblSOJoistItem.Entity;
                // A first assignment passes even when it is null, because nothing is loaded or
                // assigned yet. Assigning the same loaded parent again skips the whole block.
                if (previousValue != value || !_tblSOJoistItem.HasLoadedOrAssignedValue)
                {
                    SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // Cleared first, so a call back into this setter from the parent's Remove
                        // finds no parent left to detach.
                        _tblSOJoistItem.Entity = null;
                        previousValue.tblSOBridgingClips.Remove(this);
                    }
                    // Assigned before Add, so a re-entrant call with this parent sees no change
                    // and stops.
                    _tblSOJoistItem.Entity = value;
                    if (value != null)
                    {
                        value.tblSOBridgingClips.Add(this);
                        // The fields are copied directly because the key properties throw once a
                        // parent is assigned. For example, a parent keyed 40, 1, 9 makes this
                        // clip's keys 40, 1, 9, with ItemKey unchanged.
                        _JobKey = value.JobKey;
                        _ListKey = value.ListKey;
                        _MarkKey = value.MarkKey;
                    }
                    else
                    {
                        // With no parent, the three shared keys fall back to zero.
                        _JobKey = 0;
                        _ListKey = 0;
                        _MarkKey = 0;
                    }
                    SendPropertyChanged("tblSOJoistItem");
                }
            }
        }

        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Builds a fresh args object for each call, because this event carries the changed
        /// property's name.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
