/*
 * Maps one row of dbo.tblLoadDrift for LINQ to SQL. The primary key has five columns: JobKey,
 * ListKey, MarkKey, LoadCase and ItemKey. Every property setter skips equal values; otherwise it
 * raises PropertyChanging, stores the value and raises PropertyChanged with the property name, so
 * a change tracker sees each edit. The first four key columns also form the foreign key to a
 * parent tblLoadDescription. The tblLoadDescription setter keeps the parent's tblLoadDrifts
 * collection and the copied key fields in step, and once a parent is loaded or assigned the four
 * key setters reject direct changes.
 */
namespace BimLibrary.IXVEREN {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblLoadDrift")]
	public class tblLoadDrift : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name, reused for every PropertyChanging event
		/// because SendPropertyChanging passes no name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobKey;

		private int _ListKey;

		private int _MarkKey;

		private short _LoadCase;

		private int _ItemKey;

		private string _PosNeg;

		private string _Height;

		private System.Nullable<int> _Length;

		private System.Nullable<int> _Start;

		private string _StartHeight;

		private string _EndHeight;

		private string _HeightLive;

		private string _EndHeightLive;

		private System.Data.Linq.Binary _TimeStamp;

		/// <summary>
		/// Holds the parent row; its HasLoadedOrAssignedValue flag drives both the key-setter
		/// guards and the association setter below.
		/// </summary>
		private EntityRef<tblLoadDescription> _tblLoadDescription;
		
		public tblLoadDrift()
		{
			// A default EntityRef has nothing loaded or assigned, so the four foreign-key setters
			// accept values until a parent is attached.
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
				if ((this._JobKey != value))
				{
					// Once a parent is present, changing a foreign-key column on its own would
					// leave the key out of step with the referenced parent, so the setter throws
					// instead; move the row by assigning tblLoadDescription.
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
		/// ItemKey is part of the primary key but not of the foreign key, so it has no parent
		/// guard; it tells apart the several drift rows that share one parent's four keys.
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
		
		/// <summary>
		/// String != compares content, so assigning an equal string raises no events, while null
		/// and an empty string count as different.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PosNeg", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string PosNeg
		{
			get
			{
				return this._PosNeg;
			}
			set
			{
				if ((this._PosNeg != value))
				{
					this.SendPropertyChanging();
					this._PosNeg = value;
					this.SendPropertyChanged("PosNeg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Height", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
		public string Height
		{
			get
			{
				return this._Height;
			}
			set
			{
				if ((this._Height != value))
				{
					this.SendPropertyChanging();
					this._Height = value;
					this.SendPropertyChanged("Height");
				}
			}
		}
		
		/// <summary>
		/// Nullable comparison treats null and null as equal but null and 0 as different, so
		/// changing between them raises both events.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Start", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Start
		{
			get
			{
				return this._Start;
			}
			set
			{
				if ((this._Start != value))
				{
					this.SendPropertyChanging();
					this._Start = value;
					this.SendPropertyChanged("Start");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartHeight", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
		public string StartHeight
		{
			get
			{
				return this._StartHeight;
			}
			set
			{
				if ((this._StartHeight != value))
				{
					this.SendPropertyChanging();
					this._StartHeight = value;
					this.SendPropertyChanged("StartHeight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndHeight", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
		public string EndHeight
		{
			get
			{
				return this._EndHeight;
			}
			set
			{
				if ((this._EndHeight != value))
				{
					this.SendPropertyChanging();
					this._EndHeight = value;
					this.SendPropertyChanged("EndHeight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HeightLive", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
		public string HeightLive
		{
			get
			{
				return this._HeightLive;
			}
			set
			{
				if ((this._HeightLive != value))
				{
					this.SendPropertyChanging();
					this._HeightLive = value;
					this.SendPropertyChanged("HeightLive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndHeightLive", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
		public string EndHeightLive
		{
			get
			{
				return this._EndHeightLive;
			}
			set
			{
				if ((this._EndHeightLive != value))
				{
					this.SendPropertyChanging();
					this._EndHeightLive = value;
					this.SendPropertyChanged("EndHeightLive");
				}
			}
		}
		
		/// <summary>
		/// The database generates this rowversion, and AutoSync.Always reads it back after each
		/// insert or update. IsVersion makes it the optimistic concurrency check, which is why
		/// every other column uses UpdateCheck.Never.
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
		/// DeleteOnNull means that setting this reference to null marks the row for deletion on
		/// submit rather than leaving an orphan; the CASCADE rule describes the database side of
		/// the same link.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLoadDescription_tblLoadDrift", Storage="_tblLoadDescription", ThisKey="JobKey,ListKey,MarkKey,LoadCase", OtherKey="JobKey,ListKey,MarkKey,LoadCase", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblLoadDescription tblLoadDescription
		{
			get
			{
				return this._tblLoadDescription.Entity;
			}
			set
			{
				tblLoadDescription previousValue = this._tblLoadDescription.Entity;
				// The second condition lets the first assignment through even when the value
				// equals the current one, for example null onto an unloaded reference, so the
				// reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._tblLoadDescription.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removal so that, while it is being taken
						// out of the previous parent's tblLoadDrifts, this row no longer points at
						// that parent.
						this._tblLoadDescription.Entity = null;
						previousValue.tblLoadDrifts.Remove(this);
					}
					this._tblLoadDescription.Entity = value;
					if ((value != null))
					{
						value.tblLoadDrifts.Add(this);
						// The keys are written to the backing fields directly, because the public
						// setters would throw now that the reference has a value. For example, a
						// parent with keys 7, 2, 15 and 3 gives this row JobKey 7, ListKey 2,
						// MarkKey 15 and LoadCase 3, and ItemKey stays as it was.
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
						this._LoadCase = value.LoadCase;
					}
					else
					{
						// Detaching from any parent resets the four foreign-key fields to 0.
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
		/// Does nothing when there are no subscribers; otherwise it sends the shared nameless
		/// arguments before the value changes.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates new arguments on each call so that subscribers receive the name of the property
		/// that just changed.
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
#pragma warning restore 1591
