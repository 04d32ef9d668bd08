/*
 * Maps one row of dbo.tblLoadUpliftSegments to a LINQ to SQL entity. The row is keyed by five
 * columns, and four of them (JobKey, ListKey, MarkKey, LoadCase) also point to a parent
 * tblLoadDescription row. Each setter changes nothing when the value is equal; otherwise it raises
 * PropertyChanging before the write and PropertyChanged after it. The foreign-key setters refuse
 * changes once the parent reference is loaded or assigned. Assigning the parent moves this entity
 * between parents' collections and copies the parent's key values.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace BimLibrary.IXVEREN
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblLoadUpliftSegments")]
	public class tblLoadUpliftSegment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// notification, so that event never says which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private short _LoadCase;
		
		private int _ItemKey;
		
		private System.Nullable<int> _StartLocation;
		
		private System.Nullable<int> _Load;
		
		private System.Nullable<int> _Length;
		
		private System.Data.Linq.Binary _TimeStamp;
		
		/// <summary>
		/// Starts unloaded, so HasLoadedOrAssignedValue stays false until the parent is fetched or
		/// assigned through tblLoadDescription.
		/// </summary>
		private EntityRef<tblLoadDescription> _tblLoadDescription;

        public tblLoadUpliftSegment()
        {
            this._tblLoadDescription = default(EntityRef<tblLoadDescription>);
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
				// The key setters below repeat this pattern. Once the parent reference is loaded
				// or assigned, the key must come from that parent, so a direct change throws.
				// Writing an equal value is a no-op and never throws.
				if ((this._JobKey != value))
				{
					if (this._tblLoadDescription.HasLoadedOrAssignedValue)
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
					if (this._tblLoadDescription.HasLoadedOrAssignedValue)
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
					if (this._tblLoadDescription.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MarkKey = value;
					this.SendPropertyChanged("MarkKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoadCase", DbType="SmallInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public short LoadCase
		{
			get
			{
				return this._LoadCase;
			}
			set
			{
				if ((this._LoadCase != value))
				{
					if (this._tblLoadDescription.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._LoadCase = value;
					this.SendPropertyChanged("LoadCase");
				}
			}
		}
		
		/// <summary>
		/// ItemKey is part of the primary key but not of the foreign key, so it has no
		/// parent-reference check.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartLocation", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> StartLocation
		{
			get
			{
				return this._StartLocation;
			}
			set
			{
				// Lifted nullable comparison: null against 5 counts as a change, and null against
				// null does not, so no events fire.
				if ((this._StartLocation != value))
				{
					this.SendPropertyChanging();
					this._StartLocation = value;
					this.SendPropertyChanged("StartLocation");
				}
			}
		}
		
		/// <summary>
		/// The column name is given in brackets, exactly as it appears in generated SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Load]", Storage="_Load", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Load
		{
			get
			{
				return this._Load;
			}
			set
			{
				if ((this._Load != value))
				{
					this.SendPropertyChanging();
					this._Load = value;
					this.SendPropertyChanged("Load");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Length", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Length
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
		
		/// <summary>
		/// The database generates this rowversion and LINQ to SQL uses it as the version column for
		/// optimistic concurrency. AutoSync.Always reads it back after every insert and update, so
		/// the value set here is overwritten on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeStamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, 
		IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
		/// The four key columns match the parent's key column by column. DeleteOnNull means setting
		/// this property to null marks the row for deletion when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLoadDescription_tblLoadUpliftSegment", Storage="_tblLoadDescription", ThisKey="JobKey,ListKey,MarkKey,LoadCase", OtherKey="JobKey,ListKey,MarkKey,LoadCase", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblLoadDescription tblLoadDescription
		{
			get
			{
				return this._tblLoadDescription.Entity;
			}
			set
			{
				tblLoadDescription previousValue = this._tblLoadDescription.Entity;
				// The second test lets the first assignment go through even when the value equals
				// the unloaded default, such as assigning null. This marks the reference as
				// assigned.
				if (((previousValue != value) 
							|| (this._tblLoadDescription.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this entity leaves the old parent's
						// collection, so it no longer points at that parent while the collection
						// changes.
						this._tblLoadDescription.Entity = null;
						previousValue.tblLoadUpliftSegments.Remove(this);
					}
					this._tblLoadDescription.Entity = value;
					if ((value != null))
					{
						value.tblLoadUpliftSegments.Add(this);
						// The backing fields are written directly because HasLoadedOrAssignedValue
						// is now true and the public key setters would throw. For example, a
						// parent with JobKey 7, ListKey 2, MarkKey 40, LoadCase 3 gives this row
						// those same four values, and ItemKey is left unchanged.
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
						this._LoadCase = value.LoadCase;
					}
					else
					{
						// Detaching resets the four foreign-key fields to 0.
						this._JobKey = default(int);
						this._ListKey = default(int);
						this._MarkKey = default(int);
						this._LoadCase = default(short);
					}
					this.SendPropertyChanged("tblLoadDescription");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fired before each field write so a change tracker can record the old state first.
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
				// Unlike PropertyChanging, each PropertyChanged notification carries the name of
				// the changed property.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
