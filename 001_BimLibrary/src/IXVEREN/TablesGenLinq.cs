/*
 * Maps two SQL Server tables, dbo.tblSOPlate and dbo.tblSOWebs, to LINQ to SQL entity classes
 * whose rows are children of tblSOJoistItem. Each row is identified by four int key columns, and
 * the first three of them also form the foreign key to the parent joist item. Every setter raises
 * PropertyChanging before it writes the field and PropertyChanged after it, so a DataContext
 * tracking the object can record the original values. The tblSOJoistItem property keeps both sides
 * of the relation in step: it moves the row between the parents' child collections and copies the
 * parent's keys into this row. The three foreign-key columns must be set before a parent is loaded
 * or assigned; after that, their setters throw.
 */
namespace BimLibrary.IXVEREN
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;



	/// <summary>
	/// The composite primary key is JobKey, ListKey, MarkKey and ItemKey together.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblSOPlate")]
	public class tblSOPlate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One instance is allocated once and reused by every PropertyChanging call. Its property
		/// name is empty, so listeners learn that the object is changing but not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// This key, ListKey and MarkKey are part of the primary key and also mirror the parent's
		/// key through the association below.
		/// </summary>
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		/// <summary>
		/// ItemKey takes no part in the association, so its setter has no foreign-key guard.
		/// </summary>
		private int _ItemKey;
		
		/// <summary>
		/// These string fields map fixed-length char columns. Values shorter than the column width
		/// come back padded with spaces when read from SQL Server.
		/// </summary>
		private string _Mark;
		
		/// <summary>
		/// The Nullable fields map columns that allow NULL, and a null value here stands for a
		/// database NULL.
		/// </summary>
		private System.Nullable<int> _Section;
		
		private System.Nullable<int> _Qty;
		
		private System.Nullable<double> _Length;
		
		private System.Nullable<double> _Weight;
		
		private System.Nullable<double> _Skew;
		
		private System.Nullable<bool> _DoubleSkew;
		
		private string _Code;
		
		private System.Nullable<double> _Location;
		
		/// <summary>
		/// The Real columns map to single-precision float, not double.
		/// </summary>
		private System.Nullable<float> _GHMin;
		
		private System.Nullable<float> _GVMin;
		
		private string _WebName;
		
		private string _Chord;
		
		/// <summary>
		/// Holds the parent row, which is either loaded lazily by the DataContext or assigned in
		/// code. HasLoadedOrAssignedValue reports which state applies.
		/// </summary>
		private EntityRef<tblSOJoistItem> _tblSOJoistItem;

	    public tblSOPlate()
		{
			// A default EntityRef starts unassigned, so the key setters are free to change the
			// keys until a parent is loaded or assigned.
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
				// Assigning the value already held raises no events and marks nothing as changed.
				if ((this._JobKey != value))
				{
					// Once a parent is present, the key belongs to the association. For example,
					// with a loaded parent whose JobKey is 10, setting JobKey to 11 throws.
					// Reassign the tblSOJoistItem property instead.
					if (this._tblSOJoistItem.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Raising the event before the write lets the change tracker capture the old
					// value.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemKey", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ItemKey
		{
			get
			{
				return this._ItemKey;
			}
			set
			{
				// ItemKey can be changed whether or not a parent is attached.
				if ((this._ItemKey != value))
				{
					this.SendPropertyChanging();
					this._ItemKey = value;
					this.SendPropertyChanged("ItemKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark", DbType="Char(8)")]
		public string Mark
		{
			get
			{
				return this._Mark;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string held by
				// another instance counts as no change.
				if ((this._Mark != value))
				{
					this.SendPropertyChanging();
					this._Mark = value;
					this.SendPropertyChanged("Mark");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Section", DbType="Int")]
		public System.Nullable<int> Section
		{
			get
			{
				return this._Section;
			}
			set
			{
				// The lifted comparison treats null to 5 as a change, while null to null is not
				// one.
				if ((this._Section != value))
				{
					this.SendPropertyChanging();
					this._Section = value;
					this.SendPropertyChanged("Section");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Int")]
		public System.Nullable<int> Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
				if ((this._Qty != value))
				{
					this.SendPropertyChanging();
					this._Qty = value;
					this.SendPropertyChanged("Qty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Length", DbType="Float")]
		public System.Nullable<double> Length
		{
			get
			{
				return this._Length;
			}
			set
			{
				// With nullable doubles, NaN != NaN is true, so assigning NaN again raises both
				// events every time.
				if ((this._Length != value))
				{
					this.SendPropertyChanging();
					this._Length = value;
					this.SendPropertyChanged("Length");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Weight", DbType="Float")]
		public System.Nullable<double> Weight
		{
			get
			{
				return this._Weight;
			}
			set
			{
				if ((this._Weight != value))
				{
					this.SendPropertyChanging();
					this._Weight = value;
					this.SendPropertyChanged("Weight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Skew", DbType="Float")]
		public System.Nullable<double> Skew
		{
			get
			{
				return this._Skew;
			}
			set
			{
				if ((this._Skew != value))
				{
					this.SendPropertyChanging();
					this._Skew = value;
					this.SendPropertyChanged("Skew");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoubleSkew", DbType="Bit")]
		public System.Nullable<bool> DoubleSkew
		{
			get
			{
				return this._DoubleSkew;
			}
			set
			{
				if ((this._DoubleSkew != value))
				{
					this.SendPropertyChanging();
					this._DoubleSkew = value;
					this.SendPropertyChanged("DoubleSkew");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="Char(2)")]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Location", DbType="Float")]
		public System.Nullable<double> Location
		{
			get
			{
				return this._Location;
			}
			set
			{
				if ((this._Location != value))
				{
					this.SendPropertyChanging();
					this._Location = value;
					this.SendPropertyChanged("Location");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GHMin", DbType="Real")]
		public System.Nullable<float> GHMin
		{
			get
			{
				return this._GHMin;
			}
			set
			{
				if ((this._GHMin != value))
				{
					this.SendPropertyChanging();
					this._GHMin = value;
					this.SendPropertyChanged("GHMin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GVMin", DbType="Real")]
		public System.Nullable<float> GVMin
		{
			get
			{
				return this._GVMin;
			}
			set
			{
				if ((this._GVMin != value))
				{
					this.SendPropertyChanging();
					this._GVMin = value;
					this.SendPropertyChanged("GVMin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebName", DbType="Char(4)")]
		public string WebName
		{
			get
			{
				return this._WebName;
			}
			set
			{
				if ((this._WebName != value))
				{
					this.SendPropertyChanging();
					this._WebName = value;
					this.SendPropertyChanged("WebName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chord", DbType="Char(2)")]
		public string Chord
		{
			get
			{
				return this._Chord;
			}
			set
			{
				if ((this._Chord != value))
				{
					this.SendPropertyChanging();
					this._Chord = value;
					this.SendPropertyChanged("Chord");
				}
			}
		}
		
		/// <summary>
		/// Setting this property to null marks the row for deletion on SubmitChanges, because
		/// DeleteOnNull is true. The DeleteRule text only describes the database rule; LINQ to SQL
		/// does not cascade deletes itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblSOJoistItem_tblSOPlate", Storage="_tblSOJoistItem", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblSOJoistItem tblSOJoistItem
		{
			get
			{
				return this._tblSOJoistItem.Entity;
			}
			set
			{
				tblSOJoistItem previousValue = this._tblSOJoistItem.Entity;
				// The second condition lets the first assignment run even when it matches the
				// current null, which records the reference as assigned.
				if (((previousValue != value) 
							|| (this._tblSOJoistItem.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the row is removed from the old parent's
						// collection, so anything that reads this property during the removal
						// already sees no parent.
						this._tblSOJoistItem.Entity = null;
						previousValue.tblSOPlates.Remove(this);
					}
					this._tblSOJoistItem.Entity = value;
					if ((value != null))
					{
						// The keys are written to the fields directly because the public setters
						// would throw now that the reference holds a value. For example, a parent
						// keyed (10, 2, 7) yields JobKey 10, ListKey 2 and MarkKey 7.
						value.tblSOPlates.Add(this);
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
					}
					else
					{
						// Detaching resets the three keys to 0, while ItemKey keeps its value.
						this._JobKey = default(int);
						this._ListKey = default(int);
						this._MarkKey = default(int);
					}
					// PropertyChanged reports only the association name, even though the three
					// keys have also changed.
					this.SendPropertyChanged("tblSOJoistItem");
				}
			}
		}
		
		/// <summary>
		/// Only the setters raise PropertyChanging and PropertyChanged, through the two helpers
		/// below.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Subclasses may override this to hook every change; the event fires only when a handler
		/// is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this event gets a new args object per call carrying the
		/// changed member's name.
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
namespace BimLibrary.IXVEREN
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Maps the same pattern to dbo.tblSOWebs, where the class name is singular and the table name
	/// plural. Its keys, guards and association behave as in tblSOPlate, with tblSOWebs as the
	/// child collection on the parent.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblSOWebs")]
	public class tblSOWeb : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private int _ItemKey;
		
		/// <summary>
		/// Part maps a Char(6) column and Notes maps a Char(8) column, so both may read back padded
		/// with spaces.
		/// </summary>
		private string _Part;
		
		private System.Nullable<int> _Section;
		
		private System.Nullable<double> _Length;
		
		private System.Nullable<double> _Weight;
		
		private string _Notes;
		
		private System.Nullable<int> _Quantity;
		
		/// <summary>
		/// Maps a Char(1) column to a nullable char rather than a string.
		/// </summary>
		private System.Nullable<char> _SectionColor;
		
		private string _WebSOSymbol;
		
		private EntityRef<tblSOJoistItem> _tblSOJoistItem;
		
		#region 扩展属性
		/// <summary>
		/// Like the other key members, this column is both part of the primary key and part of the
		/// foreign key to tblSOJoistItem.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobKey", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JobKey
		{
			get
			{
				return this._JobKey;
			}
			set
			{
				if ((this._JobKey != value))
				{
					// Once a parent is loaded or assigned, this throws; change the tblSOJoistItem
					// property instead.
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
					// This key is not guarded, because the association does not use it.
					this.SendPropertyChanging();
					this._ItemKey = value;
					this.SendPropertyChanged("ItemKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Part", DbType="Char(6)")]
		public string Part
		{
			get
			{
				return this._Part;
			}
			set
			{
				if ((this._Part != value))
				{
					this.SendPropertyChanging();
					this._Part = value;
					this.SendPropertyChanged("Part");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Section", DbType="Int")]
		public System.Nullable<int> Section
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Length", DbType="Float")]
		public System.Nullable<double> Length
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Weight", DbType="Float")]
		public System.Nullable<double> Weight
		{
			get
			{
				return this._Weight;
			}
			set
			{
				if ((this._Weight != value))
				{
					this.SendPropertyChanging();
					this._Weight = value;
					this.SendPropertyChanged("Weight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Notes", DbType="Char(8)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SectionColor", DbType="Char(1)")]
		public System.Nullable<char> SectionColor
		{
			get
			{
				return this._SectionColor;
			}
			set
			{
				// Nullable char comparison counts null to 'R' as a change, but 'R' to 'R' as none.
				if ((this._SectionColor != value))
				{
					this.SendPropertyChanging();
					this._SectionColor = value;
					this.SendPropertyChanged("SectionColor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebSOSymbol", DbType="Char(2)")]
		public string WebSOSymbol
		{
			get
			{
				return this._WebSOSymbol;
			}
			set
			{
				if ((this._WebSOSymbol != value))
				{
					this.SendPropertyChanging();
					this._WebSOSymbol = value;
					this.SendPropertyChanged("WebSOSymbol");
				}
			}
		}
		
		/// <summary>
		/// As with plates, assigning null here deletes the web row on SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblSOJoistItem_tblSOWeb", Storage="_tblSOJoistItem", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblSOJoistItem tblSOJoistItem
		{
			get
			{
				return this._tblSOJoistItem.Entity;
			}
			set
			{
				tblSOJoistItem previousValue = this._tblSOJoistItem.Entity;
				if (((previousValue != value) 
							|| (this._tblSOJoistItem.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the row leaves the old parent's
						// tblSOWebs collection.
						this._tblSOJoistItem.Entity = null;
						previousValue.tblSOWebs.Remove(this);
					}
					this._tblSOJoistItem.Entity = value;
					if ((value != null))
					{
						// Joins the new parent's web collection, then copies its three key values
						// straight into the fields, past the guarded setters.
						value.tblSOWebs.Add(this);
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
					}
					else
					{
						// With no parent, the three keys fall back to 0.
						this._JobKey = default(int);
						this._ListKey = default(int);
						this._MarkKey = default(int);
					}
					this.SendPropertyChanged("tblSOJoistItem");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		#endregion 
		
		#region ctor

		public tblSOWeb()
		{
			// The constructor sits after the properties but still runs before any setter, leaving
			// the parent reference unassigned.
			this._tblSOJoistItem = default(EntityRef<tblSOJoistItem>);
		}
		#endregion 
		#region Protected
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// All change-notification events share the one empty-name args instance.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Passes the member name given by the setter that changed it.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
	}
}
