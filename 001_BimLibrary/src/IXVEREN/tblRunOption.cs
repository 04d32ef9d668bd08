/*
 * Maps one row of the dbo.tblRunOption table for LINQ to SQL: a one-character JobType key, six bit
 * flags and a server-maintained rowversion. Each property setter compares the new value with its
 * backing field and, only when they differ, raises PropertyChanging before the write and
 * PropertyChanged after it. A DataContext tracking the object therefore learns it is modified, and
 * a bound view refreshes. When LINQ to SQL loads a row it fills the Storage fields directly, so
 * loading raises no events.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BimLibrary.IXVEREN
{
    [Table(Name = "dbo.tblRunOption")]
    public class tblRunOption : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance serves every change notification from every tblRunOption. Its
        /// property name is empty because a listener only needs to know that the object is about to
        /// change, not which member.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _JobType;

        private bool _PrintInputList;

        private bool _PrintOutputList;

        private bool _PrintPlot;

        private bool _PostRequire;

        private bool _PostIBM;

        private bool _ShopCheck;

        private System.Data.Linq.Binary _TimeStamp;

        /// <summary>
        /// Primary key, at most one character. The != test is an ordinal string comparison, so "a"
        /// and "A" count as different values and each raises both events. LINQ to SQL uses this
        /// member as the object's identity, so change it only before the entity is tracked.
        /// </summary>
        [Column(Storage = "_JobType", DbType = "VarChar(1) NOT NULL", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public string JobType
        {
            get
            {
                return _JobType;
            }
            set
            {
                if ((_JobType != value))
                {
                    this.SendPropertyChanging();
                    _JobType = value;
                    this.SendPropertyChanged("JobType");
                }
            }
        }
        
        /// <summary>
        /// UpdateCheck.Never keeps this flag out of the WHERE clause of generated UPDATE and DELETE
        /// statements, and concurrency is checked through TimeStamp instead. Writing the same value
        /// again raises no events and leaves the entity unmodified.
        /// </summary>
        [Column(Storage = "_PrintInputList", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool PrintInputList
        {
            get
            {
                return _PrintInputList;
            }
            set
            {
                if ((_PrintInputList != value))
                {
                    this.SendPropertyChanging();
                    _PrintInputList = value;
                    this.SendPropertyChanged("PrintInputList");
                }
            }
        }
        
        [Column(Storage = "_PrintOutputList", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool PrintOutputList
        {
            get
            {
                return _PrintOutputList;
            }
            set
            {
                if ((_PrintOutputList != value))
                {
                    this.SendPropertyChanging();
                    _PrintOutputList = value;
                    this.SendPropertyChanged("PrintOutputList");
                }
            }
        }
        
        [Column(Storage = "_PrintPlot", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool PrintPlot
        {
            get
            {
                return _PrintPlot;
            }
            set
            {
                if ((_PrintPlot != value))
                {
                    this.SendPropertyChanging();
                    _PrintPlot = value;
                    this.SendPropertyChanged("PrintPlot");
                }
            }
        }
        
        [Column(Storage = "_PostRequire", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool PostRequire
        {
            get
            {
                return _PostRequire;
            }
            set
            {
                if ((_PostRequire != value))
                {
                    this.SendPropertyChanging();
                    _PostRequire = value;
                    this.SendPropertyChanged("PostRequire");
                }
            }
        }
        
        [Column(Storage = "_PostIBM", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool PostIBM
        {
            get
            {
                return _PostIBM;
            }
            set
            {
                if ((_PostIBM != value))
                {
                    this.SendPropertyChanging();
                    _PostIBM = value;
                    this.SendPropertyChanged("PostIBM");
                }
            }
        }
        
        [Column(Storage = "_ShopCheck", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool ShopCheck
        {
            get
            {
                return _ShopCheck;
            }
            set
            {
                if ((_ShopCheck != value))
                {
                    this.SendPropertyChanging();
                    _ShopCheck = value;
                    this.SendPropertyChanged("ShopCheck");
                }
            }
        }
        
        /// <summary>
        /// Server-generated rowversion used as the concurrency token. LINQ to SQL puts its original
        /// value in the WHERE clause of UPDATE and DELETE, so if someone else changed the row since
        /// it was read, the submit fails with a conflict. AutoSync.Always reads the new value back
        /// after each insert and update, so a value assigned here is not written and is replaced by
        /// the server's.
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

        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called before each field write; it does nothing when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called after each field write with the property's name. A new args object is built on
        /// each call because the name differs.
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
