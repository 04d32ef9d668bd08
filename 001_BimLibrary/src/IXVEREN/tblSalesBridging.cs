/*
 * Maps dbo.tblSalesBridging rows, each a two-character code with a description and a rowversion,
 * and links each row to itself through a one-to-one association on BridgingCode. The two EntityRef
 * fields are the two ends of that link. tblSalesBridging1 is the foreign-key end that owns the
 * code value, and tblSalesBridging2 is the unique back reference. Each end's setter updates the
 * other end so both stay consistent, and a guard in each setter stops the mutual calls after one
 * round.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BimLibrary.IXVEREN
{
    [Table(Name = "dbo.tblSalesBridging")]
    public class tblSalesBridging : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _BridgingCode;

        private string _BrdgDescr;

        private System.Data.Linq.Binary _TimeStamp;

        private EntityRef<tblSalesBridging> _tblSalesBridging2;

        private EntityRef<tblSalesBridging> _tblSalesBridging1;

        /// <summary>
        /// Both EntityRef fields start empty, with HasLoadedOrAssignedValue false. The first
        /// assignment through either setter therefore always passes its guard, even when the value
        /// is null.
        /// </summary>
        public tblSalesBridging()
        {
            this._tblSalesBridging2 = default(EntityRef<tblSalesBridging>);
            this._tblSalesBridging1 = default(EntityRef<tblSalesBridging>);
        }

        [Column(Storage = "_BridgingCode", DbType = "VarChar(2) NOT NULL", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public string BridgingCode
        {
            get
            {
                return _BridgingCode;
            }
            set
            {
                if ((_BridgingCode != value))
                {
                    // Once the foreign-key end holds an entity, the code is derived from it. A
                    // direct change then throws ForeignKeyReferenceAlreadyHasValueException, so
                    // change the association instead.
                    if (_tblSalesBridging1.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    _BridgingCode = value;
                    this.SendPropertyChanged("BridgingCode");
                }
            }
        }
        
        [Column(Storage = "_BrdgDescr", DbType = "VarChar(20)", UpdateCheck = UpdateCheck.Never)]
        public string BrdgDescr
        {
            get
            {
                return _BrdgDescr;
            }
            set
            {
                if ((_BrdgDescr != value))
                {
                    this.SendPropertyChanging();
                    _BrdgDescr = value;
                    this.SendPropertyChanged("BrdgDescr");
                }
            }
        }
        
        /// <summary>
        /// Same rowversion concurrency token as in tblRunOption; AutoSync.Always refreshes it after
        /// each insert and update.
        /// </summary>
        [Column(Storage = "_TimeStamp", AutoSync = AutoSync.Always, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
        public System.Data.Linq.Binary TimeStamp
        {
            get
            {
                return _TimeStamp;
            }
            set
            {
                if ((_TimeStamp != value))
                {
                    this.SendPropertyChanging();
                    _TimeStamp = value;
                    this.SendPropertyChanged("TimeStamp");
                }
            }
        }
        
        [Association(Name="tblSalesBridging_tblSalesBridging", Storage="_tblSalesBridging2", ThisKey="BridgingCode", OtherKey="BridgingCode", IsUnique=true, IsForeignKey=false)]
        public tblSalesBridging tblSalesBridging2
        {
            get
            {
                return this._tblSalesBridging2.Entity;
            }
            set
            {
                BimLibrary.IXVEREN.tblSalesBridging previousValue = this._tblSalesBridging2.Entity;
                if (((previousValue != value) 
                            || (this._tblSalesBridging2.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The old partner is unlinked here, before its own setter runs, so that
                        // setter's call back into this one with null finds nothing left to clear
                        // and ends at the guard. Through that setter, the old partner's
                        // BridgingCode becomes null.
                        this._tblSalesBridging2.Entity = null;
                        previousValue.tblSalesBridging1 = null;
                    }
                    // The entity is stored before the reverse call below, so when the partner's
                    // setter calls back into this one with the same value, the guard sees
                    // previousValue == value with a value already assigned and stops. Example:
                    // a.tblSalesBridging2 = b stores b and runs b.tblSalesBridging1 = a. That call
                    // stores a, calls a.tblSalesBridging2 = b (skipped by the guard) and copies
                    // a.BridgingCode into b.
                    this._tblSalesBridging2.Entity = value;
                    if ((value != null))
                    {
                        value.tblSalesBridging1 = this;
                    }
                    this.SendPropertyChanged("tblSalesBridging2");
                }
            }
        }
        
        [Association(Name="tblSalesBridging_tblSalesBridging", Storage="_tblSalesBridging1", ThisKey="BridgingCode", OtherKey="BridgingCode", IsForeignKey=true)]
        public tblSalesBridging tblSalesBridging1
        {
            get
            {
                return this._tblSalesBridging1.Entity;
            }
            set
            {
                tblSalesBridging previousValue = this._tblSalesBridging1.Entity;
                if (((previousValue != value) 
                            || (this._tblSalesBridging1.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._tblSalesBridging1.Entity = null;
                        previousValue.tblSalesBridging2 = null;
                    }
                    this._tblSalesBridging1.Entity = value;
                    if ((value != null))
                    {
                        value.tblSalesBridging2 = this;
                        // The code is copied into the field directly, because going through
                        // BridgingCode would throw now that this end has an assigned value. After
                        // the assignment, the key equals the partner's code.
                        this._BridgingCode = value.BridgingCode;
                    }
                    else
                    {
                        // Clearing the link resets this row's BridgingCode, its primary key, to
                        // null.
                        this._BridgingCode = default(string);
                    }
                    this.SendPropertyChanged("tblSalesBridging1");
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
}
