/*
 * Maps rows of the dbo.tblConfig and dbo.tblContBrdgHoles tables to objects that LINQ to SQL can
 * query, track and save. Each column lives in a private field behind a property. Each setter
 * ignores unchanged values; otherwise it calls a partial Changing hook, raises PropertyChanging,
 * stores the value, raises PropertyChanged and calls a partial Changed hook. The composite key
 * JobKey, ListKey, MarkKey also serves as the foreign key to a parent row: tblMarkHeader for a
 * config row and tblShopBridging for a bridging hole. Assigning the parent copies its keys in.
 * Once the parent reference holds a value, the key setters refuse direct changes.
 */
namespace BimLibrary.IXVEREN {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblConfig")]
	public partial class tblConfig : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument object with an empty property name serves every PropertyChanging
		/// event, so a listener learns that something is about to change but not which property;
		/// reusing it avoids an allocation on each set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Key fields are written both by their own setters and directly by the tblMarkHeader
		/// setter, which copies them from the parent without raising per-key events.
		/// </summary>
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private System.Nullable<int> _MaxEndPanelL;
		
		private System.Nullable<int> _MaxEndPanelR;
		
		private System.Nullable<int> _MinVariablePanelL;
		
		private System.Nullable<int> _MinVariablePanelR;
		
		private System.Nullable<int> _TrialPanel;
		
		private bool _TCHPanAxis;
		
		/// <summary>
		/// The double underscore comes from the property name _2DLocationL, which carries a leading
		/// underscore because the column name 2DLocationL starts with a digit.
		/// </summary>
		private System.Nullable<int> __2DLocationL;
		
		private bool __2DLocationVL;
		
		private System.Nullable<int> __2DLocationR;
		
		private bool __2DLocationVR;
		
		/// <summary>
		/// Holds the database rowversion; see the TimeStamp property for how it is filled.
		/// </summary>
		private System.Data.Linq.Binary _TimeStamp;
		
		private System.Nullable<int> _SpliceLocation1;
		
		private System.Nullable<int> _SpliceLocation2;
		
		private System.Nullable<int> _SpliceLocation3;
		
		private System.Nullable<int> _SpliceLocation4;

		/// <summary>
		/// Lazily holds the parent tblMarkHeader; the default struct value has neither loaded nor
		/// been assigned an entity, which is what lets the key setters run on a fresh object.
		/// </summary>
		private System.Data.Linq.EntityRef<tblMarkHeader> _tblMarkHeader;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks: when no other part of this class implements one, its declaration and
		/// every call to it are removed, so they cost nothing unless filled in.
		/// </summary>
		partial void OnCreated();
		partial void OnJobKeyChanging(int value);
		partial void OnJobKeyChanged();
		partial void OnListKeyChanging(int value);
		partial void OnListKeyChanged();
		partial void OnMarkKeyChanging(int value);
		partial void OnMarkKeyChanged();
		partial void OnMaxEndPanelLChanging(System.Nullable<int> value);
		partial void OnMaxEndPanelLChanged();
		partial void OnMaxEndPanelRChanging(System.Nullable<int> value);
		partial void OnMaxEndPanelRChanged();
		partial void OnMinVariablePanelLChanging(System.Nullable<int> value);
		partial void OnMinVariablePanelLChanged();
		partial void OnMinVariablePanelRChanging(System.Nullable<int> value);
		partial void OnMinVariablePanelRChanged();
		partial void OnTrialPanelChanging(System.Nullable<int> value);
		partial void OnTrialPanelChanged();
		partial void OnTCHPanAxisChanging(bool value);
		partial void OnTCHPanAxisChanged();
		partial void On_2DLocationLChanging(System.Nullable<int> value);
		partial void On_2DLocationLChanged();
		partial void On_2DLocationVLChanging(bool value);
		partial void On_2DLocationVLChanged();
		partial void On_2DLocationRChanging(System.Nullable<int> value);
		partial void On_2DLocationRChanged();
		partial void On_2DLocationVRChanging(bool value);
		partial void On_2DLocationVRChanged();
		partial void OnTimeStampChanging(System.Data.Linq.Binary value);
		partial void OnTimeStampChanged();
		partial void OnSpliceLocation1Changing(System.Nullable<int> value);
		partial void OnSpliceLocation1Changed();
		partial void OnSpliceLocation2Changing(System.Nullable<int> value);
		partial void OnSpliceLocation2Changed();
		partial void OnSpliceLocation3Changing(System.Nullable<int> value);
		partial void OnSpliceLocation3Changed();
		partial void OnSpliceLocation4Changing(System.Nullable<int> value);
		partial void OnSpliceLocation4Changed();
		partial void OntblMarkHeaderChanging(tblMarkHeader value);
		partial void OntblMarkHeaderChanged();
		#endregion

