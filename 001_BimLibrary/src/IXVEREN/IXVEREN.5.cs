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
		/// One row per accessory, keyed by JobKey, ListKey and ItemKey. The same three columns form
		/// the foreign key to tblDeckAcc, and the parent holds a single back-reference rather than
		/// a collection, so the link is one-to-one. Every column uses UpdateCheck.Never, so only
		/// the TimeStamp version column is used for concurrency checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblSODeckAccessory")]
	public class tblSODeckAccessory : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging raise so that no new args object is allocated each
		/// time. Because of this, listeners are never told which property is about to change.
		/// </summary>
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private int _JobKey;
		
		private int _ListKey;
		
		private int _ItemKey;
		
		private System.Nullable<int> _ListNumber;
		
		private int _TOANumber;
		
		private int _SummaryNumber;
		
		private string _Type;
		
		private System.Nullable<int> _Seq;
		
		private string _Mark;
		
		private System.Nullable<int> _MarkSeqNumber;
		
		private System.Nullable<int> _Qty;
		
		private System.Nullable<int> _Gage;
		
		private string _Finish;
		
		private System.Nullable<float> _ADim;
		
		private System.Nullable<float> _BDim;
		
		private System.Nullable<float> _CDim;
		
		private string _Sec;
		
		private System.Nullable<double> _Length;
		
		private string _Unit;
		
		private System.Nullable<float> _Lbs;
		
		private System.Data.Linq.Binary _TimeStamp;
		
		/// <summary>
		/// Holds the parent row. The key setters read HasLoadedOrAssignedValue from it to decide
		/// whether they may change the keys.
		/// </summary>
		private EntityRef<tblDeckAcc> _tblDeckAcc;
		
    public event PropertyChangingEventHandler PropertyChanging;


		
		public tblSODeckAccessory()
		{
			// Starts with no entity loaded or assigned, so the key setters work freely until the
			// parent is loaded or set.
			this._tblDeckAcc = default(EntityRef<tblDeckAcc>);
		}
		
		/// <summary>
		/// Part of the primary key and of the foreign key. The setter does nothing when the value
		/// is unchanged. Once the parent is loaded or assigned it throws
		/// ForeignKeyReferenceAlreadyHasValueException, so to move this row you assign tblDeckAcc
		/// instead.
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
					if (this._tblDeckAcc.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Changing is raised while the old value is still in the field, so a listener
					// can capture it before the write.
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
					if (this._tblDeckAcc.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ListKey = value;
					this.SendPropertyChanged("ListKey");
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
				if ((this._ItemKey != value))
				{
					if (this._tblDeckAcc.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ItemKey = value;
					this.SendPropertyChanged("ItemKey");
				}
			}
		}
		
		/// <summary>
		/// A nullable column compared with lifted !=. Setting null over null raises no events,
		/// while setting 5 over null does.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListNumber", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ListNumber
		{
			get
			{
				return this._ListNumber;
			}
			set
			{
				if ((this._ListNumber != value))
				{
					this.SendPropertyChanging();
					this._ListNumber = value;
					this.SendPropertyChanged("ListNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TOANumber", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int TOANumber
		{
			get
			{
				return this._TOANumber;
			}
			set
			{
				if ((this._TOANumber != value))
				{
					this.SendPropertyChanging();
					this._TOANumber = value;
					this.SendPropertyChanged("TOANumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SummaryNumber", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int SummaryNumber
		{
			get
			{
				return this._SummaryNumber;
			}
			set
			{
				if ((this._SummaryNumber != value))
				{
					this.SendPropertyChanging();
					this._SummaryNumber = value;
					this.SendPropertyChanged("SummaryNumber");
				}
			}
		}
		
		/// <summary>
		/// The VarChar(6) limit appears only in the mapping. The setter does not check string
		/// length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
		public string Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Seq
		{
			get
			{
				return this._Seq;
			}
			set
			{
				if ((this._Seq != value))
				{
					this.SendPropertyChanging();
					this._Seq = value;
					this.SendPropertyChanged("Seq");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
		public string Mark
		{
			get
			{
				return this._Mark;
			}
			set
			{
				if ((this._Mark != value))
				{
					this.SendPropertyChanging();
					this._Mark = value;
					this.SendPropertyChanged("Mark");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkSeqNumber", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MarkSeqNumber
		{
			get
			{
				return this._MarkSeqNumber;
			}
			set
			{
				if ((this._MarkSeqNumber != value))
				{
					this.SendPropertyChanging();
					this._MarkSeqNumber = value;
					this.SendPropertyChanged("MarkSeqNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
				if ((this._Qty != value))
				{
					this.SendPropertyChanging();
					this._Qty = value;
					this.SendPropertyChanged("Qty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gage", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Gage
		{
			get
			{
				return this._Gage;
			}
			set
			{
				if ((this._Gage != value))
				{
					this.SendPropertyChanging();
					this._Gage = value;
					this.SendPropertyChanged("Gage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Finish", DbType="VarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string Finish
		{
			get
			{
				return this._Finish;
			}
			set
			{
				if ((this._Finish != value))
				{
					this.SendPropertyChanging();
					this._Finish = value;
					this.SendPropertyChanged("Finish");
				}
			}
		}
		
		/// <summary>
		/// Real maps to float, and != compares exact bits. Assigning NaN when NaN is already stored
		/// still counts as a change, because NaN != NaN is true, so both events fire every time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ADim", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> ADim
		{
			get
			{
				return this._ADim;
			}
			set
			{
				if ((this._ADim != value))
				{
					this.SendPropertyChanging();
					this._ADim = value;
					this.SendPropertyChanged("ADim");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BDim", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> BDim
		{
			get
			{
				return this._BDim;
			}
			set
			{
				if ((this._BDim != value))
				{
					this.SendPropertyChanging();
					this._BDim = value;
					this.SendPropertyChanged("BDim");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CDim", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> CDim
		{
			get
			{
				return this._CDim;
			}
			set
			{
				if ((this._CDim != value))
				{
					this.SendPropertyChanging();
					this._CDim = value;
					this.SendPropertyChanged("CDim");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sec", DbType="Char(7)", UpdateCheck=UpdateCheck.Never)]
		public string Sec
		{
			get
			{
				return this._Sec;
			}
			set
			{
				if ((this._Sec != value))
				{
					this.SendPropertyChanging();
					this._Sec = value;
					this.SendPropertyChanged("Sec");
				}
			}
		}
		
		/// <summary>
		/// Float in SQL Server is double precision, so this column is a double while the Real
		/// columns are floats.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Length", DbType="Float", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<double> Length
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Unit", DbType="Char(10)", UpdateCheck=UpdateCheck.Never)]
		public string Unit
		{
			get
			{
				return this._Unit;
			}
			set
			{
				if ((this._Unit != value))
				{
					this.SendPropertyChanging();
					this._Unit = value;
					this.SendPropertyChanged("Unit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lbs", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> Lbs
		{
			get
			{
				return this._Lbs;
			}
			set
			{
				if ((this._Lbs != value))
				{
					this.SendPropertyChanging();
					this._Lbs = value;
					this.SendPropertyChanged("Lbs");
				}
			}
		}
		
		/// <summary>
		/// A database-generated rowversion marked as the version column. AutoSync.Always reloads it
		/// after each insert and update. The setter exists so the value can be filled in when a row
		/// is read.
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
		/// Sets the parent and takes the three key values from it. Writes go straight to the key
		/// fields because the public key setters would throw: the EntityRef holds an assigned value
		/// from the line that stores the new entity onward.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblDeckAcc_tblSODeckAccessory", Storage="_tblDeckAcc", ThisKey="JobKey,ListKey,ItemKey", OtherKey="JobKey,ListKey,ItemKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblDeckAcc tblDeckAcc
		{
			get
			{
				return this._tblDeckAcc.Entity;
			}
			set
			{
				tblDeckAcc previousValue = this._tblDeckAcc.Entity;
				// The block also runs when the reference has never been loaded or assigned. That
				// way even a first assignment of null marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._tblDeckAcc.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The local reference is cleared before the old parent's back-reference is
						// reset. By the time the parent is updated, this object no longer points
						// at it.
						this._tblDeckAcc.Entity = null;
						previousValue.tblSODeckAccessory = null;
					}
					this._tblDeckAcc.Entity = value;
					if ((value != null))
					{
						// Points the new parent back at this row, so both sides agree before the
						// keys are copied.
						value.tblSODeckAccessory = this;
						// Example: a parent with keys (7, 2, 15) sets JobKey 7, ListKey 2 and
						// ItemKey 15. No change events fire for these three keys, only one for
						// "tblDeckAcc".
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._ItemKey = value.ItemKey;
					}
					else
					{
						// Clearing the parent resets all three keys to 0. Because DeleteOnNull is
						// set, LINQ to SQL deletes this row on submit.
						this._JobKey = default(int);
						this._ListKey = default(int);
						this._ItemKey = default(int);
					}
					this.SendPropertyChanged("tblDeckAcc");
				}
			}
		}
		
				public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises nothing when there are no subscribers. It is virtual, so a subclass can change
		/// how notification works.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this one carries the property name in a new args object each
		/// time.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// One note per row under a bundle. Five columns form the key, and the first four are the
	/// foreign key to tblSODeckBundle, which holds its notes in the tblSODeckBundleNotes
	/// collection, so one bundle has many notes. The columns keep the default update check, and
	/// there is no version column.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblSODeckBundleNotes")]
	public class tblSODeckBundleNote : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private int _BundleKey;
		
		private int _ItemKey;
		
		private string _Note;
		
		private EntityRef<tblSODeckBundle> _tblSODeckBundle;
		
    public event PropertyChangingEventHandler PropertyChanging;


		
		public tblSODeckBundleNote()
		{
			this._tblSODeckBundle = default(EntityRef<tblSODeckBundle>);
		}
		
		/// <summary>
		/// Part of both keys. It is locked the same way as the accessory keys once the bundle
		/// reference is loaded or assigned.
		/// </summary>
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
					if (this._tblSODeckBundle.HasLoadedOrAssignedValue)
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
					if (this._tblSODeckBundle.HasLoadedOrAssignedValue)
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
					if (this._tblSODeckBundle.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MarkKey = value;
					this.SendPropertyChanged("MarkKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BundleKey", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int BundleKey
		{
			get
			{
				return this._BundleKey;
			}
			set
			{
				if ((this._BundleKey != value))
				{
					if (this._tblSODeckBundle.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._BundleKey = value;
					this.SendPropertyChanged("BundleKey");
				}
			}
		}
		
		/// <summary>
		/// Part of the primary key but not of the foreign key. It has no guard and is never copied
		/// from the bundle, so it can change even after the bundle is attached.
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
		
		/// <summary>
		/// Declared NOT NULL with CanBeNull=false, but the setter itself accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note", DbType="VarChar(80) NOT NULL", CanBeNull=false)]
		public string Note
		{
			get
			{
				return this._Note;
			}
			set
			{
				if ((this._Note != value))
				{
					this.SendPropertyChanging();
					this._Note = value;
					this.SendPropertyChanged("Note");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblSODeckBundle_tblSODeckBundleNote", Storage="_tblSODeckBundle", ThisKey="JobKey,ListKey,MarkKey,BundleKey", OtherKey="JobKey,ListKey,MarkKey,BundleKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblSODeckBundle tblSODeckBundle
		{
			get
			{
				return this._tblSODeckBundle.Entity;
			}
			set
			{
				tblSODeckBundle previousValue = this._tblSODeckBundle.Entity;
				// Also runs on the first assignment while nothing has been loaded, so setting null
				// at that point still marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._tblSODeckBundle.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblSODeckBundle.Entity = null;
						// Example: moving a note from bundle A to bundle B removes it from A's
						// tblSODeckBundleNotes, adds it to B's, and copies B's four key values
						// into the note.
						previousValue.tblSODeckBundleNotes.Remove(this);
					}
					this._tblSODeckBundle.Entity = value;
					if ((value != null))
					{
						value.tblSODeckBundleNotes.Add(this);
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
						// Key values are written to the fields directly, because the guarded
						// setters would throw now that the reference is assigned.
						this._BundleKey = value.BundleKey;
					}
					else
					{
						// Detaching resets the four foreign-key fields to 0 but keeps ItemKey.
						// With DeleteOnNull set, the note is deleted on submit.
						this._JobKey = default(int);
						this._ListKey = default(int);
						this._MarkKey = default(int);
						this._BundleKey = default(int);
					}
					this.SendPropertyChanged("tblSODeckBundle");
				}
			}
		}
		
				public event PropertyChangedEventHandler PropertyChanged;
		
				/// <summary>
				/// Sends the shared empty-name args, and only when someone has subscribed.
				/// </summary>
				protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Reports the name of the property that changed. Nothing is sent when there are no
		/// listeners.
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
