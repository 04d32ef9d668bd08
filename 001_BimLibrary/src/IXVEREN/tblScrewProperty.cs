/*
 * Maps dbo.tblScrewProperties rows, each an integer key and six nullable attributes, to objects
 * for LINQ to SQL. Setters follow the same pattern as tblRunOption: compare with the backing field
 * and, only on a difference, raise PropertyChanging, write, then raise PropertyChanged. Unlike
 * tblRunOption, this class has no version column and sets no UpdateCheck, so LINQ to SQL falls
 * back to UpdateCheck.Always. Concurrency is then checked by putting the original value of every
 * column in the WHERE clause of updates and deletes.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BimLibrary.IXVEREN
{
    [Table(Name = "dbo.tblScrewProperties")]
    public class tblScrewProperty : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ScrewTypeKey;

        private string _Description;

        private System.Nullable<int> _Gage;

        private System.Nullable<float> _Diameter;

        private System.Nullable<int> _Length;

        private System.Nullable<int> _Fyb;

        private System.Nullable<bool> _UseZTable;

        /// <summary>
        /// Primary key without IsDbGenerated, so the value assigned here is sent in the INSERT
        /// rather than produced by the server.
        /// </summary>
        [Column(Storage = "_ScrewTypeKey", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ScrewTypeKey
        {
            get
            {
                return _ScrewTypeKey;
            }
            set
            {
                if ((_ScrewTypeKey != value))
                {
                    this.SendPropertyChanging();
                    _ScrewTypeKey = value;
                    this.SendPropertyChanged("ScrewTypeKey");
                }
            }
        }
        
        /// <summary>
        /// Char(20) is fixed-length, so the database pads shorter values with trailing spaces. A
        /// value read back can differ from the one set, and the ordinal != check treats the two as
        /// different.
        /// </summary>
        [Column(Storage = "_Description", DbType = "Char(20)")]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                if ((_Description != value))
                {
                    this.SendPropertyChanging();
                    _Description = value;
                    this.SendPropertyChanged("Description");
                }
            }
        }
        
        [Column(Storage = "_Gage", DbType = "Int")]
        public System.Nullable<int> Gage
        {
            get
            {
                return _Gage;
            }
            set
            {
                // Lifted != on Nullable<int>: null against null counts as equal and raises
                // nothing, while null against any number, or two different numbers, counts as a
                // change. Example: going from 12 to null raises both events.
                if ((_Gage != value))
                {
                    this.SendPropertyChanging();
                    _Gage = value;
                    this.SendPropertyChanged("Gage");
                }
            }
        }
        
        /// <summary>
        /// Real is SQL Server's single-precision type, matching float here.
        /// </summary>
        [Column(Storage = "_Diameter", DbType = "Real")]
        public System.Nullable<float> Diameter
        {
            get
            {
                return _Diameter;
            }
            set
            {
                if ((_Diameter != value))
                {
                    this.SendPropertyChanging();
                    _Diameter = value;
                    this.SendPropertyChanged("Diameter");
                }
            }
        }
        
        [Column(Storage = "_Length", DbType = "Int")]
        public System.Nullable<int> Length
        {
            get
            {
                return _Length;
            }
            set
            {
                if ((_Length != value))
                {
                    this.SendPropertyChanging();
                    _Length = value;
                    this.SendPropertyChanged("Length");
                }
            }
        }
        
        [Column(Storage = "_Fyb", DbType = "Int")]
        public System.Nullable<int> Fyb
        {
            get
            {
                return _Fyb;
            }
            set
            {
                if ((_Fyb != value))
                {
                    this.SendPropertyChanging();
                    _Fyb = value;
                    this.SendPropertyChanged("Fyb");
                }
            }
        }
        
        /// <summary>
        /// A nullable Bit gives three states: true, false and null. Each move between them raises
        /// both events.
        /// </summary>
        [Column(Storage = "_UseZTable", DbType = "Bit")]
        public System.Nullable<bool> UseZTable
        {
            get
            {
                return _UseZTable;
            }
            set
            {
                if ((_UseZTable != value))
                {
                    this.SendPropertyChanging();
                    _UseZTable = value;
                    this.SendPropertyChanged("UseZTable");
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
