/*
 * Maps one row of dbo.tblSODeckSheets to an object for LINQ to SQL, with five integer columns
 * forming the composite primary key, nullable numeric columns, three bit flags and a rowversion. A
 * property setter does nothing when the value is unchanged; otherwise it raises PropertyChanging,
 * stores the value and raises PropertyChanged, which is how a DataContext change tracker learns
 * the entity needs updating. Four of the key columns double as the foreign key to tblSODeckBundle
 * and are kept in step with the tblSODeckBundle reference. Assigning that reference copies the
 * bundle's keys and adds this sheet to the bundle's tblSODeckSheets collection, and from then on
 * the key setters refuse direct changes.
 */
namespace BimLibrary.IXVEREN {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblSODeckSheets")]
	public class tblSODeckSheet : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// A single shared instance with an empty property name is reused for every
		/// PropertyChanging notification, so no allocation happens per change and listeners are not
		/// told which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private int _BundleKey;
		
		private int _ItemKey;
		
		private string _SheetMark;
		
		private System.Nullable<double> _Length;
		
		private System.Nullable<int> _Qty;
		
		private System.Nullable<double> _Lbs;
		
		private System.Nullable<double> _Squares;
		
		private System.Nullable<double> _LineHrs;
		
		private System.Data.Linq.Binary _TimeStamp;
		
		private System.Nullable<double> _PanLbs;
		
		private System.Nullable<double> _PanLineHrs;

        private bool _ShortCut;

        private bool _SuperShortCut;

        private bool _DieSet;

        /// <summary>
        /// HasLoadedOrAssignedValue on this reference tells whether the parent bundle has been
        /// loaded or set, and the key setters depend on that flag.
        /// </summary>
        private EntityRef<tblSODeckBundle> _tblSODeckBundle;
		
		public tblSODeckSheet() {
			// An empty reference starts with nothing loaded or assigned, so the four foreign key
			// columns can be set directly until the bundle is read or assigned.
			this._tblSODeckBundle = default(EntityRef<tblSODeckBundle>);
		}
		
