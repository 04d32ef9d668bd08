/*
 * Maps rows of the dbo.tblSOBearingPart table to objects for LINQ to SQL and reports every field
 * change to whoever listens, such as a DataContext tracking edits. Each property setter follows
 * the same order: compare with the stored value, raise PropertyChanging, store, then raise
 * PropertyChanged with the property name. A row is identified by four integer keys. The first
 * three also link it to a parent tblSOJoistItem through the association property, which copies
 * those keys from the parent and keeps the parent's tblSOBearingParts collection in step. Once a
 * parent is loaded or assigned, the three linking key setters refuse new values, so those keys can
 * then change only by reassigning the parent.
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
	
	/// <summary>
	/// Binds the class to the dbo.tblSOBearingPart table; each ColumnAttribute below names the
	/// backing field through Storage and gives the SQL type the mapping expects.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblSOBearingPart")]
	public class tblSOBearingPart : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is passed by every SendPropertyChanging call, so no allocation
		/// happens per change, but its property name is empty and PropertyChanging listeners cannot
		/// tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// JobKey, ListKey, MarkKey and ItemKey together form the composite primary key; the first
		/// three are also the foreign key to tblSOJoistItem.
		/// </summary>
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private int _ItemKey;
		
		private string _PartName;
		
		private string _PartDesc;
		
		private System.Nullable<char> _Side;
		
		private System.Nullable<int> _Quantity;
		
		private System.Nullable<short> _Section;
		
		/// <summary>
		/// Length is the only non-key column that is not nullable (Float NOT NULL), so a new object
		/// holds 0 here until it is set.
		/// </summary>
		private double _Length;
		
		private string _BearingChord;
		
		private System.Nullable<double> _InsideDepth;
		
		private System.Nullable<double> _InsideDepthTC;
		
		private System.Nullable<double> _OutsideDepth;
		
		private System.Nullable<double> _OutsideDepthTC;

		private System.Nullable<double> _Holdback;
		
		private System.Nullable<double> _HoldbackTC;
		
		private System.Nullable<double> _CopeAmount;
		
		private System.Nullable<double> _CopeAngle;
		
		private System.Nullable<bool> _FullCope;
		
		private string _Notes;
		
		private System.Nullable<char> _VertLeg;
		
		private System.Nullable<bool> _UseSeatPlates;
		
		private System.Nullable<bool> _UseSeatPlugs;
		
		private System.Nullable<char> _PitchDetail;
		
		private System.Nullable<char> _LapCondition;
		
		private System.Nullable<char> _WeldCode;
		
		private System.Nullable<char> _CopeCode;
		
		private System.Nullable<double> _SeatWidth;
		
		private System.Nullable<double> _AxialSeatExt;
		
		private System.Nullable<bool> _BackToBack;
		
		private System.Nullable<double> _BPXLength;
		
		private System.Nullable<double> _SupportSlope;
		
		private System.Nullable<double> _BearingDepth;

		/// <summary>
		/// Holds the parent joist item; the default value means nothing has been loaded or assigned
		/// yet, so HasLoadedOrAssignedValue is false.
		/// </summary>
		private EntityRef<tblSOJoistItem> _tblSOJoistItem;

		public tblSOBearingPart()
		{
			// Starts with an empty reference, so the key setters accept values until a parent is
			// loaded or assigned.
			this._tblSOJoistItem = default(EntityRef<tblSOJoistItem>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobKey", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JobKey
		{
			get
			{
				return this._JobKey;
			}
			set
			{
				// Assigning the value already stored raises no events, so the object is not marked
				// as changed.
				if ((this._JobKey != value))
				{
					// After a parent is loaded or assigned, a different key value would no longer
					// match that parent's JobKey, so the setter throws instead; assign a different
					// tblSOJoistItem to move the row.
					if (this._tblSOJoistItem.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._JobKey = value;
					this.SendPropertyChanged("JobKey");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListKey", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ListKey
		{
			get
			{
				return this._ListKey;
			}
			set
			{
				if ((this._ListKey != value))
				{
					if (this._tblSOJoistItem.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ListKey = value;
					this.SendPropertyChanged("ListKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkKey", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MarkKey
		{
			get
			{
				return this._MarkKey;
			}
			set
			{
				if ((this._MarkKey != value))
				{
					if (this._tblSOJoistItem.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MarkKey = value;
					this.SendPropertyChanged("MarkKey");
				}
			}
		}
		
        /// <summary>
        /// ItemKey has no parent check because it is not part of the association; it tells apart
        /// parts that belong to the same joist item.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemKey", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ItemKey
		{
			get
			{
				return this._ItemKey;
			}
			set
			{
				if ((this._ItemKey != value))
				{
					this.SendPropertyChanging();
					this._ItemKey = value;
					this.SendPropertyChanged("ItemKey");
				}
			}
		}
		
		/// <summary>
		/// A Char(4) column has a fixed length, so values read back from SQL Server come padded
		/// with trailing spaces to four characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartName", DbType="Char(4)")]
		public string PartName
		{
			get
			{
				return this._PartName;
			}
			set
			{
				// String != compares contents ordinally, so "AB" and "AB  " count as different and
				// produce change events.
				if ((this._PartName != value))
				{
					this.SendPropertyChanging();
					this._PartName = value;
					this.SendPropertyChanged("PartName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartDesc", DbType="Char(4)")]
		public string PartDesc
		{
			get
			{
				return this._PartDesc;
			}
			set
			{
				if ((this._PartDesc != value))
				{
					this.SendPropertyChanging();
					this._PartDesc = value;
					this.SendPropertyChanged("PartDesc");
				}
			}
		}
		
		/// <summary>
		/// A Char(1) column maps to a nullable char; a database NULL arrives as a null Side.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Side", DbType="Char(1)")]
		public System.Nullable<char> Side
		{
			get
			{
				return this._Side;
			}
			set
			{
				// The lifted != on nullables treats two nulls as equal and a null compared with a
				// value as unequal, so switching between null and 'L' raises events but null to
				// null does not.
				if ((this._Side != value))
				{
					this.SendPropertyChanging();
					this._Side = value;
					this.SendPropertyChanged("Side");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Int")]
		public System.Nullable<int> Quantity
		{
			get
			{
				return this._Quantity;
			}
			set
			{
				if ((this._Quantity != value))
				{
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Section", DbType="SmallInt")]
		public System.Nullable<short> Section
		{
			get
			{
				return this._Section;
			}
			set
			{
				if ((this._Section != value))
				{
					this.SendPropertyChanging();
					this._Section = value;
					this.SendPropertyChanged("Section");
				}
			}
		}
		
		/// <summary>
		/// Double comparison means that setting NaN when NaN is already stored still passes the !=
		/// test and raises both events, because NaN never equals itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Length", DbType="Float NOT NULL")]
		public double Length
		{
			get
			{
				return this._Length;
			}
			set
			{
				if ((this._Length != value))
				{
					this.SendPropertyChanging();
					this._Length = value;
					this.SendPropertyChanged("Length");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BearingChord", DbType="Char(2)")]
		public string BearingChord
		{
			get
			{
				return this._BearingChord;
			}
			set
			{
				if ((this._BearingChord != value))
				{
					this.SendPropertyChanging();
					this._BearingChord = value;
					this.SendPropertyChanged("BearingChord");
				}
			}
		}
		
		/// <summary>
		/// This setter follows the same pattern as all the Float columns below, which are nullable
		/// doubles where a database NULL is a null value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsideDepth", DbType="Float")]
		public System.Nullable<double> InsideDepth
		{
			get
			{
				return this._InsideDepth;
			}
			set
			{
				if ((this._InsideDepth != value))
				{
					this.SendPropertyChanging();
					this._InsideDepth = value;
					this.SendPropertyChanged("InsideDepth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsideDepthTC", DbType="Float")]
		public System.Nullable<double> InsideDepthTC
		{
			get
			{
				return this._InsideDepthTC;
			}
			set
			{
				if ((this._InsideDepthTC != value))
				{
					this.SendPropertyChanging();
					this._InsideDepthTC = value;
					this.SendPropertyChanged("InsideDepthTC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutsideDepth", DbType="Float")]
		public System.Nullable<double> OutsideDepth
		{
			get
			{
				return this._OutsideDepth;
			}
			set
			{
				if ((this._OutsideDepth != value))
				{
					this.SendPropertyChanging();
					this._OutsideDepth = value;
					this.SendPropertyChanged("OutsideDepth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutsideDepthTC", DbType="Float")]
		public System.Nullable<double> OutsideDepthTC
		{
			get
			{
				return this._OutsideDepthTC;
			}
			set
			{
				if ((this._OutsideDepthTC != value))
				{
					this.SendPropertyChanging();
					this._OutsideDepthTC = value;
					this.SendPropertyChanged("OutsideDepthTC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Holdback", DbType="Float")]
		public System.Nullable<double> Holdback
		{
			get
			{
				return this._Holdback;
			}
			set
			{
				if ((this._Holdback != value))
				{
					this.SendPropertyChanging();
					this._Holdback = value;
					this.SendPropertyChanged("Holdback");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoldbackTC", DbType="Float")]
		public System.Nullable<double> HoldbackTC
		{
			get
			{
				return this._HoldbackTC;
			}
			set
			{
				if ((this._HoldbackTC != value))
				{
					this.SendPropertyChanging();
					this._HoldbackTC = value;
					this.SendPropertyChanged("HoldbackTC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CopeAmount", DbType="Float")]
		public System.Nullable<double> CopeAmount
		{
			get
			{
				return this._CopeAmount;
			}
			set
			{
				if ((this._CopeAmount != value))
				{
					this.SendPropertyChanging();
					this._CopeAmount = value;
					this.SendPropertyChanged("CopeAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CopeAngle", DbType="Float")]
		public System.Nullable<double> CopeAngle
		{
			get
			{
				return this._CopeAngle;
			}
			set
			{
				if ((this._CopeAngle != value))
				{
					this.SendPropertyChanging();
					this._CopeAngle = value;
					this.SendPropertyChanged("CopeAngle");
				}
			}
		}
		
		/// <summary>
		/// Bit columns map to nullable bools, so false and null are different states and moving
		/// between them raises events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullCope", DbType="Bit")]
		public System.Nullable<bool> FullCope
		{
			get
			{
				return this._FullCope;
			}
			set
			{
				if ((this._FullCope != value))
				{
					this.SendPropertyChanging();
					this._FullCope = value;
					this.SendPropertyChanged("FullCope");
				}
			}
		}
		
		/// <summary>
		/// Notes is fixed at Char(10), so a longer string cannot be stored unchanged in the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Notes", DbType="Char(10)")]
		public string Notes
		{
			get
			{
				return this._Notes;
			}
			set
			{
				if ((this._Notes != value))
				{
					this.SendPropertyChanging();
					this._Notes = value;
					this.SendPropertyChanged("Notes");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VertLeg", DbType="Char(1)")]
		public System.Nullable<char> VertLeg
		{
			get
			{
				return this._VertLeg;
			}
			set
			{
				if ((this._VertLeg != value))
				{
					this.SendPropertyChanging();
					this._VertLeg = value;
					this.SendPropertyChanged("VertLeg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseSeatPlates", DbType="Bit")]
		public System.Nullable<bool> UseSeatPlates
		{
			get
			{
				return this._UseSeatPlates;
			}
			set
			{
				if ((this._UseSeatPlates != value))
				{
					this.SendPropertyChanging();
					this._UseSeatPlates = value;
					this.SendPropertyChanged("UseSeatPlates");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseSeatPlugs", DbType="Bit")]
		public System.Nullable<bool> UseSeatPlugs
		{
			get
			{
				return this._UseSeatPlugs;
			}
			set
			{
				if ((this._UseSeatPlugs != value))
				{
					this.SendPropertyChanging();
					this._UseSeatPlugs = value;
					this.SendPropertyChanged("UseSeatPlugs");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PitchDetail", DbType="Char(1)")]
		public System.Nullable<char> PitchDetail
		{
			get
			{
				return this._PitchDetail;
			}
			set
			{
				if ((this._PitchDetail != value))
				{
					this.SendPropertyChanging();
					this._PitchDetail = value;
					this.SendPropertyChanged("PitchDetail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LapCondition", DbType="Char(1)")]
		public System.Nullable<char> LapCondition
		{
			get
			{
				return this._LapCondition;
			}
			set
			{
				if ((this._LapCondition != value))
				{
					this.SendPropertyChanging();
					this._LapCondition = value;
					this.SendPropertyChanged("LapCondition");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeldCode", DbType="Char(1)")]
		public System.Nullable<char> WeldCode
		{
			get
			{
				return this._WeldCode;
			}
			set
			{
				if ((this._WeldCode != value))
				{
					this.SendPropertyChanging();
					this._WeldCode = value;
					this.SendPropertyChanged("WeldCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CopeCode", DbType="Char(1)")]
		public System.Nullable<char> CopeCode
		{
			get
			{
				return this._CopeCode;
			}
			set
			{
				if ((this._CopeCode != value))
				{
					this.SendPropertyChanging();
					this._CopeCode = value;
					this.SendPropertyChanged("CopeCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeatWidth", DbType="Float")]
		public System.Nullable<double> SeatWidth
		{
			get
			{
				return this._SeatWidth;
			}
			set
			{
				if ((this._SeatWidth != value))
				{
					this.SendPropertyChanging();
					this._SeatWidth = value;
					this.SendPropertyChanged("SeatWidth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialSeatExt", DbType="Float")]
		public System.Nullable<double> AxialSeatExt
		{
			get
			{
				return this._AxialSeatExt;
			}
			set
			{
				if ((this._AxialSeatExt != value))
				{
					this.SendPropertyChanging();
					this._AxialSeatExt = value;
					this.SendPropertyChanged("AxialSeatExt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BackToBack", DbType="Bit")]
		public System.Nullable<bool> BackToBack
		{
			get
			{
				return this._BackToBack;
			}
			set
			{
				if ((this._BackToBack != value))
				{
					this.SendPropertyChanging();
					this._BackToBack = value;
					this.SendPropertyChanged("BackToBack");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPXLength", DbType="Float")]
		public System.Nullable<double> BPXLength
		{
			get
			{
				return this._BPXLength;
			}
			set
			{
				if ((this._BPXLength != value))
				{
					this.SendPropertyChanging();
					this._BPXLength = value;
					this.SendPropertyChanged("BPXLength");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupportSlope", DbType="Float")]
		public System.Nullable<double> SupportSlope
		{
			get
			{
				return this._SupportSlope;
			}
			set
			{
				if ((this._SupportSlope != value))
				{
					this.SendPropertyChanging();
					this._SupportSlope = value;
					this.SendPropertyChanged("SupportSlope");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BearingDepth", DbType="Float")]
		public System.Nullable<double> BearingDepth
		{
			get
			{
				return this._BearingDepth;
			}
			set
			{
				if ((this._BearingDepth != value))
				{
					this.SendPropertyChanging();
					this._BearingDepth = value;
					this.SendPropertyChanged("BearingDepth");
				}
			}
		}
		
		/// <summary>
		/// Joins this row to tblSOJoistItem where the three named keys are equal on both sides.
		/// DeleteRule records the cascading delete in the database. DeleteOnNull tells LINQ to SQL
		/// to delete this row on submit when the parent is set to null rather than keeping an
		/// orphan.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblSOJoistItem_tblSOBearingPart", Storage="_tblSOJoistItem", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public tblSOJoistItem tblSOJoistItem
		{
			get
			{
				return this._tblSOJoistItem.Entity;
			}
			set
			{
				// The old parent is read before anything changes, so it can be detached from its
				// collection after the new value is stored.
				tblSOJoistItem previousValue = this._tblSOJoistItem.Entity;
				// The second condition lets the very first assignment proceed even when it repeats
				// the current value, including null. That marks the reference as assigned, which
				// switches on the guard in the key setters.
				if (((previousValue != value) 
							|| (this._tblSOJoistItem.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing Entity before Remove means that any code reached from the old
						// parent's collection already sees this part without a parent, which keeps
						// the two sides from calling each other repeatedly.
						this._tblSOJoistItem.Entity = null;
						previousValue.tblSOBearingParts.Remove(this);
					}
					// Entity is stored before the new parent's collection is updated, so code
					// reached from the Add sees this part already pointing at its new parent.
					this._tblSOJoistItem.Entity = value;
					if ((value != null))
					{
						value.tblSOBearingParts.Add(this);
						// Keys go straight into the fields, skipping the key setters' guard and
						// their events; only one "tblSOJoistItem" change is reported. For example,
						// a parent with JobKey 7, ListKey 2 and MarkKey 15 leaves this row with
						// those three values and its ItemKey unchanged.
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
					}
					else
					{
						// With no parent, the three linking keys drop to 0. Because DeleteOnNull
						// is set, the row is then due for deletion rather than being saved with
						// zero keys.
						this._JobKey = default(int);
						this._ListKey = default(int);
						this._MarkKey = default(int);
					}
					this.SendPropertyChanged("tblSOJoistItem");
				}
			}
		}
		#region INotifyPropertyChanging Members

		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Virtual so a subclass can change how the notice is raised; the null check skips the call
		/// when nobody is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The shared args carry an empty name, so a listener must treat this as the whole
				// object being about to change.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		#endregion
	
		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called only after the field has been written, so handlers read the new value through the
		/// property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object is built for each call because it carries the name of the
				// property that changed, unlike the shared changing args.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
	}
}
