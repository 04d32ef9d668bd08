/*
 * Maps one row of the dbo.tblLoadConcTCL table to an object, for use with LINQ to SQL, and reports
 * every property change through INotifyPropertyChanging and INotifyPropertyChanged. Six columns
 * form the primary key, and the first four of them (JobKey, ListKey, MarkKey, LoadCase) also link
 * the row to its parent tblLoadDescription. Each setter follows the same order: compare, raise
 * PropertyChanging, store, raise PropertyChanged. Once the parent has been loaded or assigned,
 * those four key columns can change only by assigning a different parent, because their own
 * setters then throw.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblLoadConcTCL")]
	public class tblLoadConcTCL : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// listeners learn that something is about to change but not which property.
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
		
		private System.Data.Linq.Binary _TimeStamp;
		
		private System.Nullable<char> _Group;
		
		/// <summary>
		/// Holds the parent row. The constructor's default value means nothing is loaded or
		/// assigned yet, which is the only state in which the four foreign-key setters accept new
		/// values.
		/// </summary>
		private EntityRef<tblLoadDescription> _tblLoadDescription;
		
		public tblLoadConcTCL()
		{
			this._tblLoadDescription = default(EntityRef<tblLoadDescription>);
		}
		
		/// <summary>
		/// UpdateCheck.Never on every column keeps all of them out of the optimistic-concurrency
		/// WHERE clause; conflicts are detected through the TimeStamp version column alone.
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
					// Changing a foreign-key column while a parent is attached would leave the key
					// out of step with that parent, so the setter throws and callers must reassign
					// tblLoadDescription instead.
					if (this._tblLoadDescription.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// PropertyChanging fires before the field is written so that change tracking
					// can still see the old value.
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
		/// LeftMainRight is part of the primary key but not of the parent link, so it has no
		/// attached-parent guard.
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
		/// Like LeftMainRight, this key column lies outside the association and can be set at any
		/// time.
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
		/// The setter does not check length; the database column holds at most 6 characters.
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
				// Comparison of nullable values treats null and 0 as different, so changing null
				// to 0 raises both events.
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
		/// The database generates this rowversion and LINQ to SQL uses it as the row's version.
		/// AutoSync.Always reads it back after every insert and update, so the value set here is
		/// replaced by the server's.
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
		/// The column name is bracketed because GROUP is a SQL keyword.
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
		/// The link uses only the first four key columns. DeleteOnNull means that clearing the
		/// parent marks this row for deletion on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLoadDescription_tblLoadConcTCL", Storage="_tblLoadDescription", ThisKey="JobKey,ListKey,MarkKey,LoadCase", OtherKey="JobKey,ListKey,MarkKey,LoadCase", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblLoadDescription tblLoadDescription
		{
			get
			{
				return this._tblLoadDescription.Entity;
			}
			set
			{
				tblLoadDescription previousValue = this._tblLoadDescription.Entity;
				// The body runs when the parent actually changes, or on the first assignment even
				// of null. Assigning the already attached parent does nothing.
				if (((previousValue != value) 
							|| (this._tblLoadDescription.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove, so if the parent's collection responds
						// by setting this property to null, the check above finds nothing to
						// change and the code does not run again.
						this._tblLoadDescription.Entity = null;
						previousValue.tblLoadConcTCLs.Remove(this);
					}
					this._tblLoadDescription.Entity = value;
					if ((value != null))
					{
						value.tblLoadConcTCLs.Add(this);
						// The key fields are written directly, not through their setters, because
						// the parent is now assigned and those setters would throw. For a parent
						// with JobKey 12 and LoadCase 3, this row receives 12 and 3.
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
						this._LoadCase = value.LoadCase;
					}
					else
					{
						// Detaching resets the four linked key fields to 0; LeftMainRight and
						// ItemKey keep their values.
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
			// The event is null when no handler is attached, and then nothing is raised.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing event, each changed event carries the property's name in a
				// new args object.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
