/*
 * Maps one row of dbo.tblBridgingClips for LINQ to SQL, keyed by the three columns JobKey, ListKey
 * and MarkKey. The same three columns link the row to a parent tblMarkHeader and to a set of
 * tblBridgingClipLocation children. Every column setter follows one sequence: compare with the
 * stored value, call a partial "Changing" hook, raise PropertyChanging, store, raise
 * PropertyChanged, call a partial "Changed" hook. The tblMarkHeader property and the two child-set
 * callbacks keep both ends of each association pointing at each other. The key setters refuse a
 * change once the parent reference holds a value, so keys then follow the parent.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace BimLibrary.IXVEREN
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblBridgingClips")]
	public partial class tblBridgingClip : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name, reused by every SendPropertyChanging
		/// call, so listeners learn that the object is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// First of the three key parts. Besides its setter, the tblMarkHeader setter writes this
		/// field directly, bypassing the foreign-key guard and the notifications.
		/// </summary>
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		private string _ClipType;
		
		/// <summary>
		/// Maps a Char(1) column; null stands for a database NULL.
		/// </summary>
		private System.Nullable<char> _InputFrom;
		
		private System.Nullable<char> _OutputFrom;
		
		private System.Nullable<int> _DistFromPanelPoint;
		
		/// <summary>
		/// The nine left-side dimensions and the nine right-side ones further down are each a
		/// separate nullable Int column with identical setter logic.
		/// </summary>
		private System.Nullable<int> _LBridgClipDim1;
		
		private System.Nullable<int> _LBridgClipDim2;
		
		private System.Nullable<int> _LBridgClipDim3;
		
		private System.Nullable<int> _LBridgClipDim4;
		
		private System.Nullable<int> _LBridgClipDim5;
		
		private System.Nullable<int> _LBridgClipDim6;
		
		private System.Nullable<int> _LBridgClipDim7;
		
		private System.Nullable<int> _LBridgClipDim8;
		
		private System.Nullable<int> _LBridgClipDim9;
		
		/// <summary>
		/// Mapped as Bit NOT NULL, so unlike the dimensions it cannot hold null and starts as false
		/// on a new object.
		/// </summary>
		private bool _ClipAtCenterLine;
		
		private System.Nullable<int> _RBridgClipDim1;
		
		private System.Nullable<int> _RBridgClipDim2;
		
		private System.Nullable<int> _RBridgClipDim3;
		
		private System.Nullable<int> _RBridgClipDim4;
		
		private System.Nullable<int> _RBridgClipDim5;
		
		private System.Nullable<int> _RBridgClipDim6;
		
		private System.Nullable<int> _RBridgClipDim7;
		
		private System.Nullable<int> _RBridgClipDim8;
		
		private System.Nullable<int> _RBridgClipDim9;
		
		/// <summary>
		/// Row version filled in by the database; see the TimeStamp property for how it takes part
		/// in updates.
		/// </summary>
		private System.Data.Linq.Binary _TimeStamp;

		/// <summary>
		/// Child rows sharing this clip's three key values; created in the constructor with the
		/// attach and detach callbacks below.
		/// </summary>
		private EntitySet<tblBridgingClipLocation> _tblBridgingClipLocations;

		/// <summary>
		/// Holds the parent once it is loaded or assigned; its HasLoadedOrAssignedValue flag is
		/// what the key setters check.
		/// </summary>
		private EntityRef<tblMarkHeader> _tblMarkHeader;

		#region Extensibility Method Definitions
		/// <summary>
		/// By C# rules a partial method with no implementing part is removed together with every
		/// call to it, so these hooks cost nothing unless another part of the class supplies a
		/// body.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook receives the proposed value before the field is written; the matching
		/// Changed hook runs after the field and the PropertyChanged event are updated.
		/// </summary>
		partial void OnJobKeyChanging(int value);
		partial void OnJobKeyChanged();
		partial void OnListKeyChanging(int value);
		partial void OnListKeyChanged();
		partial void OnMarkKeyChanging(int value);
		partial void OnMarkKeyChanged();
		partial void OnClipTypeChanging(string value);
		partial void OnClipTypeChanged();
		partial void OnInputFromChanging(System.Nullable<char> value);
		partial void OnInputFromChanged();
		partial void OnOutputFromChanging(System.Nullable<char> value);
		partial void OnOutputFromChanged();
		partial void OnDistFromPanelPointChanging(System.Nullable<int> value);
		partial void OnDistFromPanelPointChanged();
		partial void OnLBridgClipDim1Changing(System.Nullable<int> value);
		partial void OnLBridgClipDim1Changed();
		partial void OnLBridgClipDim2Changing(System.Nullable<int> value);
		partial void OnLBridgClipDim2Changed();
		partial void OnLBridgClipDim3Changing(System.Nullable<int> value);
		partial void OnLBridgClipDim3Changed();
		partial void OnLBridgClipDim4Changing(System.Nullable<int> value);
		partial void OnLBridgClipDim4Changed();
		partial void OnLBridgClipDim5Changing(System.Nullable<int> value);
		partial void OnLBridgClipDim5Changed();
		partial void OnLBridgClipDim6Changing(System.Nullable<int> value);
		partial void OnLBridgClipDim6Changed();
		partial void OnLBridgClipDim7Changing(System.Nullable<int> value);
		partial void OnLBridgClipDim7Changed();
		partial void OnLBridgClipDim8Changing(System.Nullable<int> value);
		partial void OnLBridgClipDim8Changed();
		partial void OnLBridgClipDim9Changing(System.Nullable<int> value);
		partial void OnLBridgClipDim9Changed();
		partial void OnClipAtCenterLineChanging(bool value);
		partial void OnClipAtCenterLineChanged();
		partial void OnRBridgClipDim1Changing(System.Nullable<int> value);
		partial void OnRBridgClipDim1Changed();
		partial void OnRBridgClipDim2Changing(System.Nullable<int> value);
		partial void OnRBridgClipDim2Changed();
		partial void OnRBridgClipDim3Changing(System.Nullable<int> value);
		partial void OnRBridgClipDim3Changed();
		partial void OnRBridgClipDim4Changing(System.Nullable<int> value);
		partial void OnRBridgClipDim4Changed();
		partial void OnRBridgClipDim5Changing(System.Nullable<int> value);
		partial void OnRBridgClipDim5Changed();
		partial void OnRBridgClipDim6Changing(System.Nullable<int> value);
		partial void OnRBridgClipDim6Changed();
		partial void OnRBridgClipDim7Changing(System.Nullable<int> value);
		partial void OnRBridgClipDim7Changed();
		partial void OnRBridgClipDim8Changing(System.Nullable<int> value);
		partial void OnRBridgClipDim8Changed();
		partial void OnRBridgClipDim9Changing(System.Nullable<int> value);
		partial void OnRBridgClipDim9Changed();
		partial void OnTimeStampChanging(System.Data.Linq.Binary value);
		partial void OnTimeStampChanged();
		#endregion


		public tblBridgingClip()
		{
			// The callbacks keep the children's back-reference in step: adding a location to this
			// set runs attach_tblBridgingClipLocations, removing one runs
			// detach_tblBridgingClipLocations.
			this._tblBridgingClipLocations = new EntitySet<tblBridgingClipLocation>(new Action<tblBridgingClipLocation>(this.attach_tblBridgingClipLocations), new Action<tblBridgingClipLocation>(this.detach_tblBridgingClipLocations));
			// A default reference holds no entity and reports HasLoadedOrAssignedValue as false,
			// so the key setters are usable on a new object until a parent is assigned.
			this._tblMarkHeader = default(EntityRef<tblMarkHeader>);
			// Runs last so any hook body sees both association fields already initialised.
			OnCreated();
		}

		/// <summary>
		/// Key part with UpdateCheck.Never, so its old value is not compared on update; concurrency
		/// rests on the TimeStamp column instead.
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
				// An equal value returns with no hooks or events, so assigning the current key is
				// allowed even when the parent is loaded.
				if ((this._JobKey != value))
				{
					// Once a parent is loaded or assigned, the key may only change through the
					// tblMarkHeader property. For example, a clip loaded with its parent and then
					// given JobKey = 7 throws here and leaves the field unchanged.
					if (this._tblMarkHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// PropertyChanging is raised before the store so a listener can still read the
					// old value; PropertyChanged follows with the property name.
					this.OnJobKeyChanging(value);
					this.SendPropertyChanging();
					this._JobKey = value;
					this.SendPropertyChanged("JobKey");
					this.OnJobKeyChanged();
				}
			}
		}
		
		/// <summary>
		/// Second key part, guarded and notified exactly as JobKey.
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
		/// Third key part; all three must equal the parent's and the children's key values for the
		/// associations to match.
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
		/// Char(4) is a fixed-length column, so a shorter value such as "AB" is padded by the
		/// database and reads back as "AB  ", which compares unequal to "AB" in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClipType", DbType="Char(4)", UpdateCheck=UpdateCheck.Never)]
		public string ClipType
		{
			get
			{
				return this._ClipType;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string, or null over
				// null, raises nothing.
				if ((this._ClipType != value))
				{
					this.OnClipTypeChanging(value);
					this.SendPropertyChanging();
					this._ClipType = value;
					this.SendPropertyChanged("ClipType");
					this.OnClipTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InputFrom", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> InputFrom
		{
			get
			{
				return this._InputFrom;
			}
			set
			{
				// The lifted comparison treats null and 'A' as different and null and null as
				// equal, so clearing an already empty value raises nothing.
				if ((this._InputFrom != value))
				{
					this.OnInputFromChanging(value);
					this.SendPropertyChanging();
					this._InputFrom = value;
					this.SendPropertyChanged("InputFrom");
					this.OnInputFromChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutputFrom", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> OutputFrom
		{
			get
			{
				return this._OutputFrom;
			}
			set
			{
				if ((this._OutputFrom != value))
				{
					this.OnOutputFromChanging(value);
					this.SendPropertyChanging();
					this._OutputFrom = value;
					this.SendPropertyChanged("OutputFrom");
					this.OnOutputFromChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column; null and 0 are distinct values here and compare unequal in the
		/// setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistFromPanelPoint", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> DistFromPanelPoint
		{
			get
			{
				return this._DistFromPanelPoint;
			}
			set
			{
				if ((this._DistFromPanelPoint != value))
				{
					this.OnDistFromPanelPointChanging(value);
					this.SendPropertyChanging();
					this._DistFromPanelPoint = value;
					this.SendPropertyChanged("DistFromPanelPoint");
					this.OnDistFromPanelPointChanged();
				}
			}
		}
		
		/// <summary>
		/// Each of the eighteen dimension properties repeats this pattern, differing only in field,
		/// hook names and the name passed to SendPropertyChanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LBridgClipDim1", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> LBridgClipDim1
		{
			get
			{
				return this._LBridgClipDim1;
			}
			set
			{
				if ((this._LBridgClipDim1 != value))
				{
					this.OnLBridgClipDim1Changing(value);
					this.SendPropertyChanging();
					this._LBridgClipDim1 = value;
					this.SendPropertyChanged("LBridgClipDim1");
					this.OnLBridgClipDim1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LBridgClipDim2", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> LBridgClipDim2
		{
			get
			{
				return this._LBridgClipDim2;
			}
			set
			{
				if ((this._LBridgClipDim2 != value))
				{
					this.OnLBridgClipDim2Changing(value);
					this.SendPropertyChanging();
					this._LBridgClipDim2 = value;
					this.SendPropertyChanged("LBridgClipDim2");
					this.OnLBridgClipDim2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LBridgClipDim3", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> LBridgClipDim3
		{
			get
			{
				return this._LBridgClipDim3;
			}
			set
			{
				if ((this._LBridgClipDim3 != value))
				{
					this.OnLBridgClipDim3Changing(value);
					this.SendPropertyChanging();
					this._LBridgClipDim3 = value;
					this.SendPropertyChanged("LBridgClipDim3");
					this.OnLBridgClipDim3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LBridgClipDim4", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> LBridgClipDim4
		{
			get
			{
				return this._LBridgClipDim4;
			}
			set
			{
				if ((this._LBridgClipDim4 != value))
				{
					this.OnLBridgClipDim4Changing(value);
					this.SendPropertyChanging();
					this._LBridgClipDim4 = value;
					this.SendPropertyChanged("LBridgClipDim4");
					this.OnLBridgClipDim4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LBridgClipDim5", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> LBridgClipDim5
		{
			get
			{
				return this._LBridgClipDim5;
			}
			set
			{
				if ((this._LBridgClipDim5 != value))
				{
					this.OnLBridgClipDim5Changing(value);
					this.SendPropertyChanging();
					this._LBridgClipDim5 = value;
					this.SendPropertyChanged("LBridgClipDim5");
					this.OnLBridgClipDim5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LBridgClipDim6", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> LBridgClipDim6
		{
			get
			{
				return this._LBridgClipDim6;
			}
			set
			{
				if ((this._LBridgClipDim6 != value))
				{
					this.OnLBridgClipDim6Changing(value);
					this.SendPropertyChanging();
					this._LBridgClipDim6 = value;
					this.SendPropertyChanged("LBridgClipDim6");
					this.OnLBridgClipDim6Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LBridgClipDim7", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> LBridgClipDim7
		{
			get
			{
				return this._LBridgClipDim7;
			}
			set
			{
				if ((this._LBridgClipDim7 != value))
				{
					this.OnLBridgClipDim7Changing(value);
					this.SendPropertyChanging();
					this._LBridgClipDim7 = value;
					this.SendPropertyChanged("LBridgClipDim7");
					this.OnLBridgClipDim7Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LBridgClipDim8", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> LBridgClipDim8
		{
			get
			{
				return this._LBridgClipDim8;
			}
			set
			{
				if ((this._LBridgClipDim8 != value))
				{
					this.OnLBridgClipDim8Changing(value);
					this.SendPropertyChanging();
					this._LBridgClipDim8 = value;
					this.SendPropertyChanged("LBridgClipDim8");
					this.OnLBridgClipDim8Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LBridgClipDim9", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> LBridgClipDim9
		{
			get
			{
				return this._LBridgClipDim9;
			}
			set
			{
				if ((this._LBridgClipDim9 != value))
				{
					this.OnLBridgClipDim9Changing(value);
					this.SendPropertyChanging();
					this._LBridgClipDim9 = value;
					this.SendPropertyChanged("LBridgClipDim9");
					this.OnLBridgClipDim9Changed();
				}
			}
		}
		
		/// <summary>
		/// Plain bool comparison; only a true/false flip raises the hooks and events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClipAtCenterLine", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ClipAtCenterLine
		{
			get
			{
				return this._ClipAtCenterLine;
			}
			set
			{
				if ((this._ClipAtCenterLine != value))
				{
					this.OnClipAtCenterLineChanging(value);
					this.SendPropertyChanging();
					this._ClipAtCenterLine = value;
					this.SendPropertyChanged("ClipAtCenterLine");
					this.OnClipAtCenterLineChanged();
				}
			}
		}
		
		/// <summary>
		/// Right-side counterpart of the left dimensions, same setter logic.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RBridgClipDim1", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RBridgClipDim1
		{
			get
			{
				return this._RBridgClipDim1;
			}
			set
			{
				if ((this._RBridgClipDim1 != value))
				{
					this.OnRBridgClipDim1Changing(value);
					this.SendPropertyChanging();
					this._RBridgClipDim1 = value;
					this.SendPropertyChanged("RBridgClipDim1");
					this.OnRBridgClipDim1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RBridgClipDim2", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RBridgClipDim2
		{
			get
			{
				return this._RBridgClipDim2;
			}
			set
			{
				if ((this._RBridgClipDim2 != value))
				{
					this.OnRBridgClipDim2Changing(value);
					this.SendPropertyChanging();
					this._RBridgClipDim2 = value;
					this.SendPropertyChanged("RBridgClipDim2");
					this.OnRBridgClipDim2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RBridgClipDim3", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RBridgClipDim3
		{
			get
			{
				return this._RBridgClipDim3;
			}
			set
			{
				if ((this._RBridgClipDim3 != value))
				{
					this.OnRBridgClipDim3Changing(value);
					this.SendPropertyChanging();
					this._RBridgClipDim3 = value;
					this.SendPropertyChanged("RBridgClipDim3");
					this.OnRBridgClipDim3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RBridgClipDim4", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RBridgClipDim4
		{
			get
			{
				return this._RBridgClipDim4;
			}
			set
			{
				if ((this._RBridgClipDim4 != value))
				{
					this.OnRBridgClipDim4Changing(value);
					this.SendPropertyChanging();
					this._RBridgClipDim4 = value;
					this.SendPropertyChanged("RBridgClipDim4");
					this.OnRBridgClipDim4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RBridgClipDim5", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RBridgClipDim5
		{
			get
			{
				return this._RBridgClipDim5;
			}
			set
			{
				if ((this._RBridgClipDim5 != value))
				{
					this.OnRBridgClipDim5Changing(value);
					this.SendPropertyChanging();
					this._RBridgClipDim5 = value;
					this.SendPropertyChanged("RBridgClipDim5");
					this.OnRBridgClipDim5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RBridgClipDim6", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RBridgClipDim6
		{
			get
			{
				return this._RBridgClipDim6;
			}
			set
			{
				if ((this._RBridgClipDim6 != value))
				{
					this.OnRBridgClipDim6Changing(value);
					this.SendPropertyChanging();
					this._RBridgClipDim6 = value;
					this.SendPropertyChanged("RBridgClipDim6");
					this.OnRBridgClipDim6Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RBridgClipDim7", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RBridgClipDim7
		{
			get
			{
				return this._RBridgClipDim7;
			}
			set
			{
				if ((this._RBridgClipDim7 != value))
				{
					this.OnRBridgClipDim7Changing(value);
					this.SendPropertyChanging();
					this._RBridgClipDim7 = value;
					this.SendPropertyChanged("RBridgClipDim7");
					this.OnRBridgClipDim7Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RBridgClipDim8", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RBridgClipDim8
		{
			get
			{
				return this._RBridgClipDim8;
			}
			set
			{
				if ((this._RBridgClipDim8 != value))
				{
					this.OnRBridgClipDim8Changing(value);
					this.SendPropertyChanging();
					this._RBridgClipDim8 = value;
					this.SendPropertyChanged("RBridgClipDim8");
					this.OnRBridgClipDim8Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RBridgClipDim9", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RBridgClipDim9
		{
			get
			{
				return this._RBridgClipDim9;
			}
			set
			{
				if ((this._RBridgClipDim9 != value))
				{
					this.OnRBridgClipDim9Changing(value);
					this.SendPropertyChanging();
					this._RBridgClipDim9 = value;
					this.SendPropertyChanged("RBridgClipDim9");
					this.OnRBridgClipDim9Changed();
				}
			}
		}
		
		/// <summary>
		/// IsVersion with IsDbGenerated makes the database supply this value; it is used for
		/// optimistic concurrency on update, and AutoSync.Always reads it back after each insert
		/// and update.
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
				// The setter only proceeds when the "!=" operator reports a difference; the value
				// normally comes from the database rather than from callers.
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
		/// Children are matched on the same three columns on both sides.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblBridgingClip_tblBridgingClipLocation", Storage="_tblBridgingClipLocations", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey")]
		public EntitySet<tblBridgingClipLocation> tblBridgingClipLocations
		{
			get
			{
				return this._tblBridgingClipLocations;
			}
			set
			{
				// Assign replaces the set's contents, so the removed and added items pass through
				// the detach and attach callbacks.
				this._tblBridgingClipLocations.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this side as holding the key values. With DeleteOnNull, setting the
		/// property to null marks the clip for deletion at the next submit rather than leaving an
		/// orphan row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblBridgingClip", Storage="_tblMarkHeader", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblMarkHeader tblMarkHeader
		{
			get
			{
				return this._tblMarkHeader.Entity;
			}
			set
			{
				tblMarkHeader previousValue = this._tblMarkHeader.Entity;
				// Also proceeds when nothing was ever loaded or assigned, so a first assignment,
				// even of null, still marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._tblMarkHeader.HasLoadedOrAssignedValue == false)))
				{
					// A single PropertyChanging covers the whole re-parenting, raised before
					// either side is touched.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the old parent's back-reference, so the old
						// parent no longer finds this clip pointing at it when its own property is
						// set to null.
						this._tblMarkHeader.Entity = null;
						previousValue.tblBridgingClip = null;
					}
					this._tblMarkHeader.Entity = value;
					if ((value != null))
					{
						// The parent gets this clip as its back-reference, then the keys are
						// copied. For example, a parent with keys 10, 2, 5 gives this clip 10, 2,
						// 5. The copy writes fields directly because the key setters would now
						// throw, and no per-key events are raised.
						value.tblBridgingClip = this;
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
					}
					else
					{
                        // Without a parent the three key fields fall back to 0.
                        this._JobKey = 0;
                        this._ListKey = 0;
                        this._MarkKey = 0;
                    }
					// Only "tblMarkHeader" is announced; listeners watching JobKey, ListKey or
					// MarkKey get no separate event for the copied keys.
					this.SendPropertyChanged("tblMarkHeader");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can change how notifications go out; with no subscribers nothing
		/// is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call allocates fresh arguments carrying the property
		/// name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when a location is added; announces the change on this clip and
		/// points the child back at it.
		/// </summary>
		private void attach_tblBridgingClipLocations(tblBridgingClipLocation entity)
		{
			this.SendPropertyChanging();
			entity.tblBridgingClip = this;
		}
		
		/// <summary>
		/// Called when a location is removed from the set; clears the child's back-reference after
		/// announcing the change.
		/// </summary>
		private void detach_tblBridgingClipLocations(tblBridgingClipLocation entity)
		{
			this.SendPropertyChanging();
			entity.tblBridgingClip = null;
		}
	}
}
#pragma warning restore 1591
