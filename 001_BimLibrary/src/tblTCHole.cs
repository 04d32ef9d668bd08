/*
 * Maps one row of dbo.tblTCHoles for LINQ to SQL. The row is keyed by four integer columns and
 * tied to a parent tblMarkHeader through the first three of them. Each setter ignores an equal
 * value and otherwise raises PropertyChanging before the write and PropertyChanged after it, which
 * is how a DataContext tracks edits. Assigning the parent copies its keys into this row. Once a
 * parent is loaded or assigned, the three linked key setters refuse new values.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace BimLibrary
{
	namespace IXVEREN
	{
		[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblTCHoles")]
		public class tblTCHole : INotifyPropertyChanging, INotifyPropertyChanged
		{
			/// <summary>
			/// A single shared instance with an empty property name is passed on every
			/// PropertyChanging call, so listeners learn that some property will change but not
			/// which one.
			/// </summary>
			private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
			
			private int _JobKey;
			
			private int _ListKey;
			
			private int _MarkKey;
			
			private int _ItemKey;
			
			private System.Nullable<int> _TCHLoc;
			
			private System.Nullable<short> _TCHSize;
			
			private System.Nullable<int> _TCHDBH;
			
			private System.Nullable<int> _TCHGage;
			
			private string _NFSide;
			
			private System.Data.Linq.Binary _TimeStamp;
			
			/// <summary>
			/// Reference to the parent row, which the constructor starts empty; its
			/// HasLoadedOrAssignedValue flag decides whether the linked key setters may still run.
			/// </summary>
			private EntityRef<tblMarkHeader> _tblMarkHeader;
			
			public tblTCHole()
			{
				this._tblMarkHeader = default(EntityRef<tblMarkHeader>);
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
						// A key that belongs to the parent link cannot change once the parent is
						// loaded or assigned. With JobKey 5 taken from the parent, setting 6
						// throws, while setting 5 again passes because the equality check comes
						// first. Change the parent through tblMarkHeader instead.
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
					// ItemKey is not part of the parent link, so unlike the other three key
					// setters it has no foreign-key guard.
					if ((this._ItemKey != value))
					{
						this.SendPropertyChanging();
						this._ItemKey = value;
						this.SendPropertyChanged("ItemKey");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCHLoc", DbType="Int", UpdateCheck=UpdateCheck.Never)]
			public System.Nullable<int> TCHLoc
			{
				get
				{
					return this._TCHLoc;
				}
				set
				{
					if ((this._TCHLoc != value))
					{
						this.SendPropertyChanging();
						this._TCHLoc = value;
						this.SendPropertyChanged("TCHLoc");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCHSize", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
			public System.Nullable<short> TCHSize
			{
				get
				{
					return this._TCHSize;
				}
				set
				{
					if ((this._TCHSize != value))
					{
						this.SendPropertyChanging();
						this._TCHSize = value;
						this.SendPropertyChanged("TCHSize");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCHDBH", DbType="Int", UpdateCheck=UpdateCheck.Never)]
			public System.Nullable<int> TCHDBH
			{
				get
				{
					return this._TCHDBH;
				}
				set
				{
					if ((this._TCHDBH != value))
					{
						this.SendPropertyChanging();
						this._TCHDBH = value;
						this.SendPropertyChanged("TCHDBH");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCHGage", DbType="Int", UpdateCheck=UpdateCheck.Never)]
			public System.Nullable<int> TCHGage
			{
				get
				{
					return this._TCHGage;
				}
				set
				{
					if ((this._TCHGage != value))
					{
						this.SendPropertyChanging();
						this._TCHGage = value;
						this.SendPropertyChanged("TCHGage");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NFSide", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
			public string NFSide
			{
				get
				{
					return this._NFSide;
				}
				set
				{
					if ((this._NFSide != value))
					{
						this.SendPropertyChanging();
						this._NFSide = value;
						this.SendPropertyChanged("NFSide");
					}
				}
			}
			
			/// <summary>
			/// The database generates this rowversion, and AutoSync.Always reloads it after each
			/// insert or update. As the version column, it is what LINQ to SQL compares to detect a
			/// concurrent edit, since the other columns use UpdateCheck.Never.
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
			/// DeleteOnNull marks this row for deletion when its parent is set to null and the
			/// context then submits changes.
			/// </summary>
			[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblTCHole", Storage="_tblMarkHeader", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
			public tblMarkHeader tblMarkHeader
			{
				get
				{
					return this._tblMarkHeader.Entity;
				}
				set
				{
					tblMarkHeader previousValue = this._tblMarkHeader.Entity;
					// The body also runs when the reference was never loaded or assigned, so
					// assigning null at that point still marks it assigned and zeroes the three
					// keys.
					if ((((object)previousValue != (object)value) 
								|| (this._tblMarkHeader.HasLoadedOrAssignedValue == false)))
					{
						this.SendPropertyChanging();
						if ((previousValue != null))
						{
							// Entity is cleared before the old parent's collection removes this
							// row. A call that re-enters this setter during Remove therefore finds
							// no previous parent and does not remove a second time.
							this._tblMarkHeader.Entity = null;
							previousValue.tblTCHoles.Remove(this);
						}
						this._tblMarkHeader.Entity = value;
						if ((value != null))
						{
							value.tblTCHoles.Add(this);
							// The keys are written to the fields rather than through the
							// properties, which bypasses the foreign-key guard and the per-key
							// events. For a parent with keys 5, 2 and 7, this row's first three
							// keys become 5, 2 and 7, and ItemKey is left untouched.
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
			
			/// <summary>
			/// Raised before a field changes so a tracking context can record the original values
			/// first; it does nothing when no one is subscribed.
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
					this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
			}
		}
	}
}
