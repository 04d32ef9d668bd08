/*
 * Maps one row of dbo.tblAddReqData, keyed by JobKey, ListKey and ItemKey, to an object whose
 * property setters report each change through PropertyChanging and PropertyChanged. LINQ to SQL
 * uses those events to track edits. Every setter follows the same order: the Changing hook, the
 * changing event, the field write, the changed event with the property name, then the Changed
 * hook. JobKey and ListKey also form the foreign key to a tblListHeader. The header can be set
 * through the key properties or through the tblListHeader reference, but not through the keys once
 * the reference is loaded or assigned. Every column is mapped with UpdateCheck.Never, so the
 * TimeStamp rowversion alone carries optimistic concurrency.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblAddReqData")]
	public partial class tblAddReqData : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every changing notification, so raising the event allocates
		/// nothing; its empty property name does not identify which member is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobKey;
		
		private int _ListKey;
		
		private int _ItemKey;
		
		private string _Section;
		
		private string _Quantity;
		
		private string _UnitofMeasure;
		
		private System.Data.Linq.Binary _TimeStamp;
		
		/// <summary>
		/// Holds the parent header reference; it stays unloaded until it is read or assigned, which
		/// is what HasLoadedOrAssignedValue reports.
		/// </summary>
		private EntityRef<tblListHeader> _tblListHeader;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial methods without an implementing declaration are removed by the C# compiler, call
		/// sites and argument evaluation included, so these hooks cost nothing unless another part
		/// of this partial class implements them.
		/// </summary>
		partial void OnCreated();
		partial void OnJobKeyChanging(int value);
		partial void OnJobKeyChanged();
		partial void OnListKeyChanging(int value);
		partial void OnListKeyChanged();
		partial void OnItemKeyChanging(int value);
		partial void OnItemKeyChanged();
		partial void OnSectionChanging(string value);
		partial void OnSectionChanged();
		partial void OnQuantityChanging(string value);
		partial void OnQuantityChanged();
		partial void OnUnitofMeasureChanging(string value);
		partial void OnUnitofMeasureChanged();
		partial void OnTimeStampChanging(System.Data.Linq.Binary value);
		partial void OnTimeStampChanged();
		partial void OntblListHeaderChanging(tblListHeader value);
		partial void OntblListHeaderChanged();
		#endregion

    public tblAddReqData()
		{
			// Starts the parent reference unloaded, so the key setters accept new values until the
			// header is loaded or assigned.
			this._tblListHeader = default(EntityRef<tblListHeader>);
			OnCreated();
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
					// Once the header is loaded or assigned, JobKey must follow it; changing the
					// key alone would leave the key and the reference pointing at different
					// headers, so the header has to be changed through the tblListHeader property
					// instead.
					if (this._tblListHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnJobKeyChanging(value);
					this.SendPropertyChanging();
					this._JobKey = value;
					this.SendPropertyChanged("JobKey");
					this.OnJobKeyChanged();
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
					this.OnListKeyChanging(value);
					this.SendPropertyChanging();
					this._ListKey = value;
					this.SendPropertyChanged("ListKey");
					this.OnListKeyChanged();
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
				// ItemKey is not part of the header association, so it has no loaded-reference
				// guard and can change freely.
				if ((this._ItemKey != value))
				{
					this.OnItemKeyChanging(value);
					this.SendPropertyChanging();
					this._ItemKey = value;
					this.SendPropertyChanged("ItemKey");
					this.OnItemKeyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Section", DbType="VarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string Section
		{
			get
			{
				return this._Section;
			}
			set
			{
				if ((this._Section != value))
				{
					this.OnSectionChanging(value);
					this.SendPropertyChanging();
					this._Section = value;
					this.SendPropertyChanged("Section");
					this.OnSectionChanged();
				}
			}
		}
		
		/// <summary>
		/// Quantity is mapped as text up to six characters, not as a number, so callers must parse
		/// it themselves; a longer value fails only when the database rejects it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
		public string Quantity
		{
			get
			{
				return this._Quantity;
			}
			set
			{
				if ((this._Quantity != value))
				{
					this.OnQuantityChanging(value);
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
					this.OnQuantityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitofMeasure", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string UnitofMeasure
		{
			get
			{
				return this._UnitofMeasure;
			}
			set
			{
				if ((this._UnitofMeasure != value))
				{
					this.OnUnitofMeasureChanging(value);
					this.SendPropertyChanging();
					this._UnitofMeasure = value;
					this.SendPropertyChanged("UnitofMeasure");
					this.OnUnitofMeasureChanged();
				}
			}
		}
		
		/// <summary>
		/// The database generates this rowversion, and AutoSync.Always reads it back after every
		/// insert and update; being the version column, it is the value LINQ to SQL checks when
		/// submitting changes.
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
					this.OnTimeStampChanging(value);
					this.SendPropertyChanging();
					this._TimeStamp = value;
					this.SendPropertyChanged("TimeStamp");
					this.OnTimeStampChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblListHeader_tblAddReqData", Storage="_tblListHeader", ThisKey="JobKey,ListKey", OtherKey="JobKey,ListKey", IsForeignKey=true)]
		public tblListHeader tblListHeader
		{
			get
			{
				return this._tblListHeader.Entity;
			}
			set
			{
				tblListHeader previousValue = this._tblListHeader.Entity;
				// The second condition lets an assignment run even when it equals the current
				// unloaded value (null), so the first assignment always marks the reference as
				// assigned.
				if (((previousValue != value) 
							|| (this._tblListHeader.HasLoadedOrAssignedValue == false)))
				{
					this.OntblListHeaderChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removing this row from the old header's
						// collection means that if the collection update calls back into this
						// setter, it finds null already set and does nothing.
						this._tblListHeader.Entity = null;
						previousValue.tblAddReqDatas.Remove(this);
					}
					this._tblListHeader.Entity = value;
					if ((value != null))
					{
						value.tblAddReqDatas.Add(this);
						// Keys are copied straight into the fields, bypassing the guarded setters
						// that would throw now that the reference is assigned; a header with
						// JobKey 12 and ListKey 3 leaves this row at 12 and 3, with ItemKey
						// unchanged.
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
					}
					else
					{
						// Detaching resets both key parts to 0 but leaves ItemKey as it was.
						this._JobKey = default(int);
						this._ListKey = default(int);
					}
					this.SendPropertyChanged("tblListHeader");
					this.OntblListHeaderChanged();
				}
			}
		}

    public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

    protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Sent before the field changes, so a DataContext tracking this object can record
				// the original values first.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object carries the changed property's name each time, unlike the
				// shared changing args.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
