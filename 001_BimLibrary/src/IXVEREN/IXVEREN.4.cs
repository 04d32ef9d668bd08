/*
 * Maps three SQL Server tables to LINQ to SQL entity classes whose rows hang off a parent header
 * through composite integer keys. Each class keeps column values in private fields. Every column
 * setter that sees a new value raises PropertyChanging before the write and PropertyChanged after
 * it, which lets a DataContext track edits. The parent reference is an EntityRef: assigning it
 * moves the row between parent child collections and copies the parent's keys into the foreign key
 * fields. Once that reference is loaded or assigned, the foreign key setters refuse changes, so
 * set keys first or go through the parent. Concurrency rests on a rowversion column rather than on
 * comparing the other columns.
 */
#pragma warning disable 1591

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
	/// Rows of dbo.tblPitchTC are keyed by four integers. The first three also form the foreign key
	/// to tblMarkHeader, so a row belongs to one mark header, and ItemKey tells rows of the same
	/// header apart.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblPitchTC")]
	public class tblPitchTC : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private int _ItemKey;
		
		/// <summary>
		/// Nullable so a database NULL survives a round trip. The lifted comparison in the setter
		/// treats null and 0 as different values.
		/// </summary>
		private System.Nullable<float> _Pitch;
		
		private System.Nullable<int> _Ridge;
		
		private System.Nullable<int> _Radius;
		
		/// <summary>
		/// Holds the rowversion the database returns. It is the only column used for conflict
		/// detection, since every other column has UpdateCheck.Never.
		/// </summary>
		private System.Data.Linq.Binary _TimeStamp;
		
		private EntityRef<tblMarkHeader> _tblMarkHeader;
		
    #pragma warning disable 0067

    public event PropertyChangingEventHandler PropertyChanging;

    #pragma warning restore 0067
    #pragma warning disable 0067

    public event PropertyChangedEventHandler PropertyChanged;

    #pragma warning restore 0067
		
		public tblPitchTC()
		{
			// A default EntityRef has no entity and HasLoadedOrAssignedValue false, which leaves
			// JobKey, ListKey and MarkKey writable until a parent is loaded or assigned.
			this._tblMarkHeader = default(EntityRef<tblMarkHeader>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
					// Once the parent is loaded or assigned, its keys own these fields. Changing
					// one here would leave the row pointing at a header other than tblMarkHeader,
					// so the setter throws instead; moving the row means assigning a different
					// tblMarkHeader.
					if (this._tblMarkHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._JobKey = value;
					this.SendPropertyChanged("JobKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
					if (this._tblMarkHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ListKey = value;
					this.SendPropertyChanged("ListKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
					if (this._tblMarkHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MarkKey = value;
					this.SendPropertyChanged("MarkKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int ItemKey
		{
			get
			{
				return this._ItemKey;
			}
			set
			{
				// ItemKey is not part of the foreign key, so unlike the three keys above it stays
				// settable after the parent is attached.
				if ((this._ItemKey != value))
				{
					this.SendPropertyChanging();
					this._ItemKey = value;
					this.SendPropertyChanged("ItemKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pitch", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> Pitch
		{
			get
			{
				return this._Pitch;
			}
			set
			{
				// Lifted float comparison: null to null is equal and raises nothing, null to 0
				// raises both events, and NaN never equals itself, so assigning NaN raises them
				// every time.
				if ((this._Pitch != value))
				{
					this.SendPropertyChanging();
					this._Pitch = value;
					this.SendPropertyChanged("Pitch");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ridge", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Ridge
		{
			get
			{
				return this._Ridge;
			}
			set
			{
				if ((this._Ridge != value))
				{
					this.SendPropertyChanging();
					this._Ridge = value;
					this.SendPropertyChanged("Ridge");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Radius", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Radius
		{
			get
			{
				return this._Radius;
			}
			set
			{
				if ((this._Radius != value))
				{
					this.SendPropertyChanging();
					this._Radius = value;
					this.SendPropertyChanged("Radius");
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated means the value comes from the database on insert, and AutoSync.Always
		/// reads it back after each insert and update, so the next update is checked against the
		/// latest version held in memory.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeStamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary TimeStamp
		{
			get
			{
				return this._TimeStamp;
			}
			set
			{
				if ((this._TimeStamp != value))
				{
					this.SendPropertyChanging();
					this._TimeStamp = value;
					this.SendPropertyChanged("TimeStamp");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means setting this to null while attached marks the row for deletion on
		/// SubmitChanges. CASCADE describes the database rule that removes these rows with their
		/// header.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblPitchTC", Storage="_tblMarkHeader", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblMarkHeader tblMarkHeader
		{
			get
			{
				return this._tblMarkHeader.Entity;
			}
			set
			{
				tblMarkHeader previousValue = this._tblMarkHeader.Entity;
				// The body also runs when the same header is assigned to a reference that was
				// never loaded, so that first assignment still registers the entity and sets the
				// keys.
				if (((previousValue != value) 
							|| (this._tblMarkHeader.HasLoadedOrAssignedValue == false)))
				{
					// Raised once for the whole switch, before either collection or any key field
					// changes.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. If removing from the old
						// header's collection calls back into this setter, it then finds no
						// previous parent and does not repeat the removal.
						this._tblMarkHeader.Entity = null;
						previousValue.tblPitchTCs.Remove(this);
					}
					this._tblMarkHeader.Entity = value;
					if ((value != null))
					{
						// Keys are copied into the fields, not through the properties, because the
						// property setters would now throw, and no separate key events are raised.
						// Example: a header with keys 12, 3, 7 gives this row 12, 3, 7 whatever
						// its ItemKey is.
						value.tblPitchTCs.Add(this);
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
					}
					else
					{
						// Detaching zeroes the three keys. With DeleteOnNull the row is then
						// treated as deleted on submit rather than kept under keys 0, 0, 0.
						this._JobKey = default(int);
						this._ListKey = default(int);
						this._MarkKey = default(int);
					}
					// Only the association name is reported, so a listener watching JobKey does
					// not see keys change by this path.
					this.SendPropertyChanged("tblMarkHeader");
				}
			}
		}

    /// <summary>
    /// One static instance serves every change of every tblPitchTC. Its empty name tells listeners
    /// that no single property is identified, and sharing it avoids an allocation per set.
    /// </summary>
    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

    protected virtual void SendPropertyChanging() 
    {
        if ((this.PropertyChanging != null))
        {
            this.PropertyChanging(this, emptyChangingEventArgs);
        }
    }
    
    /// <summary>
    /// A new argument object is made per call because the name differs each time. With no
    /// subscribers, nothing is allocated.
    /// </summary>
    protected virtual void SendPropertyChanged(String propertyName)
    {
        if ((this.PropertyChanged != null))
        {
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
	}
	
	/// <summary>
	/// Rows of dbo.tblQuoteBridging hang off tblListHeader through two keys only. MarkKey is a
	/// third primary key column outside the foreign key.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblQuoteBridging")]
	public class tblQuoteBridging : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private System.Nullable<int> _QuoteBridgSec;
		
		private System.Nullable<int> _QuoteBridgFeet;
		
		private System.Nullable<int> _QuoteVSQuantity;
		
		private string _IBMMark;
		
		private System.Nullable<int> _IBMQuantity;
		
		private System.Nullable<int> _IBMLength;
		
		private System.Data.Linq.Binary _TimeStamp;
		
		private EntityRef<tblListHeader> _tblListHeader;
		
    #pragma warning disable 0067

    public event PropertyChangingEventHandler PropertyChanging;

    #pragma warning restore 0067
    #pragma warning disable 0067

    public event PropertyChangedEventHandler PropertyChanged;

    #pragma warning restore 0067
		
		public tblQuoteBridging()
		{
			this._tblListHeader = default(EntityRef<tblListHeader>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
					// Same lock as in tblPitchTC: once tblListHeader is loaded or assigned, JobKey
					// and ListKey follow it and may not be set here.
					if (this._tblListHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._JobKey = value;
					this.SendPropertyChanged("JobKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
					if (this._tblListHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ListKey = value;
					this.SendPropertyChanged("ListKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
					// No lock here, since MarkKey is not among the foreign key columns.
					this.SendPropertyChanging();
					this._MarkKey = value;
					this.SendPropertyChanged("MarkKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteBridgSec", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> QuoteBridgSec
		{
			get
			{
				return this._QuoteBridgSec;
			}
			set
			{
				if ((this._QuoteBridgSec != value))
				{
					this.SendPropertyChanging();
					this._QuoteBridgSec = value;
					this.SendPropertyChanged("QuoteBridgSec");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteBridgFeet", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> QuoteBridgFeet
		{
			get
			{
				return this._QuoteBridgFeet;
			}
			set
			{
				if ((this._QuoteBridgFeet != value))
				{
					this.SendPropertyChanging();
					this._QuoteBridgFeet = value;
					this.SendPropertyChanged("QuoteBridgFeet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteVSQuantity", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> QuoteVSQuantity
		{
			get
			{
				return this._QuoteVSQuantity;
			}
			set
			{
				if ((this._QuoteVSQuantity != value))
				{
					this.SendPropertyChanging();
					this._QuoteVSQuantity = value;
					this.SendPropertyChanged("QuoteVSQuantity");
				}
			}
		}
		
		/// <summary>
		/// VarChar(4) is the column width only. The setter accepts longer strings and leaves any
		/// length check to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IBMMark", DbType="VarChar(4)", UpdateCheck=UpdateCheck.Never)]
		public string IBMMark
		{
			get
			{
				return this._IBMMark;
			}
			set
			{
				// Strings compare by value, so assigning an equal string raises no events, while
				// null and empty count as different.
				if ((this._IBMMark != value))
				{
					this.SendPropertyChanging();
					this._IBMMark = value;
					this.SendPropertyChanged("IBMMark");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IBMQuantity", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IBMQuantity
		{
			get
			{
				return this._IBMQuantity;
			}
			set
			{
				if ((this._IBMQuantity != value))
				{
					this.SendPropertyChanging();
					this._IBMQuantity = value;
					this.SendPropertyChanged("IBMQuantity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IBMLength", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IBMLength
		{
			get
			{
				return this._IBMLength;
			}
			set
			{
				if ((this._IBMLength != value))
				{
					this.SendPropertyChanging();
					this._IBMLength = value;
					this.SendPropertyChanged("IBMLength");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeStamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary TimeStamp
		{
			get
			{
				return this._TimeStamp;
			}
			set
			{
				if ((this._TimeStamp != value))
				{
					this.SendPropertyChanging();
					this._TimeStamp = value;
					this.SendPropertyChanged("TimeStamp");
				}
			}
		}
		
		/// <summary>
		/// Keys here are JobKey and ListKey alone, so assigning a header copies two values and
		/// leaves MarkKey as it was.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblListHeader_tblQuoteBridging", Storage="_tblListHeader", ThisKey="JobKey,ListKey", OtherKey="JobKey,ListKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblListHeader tblListHeader
		{
			get
			{
				return this._tblListHeader.Entity;
			}
			set
			{
				tblListHeader previousValue = this._tblListHeader.Entity;
				if (((previousValue != value) 
							|| (this._tblListHeader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblListHeader.Entity = null;
						previousValue.tblQuoteBridgings.Remove(this);
					}
					this._tblListHeader.Entity = value;
					if ((value != null))
					{
						// Example: a list header with keys 4 and 1 sets JobKey 4 and ListKey 1,
						// and a MarkKey of 6 stays 6.
						value.tblQuoteBridgings.Add(this);
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
					}
					else
					{
						// A null parent zeroes both keys and leaves MarkKey untouched.
						this._JobKey = default(int);
						this._ListKey = default(int);
					}
					this.SendPropertyChanged("tblListHeader");
				}
			}
		}

    /// <summary>
    /// A separate static instance for this class, used the same way as in tblPitchTC.
    /// </summary>
    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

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
	
	/// <summary>
	/// Same four-key layout and parent rules as tblPitchTC, with a single text column in place of
	/// the measurements.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblRemarks")]
	public class tblRemark : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private int _ItemKey;
		
		private string _Remark;
		
		private System.Data.Linq.Binary _TimeStamp;
		
		private EntityRef<tblMarkHeader> _tblMarkHeader;
		
    #pragma warning disable 0067

    public event PropertyChangingEventHandler PropertyChanging;

    #pragma warning restore 0067
    #pragma warning disable 0067

    public event PropertyChangedEventHandler PropertyChanged;

    #pragma warning restore 0067
		
		public tblRemark()
		{
			this._tblMarkHeader = default(EntityRef<tblMarkHeader>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
					if (this._tblMarkHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._JobKey = value;
					this.SendPropertyChanged("JobKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
					if (this._tblMarkHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ListKey = value;
					this.SendPropertyChanged("ListKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
					// All three foreign key parts are locked once tblMarkHeader is set; ItemKey
					// below is not.
					if (this._tblMarkHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MarkKey = value;
					this.SendPropertyChanged("MarkKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
		/// VarChar(255) is not enforced in the setter. A longer string is sent as is, and the
		/// database decides.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string Remark
		{
			get
			{
				return this._Remark;
			}
			set
			{
				if ((this._Remark != value))
				{
					this.SendPropertyChanging();
					this._Remark = value;
					this.SendPropertyChanged("Remark");
				}
			}
		}
		
		/// <summary>
		/// Rowversion conflict check as in the other classes. Because Remark itself has
		/// UpdateCheck.Never, two edits of the same text conflict only through this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeStamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary TimeStamp
		{
			get
			{
				return this._TimeStamp;
			}
			set
			{
				if ((this._TimeStamp != value))
				{
					this.SendPropertyChanging();
					this._TimeStamp = value;
					this.SendPropertyChanged("TimeStamp");
				}
			}
		}
		
		/// <summary>
		/// The parent's tblRemarks collection is the other side of this link, kept in step by the
		/// setter below.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblRemark", Storage="_tblMarkHeader", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblMarkHeader tblMarkHeader
		{
			get
			{
				return this._tblMarkHeader.Entity;
			}
			set
			{
				tblMarkHeader previousValue = this._tblMarkHeader.Entity;
				if (((previousValue != value) 
							|| (this._tblMarkHeader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblMarkHeader.Entity = null;
						// Removing from the old header's tblRemarks keeps that collection in step
						// with this reference.
						previousValue.tblRemarks.Remove(this);
					}
					this._tblMarkHeader.Entity = value;
					if ((value != null))
					{
						value.tblRemarks.Add(this);
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
					}
					else
					{
						// Detaching zeroes the three foreign key parts but leaves ItemKey, so a
						// row later assigned to another header keeps its ItemKey.
						this._JobKey = default(int);
						this._ListKey = default(int);
						this._MarkKey = default(int);
					}
					this.SendPropertyChanged("tblMarkHeader");
				}
			}
		}

    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

    /// <summary>
    /// As in the other two classes, this is raised only when a setter is about to change a value,
    /// with the shared empty-name argument.
    /// </summary>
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
#pragma warning restore 1591
