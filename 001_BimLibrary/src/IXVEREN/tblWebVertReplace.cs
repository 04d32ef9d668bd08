/*
 * Maps a web vertical-replacement row for LINQ to SQL and links it to its mark header through an
 * EntityRef. The three join keys follow the linked header: assigning tblMarkHeader copies JobKey,
 * ListKey and MarkKey and moves the row between the headers' tblWebVertReplaces collections. After
 * a header is linked, a direct write to those keys throws; ItemKey can always change. Changes are
 * announced before and after each write so a DataContext can track them.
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
	/// A web vertical-replacement row of one mark header, keyed like tblWebExtraBC by the header's
	/// three keys plus ItemKey. Only those keys are mapped; the other columns are not known here.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblWebVertReplace")]
	public class tblWebVertReplace : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private int _ItemKey;
		
		private EntityRef<tblMarkHeader> _tblMarkHeader;
		
		public tblWebVertReplace()
		{
			// Starting with nothing loaded or assigned lets the three join keys be set directly on
			// a new row until a header is linked.
			this._tblMarkHeader = default(EntityRef<tblMarkHeader>);
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this key out of the optimistic-concurrency comparison; being
		/// part of the primary key, it is still used to find the row.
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
					// Once a header is linked, the keys must match it, so writing a different
					// value throws; relink through tblMarkHeader to change them.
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
				// ItemKey lies outside the association, so changing it needs no header check.
				if ((this._ItemKey != value))
				{
					this.SendPropertyChanging();
					this._ItemKey = value;
					this.SendPropertyChanged("ItemKey");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means setting the header to null deletes this row on submit; DeleteRule
		/// only records the constraint in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblWebVertReplace", Storage="_tblMarkHeader", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblMarkHeader tblMarkHeader
		{
			get
			{
				return this._tblMarkHeader.Entity;
			}
			set
			{
				tblMarkHeader previousValue = this._tblMarkHeader.Entity;
				// Same header and already assigned: nothing happens. Otherwise the row is
				// relinked. A first assignment of null on a new row counts too, and it leaves all
				// three keys at 0.
				if (((previousValue != value) 
							|| (this._tblMarkHeader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Unlinking before removal from the old header's collection means the
						// reference is already empty while that collection is updated.
						this._tblMarkHeader.Entity = null;
						previousValue.tblWebVertReplaces.Remove(this);
					}
					this._tblMarkHeader.Entity = value;
					if ((value != null))
					{
						value.tblWebVertReplaces.Add(this);
						// The copied keys go straight into the fields, since the public setters
						// would throw now that a header is assigned. For example, header keys 3, 7
						// and 20 become this row's JobKey, ListKey and MarkKey.
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
					}
					else
					{
						this._JobKey = default(int);
						this._ListKey = default(int);
						this._MarkKey = default(int);
					}
					this.SendPropertyChanged("tblMarkHeader");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
