/*
 * Maps one row of dbo.tblMarkWood to an object that a LINQ to SQL DataContext can query, track and
 * save, holding nullable integer measurements in two sets, the second with a BC suffix. Every
 * column setter follows the same path: it returns early if the value is unchanged, then calls the
 * partial Changing hook, raises PropertyChanging, stores the value, raises PropertyChanged with
 * the property name, and calls the partial Changed hook. The three-part primary key is also the
 * foreign key to tblMarkHeader. Once the header reference is loaded or assigned, the keys can only
 * move through the tblMarkHeader property, which copies them from the header. The header holds its
 * partner through a single tblMarkWood reference, which the association setter keeps in step.
 */
#pragma warning disable 1591

namespace BimLibrary.IXVEREN
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblMarkWood")]
	public partial class tblMarkWood : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is sent for every PropertyChanging
		/// event, so no allocation is made per change. Listeners learn that the entity is about to
		/// change, but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Key fields. The tblMarkHeader setter writes these directly, which bypasses the public
		/// key setters, their guard and their events.
		/// </summary>
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		/// <summary>
		/// Null stands for a database NULL. The setters compare with lifted !=, so going from null
		/// to 5 raises events, while assigning null over null raises nothing.
		/// </summary>
		private System.Nullable<int> _ScrSp;
		
		private System.Nullable<int> _WHBL;
		
		private System.Nullable<int> _WHBR;
		
		private System.Nullable<int> _DevLen;
		
		private System.Nullable<int> _MinLeft;
		
		private System.Nullable<int> _MinRight;
		
		private System.Nullable<int> _MinTyp;
		
		/// <summary>
		/// The same seven column names again with a BC suffix. Each is stored and notified
		/// independently of its unsuffixed counterpart.
		/// </summary>
		private System.Nullable<int> _ScrSpBC;
		
		private System.Nullable<int> _WHBLBC;
		
		private System.Nullable<int> _WHBRBC;
		
		private System.Nullable<int> _DevLenBC;
		
		private System.Nullable<int> _MinLeftBC;
		
		private System.Nullable<int> _MinRightBC;
		
		private System.Nullable<int> _MinTypBC;
		
		private System.Data.Linq.Binary _TimeStamp;
		
		/// <summary>
		/// Reference to the parent header. HasLoadedOrAssignedValue stays false until the
		/// DataContext loads it or the tblMarkHeader setter runs, and the key setters test that
		/// flag.
		/// </summary>
		private EntityRef<tblMarkHeader> _tblMarkHeader;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// A partial method with no implementing declaration does nothing, and calls to it vanish.
		/// Implementing one in another part of this partial class lets code react to loading,
		/// validation, creation or a single column change without touching the mapping.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnJobKeyChanging(int value);
		partial void OnJobKeyChanged();
		partial void OnListKeyChanging(int value);
		partial void OnListKeyChanged();
		partial void OnMarkKeyChanging(int value);
		partial void OnMarkKeyChanged();
		partial void OnScrSpChanging(System.Nullable<int> value);
		partial void OnScrSpChanged();
		partial void OnWHBLChanging(System.Nullable<int> value);
		partial void OnWHBLChanged();
		partial void OnWHBRChanging(System.Nullable<int> value);
		partial void OnWHBRChanged();
		partial void OnDevLenChanging(System.Nullable<int> value);
		partial void OnDevLenChanged();
		partial void OnMinLeftChanging(System.Nullable<int> value);
		partial void OnMinLeftChanged();
		partial void OnMinRightChanging(System.Nullable<int> value);
		partial void OnMinRightChanged();
		partial void OnMinTypChanging(System.Nullable<int> value);
		partial void OnMinTypChanged();
		partial void OnScrSpBCChanging(System.Nullable<int> value);
		partial void OnScrSpBCChanged();
		partial void OnWHBLBCChanging(System.Nullable<int> value);
		partial void OnWHBLBCChanged();
		partial void OnWHBRBCChanging(System.Nullable<int> value);
		partial void OnWHBRBCChanged();
		partial void OnDevLenBCChanging(System.Nullable<int> value);
		partial void OnDevLenBCChanged();
		partial void OnMinLeftBCChanging(System.Nullable<int> value);
		partial void OnMinLeftBCChanged();
		partial void OnMinRightBCChanging(System.Nullable<int> value);
		partial void OnMinRightBCChanged();
		partial void OnMinTypBCChanging(System.Nullable<int> value);
		partial void OnMinTypBCChanged();
		partial void OnTimeStampChanging(System.Data.Linq.Binary value);
		partial void OnTimeStampChanged();
		#endregion
		
		/// <summary>
		/// Starts with an empty header reference, so the key setters may run freely until a header
		/// is loaded or assigned.
		/// </summary>
		public tblMarkWood()
		{
			this._tblMarkHeader = default(EntityRef<tblMarkHeader>);
			OnCreated();
		}
		
		/// <summary>
		/// First part of both the composite primary key and the foreign key to tblMarkHeader.
		/// UpdateCheck.Never keeps it out of the optimistic concurrency comparison, which rests on
		/// the TimeStamp version column instead.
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
					// Once the header reference is loaded or assigned, changing one key part alone
					// would disagree with the attached header, so the setter throws; assign
					// tblMarkHeader instead. The guard only runs when the value actually differs,
					// so writing the current value back is harmless.
					if (this._tblMarkHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The Changing hook and event run before the field is overwritten, so a
					// subscriber to PropertyChanging can still read the old value.
					this.OnJobKeyChanging(value);
					this.SendPropertyChanging();
					this._JobKey = value;
					this.SendPropertyChanged("JobKey");
					this.OnJobKeyChanged();
				}
			}
		}
		
		/// <summary>
		/// Second key part, with the same foreign-key guard as JobKey.
		/// </summary>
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
		
		/// <summary>
		/// Third key part. With JobKey and ListKey it must equal the header's three key parts.
		/// </summary>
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
		/// A plain nullable column with no key role, so its setter has no header guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScrSp", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ScrSp
		{
			get
			{
				return this._ScrSp;
			}
			set
			{
				if ((this._ScrSp != value))
				{
					this.OnScrSpChanging(value);
					this.SendPropertyChanging();
					this._ScrSp = value;
					this.SendPropertyChanged("ScrSp");
					this.OnScrSpChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WHBL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> WHBL
		{
			get
			{
				return this._WHBL;
			}
			set
			{
				if ((this._WHBL != value))
				{
					this.OnWHBLChanging(value);
					this.SendPropertyChanging();
					this._WHBL = value;
					this.SendPropertyChanged("WHBL");
					this.OnWHBLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WHBR", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> WHBR
		{
			get
			{
				return this._WHBR;
			}
			set
			{
				if ((this._WHBR != value))
				{
					this.OnWHBRChanging(value);
					this.SendPropertyChanging();
					this._WHBR = value;
					this.SendPropertyChanged("WHBR");
					this.OnWHBRChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DevLen", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> DevLen
		{
			get
			{
				return this._DevLen;
			}
			set
			{
				if ((this._DevLen != value))
				{
					this.OnDevLenChanging(value);
					this.SendPropertyChanging();
					this._DevLen = value;
					this.SendPropertyChanged("DevLen");
					this.OnDevLenChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinLeft", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MinLeft
		{
			get
			{
				return this._MinLeft;
			}
			set
			{
				if ((this._MinLeft != value))
				{
					this.OnMinLeftChanging(value);
					this.SendPropertyChanging();
					this._MinLeft = value;
					this.SendPropertyChanged("MinLeft");
					this.OnMinLeftChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinRight", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MinRight
		{
			get
			{
				return this._MinRight;
			}
			set
			{
				if ((this._MinRight != value))
				{
					this.OnMinRightChanging(value);
					this.SendPropertyChanging();
					this._MinRight = value;
					this.SendPropertyChanged("MinRight");
					this.OnMinRightChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinTyp", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MinTyp
		{
			get
			{
				return this._MinTyp;
			}
			set
			{
				if ((this._MinTyp != value))
				{
					this.OnMinTypChanging(value);
					this.SendPropertyChanging();
					this._MinTyp = value;
					this.SendPropertyChanged("MinTyp");
					this.OnMinTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScrSpBC", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ScrSpBC
		{
			get
			{
				return this._ScrSpBC;
			}
			set
			{
				if ((this._ScrSpBC != value))
				{
					this.OnScrSpBCChanging(value);
					this.SendPropertyChanging();
					this._ScrSpBC = value;
					this.SendPropertyChanged("ScrSpBC");
					this.OnScrSpBCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WHBLBC", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> WHBLBC
		{
			get
			{
				return this._WHBLBC;
			}
			set
			{
				if ((this._WHBLBC != value))
				{
					this.OnWHBLBCChanging(value);
					this.SendPropertyChanging();
					this._WHBLBC = value;
					this.SendPropertyChanged("WHBLBC");
					this.OnWHBLBCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WHBRBC", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> WHBRBC
		{
			get
			{
				return this._WHBRBC;
			}
			set
			{
				if ((this._WHBRBC != value))
				{
					this.OnWHBRBCChanging(value);
					this.SendPropertyChanging();
					this._WHBRBC = value;
					this.SendPropertyChanged("WHBRBC");
					this.OnWHBRBCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DevLenBC", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> DevLenBC
		{
			get
			{
				return this._DevLenBC;
			}
			set
			{
				if ((this._DevLenBC != value))
				{
					this.OnDevLenBCChanging(value);
					this.SendPropertyChanging();
					this._DevLenBC = value;
					this.SendPropertyChanged("DevLenBC");
					this.OnDevLenBCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinLeftBC", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MinLeftBC
		{
			get
			{
				return this._MinLeftBC;
			}
			set
			{
				if ((this._MinLeftBC != value))
				{
					this.OnMinLeftBCChanging(value);
					this.SendPropertyChanging();
					this._MinLeftBC = value;
					this.SendPropertyChanged("MinLeftBC");
					this.OnMinLeftBCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinRightBC", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MinRightBC
		{
			get
			{
				return this._MinRightBC;
			}
			set
			{
				if ((this._MinRightBC != value))
				{
					this.OnMinRightBCChanging(value);
					this.SendPropertyChanging();
					this._MinRightBC = value;
					this.SendPropertyChanged("MinRightBC");
					this.OnMinRightBCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinTypBC", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MinTypBC
		{
			get
			{
				return this._MinTypBC;
			}
			set
			{
				if ((this._MinTypBC != value))
				{
					this.OnMinTypBCChanging(value);
					this.SendPropertyChanging();
					this._MinTypBC = value;
					this.SendPropertyChanged("MinTypBC");
					this.OnMinTypBCChanged();
				}
			}
		}
		
		/// <summary>
		/// SQL Server rowversion used as the concurrency token. IsVersion makes updates and deletes
		/// compare it, IsDbGenerated leaves it to the database on insert, and AutoSync.Always reads
		/// the new value back after each insert or update.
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
		/// Parent header link over all three key columns. DeleteOnNull means that setting the link
		/// to null marks this row for deletion when changes are submitted. DeleteRule names the
		/// cascade rule of the database constraint.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblMarkWood", Storage="_tblMarkHeader", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblMarkHeader tblMarkHeader
		{
			get
			{
				return this._tblMarkHeader.Entity;
			}
			set
			{
				tblMarkHeader previousValue = this._tblMarkHeader.Entity;
				// Runs when the header differs, or when the reference was never loaded or
				// assigned. This means a first assignment of null still marks the reference as
				// assigned and zeroes the keys.
				if (((previousValue != value) 
							|| (this._tblMarkHeader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The local reference is cleared before the old header is told. If that
					// header's setter calls back into this property, it finds previousValue null
					// and equal to value, and the exchange stops.
					if ((previousValue != null))
					{
						this._tblMarkHeader.Entity = null;
						previousValue.tblMarkWood = null;
					}
					this._tblMarkHeader.Entity = value;
					if ((value != null))
					{
						// Links the header back to this row and copies its key into the fields
						// directly, because the public key setters would now throw. Example: a
						// header keyed (10, 2, 7) leaves JobKey 10, ListKey 2 and MarkKey 7.
						value.tblMarkWood = this;
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
					}
					else
					{
						// Detaching resets all three key parts to 0. No per-key events fire; only
						// the tblMarkHeader notification below does.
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
		/// With no subscribers, nothing is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A fresh args object carries the property name, so listeners can refresh just that
		/// property.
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