		/// <summary>
		/// Resetting the reference keeps HasLoadedOrAssignedValue false, so keys may be set
		/// directly until a parent is loaded or assigned; OnCreated runs after that, letting a hook
		/// see the initial state.
		/// </summary>
		public tblConfig()
		{
			this._tblMarkHeader = default(System.Data.Linq.EntityRef<tblMarkHeader>);
			OnCreated();
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this column out of the WHERE clause that LINQ to SQL builds to
		/// detect conflicting updates; the rowversion column TimeStamp carries that job here.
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
				// Assigning the current value is a no-op: no hooks and no events, so the change
				// tracker never sees a false change.
				if ((this._JobKey != value))
				{
					// The key is also the foreign key to tblMarkHeader, so changing it while the
					// reference is loaded or assigned would leave the two disagreeing; re-point
					// the row through the tblMarkHeader property instead.
					if (this._tblMarkHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// PropertyChanging must fire before the field is written so that a tracker can
					// still capture the original value; PropertyChanged follows the write.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxEndPanelL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MaxEndPanelL
		{
			get
			{
				return this._MaxEndPanelL;
			}
			set
			{
				// Nullable comparison treats null and a number as unequal and two nulls as equal,
				// so setting null over 5 raises events while setting null over null does not.
				if ((this._MaxEndPanelL != value))
				{
					this.OnMaxEndPanelLChanging(value);
					this.SendPropertyChanging();
					this._MaxEndPanelL = value;
					this.SendPropertyChanged("MaxEndPanelL");
					this.OnMaxEndPanelLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxEndPanelR", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MaxEndPanelR
		{
			get
			{
				return this._MaxEndPanelR;
			}
			set
			{
				if ((this._MaxEndPanelR != value))
				{
					this.OnMaxEndPanelRChanging(value);
					this.SendPropertyChanging();
					this._MaxEndPanelR = value;
					this.SendPropertyChanged("MaxEndPanelR");
					this.OnMaxEndPanelRChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinVariablePanelL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MinVariablePanelL
		{
			get
			{
				return this._MinVariablePanelL;
			}
			set
			{
				if ((this._MinVariablePanelL != value))
				{
					this.OnMinVariablePanelLChanging(value);
					this.SendPropertyChanging();
					this._MinVariablePanelL = value;
					this.SendPropertyChanged("MinVariablePanelL");
					this.OnMinVariablePanelLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinVariablePanelR", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MinVariablePanelR
		{
			get
			{
				return this._MinVariablePanelR;
			}
			set
			{
				if ((this._MinVariablePanelR != value))
				{
					this.OnMinVariablePanelRChanging(value);
					this.SendPropertyChanging();
					this._MinVariablePanelR = value;
					this.SendPropertyChanged("MinVariablePanelR");
					this.OnMinVariablePanelRChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrialPanel", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TrialPanel
		{
			get
			{
				return this._TrialPanel;
			}
			set
			{
				if ((this._TrialPanel != value))
				{
					this.OnTrialPanelChanging(value);
					this.SendPropertyChanging();
					this._TrialPanel = value;
					this.SendPropertyChanged("TrialPanel");
					this.OnTrialPanelChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a non-nullable bool; unlike the Int columns, a missing value cannot
		/// be represented.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCHPanAxis", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool TCHPanAxis
		{
			get
			{
				return this._TCHPanAxis;
			}
			set
			{
				if ((this._TCHPanAxis != value))
				{
					this.OnTCHPanAxisChanging(value);
					this.SendPropertyChanging();
					this._TCHPanAxis = value;
					this.SendPropertyChanged("TCHPanAxis");
					this.OnTCHPanAxisChanged();
				}
			}
		}
		
		/// <summary>
		/// The brackets quote the column name because it starts with a digit; the Storage name must
		/// match the field exactly, since LINQ to SQL writes to the field directly when
		/// materialising rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[2DLocationL]", Storage="__2DLocationL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> _2DLocationL
		{
			get
			{
				return this.__2DLocationL;
			}
			set
			{
				if ((this.__2DLocationL != value))
				{
					this.On_2DLocationLChanging(value);
					this.SendPropertyChanging();
					this.__2DLocationL = value;
					this.SendPropertyChanged("_2DLocationL");
					this.On_2DLocationLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[2DLocationVL]", Storage="__2DLocationVL", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool _2DLocationVL
		{
			get
			{
				return this.__2DLocationVL;
			}
			set
			{
				if ((this.__2DLocationVL != value))
				{
					this.On_2DLocationVLChanging(value);
					this.SendPropertyChanging();
					this.__2DLocationVL = value;
					this.SendPropertyChanged("_2DLocationVL");
					this.On_2DLocationVLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[2DLocationR]", Storage="__2DLocationR", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> _2DLocationR
		{
			get
			{
				return this.__2DLocationR;
			}
			set
			{
				if ((this.__2DLocationR != value))
				{
					this.On_2DLocationRChanging(value);
					this.SendPropertyChanging();
					this.__2DLocationR = value;
					this.SendPropertyChanged("_2DLocationR");
					this.On_2DLocationRChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[2DLocationVR]", Storage="__2DLocationVR", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool _2DLocationVR
		{
			get
			{
				return this.__2DLocationVR;
			}
			set
			{
				if ((this.__2DLocationVR != value))
				{
					this.On_2DLocationVRChanging(value);
					this.SendPropertyChanging();
					this.__2DLocationVR = value;
					this.SendPropertyChanged("_2DLocationVR");
					this.On_2DLocationVRChanged();
				}
			}
		}
		
		/// <summary>
		/// The database generates this rowversion, and AutoSync.Always reads it back after every
		/// insert and update. IsVersion makes it the column used to detect conflicting updates, so
		/// a value set in code is only a local copy and is not written as new data.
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
		/// The four splice locations are independent nullable columns with identical setter logic;
		/// none is checked against another.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpliceLocation1", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> SpliceLocation1
		{
			get
			{
				return this._SpliceLocation1;
			}
			set
			{
				if ((this._SpliceLocation1 != value))
				{
					this.OnSpliceLocation1Changing(value);
					this.SendPropertyChanging();
					this._SpliceLocation1 = value;
					this.SendPropertyChanged("SpliceLocation1");
					this.OnSpliceLocation1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpliceLocation2", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> SpliceLocation2
		{
			get
			{
				return this._SpliceLocation2;
			}
			set
			{
				if ((this._SpliceLocation2 != value))
				{
					this.OnSpliceLocation2Changing(value);
					this.SendPropertyChanging();
					this._SpliceLocation2 = value;
					this.SendPropertyChanged("SpliceLocation2");
					this.OnSpliceLocation2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpliceLocation3", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> SpliceLocation3
		{
			get
			{
				return this._SpliceLocation3;
			}
			set
			{
				if ((this._SpliceLocation3 != value))
				{
					this.OnSpliceLocation3Changing(value);
					this.SendPropertyChanging();
					this._SpliceLocation3 = value;
					this.SendPropertyChanged("SpliceLocation3");
					this.OnSpliceLocation3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpliceLocation4", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> SpliceLocation4
		{
			get
			{
				return this._SpliceLocation4;
			}
			set
			{
				if ((this._SpliceLocation4 != value))
				{
					this.OnSpliceLocation4Changing(value);
					this.SendPropertyChanging();
					this._SpliceLocation4 = value;
					this.SendPropertyChanged("SpliceLocation4");
					this.OnSpliceLocation4Changed();
				}
			}
		}
		
		/// <summary>
		/// The association pairs the three key columns with the parent's same-named keys.
		/// DeleteOnNull means that setting this reference to null marks the row for deletion on the
		/// next SubmitChanges. DeleteRule names the database cascade used when the schema is
		/// created from this mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblConfig", Storage="_tblMarkHeader", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblMarkHeader tblMarkHeader
		{
			get
			{
				return this._tblMarkHeader.Entity;
			}
			set
			{
				tblMarkHeader previousValue = this._tblMarkHeader.Entity;
				// The second test lets the first assignment run even when it equals the current
				// value. For example, on a new object, setting null over null still runs the body,
				// marking the reference as assigned and zeroing the keys.
				if (((previousValue != value) 
							|| (this._tblMarkHeader.HasLoadedOrAssignedValue == false)))
				{
					this.OntblMarkHeaderChanging(value);
					this.SendPropertyChanging();
					// The old parent is detached on both sides, this row's reference and the
					// parent's tblConfig, before the new one is attached, so neither ends up
					// pointing at a stale partner.
					if ((previousValue != null))
					{
						this._tblMarkHeader.Entity = null;
						previousValue.tblConfig = null;
					}
					this._tblMarkHeader.Entity = value;
					// Keys are written to the fields and not through the key setters, which would
					// now throw because the reference has a value; a parent keyed 7, 2, 15 gives
					// this row JobKey 7, ListKey 2, MarkKey 15.
					if ((value != null))
					{
						value.tblConfig = this;
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
					}
					else
					{
						// Clearing the parent resets all three keys to 0, so a detached row no
						// longer carries its old parent's identity.
						this._JobKey = default(int);
						this._ListKey = default(int);
						this._MarkKey = default(int);
					}
					this.SendPropertyChanged("tblMarkHeader");
					this.OntblMarkHeaderChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Shared by every setter; raised only when a handler is attached, always with the
		/// empty-name arguments.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this one allocates arguments that carry the actual property
		/// name, for example "SpliceLocation2".
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblContBrdgHoles")]
	public partial class tblContBrdgHole : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// The same shared empty-name argument object as in tblConfig, reused for every
		/// PropertyChanging event of a hole row.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		/// <summary>
		/// ItemKey is the fourth part of the primary key but is not part of the foreign key, so it
		/// distinguishes several holes under one bridging row.
		/// </summary>
		private int _ItemKey;
		
		private System.Nullable<int> _NumSpaces;
		
		private System.Nullable<int> _Space;
		
		private string _Clip;
		
		/// <summary>
		/// Holds the parent tblShopBridging row; unlike tblConfig's parent link, this side is
		/// many-to-one, so the parent keeps a collection of holes.
		/// </summary>
		private System.Data.Linq.EntityRef<tblShopBridging> _tblShopBridging;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnJobKeyChanging(int value);
		partial void OnJobKeyChanged();
		partial void OnListKeyChanging(int value);
		partial void OnListKeyChanged();
		partial void OnMarkKeyChanging(int value);
		partial void OnMarkKeyChanged();
		partial void OnItemKeyChanging(int value);
		partial void OnItemKeyChanged();
		partial void OnNumSpacesChanging(System.Nullable<int> value);
		partial void OnNumSpacesChanged();
		partial void OnSpaceChanging(System.Nullable<int> value);
		partial void OnSpaceChanged();
		partial void OnClipChanging(string value);
		partial void OnClipChanged();
		partial void OntblShopBridgingChanging(tblShopBridging value);
		partial void OntblShopBridgingChanged();
		#endregion
		
		public tblContBrdgHole()
		{
			this._tblShopBridging = default(System.Data.Linq.EntityRef<tblShopBridging>);
			OnCreated();
		}
		
		/// <summary>
		/// These columns use the default UpdateCheck, so they take part in update conflict
		/// detection; this table has no version column.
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
					// As in tblConfig, the key doubles as the foreign key, so direct changes are
					// refused once the tblShopBridging reference is loaded or assigned.
					if (this._tblShopBridging.HasLoadedOrAssignedValue)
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
					if (this._tblShopBridging.HasLoadedOrAssignedValue)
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
					if (this._tblShopBridging.HasLoadedOrAssignedValue)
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemKey", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ItemKey
		{
			get
			{
				return this._ItemKey;
			}
			// There is no foreign key guard here, because ItemKey is not copied from the parent,
			// so it can be changed whether or not a parent is attached.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumSpaces", DbType="Int")]
		public System.Nullable<int> NumSpaces
		{
			get
			{
				return this._NumSpaces;
			}
			set
			{
				if ((this._NumSpaces != value))
				{
					this.OnNumSpacesChanging(value);
					this.SendPropertyChanging();
					this._NumSpaces = value;
					this.SendPropertyChanged("NumSpaces");
					this.OnNumSpacesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Space", DbType="Int")]
		public System.Nullable<int> Space
		{
			get
			{
				return this._Space;
			}
			set
			{
				if ((this._Space != value))
				{
					this.OnSpaceChanging(value);
					this.SendPropertyChanging();
					this._Space = value;
					this.SendPropertyChanged("Space");
					this.OnSpaceChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(5) is fixed-length, so values read back may be space-padded to five characters; the
		/// != test compares strings exactly, so "AB" and "AB   " count as different.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Clip", DbType="Char(5)")]
		public string Clip
		{
			get
			{
				return this._Clip;
			}
			set
			{
				if ((this._Clip != value))
				{
					this.OnClipChanging(value);
					this.SendPropertyChanging();
					this._Clip = value;
					this.SendPropertyChanged("Clip");
					this.OnClipChanged();
				}
			}
		}
		
		/// <summary>
		/// The foreign key covers only JobKey, ListKey and MarkKey; ItemKey stays local.
		/// DeleteOnNull means that clearing the parent deletes the hole row on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblShopBridging_tblContBrdgHole", Storage="_tblShopBridging", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblShopBridging tblShopBridging
		{
			get
			{
				return this._tblShopBridging.Entity;
			}
			set
			{
				tblShopBridging previousValue = this._tblShopBridging.Entity;
				// As with tblMarkHeader, the first assignment always runs, even for null over
				// null, so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._tblShopBridging.HasLoadedOrAssignedValue == false)))
				{
					this.OntblShopBridgingChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblShopBridging.Entity = null;
						// The hole leaves the old parent's tblContBrdgHoles collection, so the
						// parent no longer lists it after the move.
						previousValue.tblContBrdgHoles.Remove(this);
					}
					this._tblShopBridging.Entity = value;
					if ((value != null))
					{
						// The hole joins the new parent's collection; its three key fields then
						// take the parent's values, while ItemKey keeps whatever it had.
						value.tblContBrdgHoles.Add(this);
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
					}
					else
					{
						// With no parent, the foreign key parts fall back to 0 and ItemKey is left
						// unchanged.
						this._JobKey = default(int);
						this._ListKey = default(int);
						this._MarkKey = default(int);
					}
					this.SendPropertyChanged("tblShopBridging");
					this.OntblShopBridgingChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raised before each change, with the shared empty-name arguments, only when a handler is
		/// attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after each change, with new arguments naming the property that changed.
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
