/*
 * Maps a deck list history row for LINQ to SQL and links it to its parent deck list through an
 * EntityRef. JobKey, ListKey and the tblDeckList reference are kept in step: assigning the
 * reference copies the parent's keys and updates the child collections of both the old and the new
 * parent. Writing either key directly is refused once the reference holds a value. Every change
 * raises the changing event before the write and the changed event after it, so a DataContext can
 * record the old value.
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
	/// A history row of one deck list, shaped like tblListHistory. Only the keys are mapped: JobKey
	/// and ListKey, which the tblDeckList association joins on, and ItemKey.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblDeckListHistory")]
	public class tblDeckListHistory : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobKey;
		
		private int _ListKey;
		
		private int _ItemKey;
		
		private EntityRef<tblDeckList> _tblDeckList;
		
		public tblDeckListHistory()
		{
			// The default EntityRef holds no entity and counts as neither loaded nor assigned, so
			// the key setters accept writes until a parent is set.
			this._tblDeckList = default(EntityRef<tblDeckList>);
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
				if ((this._JobKey != value))
				{
					// With a parent already linked, a new key would disagree with it, so the write
					// throws; move the row by assigning tblDeckList instead.
					if (this._tblDeckList.HasLoadedOrAssignedValue)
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
					if (this._tblDeckList.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ListKey = value;
					this.SendPropertyChanged("ListKey");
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
				// ItemKey takes no part in the join to the deck list, so it may change even while
				// a parent is attached.
				if ((this._ItemKey != value))
				{
					this.SendPropertyChanging();
					this._ItemKey = value;
					this.SendPropertyChanged("ItemKey");
				}
			}
		}
		
		/// <summary>
		/// Because DeleteOnNull is set, setting this reference to null marks the row for deletion
		/// when changes are submitted. DeleteRule only describes the database constraint.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblDeckList_tblDeckListHistory", Storage="_tblDeckList", ThisKey="JobKey,ListKey", OtherKey="JobKey,ListKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblDeckList tblDeckList
		{
			get
			{
				return this._tblDeckList.Entity;
			}
			set
			{
				tblDeckList previousValue = this._tblDeckList.Entity;
				// This runs when the parent differs or nothing was ever assigned. For example,
				// assigning null to a fresh row still marks the reference as assigned and zeroes
				// both keys.
				if (((previousValue != value) 
							|| (this._tblDeckList.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The link is cleared before the old parent's collection drops this row,
						// so it is already gone during that removal.
						this._tblDeckList.Entity = null;
						previousValue.tblDeckListHistories.Remove(this);
					}
					this._tblDeckList.Entity = value;
					if ((value != null))
					{
						value.tblDeckListHistories.Add(this);
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
					}
					else
					{
						this._JobKey = default(int);
						this._ListKey = default(int);
					}
					this.SendPropertyChanged("tblDeckList");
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
