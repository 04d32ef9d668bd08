/*
 * Maps rows of dbo.tblBridgingClipLocations to objects for LINQ to SQL, with a four-part primary
 * key and a link to a parent tblBridgingClip through the first three parts. JobKey, ListKey and
 * MarkKey must agree with that parent, so their setters refuse changes once a parent is loaded or
 * assigned, and assigning the parent copies its keys in. The parent setter also keeps the parent's
 * tblBridgingClipLocations collection in step, removing this object from the old parent and adding
 * it to the new one. All property setters raise PropertyChanging and PropertyChanged around each
 * real change.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblBridgingClipLocations")]
	public class tblBridgingClipLocation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private int _ItemKey;
		
		private bool _RightOfCenter;
		
		private int _Location;
		
		private System.Nullable<char> _Chord;
		
		private System.Nullable<char> _Side;
		
		private EntityRef<tblBridgingClip> _tblBridgingClip;
		
		public tblBridgingClipLocation()
		{
			// Starts with no parent loaded or assigned, so the key setters are allowed until a
			// parent is attached.
			this._tblBridgingClip = default(EntityRef<tblBridgingClip>);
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
					// Once a parent is present the key must come from it; changing it here would
					// leave the key and the parent reference out of step, so the change is refused
					// with an exception.
					if (this._tblBridgingClip.HasLoadedOrAssignedValue)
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
					if (this._tblBridgingClip.HasLoadedOrAssignedValue)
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
					if (this._tblBridgingClip.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MarkKey = value;
					this.SendPropertyChanged("MarkKey");
				}
			}
		}
		
		/// <summary>
		/// ItemKey belongs to the primary key but not to the parent link, so it has no parent check
		/// and can be changed freely.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RightOfCenter", DbType="Bit NOT NULL")]
		public bool RightOfCenter
		{
			get
			{
				return this._RightOfCenter;
			}
			set
			{
				if ((this._RightOfCenter != value))
				{
					this.SendPropertyChanging();
					this._RightOfCenter = value;
					this.SendPropertyChanged("RightOfCenter");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Location", DbType="Int NOT NULL")]
		public int Location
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chord", DbType="Char(1)")]
		public System.Nullable<char> Chord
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Side", DbType="Char(1)")]
		public System.Nullable<char> Side
		{
			get
			{
				return this._Side;
			}
			set
			{
				if ((this._Side != value))
				{
					this.SendPropertyChanging();
					this._Side = value;
					this.SendPropertyChanged("Side");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull makes LINQ to SQL delete this row on submit when the parent reference is
		/// set to null, rather than leaving a location without a clip.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblBridgingClip_tblBridgingClipLocation", Storage="_tblBridgingClip", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblBridgingClip tblBridgingClip
		{
			get
			{
				return this._tblBridgingClip.Entity;
			}
			set
			{
				tblBridgingClip previousValue = this._tblBridgingClip.Entity;
				// The second test lets the body run on the first assignment even when both values
				// are null; for example, setting null on a new object still marks the reference as
				// assigned and zeroes the three keys.
				if (((previousValue != value) 
							|| (this._tblBridgingClip.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so if Remove calls back into
						// this setter with null, it finds null already assigned and returns at
						// once instead of looping.
						this._tblBridgingClip.Entity = null;
						previousValue.tblBridgingClipLocations.Remove(this);
					}
					// The new parent is stored before Add for the same reason: a callback from Add
					// sees the same value already assigned and does nothing.
					this._tblBridgingClip.Entity = value;
					if ((value != null))
					{
						value.tblBridgingClipLocations.Add(this);
						// Keys are written to the fields directly because the property setters
						// would now throw; for a parent with keys 5, 2, 7 the fields become 5, 2,
						// 7 and ItemKey is left as it was. No separate change events are raised
						// for the three keys.
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
					}
					else
					{
						// With no parent, the three key parts fall back to 0.
						this._JobKey = default(int);
						this._ListKey = default(int);
						this._MarkKey = default(int);
					}
					this.SendPropertyChanged("tblBridgingClip");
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
		
		/// <summary>
		/// A new event-args object carrying the property name is made on each call, unlike the
		/// shared one used for PropertyChanging.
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
