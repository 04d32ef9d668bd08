/*
 * Maps a job header history row for LINQ to SQL and links it to its job header through an
 * EntityRef. JobKey follows the linked header: assigning tblJobHeader copies the header's key and
 * moves this row between the headers' tblJobHistories collections. Writing JobKey directly throws
 * once a header is linked. Every change is announced before and after it, which lets a DataContext
 * keep the original value.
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
	/// A history row of one job header, shaped like tblListHistory. Only the keys are mapped: JobKey,
	/// which the tblJobHeader association joins on, and ItemKey.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblJobHistory")]
	public class tblJobHistory : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobKey;
		
		private int _ItemKey;
		
		/// <summary>
		/// Until a header is read or assigned, HasLoadedOrAssignedValue stays false, and JobKey can
		/// be written directly.
		/// </summary>
		private EntityRef<tblJobHeader> _tblJobHeader;
		
		public tblJobHistory()
		{
			this._tblJobHeader = default(EntityRef<tblJobHeader>);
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
					// The header already fixes JobKey, so a different value is refused with an
					// exception rather than leaving the two out of step.
					if (this._tblJobHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._JobKey = value;
					this.SendPropertyChanged("JobKey");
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
					this.SendPropertyChanging();
					this._ItemKey = value;
					this.SendPropertyChanged("ItemKey");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull makes a null assignment delete this row on submit instead of leaving it
		/// without a header.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblJobHeader_tblJobHistory", Storage="_tblJobHeader", ThisKey="JobKey", OtherKey="JobKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblJobHeader tblJobHeader
		{
			get
			{
				return this._tblJobHeader.Entity;
			}
			set
			{
				tblJobHeader previousValue = this._tblJobHeader.Entity;
				// For example, linking a fresh row to a header whose JobKey is 12 removes nothing,
				// adds this row to that header's tblJobHistories and sets JobKey to 12;
				// re-assigning the same loaded header does nothing.
				if (((previousValue != value) 
							|| (this._tblJobHeader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblJobHeader.Entity = null;
						previousValue.tblJobHistories.Remove(this);
					}
					this._tblJobHeader.Entity = value;
					if ((value != null))
					{
						value.tblJobHistories.Add(this);
						this._JobKey = value.JobKey;
					}
					else
					{
						// With no header, JobKey falls back to 0.
						this._JobKey = default(int);
					}
					this.SendPropertyChanged("tblJobHeader");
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
