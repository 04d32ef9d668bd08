/*
 * Maps rows of the dbo.tblSection table to objects through LINQ to SQL attributes. A DataContext
 * fills each row by writing the backing fields named in each column's Storage setting, and later
 * builds INSERT and UPDATE statements from the property values. Every property setter follows the
 * same sequence: a partial Changing hook, the PropertyChanging event, the field write, the
 * PropertyChanged event, then a partial Changed hook. A setter does nothing when the new value
 * equals the old one. The DataContext listens to PropertyChanging to learn that an entity is about
 * to change, so setting properties is what marks a loaded row as modified. Every column carries
 * UpdateCheck.Never, and conflicts are detected through the rowversion member instead.
 */
namespace BimLibrary.IXVEREN
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblSection")]
	public partial class tblSection : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One args object shared by all instances and reused for every change, so raising
		/// PropertyChanging allocates nothing; it names no particular property, so handlers learn
		/// only that this entity is about to change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Backing field for the primary key; a short, so only keys from -32768 to 32767 fit,
		/// matching the SmallInt column.
		/// </summary>
		private short _SectionNumber;

		/// <summary>
		/// Single character matching the NChar(1) column; null stands for a database NULL.
		/// </summary>
		private System.Nullable<char> _Shape;

		/// <summary>
		/// This and the other nullable float fields hold SQL Server Real values, which are
		/// four-byte floats like .NET float, so values round-trip without conversion; null stands
		/// for a database NULL.
		/// </summary>
		private System.Nullable<float> _Leg;

		private System.Nullable<float> _SLeg;

		private System.Nullable<float> _Thick;

		private System.Nullable<float> _Diameter;

		private System.Nullable<float> _Lip;

		private System.Nullable<float> _K;

		private System.Nullable<float> _BendRadius;

		/// <summary>
		/// Holds the NVarChar(20) column; null is a database NULL.
		/// </summary>
		private string _Description;

		private System.Nullable<float> _Area;

		private System.Nullable<float> _Weight;

		private System.Nullable<float> _Q;

		private System.Nullable<float> _x;

		private System.Nullable<float> _y;

		private System.Nullable<float> _Ixx;

		private System.Nullable<float> _Iyy;

		private System.Nullable<float> _SL;

		private System.Nullable<float> _SLs;

		private System.Nullable<float> _Ss;

		private System.Nullable<float> _Sss;

		private System.Nullable<float> _Rx;

		private System.Nullable<float> _Rxs;

		private System.Nullable<float> _Ry;

		private System.Nullable<float> _Rys;

		private System.Nullable<float> _Rz;

		private System.Nullable<float> _Ry1;

		private System.Nullable<float> _Rys1;

		/// <summary>
		/// Paired with _UpdatedOn; both are ordinary nullable columns read and written like the
		/// rest.
		/// </summary>
		private string _UpdatedBy;

		private System.Nullable<System.DateTime> _UpdatedOn;

		/// <summary>
		/// Holds the rowversion the database generates; null on a new, unsaved object until the
		/// DataContext reads back the value produced on insert.
		/// </summary>
		private System.Data.Linq.Binary _LastChanged;

	#region Extensibility Method Definitions
	/// <summary>
	/// Any of these hooks may be implemented in another part of this partial class; calls to a hook
	/// left unimplemented are dropped, so they cost nothing. OnCreated runs at the end of
	/// construction, each Changing hook receives the incoming value before the field is written,
	/// and each Changed hook runs after both events.
	/// </summary>
	partial void OnCreated();
	partial void OnSectionNumberChanging(short value);
	partial void OnSectionNumberChanged();
	partial void OnShapeChanging(System.Nullable<char> value);
	partial void OnShapeChanged();
	partial void OnLegChanging(System.Nullable<float> value);
	partial void OnLegChanged();
	partial void OnSLegChanging(System.Nullable<float> value);
	partial void OnSLegChanged();
	partial void OnThickChanging(System.Nullable<float> value);
	partial void OnThickChanged();
	partial void OnDiameterChanging(System.Nullable<float> value);
	partial void OnDiameterChanged();
	partial void OnLipChanging(System.Nullable<float> value);
	partial void OnLipChanged();
	partial void OnKChanging(System.Nullable<float> value);
	partial void OnKChanged();
	partial void OnBendRadiusChanging(System.Nullable<float> value);
	partial void OnBendRadiusChanged();
	partial void OnDescriptionChanging(string value);
	partial void OnDescriptionChanged();
	partial void OnAreaChanging(System.Nullable<float> value);
	partial void OnAreaChanged();
	partial void OnWeightChanging(System.Nullable<float> value);
	partial void OnWeightChanged();
	partial void OnQChanging(System.Nullable<float> value);
	partial void OnQChanged();
	partial void OnxChanging(System.Nullable<float> value);
	partial void OnxChanged();
	partial void OnyChanging(System.Nullable<float> value);
	partial void OnyChanged();
	partial void OnIxxChanging(System.Nullable<float> value);
	partial void OnIxxChanged();
	partial void OnIyyChanging(System.Nullable<float> value);
	partial void OnIyyChanged();
	partial void OnSLChanging(System.Nullable<float> value);
	partial void OnSLChanged();
	partial void OnSLsChanging(System.Nullable<float> value);
	partial void OnSLsChanged();
	partial void OnSsChanging(System.Nullable<float> value);
	partial void OnSsChanged();
	partial void OnSssChanging(System.Nullable<float> value);
	partial void OnSssChanged();
	partial void OnRxChanging(System.Nullable<float> value);
	partial void OnRxChanged();
	partial void OnRxsChanging(System.Nullable<float> value);
	partial void OnRxsChanged();
	partial void OnRyChanging(System.Nullable<float> value);
	partial void OnRyChanged();
	partial void OnRysChanging(System.Nullable<float> value);
	partial void OnRysChanged();
	partial void OnRzChanging(System.Nullable<float> value);
	partial void OnRzChanged();
	partial void OnRy1Changing(System.Nullable<float> value);
	partial void OnRy1Changed();
	partial void OnRys1Changing(System.Nullable<float> value);
	partial void OnRys1Changed();
	partial void OnUpdatedByChanging(string value);
	partial void OnUpdatedByChanged();
	partial void OnUpdatedOnChanging(System.Nullable<System.DateTime> value);
	partial void OnUpdatedOnChanged();
	partial void OnLastChangedChanging(System.Data.Linq.Binary value);
	partial void OnLastChangedChanged();
	#endregion

		/// <summary>
		/// Runs only the OnCreated hook; all fields keep their defaults, so SectionNumber starts at
		/// 0 and every nullable column at null.
		/// </summary>
		public tblSection()
		{
			OnCreated();
		}

		/// <summary>
		/// IsPrimaryKey makes this the identity LINQ to SQL uses to track the entity and to target
		/// UPDATE and DELETE statements; UpdateCheck.Never keeps it out of the conflict check,
		/// which rests on LastChanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SectionNumber", DbType="SmallInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public short SectionNumber
		{
			get
			{
				return this._SectionNumber;
			}
			set
			{
				// Equal values skip everything, so assigning the current value neither raises
				// events nor marks the row as modified.
				if ((this._SectionNumber != value))
				{
					// Called first, so an implemented hook sees both the old field value and the
					// incoming one.
					this.OnSectionNumberChanging(value);
					// Raised before the write so a tracking DataContext can capture the original
					// values while the field still holds them.
					this.SendPropertyChanging();
					this._SectionNumber = value;
					// Raised after the write, so handlers that read SectionNumber see the new
					// value.
					this.SendPropertyChanged("SectionNumber");
					// Last, so an implemented hook runs once the value is stored and listeners
					// have been notified.
					this.OnSectionNumberChanged();
				}
			}
		}

		/// <summary>
		/// Nullable comparison: null against null counts as equal and skips the update, while null
		/// against a character, or two different characters, runs the full sequence.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Shape", DbType="NChar(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> Shape
		{
			get
			{
				return this._Shape;
			}
			set
			{
				if ((this._Shape != value))
				{
					this.OnShapeChanging(value);
					this.SendPropertyChanging();
					this._Shape = value;
					this.SendPropertyChanged("Shape");
					this.OnShapeChanged();
				}
			}
		}

		/// <summary>
		/// Float comparison: NaN is unequal to itself, so assigning NaN when the field already
		/// holds NaN still raises both events each time; other values behave as in SectionNumber's
		/// setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Leg", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> Leg
		{
			get
			{
				return this._Leg;
			}
			set
			{
				if ((this._Leg != value))
				{
					this.OnLegChanging(value);
					this.SendPropertyChanging();
					this._Leg = value;
					this.SendPropertyChanged("Leg");
					this.OnLegChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SLeg", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> SLeg
		{
			get
			{
				return this._SLeg;
			}
			set
			{
				if ((this._SLeg != value))
				{
					this.OnSLegChanging(value);
					this.SendPropertyChanging();
					this._SLeg = value;
					this.SendPropertyChanged("SLeg");
					this.OnSLegChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Thick", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> Thick
		{
			get
			{
				return this._Thick;
			}
			set
			{
				if ((this._Thick != value))
				{
					this.OnThickChanging(value);
					this.SendPropertyChanging();
					this._Thick = value;
					this.SendPropertyChanged("Thick");
					this.OnThickChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Diameter", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> Diameter
		{
			get
			{
				return this._Diameter;
			}
			set
			{
				if ((this._Diameter != value))
				{
					this.OnDiameterChanging(value);
					this.SendPropertyChanging();
					this._Diameter = value;
					this.SendPropertyChanged("Diameter");
					this.OnDiameterChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lip", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> Lip
		{
			get
			{
				return this._Lip;
			}
			set
			{
				if ((this._Lip != value))
				{
					this.OnLipChanging(value);
					this.SendPropertyChanging();
					this._Lip = value;
					this.SendPropertyChanged("Lip");
					this.OnLipChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_K", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> K
		{
			get
			{
				return this._K;
			}
			set
			{
				if ((this._K != value))
				{
					this.OnKChanging(value);
					this.SendPropertyChanging();
					this._K = value;
					this.SendPropertyChanged("K");
					this.OnKChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BendRadius", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> BendRadius
		{
			get
			{
				return this._BendRadius;
			}
			set
			{
				if ((this._BendRadius != value))
				{
					this.OnBendRadiusChanging(value);
					this.SendPropertyChanging();
					this._BendRadius = value;
					this.SendPropertyChanged("BendRadius");
					this.OnBendRadiusChanged();
				}
			}
		}

		/// <summary>
		/// String != compares contents, so assigning a different string object with the same text
		/// is treated as no change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
				}
			}
		}

		/// <summary>
		/// Area, Weight and the remaining Real columns below share Leg's nullable-float setter,
		/// each raising PropertyChanged with its own property name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Area", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> Area
		{
			get
			{
				return this._Area;
			}
			set
			{
				if ((this._Area != value))
				{
					this.OnAreaChanging(value);
					this.SendPropertyChanging();
					this._Area = value;
					this.SendPropertyChanged("Area");
					this.OnAreaChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Weight", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> Weight
		{
			get
			{
				return this._Weight;
			}
			set
			{
				if ((this._Weight != value))
				{
					this.OnWeightChanging(value);
					this.SendPropertyChanging();
					this._Weight = value;
					this.SendPropertyChanged("Weight");
					this.OnWeightChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Q", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> Q
		{
			get
			{
				return this._Q;
			}
			set
			{
				if ((this._Q != value))
				{
					this.OnQChanging(value);
					this.SendPropertyChanging();
					this._Q = value;
					this.SendPropertyChanged("Q");
					this.OnQChanged();
				}
			}
		}

		/// <summary>
		/// Lower-case names are passed to PropertyChanged as they stand, so handlers matching on
		/// the name must use the same case.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_x", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> x
		{
			get
			{
				return this._x;
			}
			set
			{
				if ((this._x != value))
				{
					this.OnxChanging(value);
					this.SendPropertyChanging();
					this._x = value;
					this.SendPropertyChanged("x");
					this.OnxChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_y", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> y
		{
			get
			{
				return this._y;
			}
			set
			{
				if ((this._y != value))
				{
					this.OnyChanging(value);
					this.SendPropertyChanging();
					this._y = value;
					this.SendPropertyChanged("y");
					this.OnyChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ixx", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> Ixx
		{
			get
			{
				return this._Ixx;
			}
			set
			{
				if ((this._Ixx != value))
				{
					this.OnIxxChanging(value);
					this.SendPropertyChanging();
					this._Ixx = value;
					this.SendPropertyChanged("Ixx");
					this.OnIxxChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Iyy", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> Iyy
		{
			get
			{
				return this._Iyy;
			}
			set
			{
				if ((this._Iyy != value))
				{
					this.OnIyyChanging(value);
					this.SendPropertyChanging();
					this._Iyy = value;
					this.SendPropertyChanged("Iyy");
					this.OnIyyChanged();
				}
			}
		}

		/// <summary>
		/// SL and SLs, like Ss and Sss below, differ only by a suffix; each setter raises
		/// PropertyChanged with its exact name, so a handler checking the wrong one matches
		/// nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SL", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> SL
		{
			get
			{
				return this._SL;
			}
			set
			{
				if ((this._SL != value))
				{
					this.OnSLChanging(value);
					this.SendPropertyChanging();
					this._SL = value;
					this.SendPropertyChanged("SL");
					this.OnSLChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SLs", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> SLs
		{
			get
			{
				return this._SLs;
			}
			set
			{
				if ((this._SLs != value))
				{
					this.OnSLsChanging(value);
					this.SendPropertyChanging();
					this._SLs = value;
					this.SendPropertyChanged("SLs");
					this.OnSLsChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ss", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> Ss
		{
			get
			{
				return this._Ss;
			}
			set
			{
				if ((this._Ss != value))
				{
					this.OnSsChanging(value);
					this.SendPropertyChanging();
					this._Ss = value;
					this.SendPropertyChanged("Ss");
					this.OnSsChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sss", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> Sss
		{
			get
			{
				return this._Sss;
			}
			set
			{
				if ((this._Sss != value))
				{
					this.OnSssChanging(value);
					this.SendPropertyChanging();
					this._Sss = value;
					this.SendPropertyChanged("Sss");
					this.OnSssChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rx", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> Rx
		{
			get
			{
				return this._Rx;
			}
			set
			{
				if ((this._Rx != value))
				{
					this.OnRxChanging(value);
					this.SendPropertyChanging();
					this._Rx = value;
					this.SendPropertyChanged("Rx");
					this.OnRxChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rxs", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> Rxs
		{
			get
			{
				return this._Rxs;
			}
			set
			{
				if ((this._Rxs != value))
				{
					this.OnRxsChanging(value);
					this.SendPropertyChanging();
					this._Rxs = value;
					this.SendPropertyChanged("Rxs");
					this.OnRxsChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ry", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> Ry
		{
			get
			{
				return this._Ry;
			}
			set
			{
				if ((this._Ry != value))
				{
					this.OnRyChanging(value);
					this.SendPropertyChanging();
					this._Ry = value;
					this.SendPropertyChanged("Ry");
					this.OnRyChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rys", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> Rys
		{
			get
			{
				return this._Rys;
			}
			set
			{
				if ((this._Rys != value))
				{
					this.OnRysChanging(value);
					this.SendPropertyChanging();
					this._Rys = value;
					this.SendPropertyChanged("Rys");
					this.OnRysChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rz", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> Rz
		{
			get
			{
				return this._Rz;
			}
			set
			{
				if ((this._Rz != value))
				{
					this.OnRzChanging(value);
					this.SendPropertyChanging();
					this._Rz = value;
					this.SendPropertyChanged("Rz");
					this.OnRzChanged();
				}
			}
		}

		/// <summary>
		/// Digits in the name also pass straight into the event name, so handlers must match Ry1
		/// and Rys1 exactly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ry1", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> Ry1
		{
			get
			{
				return this._Ry1;
			}
			set
			{
				if ((this._Ry1 != value))
				{
					this.OnRy1Changing(value);
					this.SendPropertyChanging();
					this._Ry1 = value;
					this.SendPropertyChanged("Ry1");
					this.OnRy1Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rys1", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> Rys1
		{
			get
			{
				return this._Rys1;
			}
			set
			{
				if ((this._Rys1 != value))
				{
					this.OnRys1Changing(value);
					this.SendPropertyChanging();
					this._Rys1 = value;
					this.SendPropertyChanged("Rys1");
					this.OnRys1Changed();
				}
			}
		}

		/// <summary>
		/// Ordinary column despite its audit-like role: the setter stores the assigned text and
		/// stamps nothing of its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdatedBy", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string UpdatedBy
		{
			get
			{
				return this._UpdatedBy;
			}
			set
			{
				if ((this._UpdatedBy != value))
				{
					this.OnUpdatedByChanging(value);
					this.SendPropertyChanging();
					this._UpdatedBy = value;
					this.SendPropertyChanged("UpdatedBy");
					this.OnUpdatedByChanged();
				}
			}
		}

		/// <summary>
		/// Nullable DateTime; null against null is skipped, and a difference of even one tick
		/// counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdatedOn", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> UpdatedOn
		{
			get
			{
				return this._UpdatedOn;
			}
			set
			{
				if ((this._UpdatedOn != value))
				{
					this.OnUpdatedOnChanging(value);
					this.SendPropertyChanging();
					this._UpdatedOn = value;
					this.SendPropertyChanged("UpdatedOn");
					this.OnUpdatedOnChanged();
				}
			}
		}

		/// <summary>
		/// IsDbGenerated and IsVersion mark this as the database-maintained rowversion. LINQ to SQL
		/// leaves it out of INSERT and UPDATE values and adds its current value to the WHERE clause
		/// of updates and deletes, so a row changed elsewhere raises a ChangeConflictException.
		/// AutoSync.Always reads the new value back after each insert or update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastChanged", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary LastChanged
		{
			get
			{
				return this._LastChanged;
			}
			set
			{
				if ((this._LastChanged != value))
				{
					this.OnLastChangedChanging(value);
					this.SendPropertyChanging();
					this._LastChanged = value;
					this.SendPropertyChanged("LastChanged");
					this.OnLastChangedChanged();
				}
			}
		}

		/// <summary>
		/// Raised before each change; the DataContext subscribes to it while tracking this entity.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised after each change with the changed property's name, for data binding and other
		/// observers.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual so a subclass can intercept notifications; with no subscribers it does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Allocates fresh args on each call because each carries a distinct property name, unlike
		/// the shared changing args.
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
