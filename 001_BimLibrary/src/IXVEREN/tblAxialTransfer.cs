/*
 * Maps one row of dbo.tblAxialTransfer, which holds per-corner method and detail codes, knife
 * plate clearances and several flags, to an object whose setters raise PropertyChanging and
 * PropertyChanged for LINQ to SQL tracking. Its whole primary key, JobKey, ListKey and MarkKey, is
 * also the foreign key to tblMarkHeader. The association is one to one: setting the header also
 * sets the header's tblAxialTransfer to this object. Setting the header reference to null marks
 * the row for deletion because of DeleteOnNull. No column is a version column and none sets
 * UpdateCheck, so by default every column takes part in the concurrency check on update.
 */
namespace BimLibrary.IXVEREN
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblAxialTransfer")]
	public partial class tblAxialTransfer : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One reused instance for all changing notifications, so raising the event does not
		/// allocate; its empty property name does not name the member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		/// <summary>
		/// The eight method and detail strings follow the TopL, TopR, BotL, BotR pattern and map to
		/// fixed-width columns of five characters.
		/// </summary>
		private string _AxialTransferMethodTopL;
		
		private string _AxialTransferMethodTopR;
		
		private string _AxialTransferMethodBotL;
		
		private string _AxialTransferMethodBotR;
		
		private string _AxialTransferDetailTopL;
		
		private string _AxialTransferDetailTopR;
		
		private string _AxialTransferDetailBotL;
		
		private string _AxialTransferDetailBotR;
		
		/// <summary>
		/// A nullable int, so null stands for a NULL column, distinct from 0.
		/// </summary>
		private System.Nullable<int> _KnifePlateClrL;
		
		private System.Nullable<int> _KnifePlateClrR;
		
		/// <summary>
		/// Boolean flags map to NOT NULL bit columns and start as false on a new object, so an
		/// unset flag is saved as 0 rather than NULL.
		/// </summary>
		private bool _ForceStrutL;
		
		private bool _ForceStrutR;
		
		private bool _ForceSeatL;
		
		private bool _ForceSeatR;
		
		private bool _CollectorJoistW;
		
		private bool _CollectorJoistE;
		
		private bool _CollectorJoistEm;
		
		/// <summary>
		/// The parent mark header reference; it stays unloaded until read or assigned.
		/// </summary>
		private EntityRef<tblMarkHeader> _tblMarkHeader;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial methods with no implementing part are removed by the compiler along with their
		/// calls, so these hooks are free unless this partial class implements them elsewhere.
		/// </summary>
		partial void OnCreated();
		partial void OnJobKeyChanging(int value);
		partial void OnJobKeyChanged();
		partial void OnListKeyChanging(int value);
		partial void OnListKeyChanged();
		partial void OnMarkKeyChanging(int value);
		partial void OnMarkKeyChanged();
		partial void OnAxialTransferMethodTopLChanging(string value);
		partial void OnAxialTransferMethodTopLChanged();
		partial void OnAxialTransferMethodTopRChanging(string value);
		partial void OnAxialTransferMethodTopRChanged();
		partial void OnAxialTransferMethodBotLChanging(string value);
		partial void OnAxialTransferMethodBotLChanged();
		partial void OnAxialTransferMethodBotRChanging(string value);
		partial void OnAxialTransferMethodBotRChanged();
		partial void OnAxialTransferDetailTopLChanging(string value);
		partial void OnAxialTransferDetailTopLChanged();
		partial void OnAxialTransferDetailTopRChanging(string value);
		partial void OnAxialTransferDetailTopRChanged();
		partial void OnAxialTransferDetailBotLChanging(string value);
		partial void OnAxialTransferDetailBotLChanged();
		partial void OnAxialTransferDetailBotRChanging(string value);
		partial void OnAxialTransferDetailBotRChanged();
		partial void OnKnifePlateClrLChanging(System.Nullable<int> value);
		partial void OnKnifePlateClrLChanged();
		partial void OnKnifePlateClrRChanging(System.Nullable<int> value);
		partial void OnKnifePlateClrRChanged();
		partial void OnForceStrutLChanging(bool value);
		partial void OnForceStrutLChanged();
		partial void OnForceStrutRChanging(bool value);
		partial void OnForceStrutRChanged();
		partial void OnForceSeatLChanging(bool value);
		partial void OnForceSeatLChanged();
		partial void OnForceSeatRChanging(bool value);
		partial void OnForceSeatRChanged();
		partial void OnCollectorJoistWChanging(bool value);
		partial void OnCollectorJoistWChanged();
		partial void OnCollectorJoistEChanging(bool value);
		partial void OnCollectorJoistEChanged();
		partial void OnCollectorJoistEmChanging(bool value);
		partial void OnCollectorJoistEmChanged();
		partial void OntblMarkHeaderChanging(tblMarkHeader value);
		partial void OntblMarkHeaderChanged();
		#endregion

    public tblAxialTransfer()
		{
			// Starts unloaded, which is the state in which the three key setters accept changes.
			this._tblMarkHeader = default(EntityRef<tblMarkHeader>);
			OnCreated();
		}

    /// <summary>
    /// No UpdateCheck is set here, so this key, like every other column in the class, is compared
    /// with its original value when an update is submitted.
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
					// With the header loaded or assigned, the key must stay consistent with it, so
					// changing one part alone throws; the header must be changed through the
					// tblMarkHeader property instead.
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
					// MarkKey is guarded like the other two keys because all three belong to the
					// mark header association, unlike a key part outside the foreign key.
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
		/// Char(5) is fixed width, so SQL Server pads shorter text with spaces: "AB" is read back
		/// as "AB   ", and writing "AB" again counts as a change because the strings differ.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialTransferMethodTopL", DbType="Char(5)")]
		public string AxialTransferMethodTopL
		{
			get
			{
				return this._AxialTransferMethodTopL;
			}
			set
			{
				// Ordinary string comparison decides whether to notify; assigning an equal value
				// raises no events and leaves the row unchanged for tracking.
				if ((this._AxialTransferMethodTopL != value))
				{
					this.OnAxialTransferMethodTopLChanging(value);
					this.SendPropertyChanging();
					this._AxialTransferMethodTopL = value;
					this.SendPropertyChanged("AxialTransferMethodTopL");
					this.OnAxialTransferMethodTopLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialTransferMethodTopR", DbType="Char(5)")]
		public string AxialTransferMethodTopR
		{
			get
			{
				return this._AxialTransferMethodTopR;
			}
			set
			{
				if ((this._AxialTransferMethodTopR != value))
				{
					this.OnAxialTransferMethodTopRChanging(value);
					this.SendPropertyChanging();
					this._AxialTransferMethodTopR = value;
					this.SendPropertyChanged("AxialTransferMethodTopR");
					this.OnAxialTransferMethodTopRChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialTransferMethodBotL", DbType="Char(5)")]
		public string AxialTransferMethodBotL
		{
			get
			{
				return this._AxialTransferMethodBotL;
			}
			set
			{
				if ((this._AxialTransferMethodBotL != value))
				{
					this.OnAxialTransferMethodBotLChanging(value);
					this.SendPropertyChanging();
					this._AxialTransferMethodBotL = value;
					this.SendPropertyChanged("AxialTransferMethodBotL");
					this.OnAxialTransferMethodBotLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialTransferMethodBotR", DbType="Char(5)")]
		public string AxialTransferMethodBotR
		{
			get
			{
				return this._AxialTransferMethodBotR;
			}
			set
			{
				if ((this._AxialTransferMethodBotR != value))
				{
					this.OnAxialTransferMethodBotRChanging(value);
					this.SendPropertyChanging();
					this._AxialTransferMethodBotR = value;
					this.SendPropertyChanged("AxialTransferMethodBotR");
					this.OnAxialTransferMethodBotRChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialTransferDetailTopL", DbType="Char(5)")]
		public string AxialTransferDetailTopL
		{
			get
			{
				return this._AxialTransferDetailTopL;
			}
			set
			{
				if ((this._AxialTransferDetailTopL != value))
				{
					this.OnAxialTransferDetailTopLChanging(value);
					this.SendPropertyChanging();
					this._AxialTransferDetailTopL = value;
					this.SendPropertyChanged("AxialTransferDetailTopL");
					this.OnAxialTransferDetailTopLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialTransferDetailTopR", DbType="Char(5)")]
		public string AxialTransferDetailTopR
		{
			get
			{
				return this._AxialTransferDetailTopR;
			}
			set
			{
				if ((this._AxialTransferDetailTopR != value))
				{
					this.OnAxialTransferDetailTopRChanging(value);
					this.SendPropertyChanging();
					this._AxialTransferDetailTopR = value;
					this.SendPropertyChanged("AxialTransferDetailTopR");
					this.OnAxialTransferDetailTopRChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialTransferDetailBotL", DbType="Char(5)")]
		public string AxialTransferDetailBotL
		{
			get
			{
				return this._AxialTransferDetailBotL;
			}
			set
			{
				if ((this._AxialTransferDetailBotL != value))
				{
					this.OnAxialTransferDetailBotLChanging(value);
					this.SendPropertyChanging();
					this._AxialTransferDetailBotL = value;
					this.SendPropertyChanged("AxialTransferDetailBotL");
					this.OnAxialTransferDetailBotLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxialTransferDetailBotR", DbType="Char(5)")]
		public string AxialTransferDetailBotR
		{
			get
			{
				return this._AxialTransferDetailBotR;
			}
			set
			{
				if ((this._AxialTransferDetailBotR != value))
				{
					this.OnAxialTransferDetailBotRChanging(value);
					this.SendPropertyChanging();
					this._AxialTransferDetailBotR = value;
					this.SendPropertyChanged("AxialTransferDetailBotR");
					this.OnAxialTransferDetailBotRChanged();
				}
			}
		}
		
		/// <summary>
		/// The clearance is nullable; the setter compares with lifted operators, so null to 5
		/// counts as a change while null to null does not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnifePlateClrL", DbType="Int")]
		public System.Nullable<int> KnifePlateClrL
		{
			get
			{
				return this._KnifePlateClrL;
			}
			set
			{
				if ((this._KnifePlateClrL != value))
				{
					this.OnKnifePlateClrLChanging(value);
					this.SendPropertyChanging();
					this._KnifePlateClrL = value;
					this.SendPropertyChanged("KnifePlateClrL");
					this.OnKnifePlateClrLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnifePlateClrR", DbType="Int")]
		public System.Nullable<int> KnifePlateClrR
		{
			get
			{
				return this._KnifePlateClrR;
			}
			set
			{
				if ((this._KnifePlateClrR != value))
				{
					this.OnKnifePlateClrRChanging(value);
					this.SendPropertyChanging();
					this._KnifePlateClrR = value;
					this.SendPropertyChanged("KnifePlateClrR");
					this.OnKnifePlateClrRChanged();
				}
			}
		}
		
		/// <summary>
		/// A NOT NULL bit column maps to a plain bool, so no null state exists for these flags.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForceStrutL", DbType="Bit NOT NULL")]
		public bool ForceStrutL
		{
			get
			{
				return this._ForceStrutL;
			}
			set
			{
				if ((this._ForceStrutL != value))
				{
					this.OnForceStrutLChanging(value);
					this.SendPropertyChanging();
					this._ForceStrutL = value;
					this.SendPropertyChanged("ForceStrutL");
					this.OnForceStrutLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForceStrutR", DbType="Bit NOT NULL")]
		public bool ForceStrutR
		{
			get
			{
				return this._ForceStrutR;
			}
			set
			{
				if ((this._ForceStrutR != value))
				{
					this.OnForceStrutRChanging(value);
					this.SendPropertyChanging();
					this._ForceStrutR = value;
					this.SendPropertyChanged("ForceStrutR");
					this.OnForceStrutRChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForceSeatL", DbType="Bit NOT NULL")]
		public bool ForceSeatL
		{
			get
			{
				return this._ForceSeatL;
			}
			set
			{
				if ((this._ForceSeatL != value))
				{
					this.OnForceSeatLChanging(value);
					this.SendPropertyChanging();
					this._ForceSeatL = value;
					this.SendPropertyChanged("ForceSeatL");
					this.OnForceSeatLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForceSeatR", DbType="Bit NOT NULL")]
		public bool ForceSeatR
		{
			get
			{
				return this._ForceSeatR;
			}
			set
			{
				if ((this._ForceSeatR != value))
				{
					this.OnForceSeatRChanging(value);
					this.SendPropertyChanging();
					this._ForceSeatR = value;
					this.SendPropertyChanged("ForceSeatR");
					this.OnForceSeatRChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CollectorJoistW", DbType="Bit NOT NULL")]
		public bool CollectorJoistW
		{
			get
			{
				return this._CollectorJoistW;
			}
			set
			{
				if ((this._CollectorJoistW != value))
				{
					this.OnCollectorJoistWChanging(value);
					this.SendPropertyChanging();
					this._CollectorJoistW = value;
					this.SendPropertyChanged("CollectorJoistW");
					this.OnCollectorJoistWChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CollectorJoistE", DbType="Bit NOT NULL")]
		public bool CollectorJoistE
		{
			get
			{
				return this._CollectorJoistE;
			}
			set
			{
				if ((this._CollectorJoistE != value))
				{
					this.OnCollectorJoistEChanging(value);
					this.SendPropertyChanging();
					this._CollectorJoistE = value;
					this.SendPropertyChanged("CollectorJoistE");
					this.OnCollectorJoistEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CollectorJoistEm", DbType="Bit NOT NULL")]
		public bool CollectorJoistEm
		{
			get
			{
				return this._CollectorJoistEm;
			}
			set
			{
				if ((this._CollectorJoistEm != value))
				{
					this.OnCollectorJoistEmChanging(value);
					this.SendPropertyChanging();
					this._CollectorJoistEm = value;
					this.SendPropertyChanged("CollectorJoistEm");
					this.OnCollectorJoistEmChanged();
				}
			}
		}
		
		/// <summary>
		/// The whole primary key is the foreign key, which makes the relation one to one.
		/// DeleteOnNull=true makes LINQ to SQL delete this row on submit when the reference is set
		/// to null, and DeleteRule names the database's cascade rule.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblAxialTransfer", Storage="_tblMarkHeader", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblMarkHeader tblMarkHeader
		{
			get
			{
				return this._tblMarkHeader.Entity;
			}
			set
			{
				tblMarkHeader previousValue = this._tblMarkHeader.Entity;
				// An assignment of the current unloaded value still runs when the reference has
				// never been loaded or assigned, so the reference is marked assigned.
				if (((previousValue != value) 
							|| (this._tblMarkHeader.HasLoadedOrAssignedValue == false)))
				{
					this.OntblMarkHeaderChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Nulling this side first means that when the old header's
						// tblAxialTransfer is cleared, any call back into this setter sees null
						// already in place and does nothing.
						this._tblMarkHeader.Entity = null;
						// The old header's one-to-one reference is cleared so it no longer points
						// to this row.
						previousValue.tblAxialTransfer = null;
					}
					this._tblMarkHeader.Entity = value;
					if ((value != null))
					{
						// The new header's reference is set to this row, keeping both sides
						// consistent.
						value.tblAxialTransfer = this;
						// All three key parts are copied into the fields, bypassing the guarded
						// setters that would now throw; a header at 7, 2, 15 gives this row keys
						// 7, 2, 15.
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
					}
					else
					{
						// Detaching zeroes every key part; combined with DeleteOnNull, the row is
						// then deleted rather than updated on submit.
						this._JobKey = default(int);
						this._ListKey = default(int);
						this._MarkKey = default(int);
					}
					this.SendPropertyChanged("tblMarkHeader");
					this.OntblMarkHeaderChanged();
				}
			}
		}

    /// <summary>
    /// A DataContext tracking this object subscribes here to capture original values before the
    /// first change.
    /// </summary>
    public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

    protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Raised before the field is written, so listeners still see the old value.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Each call builds new args with the property name, so listeners can tell which
				// member changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