		/// <summary>
		/// Every column here uses UpdateCheck.Never, so optimistic concurrency on update rests only
		/// on the TimeStamp version column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int JobKey {
			get {
				return this._JobKey;
			}
			set {
				if ((this._JobKey != value)) {
					// Once the bundle is loaded or assigned, changing a key column on its own
					// would leave it disagreeing with the reference, so the change is refused;
					// move the sheet by assigning tblSODeckBundle instead.
					if (this._tblSODeckBundle.HasLoadedOrAssignedValue) {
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
					if (this._tblSODeckBundle.HasLoadedOrAssignedValue) {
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
					if (this._tblSODeckBundle.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MarkKey = value;
					this.SendPropertyChanged("MarkKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BundleKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int BundleKey {
			get {
				return this._BundleKey;
			}
			set {
				if ((this._BundleKey != value)) {
					if (this._tblSODeckBundle.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._BundleKey = value;
					this.SendPropertyChanged("BundleKey");
				}
			}
		}
		
		/// <summary>
		/// ItemKey is the one primary key column not in the association's ThisKey list, so it has
		/// no foreign key guard; sheets under the same bundle differ only by this value.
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
		/// The setter does not check the value against the VarChar(6) column length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SheetMark", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
		public string SheetMark {
			get {
				return this._SheetMark;
			}
			set {
				if ((this._SheetMark != value)) {
					this.SendPropertyChanging();
					this._SheetMark = value;
					this.SendPropertyChanged("SheetMark");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Length", DbType="Float", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<double> Length {
			get {
				return this._Length;
			}
			set {
				// Nullable comparison treats null and 0 as different, so going from null to 0
				// raises both events, while null to null does not.
				if ((this._Length != value)) {
					this.SendPropertyChanging();
					this._Length = value;
					this.SendPropertyChanged("Length");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Qty {
			get {
				return this._Qty;
			}
			set {
				if ((this._Qty != value)) {
					this.SendPropertyChanging();
					this._Qty = value;
					this.SendPropertyChanged("Qty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lbs", DbType="Float", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<double> Lbs {
			get {
				return this._Lbs;
			}
			set {
				if ((this._Lbs != value)) {
					this.SendPropertyChanging();
					this._Lbs = value;
					this.SendPropertyChanged("Lbs");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Squares", DbType="Float", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<double> Squares {
			get {
				return this._Squares;
			}
			set {
				if ((this._Squares != value)) {
					this.SendPropertyChanging();
					this._Squares = value;
					this.SendPropertyChanged("Squares");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LineHrs", DbType="Float", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<double> LineHrs {
			get {
				return this._LineHrs;
			}
			set {
				if ((this._LineHrs != value)) {
					this.SendPropertyChanging();
					this._LineHrs = value;
					this.SendPropertyChanged("LineHrs");
				}
			}
		}
		
		/// <summary>
		/// The database generates this rowversion and AutoSync.Always reads it back after each
		/// insert or update; IsVersion makes it the value compared when submitting changes.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PanLbs", DbType="Float", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<double> PanLbs {
			get {
				return this._PanLbs;
			}
			set {
				if ((this._PanLbs != value)) {
					this.SendPropertyChanging();
					this._PanLbs = value;
					this.SendPropertyChanged("PanLbs");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PanLineHrs", DbType="Float", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<double> PanLineHrs {
			get {
				return this._PanLineHrs;
			}
			set {
				if ((this._PanLineHrs != value)) {
					this.SendPropertyChanging();
					this._PanLineHrs = value;
					this.SendPropertyChanged("PanLineHrs");
				}
			}
		}

        /// <summary>
        /// A new instance holds false here and is saved as 0 unless set, since the column cannot be
        /// null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShortCut", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool ShortCut
        {
            get
            {
                return this._ShortCut;
            }
            set
            {
                if ((this._ShortCut != value))
                {
                    this.SendPropertyChanging();
                    this._ShortCut = value;
                    this.SendPropertyChanged("ShortCut");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuperShortCut", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool SuperShortCut
        {
            get
            {
                return this._SuperShortCut;
            }
            set
            {
                if ((this._SuperShortCut != value))
                {
                    this.SendPropertyChanging();
                    this._SuperShortCut = value;
                    this.SendPropertyChanged("SuperShortCut");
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
                    this.SendPropertyChanging();
                    this._DieSet = value;
                    this.SendPropertyChanged("DieSet");
                }
            }
        }

		/// <summary>
		/// DeleteOnNull means that setting this reference to null and submitting deletes the sheet
		/// row instead of leaving it without a parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblSODeckBundle_tblSODeckSheet", Storage="_tblSODeckBundle", ThisKey="JobKey,ListKey,MarkKey,BundleKey", OtherKey="JobKey,ListKey,MarkKey,BundleKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblSODeckBundle tblSODeckBundle {
			get {
				return this._tblSODeckBundle.Entity;
			}
			set {
				tblSODeckBundle previousValue = this._tblSODeckBundle.Entity;
				// The body also runs when the value is unchanged but nothing was loaded or
				// assigned yet, so assigning null to an untouched reference still marks it as
				// assigned and zeroes the keys.
				if (((previousValue != value) 
							|| (this._tblSODeckBundle.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					// Entity is cleared before Remove so that any call back into this setter
					// during Remove finds no previous parent and does nothing.
					if ((previousValue != null)) {
						this._tblSODeckBundle.Entity = null;
						previousValue.tblSODeckSheets.Remove(this);
					}
					this._tblSODeckBundle.Entity = value;
					if ((value != null)) {
						value.tblSODeckSheets.Add(this);
						// Keys are written to the fields rather than through the properties,
						// because the key setters would now throw. For example, a bundle with keys
						// 10, 2, 5, 3 gives this sheet the same four values while ItemKey stays as
						// it was.
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
						this._BundleKey = value.BundleKey;
					}
					else {
						// Detaching resets the four keys to 0; the sheet then matches no bundle
						// until it is assigned another one.
						this._JobKey = default(int);
						this._ListKey = default(int);
						this._MarkKey = default(int);
						this._BundleKey = default(int);
					}
					this.SendPropertyChanged("tblSODeckBundle");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before each field is overwritten, so listeners see the entity while it still
		/// holds its old value.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing notification, each call allocates new arguments that carry the
		/// changed property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
