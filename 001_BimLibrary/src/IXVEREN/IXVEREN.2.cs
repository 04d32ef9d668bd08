/*
 * Maps four database tables to entity classes that LINQ to SQL can track for changes. Each column
 * property setter compares the new value with its backing field and, only when they differ, runs
 * the matching On…Changing hook, raises PropertyChanging, stores the value, raises
 * PropertyChanged, and then runs the On…Changed hook. tblESFR and tblFiller are children of
 * tblMarkHeader through JobKey, ListKey and MarkKey. Their tblMarkHeader setter keeps the header's
 * child collection and the copied key fields in step. Once a header has been loaded or assigned,
 * their three foreign-key setters refuse new values. tblDivisionData and tblFMApprovedDeck have no
 * associations and no version column.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace BimLibrary.IXVEREN
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblDivisionData")]
	public partial class tblDivisionData : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every object of the class, so PropertyChanging always carries
		/// an empty property name. Listeners learn that the object is about to change, but not
		/// which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key stored as Char(3). A shorter value read back from the database can carry
		/// trailing spaces, so an equality test against the unpadded string may not match.
		/// </summary>
		private string _Division;
		
		private string _SAPCode;
		
		/// <summary>
		/// Float NOT NULL maps to double, and the setter applies no range check. Because NaN != NaN
		/// is true, assigning NaN over a stored NaN passes the comparison and raises both events
		/// each time.
		/// </summary>
		private double _ActualJoistScrapRate;
		
		private double _ActualDeckScrapRate;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// These hooks are partial methods returning void. If no other part of the class gives them a
    /// body, calls to them have no effect, so the setters work without them.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnDivisionChanging(string value);
    partial void OnDivisionChanged();
    partial void OnSAPCodeChanging(string value);
    partial void OnSAPCodeChanged();
    partial void OnActualJoistScrapRateChanging(double value);
    partial void OnActualJoistScrapRateChanged();
    partial void OnActualDeckScrapRateChanging(double value);
    partial void OnActualDeckScrapRateChanged();
    #endregion
		
		/// <summary>
		/// All fields keep their defaults here (null strings, 0.0 rates), and no change events are
		/// raised during construction.
		/// </summary>
		public tblDivisionData()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Division", DbType="Char(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Division
		{
			get
			{
				return this._Division;
			}
			set
			{
				// For strings, != compares by value, so assigning "ABC" over a stored "ABC" does
				// nothing, while assigning null over "ABC" runs the full sequence.
				if ((this._Division != value))
				{
					// The Changing hook runs first so a custom body can throw and stop the change
					// before any event fires or the field is written. PropertyChanging comes
					// before the write so the change tracker can record the original values first.
					this.OnDivisionChanging(value);
					this.SendPropertyChanging();
					this._Division = value;
					this.SendPropertyChanged("Division");
					this.OnDivisionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SAPCode", DbType="Char(4) NOT NULL", CanBeNull=false)]
		public string SAPCode
		{
			get
			{
				return this._SAPCode;
			}
			set
			{
				if ((this._SAPCode != value))
				{
					this.OnSAPCodeChanging(value);
					this.SendPropertyChanging();
					this._SAPCode = value;
					this.SendPropertyChanged("SAPCode");
					this.OnSAPCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActualJoistScrapRate", DbType="Float NOT NULL")]
		public double ActualJoistScrapRate
		{
			get
			{
				return this._ActualJoistScrapRate;
			}
			set
			{
				if ((this._ActualJoistScrapRate != value))
				{
					this.OnActualJoistScrapRateChanging(value);
					this.SendPropertyChanging();
					this._ActualJoistScrapRate = value;
					this.SendPropertyChanged("ActualJoistScrapRate");
					this.OnActualJoistScrapRateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActualDeckScrapRate", DbType="Float NOT NULL")]
		public double ActualDeckScrapRate
		{
			get
			{
				return this._ActualDeckScrapRate;
			}
			set
			{
				if ((this._ActualDeckScrapRate != value))
				{
					this.OnActualDeckScrapRateChanging(value);
					this.SendPropertyChanging();
					this._ActualDeckScrapRate = value;
					this.SendPropertyChanged("ActualDeckScrapRate");
					this.OnActualDeckScrapRateChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The null test avoids invoking the event when nobody has subscribed. An unattached object
		/// therefore changes silently.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the shared changing arguments, each call allocates new arguments carrying the
		/// property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblESFR")]
	public partial class tblESFR : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// JobKey, ListKey, MarkKey and ItemKey together form the primary key. The first three are
		/// also the foreign key to tblMarkHeader.
		/// </summary>
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private int _ItemKey;
		
		/// <summary>
		/// For Nullable&lt;int&gt;, != treats null against 5 as different and null against null as
		/// equal, so clearing an already null Location raises nothing.
		/// </summary>
		private System.Nullable<int> _Location;
		
		private System.Nullable<int> _Depth;
		
		private string _Diameter;
		
		/// <summary>
		/// Row version written by the database, not by the application.
		/// </summary>
		private System.Data.Linq.Binary _TimeStamp;
		
		/// <summary>
		/// Holds the parent header. Its HasLoadedOrAssignedValue flag decides whether the key
		/// setters may still be used.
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
    partial void OnLocationChanging(System.Nullable<int> value);
    partial void OnLocationChanged();
    partial void OnDepthChanging(System.Nullable<int> value);
    partial void OnDepthChanged();
    partial void OnDiameterChanging(string value);
    partial void OnDiameterChanged();
    partial void OnTimeStampChanging(System.Data.Linq.Binary value);
    partial void OnTimeStampChanged();
    #endregion
		
		public tblESFR()
		{
			// The reference starts with no loaded or assigned value, so a new row can have its
			// keys set directly before a header is attached.
			this._tblMarkHeader = default(EntityRef<tblMarkHeader>);
			OnCreated();
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this column out of the optimistic concurrency test on update
		/// and delete. Conflicts are detected through TimeStamp instead.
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
					// Once a header is present, the key must come from it. With header keys
					// (1,2,3), setting JobKey to 1 does nothing because the value is equal, but
					// setting it to 4 throws ForeignKeyReferenceAlreadyHasValueException before
					// any hook or event runs.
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
		/// ItemKey belongs to the primary key but not to the foreign key, so it has no header guard
		/// and can change while a header is attached.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Location", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Location
		{
			get
			{
				return this._Location;
			}
			set
			{
				if ((this._Location != value))
				{
					this.OnLocationChanging(value);
					this.SendPropertyChanging();
					this._Location = value;
					this.SendPropertyChanged("Location");
					this.OnLocationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Depth", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Depth
		{
			get
			{
				return this._Depth;
			}
			set
			{
				if ((this._Depth != value))
				{
					this.OnDepthChanging(value);
					this.SendPropertyChanging();
					this._Depth = value;
					this.SendPropertyChanged("Depth");
					this.OnDepthChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(20) pads short values with spaces in the database. The setter does not trim or
		/// check length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Diameter", DbType="Char(20)", UpdateCheck=UpdateCheck.Never)]
		public string Diameter
		{
			get
			{
				return this._Diameter;
			}
			set
			{
				if ((this._Diameter != value))
				{
					this.OnDiameterChanging(value);
					this.SendPropertyChanging();
					this._Diameter = value;
					this.SendPropertyChanged("Diameter");
					this.OnDiameterChanged();
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.Always means the value is read back after inserts and
		/// updates. IsVersion makes it the concurrency token. Assigning it by hand only changes the
		/// in-memory copy.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeStamp", AutoSync=AutoSync.Always, CanBeNull=false, DbType="rowversion NOT NULL", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
		/// The three ThisKey columns pair with the header's three OtherKey columns in order.
		/// DeleteOnNull=true means setting this property to null marks the row for deletion on
		/// submit rather than leaving it without a parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblESFR", Storage="_tblMarkHeader", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblMarkHeader tblMarkHeader
		{
			get
			{
				return this._tblMarkHeader.Entity;
			}
			set
			{
				tblMarkHeader previousValue = this._tblMarkHeader.Entity;
				// The body runs when the header differs or when nothing has been loaded or
				// assigned yet. That way even a first assignment of null goes through and marks
				// the reference as assigned.
				if (((previousValue != value) 
							|| (this._tblMarkHeader.HasLoadedOrAssignedValue == false)))
				{
					// Raised before detaching so the tracker sees the state that held before the
					// move.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removal from the old header's tblESFRs
						// collection. If that removal sets this property back, the call finds null
						// on both sides with a value already assigned and returns without effect.
						this._tblMarkHeader.Entity = null;
						previousValue.tblESFRs.Remove(this);
					}
					this._tblMarkHeader.Entity = value;
					if ((value != null))
					{
						// Keys are copied straight into the fields and bypass the key setters,
						// which would throw now that the reference holds a value. Example: a
						// header with keys (7,2,9) gives this row JobKey 7, ListKey 2 and MarkKey
						// 9, with no change events for those properties.
						value.tblESFRs.Add(this);
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
					}
					else
					{
						// Detaching resets the three keys to 0. ItemKey keeps its value.
						this._JobKey = default(int);
						this._ListKey = default(int);
						this._MarkKey = default(int);
					}
					// Only the tblMarkHeader name is reported, even though three key fields also
					// changed.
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblFiller")]
	public partial class tblFiller : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Same shared empty changing arguments as the other classes, so listeners cannot tell
		/// which filler column is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private int _ItemKey;
		
		/// <summary>
		/// Nullable SmallInt. Null means no member number stored, and any short value is accepted.
		/// </summary>
		private System.Nullable<short> _MbrNum;
		
		/// <summary>
		/// Bit NOT NULL, so a new object holds false until assigned.
		/// </summary>
		private bool _DoubleFiller;
		
		/// <summary>
		/// Nullable, so zero and null are distinct states. Setting null over 0 raises events.
		/// </summary>
		private System.Nullable<int> _FillerQuantity;
		
		/// <summary>
		/// The setter does not enforce the VarChar(255) limit. A longer string is held in the
		/// object and only meets the column limit when written.
		/// </summary>
		private string _ReinforceSec1;
		
		private string _ReinforceType1;
		
		private string _ReinforceSec2;
		
		private string _ReinforceType2;
		
		private System.Data.Linq.Binary _TimeStamp;
		
		/// <summary>
		/// Same parent reference as in tblESFR, joined on the same three keys.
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
    partial void OnMbrNumChanging(System.Nullable<short> value);
    partial void OnMbrNumChanged();
    partial void OnDoubleFillerChanging(bool value);
    partial void OnDoubleFillerChanged();
    partial void OnFillerQuantityChanging(System.Nullable<int> value);
    partial void OnFillerQuantityChanged();
    partial void OnReinforceSec1Changing(string value);
    partial void OnReinforceSec1Changed();
    partial void OnReinforceType1Changing(string value);
    partial void OnReinforceType1Changed();
    partial void OnReinforceSec2Changing(string value);
    partial void OnReinforceSec2Changed();
    partial void OnReinforceType2Changing(string value);
    partial void OnReinforceType2Changed();
    partial void OnTimeStampChanging(System.Data.Linq.Binary value);
    partial void OnTimeStampChanged();
    #endregion
		
		public tblFiller()
		{
			// Starts unattached, so the foreign-key setters accept values until a header is loaded
			// or assigned.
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
					// Same guard as in tblESFR: with a header present, a differing JobKey throws
					// before any hook or event.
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
		/// Part of the primary key only, so it is free to change regardless of the header.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MbrNum", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> MbrNum
		{
			get
			{
				return this._MbrNum;
			}
			set
			{
				if ((this._MbrNum != value))
				{
					this.OnMbrNumChanging(value);
					this.SendPropertyChanging();
					this._MbrNum = value;
					this.SendPropertyChanged("MbrNum");
					this.OnMbrNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoubleFiller", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool DoubleFiller
		{
			get
			{
				return this._DoubleFiller;
			}
			set
			{
				if ((this._DoubleFiller != value))
				{
					this.OnDoubleFillerChanging(value);
					this.SendPropertyChanging();
					this._DoubleFiller = value;
					this.SendPropertyChanged("DoubleFiller");
					this.OnDoubleFillerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FillerQuantity", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> FillerQuantity
		{
			get
			{
				return this._FillerQuantity;
			}
			set
			{
				if ((this._FillerQuantity != value))
				{
					this.OnFillerQuantityChanging(value);
					this.SendPropertyChanging();
					this._FillerQuantity = value;
					this.SendPropertyChanged("FillerQuantity");
					this.OnFillerQuantityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReinforceSec1", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string ReinforceSec1
		{
			get
			{
				return this._ReinforceSec1;
			}
			set
			{
				if ((this._ReinforceSec1 != value))
				{
					this.OnReinforceSec1Changing(value);
					this.SendPropertyChanging();
					this._ReinforceSec1 = value;
					this.SendPropertyChanged("ReinforceSec1");
					this.OnReinforceSec1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReinforceType1", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string ReinforceType1
		{
			get
			{
				return this._ReinforceType1;
			}
			set
			{
				if ((this._ReinforceType1 != value))
				{
					this.OnReinforceType1Changing(value);
					this.SendPropertyChanging();
					this._ReinforceType1 = value;
					this.SendPropertyChanged("ReinforceType1");
					this.OnReinforceType1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReinforceSec2", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string ReinforceSec2
		{
			get
			{
				return this._ReinforceSec2;
			}
			set
			{
				if ((this._ReinforceSec2 != value))
				{
					this.OnReinforceSec2Changing(value);
					this.SendPropertyChanging();
					this._ReinforceSec2 = value;
					this.SendPropertyChanged("ReinforceSec2");
					this.OnReinforceSec2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReinforceType2", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string ReinforceType2
		{
			get
			{
				return this._ReinforceType2;
			}
			set
			{
				if ((this._ReinforceType2 != value))
				{
					this.OnReinforceType2Changing(value);
					this.SendPropertyChanging();
					this._ReinforceType2 = value;
					this.SendPropertyChanged("ReinforceType2");
					this.OnReinforceType2Changed();
				}
			}
		}
		
		/// <summary>
		/// Database-generated row version, refreshed after every insert and update and used as the
		/// concurrency token. The other columns all use UpdateCheck.Never.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeStamp", AutoSync=AutoSync.Always, CanBeNull=false, DbType="rowversion NOT NULL", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
		/// DeleteOnNull=true: setting the header to null marks this filler row for deletion on
		/// submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblFiller", Storage="_tblMarkHeader", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblMarkHeader tblMarkHeader
		{
			get
			{
				return this._tblMarkHeader.Entity;
			}
			set
			{
				tblMarkHeader previousValue = this._tblMarkHeader.Entity;
				// As in tblESFR, a first assignment runs even when the value is null, because
				// nothing has been loaded or assigned yet.
				if (((previousValue != value) 
							|| (this._tblMarkHeader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing before removal from the header's tblFillers collection lets any
						// call back into this setter see no change and return.
						this._tblMarkHeader.Entity = null;
						previousValue.tblFillers.Remove(this);
					}
					this._tblMarkHeader.Entity = value;
					if ((value != null))
					{
						// Keys are written to fields directly. Going through JobKey and the other
						// key setters would throw now that the reference is assigned.
						value.tblFillers.Add(this);
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
					}
					else
					{
						// A null header leaves the three foreign keys at 0 and ItemKey unchanged.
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblFMApprovedDeck")]
	public partial class tblFMApprovedDeck : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key with no IsDbGenerated, so the caller must supply a unique ID. A new object
		/// holds 0 until one is assigned.
		/// </summary>
		private int _ID;
		
		/// <summary>
		/// Real maps to float, so a value is held in single precision. For example, 1.1f differs
		/// slightly from the double 1.1, and comparing against a double may not match.
		/// </summary>
		private System.Nullable<float> _Depth;
		
		/// <summary>
		/// Char(3), Char(2) and Char(20) columns on this class pad short values with spaces in the
		/// database. The setters store the strings as given.
		/// </summary>
		private string _Form;
		
		private string _Gage;
		
		private string _PanGage;
		
		private string _Type;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnDepthChanging(System.Nullable<float> value);
    partial void OnDepthChanged();
    partial void OnFormChanging(string value);
    partial void OnFormChanged();
    partial void OnGageChanging(string value);
    partial void OnGageChanged();
    partial void OnPanGageChanging(string value);
    partial void OnPanGageChanged();
    partial void OnTypeChanging(string value);
    partial void OnTypeChanged();
    #endregion
		
		public tblFMApprovedDeck()
		{
			OnCreated();
		}
		
		/// <summary>
		/// No UpdateCheck is set and no version column exists, so every column takes part in the
		/// optimistic concurrency test on update. A row changed elsewhere in the meantime makes the
		/// update conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Int comparison: setting the same ID again raises no events.
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Depth", DbType="Real")]
		public System.Nullable<float> Depth
		{
			get
			{
				return this._Depth;
			}
			set
			{
				if ((this._Depth != value))
				{
					this.OnDepthChanging(value);
					this.SendPropertyChanging();
					this._Depth = value;
					this.SendPropertyChanged("Depth");
					this.OnDepthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Form", DbType="Char(3)")]
		public string Form
		{
			get
			{
				return this._Form;
			}
			set
			{
				if ((this._Form != value))
				{
					this.OnFormChanging(value);
					this.SendPropertyChanging();
					this._Form = value;
					this.SendPropertyChanged("Form");
					this.OnFormChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gage", DbType="Char(2)")]
		public string Gage
		{
			get
			{
				return this._Gage;
			}
			set
			{
				if ((this._Gage != value))
				{
					this.OnGageChanging(value);
					this.SendPropertyChanging();
					this._Gage = value;
					this.SendPropertyChanged("Gage");
					this.OnGageChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PanGage", DbType="Char(2)")]
		public string PanGage
		{
			get
			{
				return this._PanGage;
			}
			set
			{
				if ((this._PanGage != value))
				{
					this.OnPanGageChanging(value);
					this.SendPropertyChanging();
					this._PanGage = value;
					this.SendPropertyChanged("PanGage");
					this.OnPanGageChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="Char(20)")]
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
					this.OnTypeChanging(value);
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
					this.OnTypeChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same pattern as the other classes: no subscribers means the change goes unreported. The
		/// shared arguments carry an empty name.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Reports the changed member by name, which is what property bindings listen for.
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
