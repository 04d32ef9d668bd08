/*
 * Maps dbo.tblPitchBC rows, several of which can belong to one tblMarkHeader, as LINQ to SQL
 * entities carrying a nullable float pitch and nullable integer ridge and radius. Rows are keyed
 * by the header's three key parts plus ItemKey, which tells siblings under one header apart. Every
 * column setter returns early if the value is unchanged; otherwise it runs the Changing hook,
 * PropertyChanging, the store, PropertyChanged and the Changed hook, in that order. The
 * tblMarkHeader property keeps the header's tblPitchBCs collection in step with this reference and
 * copies the header's key into this row.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblPitchBC")]
	public partial class tblPitchBC : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared empty-name args instance serves every PropertyChanging event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		/// <summary>
		/// Fourth key part. It is not part of the foreign key, so nothing ties it to the header.
		/// </summary>
		private int _ItemKey;
		
		private System.Nullable<float> _Pitch;
		
		private System.Nullable<int> _Ridge;
		
		private System.Nullable<int> _Radius;
		
		private System.Data.Linq.Binary _TimeStamp;
		
		/// <summary>
		/// Parent header reference. Its HasLoadedOrAssignedValue flag decides whether the three
		/// shared key setters may run.
		/// </summary>
		private EntityRef<tblMarkHeader> _tblMarkHeader;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnJobKeyChanging(int value);
		partial void OnJobKeyChanged();
		partial void OnListKeyChanging(int value);
		partial void OnListKeyChanged();
		partial void OnMarkKeyChanging(int value);
		partial void OnMarkKeyChanged();
		partial void OnItemKeyChanging(int value);
		partial void OnItemKeyChanged();
		partial void OnPitchChanging(System.Nullable<float> value);
		partial void OnPitchChanged();
		partial void OnRidgeChanging(System.Nullable<int> value);
		partial void OnRidgeChanged();
		partial void OnRadiusChanging(System.Nullable<int> value);
		partial void OnRadiusChanged();
		partial void OnTimeStampChanging(System.Data.Linq.Binary value);
		partial void OnTimeStampChanged();
		#endregion
		
		/// <summary>
		/// An empty header reference leaves the key setters unguarded until a header is loaded or
		/// assigned.
		/// </summary>
		public tblPitchBC()
		{
			this._tblMarkHeader = default(EntityRef<tblMarkHeader>);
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
					// With a header attached, changing one shared key part alone would disagree
					// with it, so the setter throws. The guard only runs when the value differs.
					if (this._tblMarkHeader.HasLoadedOrAssignedValue)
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
					if (this._tblMarkHeader.HasLoadedOrAssignedValue)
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
					this.OnMarkKeyChanging(value);
					this.SendPropertyChanging();
					this._MarkKey = value;
					this.SendPropertyChanged("MarkKey");
					this.OnMarkKeyChanged();
				}
			}
		}
		
		/// <summary>
		/// Can change even with a header attached, because only the first three key parts are
		/// shared with tblMarkHeader.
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
					this.OnItemKeyChanging(value);
					this.SendPropertyChanging();
					this._ItemKey = value;
					this.SendPropertyChanged("ItemKey");
					this.OnItemKeyChanged();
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
				// A SQL Real maps to float. Because NaN != NaN is true, assigning NaN over NaN
				// still raises both events and both hooks.
				if ((this._Pitch != value))
				{
					this.OnPitchChanging(value);
					this.SendPropertyChanging();
					this._Pitch = value;
					this.SendPropertyChanged("Pitch");
					this.OnPitchChanged();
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
					this.OnRidgeChanging(value);
					this.SendPropertyChanging();
					this._Ridge = value;
					this.SendPropertyChanged("Ridge");
					this.OnRidgeChanged();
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
					this.OnRadiusChanging(value);
					this.SendPropertyChanging();
					this._Radius = value;
					this.SendPropertyChanged("Radius");
					this.OnRadiusChanged();
				}
			}
		}
		
		/// <summary>
		/// Rowversion concurrency token. The database generates it, and AutoSync.Always reads it
		/// back after each insert or update.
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
		
		/// <summary>
		/// Many-to-one link to the header over the first three key parts. DeleteOnNull marks this
		/// row for deletion when the link is set to null and changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblPitchBC", Storage="_tblMarkHeader", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblMarkHeader tblMarkHeader
		{
			get
			{
				return this._tblMarkHeader.Entity;
			}
			set
			{
				tblMarkHeader previousValue = this._tblMarkHeader.Entity;
				// Also runs on a first assignment of null, so the reference becomes assigned and
				// the shared keys are zeroed.
				if (((previousValue != value) 
							|| (this._tblMarkHeader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The local side is cleared before this row is removed from the old
						// header's collection. If that removal calls back into this setter, it
						// sees no previous header and stops.
						this._tblMarkHeader.Entity = null;
						previousValue.tblPitchBCs.Remove(this);
					}
					this._tblMarkHeader.Entity = value;
					if ((value != null))
					{
						// Adds this row to the new header's collection and copies the header's key
						// into the fields directly, because the guarded key setters would now
						// throw. With header (10, 2, 7) and ItemKey 4, the full key becomes (10,
						// 2, 7, 4).
						value.tblPitchBCs.Add(this);
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
					}
					else
					{
						// Detaching zeroes the three shared parts and leaves ItemKey unchanged.
						// Only the tblMarkHeader notification fires.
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
		
		/// <summary>
		/// Nothing is raised without subscribers, and the args carry no property name.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call builds new args carrying the property name, so listeners know which value
		/// changed.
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
