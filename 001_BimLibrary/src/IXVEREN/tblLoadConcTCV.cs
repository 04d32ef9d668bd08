/*
 * Maps one row of dbo.tblLoadConcTCV for LINQ to SQL. It has the same structure as tblLoadConcTCL,
 * with one extra non-null boolean column, XVert. The primary key spans six columns, and the first
 * four of them tie the row to a parent tblLoadDescription through that parent's tblLoadConcTCVs
 * collection. Each setter skips equal values; otherwise it raises PropertyChanging, stores the
 * value, and raises PropertyChanged with the property's name. While a parent is loaded or
 * assigned, the four linked key columns can move only by switching parents.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblLoadConcTCV")]
	public class tblLoadConcTCV : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single static args object with an empty name is reused for every PropertyChanging
		/// event on every instance.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private short _LoadCase;
		
		private short _LeftMainRight;
		
		private int _ItemKey;
		
		private string _Total;
		
		private string _Live;
		
		private string _Dead;
		
		private System.Nullable<int> _Distance;
		
		private System.Nullable<bool> _PlusMinus;
		
		private bool _XVert;
		
		private System.Data.Linq.Binary _TimeStamp;
		
		private System.Nullable<char> _Group;
		
		/// <summary>
		/// Starts out holding no parent, so until a parent is attached the four linked key setters
		/// accept values freely.
		/// </summary>
		private EntityRef<tblLoadDescription> _tblLoadDescription;
		
		public tblLoadConcTCV()
		{
			this._tblLoadDescription = default(EntityRef<tblLoadDescription>);
		}
		
		/// <summary>
		/// No column takes part in the update-time comparison; concurrency rests on TimeStamp.
		/// </summary>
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
					// While a parent is attached, a new key value would contradict it, so the
					// setter throws ForeignKeyReferenceAlreadyHasValueException.
					if (this._tblLoadDescription.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Raising the changing event before the write lets change tracking record the
					// original value.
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
		/// This key column is outside the parent link, so no guard applies.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeftMainRight", DbType="SmallInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public short LeftMainRight
		{
			get
			{
				return this._LeftMainRight;
			}
			set
			{
				if ((this._LeftMainRight != value))
				{
					this.SendPropertyChanging();
					this._LeftMainRight = value;
					this.SendPropertyChanged("LeftMainRight");
				}
			}
		}
		
		/// <summary>
		/// ItemKey completes the six-column primary key and also has no attached-parent guard.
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
		/// Nothing here enforces the column's 6-character limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
		public string Total
		{
			get
			{
				return this._Total;
			}
			set
			{
				if ((this._Total != value))
				{
					this.SendPropertyChanging();
					this._Total = value;
					this.SendPropertyChanged("Total");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Live", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
		public string Live
		{
			get
			{
				return this._Live;
			}
			set
			{
				if ((this._Live != value))
				{
					this.SendPropertyChanging();
					this._Live = value;
					this.SendPropertyChanged("Live");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dead", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
		public string Dead
		{
			get
			{
				return this._Dead;
			}
			set
			{
				if ((this._Dead != value))
				{
					this.SendPropertyChanging();
					this._Dead = value;
					this.SendPropertyChanged("Dead");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Distance", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Distance
		{
			get
			{
				return this._Distance;
			}
			set
			{
				// Going from null to 0, or from 0 to null, counts as a change.
				if ((this._Distance != value))
				{
					this.SendPropertyChanging();
					this._Distance = value;
					this.SendPropertyChanged("Distance");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlusMinus", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> PlusMinus
		{
			get
			{
				return this._PlusMinus;
			}
			set
			{
				if ((this._PlusMinus != value))
				{
					this.SendPropertyChanging();
					this._PlusMinus = value;
					this.SendPropertyChanged("PlusMinus");
				}
			}
		}
		
		/// <summary>
		/// XVert is a non-null bit mapped to a plain bool, so a new object starts as false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XVert", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool XVert
		{
			get
			{
				return this._XVert;
			}
			set
			{
				if ((this._XVert != value))
				{
					this.SendPropertyChanging();
					this._XVert = value;
					this.SendPropertyChanged("XVert");
				}
			}
		}

		/// <summary>
		/// The server generates this rowversion and refreshes it after each insert and update.
		/// Marked IsVersion, it is the row's concurrency token.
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
		/// Brackets escape the reserved word GROUP in the generated SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Group]", Storage="_Group", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> Group
		{
			get
			{
				return this._Group;
			}
			set
			{
				if ((this._Group != value))
				{
					this.SendPropertyChanging();
					this._Group = value;
					this.SendPropertyChanged("Group");
				}
			}
		}

		/// <summary>
		/// The parent link uses the first four key columns; with DeleteOnNull, setting the parent
		/// to null schedules this row for deletion when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLoadDescription_tblLoadConcTCV", Storage="_tblLoadDescription", ThisKey="JobKey,ListKey,MarkKey,LoadCase", OtherKey="JobKey,ListKey,MarkKey,LoadCase", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblLoadDescription tblLoadDescription
		{
			get
			{
				return this._tblLoadDescription.Entity;
			}
			set
			{
				tblLoadDescription previousValue = this._tblLoadDescription.Entity;
				// Reassigning the same parent is skipped, unless nothing has ever been loaded or
				// assigned, in which case even null goes through.
				if (((previousValue != value) 
							|| (this._tblLoadDescription.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing Entity before removing from the old parent's collection means a
						// reentrant set to null from that collection finds previousValue equal to
						// value and stops.
						this._tblLoadDescription.Entity = null;
						previousValue.tblLoadConcTCVs.Remove(this);
					}
					this._tblLoadDescription.Entity = value;
					if ((value != null))
					{
						// Joining the new parent's collection keeps both sides of the link
						// consistent in memory.
						value.tblLoadConcTCVs.Add(this);
						// Backing fields are used because the key setters would now throw. A
						// parent keyed (5, 2, 40, 1) gives this row those same four values.
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
						this._LoadCase = value.LoadCase;
					}
					else
					{
						// With no parent, the linked key fields fall back to 0, while
						// LeftMainRight and ItemKey stay unchanged.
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
		
		protected virtual void SendPropertyChanging()
		{
			// No handlers means a null event, so the call is skipped.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Each notification gets its own args object carrying the changed property's name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
