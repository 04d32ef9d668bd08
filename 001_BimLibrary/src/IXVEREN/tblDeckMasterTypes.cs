/*
 * Maps one row of the dbo.tblDeckMasterTypes table to a LINQ to SQL entity, keyed by the pair
 * JobKey and TypeKey, with change notification for the data context's tracker. Each column
 * property follows the same sequence in its setter: it skips equal values, calls an OnXChanging
 * hook, raises PropertyChanging, writes the field, raises PropertyChanged, then calls an
 * OnXChanged hook. Two associations link the row to its parent tblJobHeader through JobKey and to
 * child tblDeckMasterBundle rows through both keys. Both associations keep each side's
 * back-reference in step, so either side can be used to attach or detach the row.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblDeckMasterTypes")]
	public partial class tblDeckMasterType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// listeners are told that something will change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds the JobKey column, and is also written directly by the tblJobHeader setter to keep
		/// it equal to the parent's key.
		/// </summary>
		private int _JobKey;
		
		private int _TypeKey;
		
		private string _Depth;
		
		private string _Form;
		
		private string _HatGage;
		
		private string _PanGage;
		
		private string _HatCoil;
		
		private string _PanCoil;
		
		private string _TopFinish;
		
		private string _BottomFinish;
		
		private bool _HangerTabs;
		
		private bool _OmitEdgeVents;
		
		private bool _FireProof;
		
		private bool _FML;
		
		private bool _Phosphatize;

        private bool _TarpDeck;

		private string _ProdNote;
		
		private string _TagComment;
		
		private System.Nullable<int> _FinWidth;
		
		private string _HatSec;
		
		private string _PanSec;
		
		private string _MaxBdlWt;
		
		private string _MaxBdlQty;
		
		private string _MaxBdlQtyCmb;
		
		private string _UpdatedBy;
		
		private System.Nullable<System.DateTime> _DateUpdated;
		
		private System.Nullable<int> _Yield;
		
		private System.Nullable<char> _ChemTreat;
		
		/// <summary>
		/// Holds the SQL rowversion value that the database issues; the data context uses it to
		/// detect concurrent edits.
		/// </summary>
		private System.Data.Linq.Binary _Timestamp;
		
		private string _Alias;

		private string _Type;

		private string _TopThick;
		
		private string _BotThick;

        private string _SOCodes;

        private bool _UL;

        /// <summary>
        /// Holds the child bundle rows; it is created in the constructor with attach and detach
        /// callbacks that set each bundle's back-reference.
        /// </summary>
        private EntitySet<tblDeckMasterBundle> _tblDeckMasterBundles;
		
		/// <summary>
		/// Holds the parent header; while it has no loaded or assigned value, JobKey can still be
		/// changed through its setter.
		/// </summary>
		private EntityRef<tblJobHeader> _tblJobHeader;

        #region Extensibility Method Definitions
		/// <summary>
		/// Optional partial hooks that another part of this partial class may implement; a hook
		/// with no body does nothing when called.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook receives the incoming value before the field is written, and each
		/// Changed hook runs after PropertyChanged has been raised.
		/// </summary>
		partial void OnJobKeyChanging(int value);
		partial void OnJobKeyChanged();
		partial void OnTypeKeyChanging(int value);
		partial void OnTypeKeyChanged();
		partial void OnDepthChanging(string value);
		partial void OnDepthChanged();
		partial void OnFormChanging(string value);
		partial void OnFormChanged();
		partial void OnHatGageChanging(string value);
		partial void OnHatGageChanged();
		partial void OnPanGageChanging(string value);
		partial void OnPanGageChanged();
		partial void OnHatCoilChanging(string value);
		partial void OnHatCoilChanged();
		partial void OnPanCoilChanging(string value);
		partial void OnPanCoilChanged();
		partial void OnTopFinishChanging(string value);
		partial void OnTopFinishChanged();
		partial void OnBottomFinishChanging(string value);
		partial void OnBottomFinishChanged();
		partial void OnHangerTabsChanging(bool value);
		partial void OnHangerTabsChanged();
		partial void OnOmitEdgeVentsChanging(bool value);
		partial void OnOmitEdgeVentsChanged();
		partial void OnFireProofChanging(bool value);
		partial void OnFireProofChanged();
		partial void OnFMLChanging(bool value);
		partial void OnFMLChanged();
		partial void OnPhosphatizeChanging(bool value);
		partial void OnPhosphatizeChanged();
        partial void OnTarpDeckChanging(bool value);
        partial void OnTarpDeckChanged();
		partial void OnProdNoteChanging(string value);
		partial void OnProdNoteChanged();
		partial void OnTagCommentChanging(string value);
		partial void OnTagCommentChanged();
		partial void OnFinWidthChanging(System.Nullable<int> value);
		partial void OnFinWidthChanged();
		partial void OnHatSecChanging(string value);
		partial void OnHatSecChanged();
		partial void OnPanSecChanging(string value);
		partial void OnPanSecChanged();
		partial void OnMaxBdlWtChanging(string value);
		partial void OnMaxBdlWtChanged();
		partial void OnMaxBdlQtyChanging(string value);
		partial void OnMaxBdlQtyChanged();
		partial void OnMaxBdlQtyCmbChanging(string value);
		partial void OnMaxBdlQtyCmbChanged();
		partial void OnUpdatedByChanging(string value);
		partial void OnUpdatedByChanged();
		partial void OnDateUpdatedChanging(System.Nullable<System.DateTime> value);
		partial void OnDateUpdatedChanged();
		partial void OnYieldChanging(System.Nullable<int> value);
		partial void OnYieldChanged();
		partial void OnChemTreatChanging(System.Nullable<char> value);
		partial void OnChemTreatChanged();
		partial void OnTimestampChanging(System.Data.Linq.Binary value);
		partial void OnTimestampChanged();
		partial void OnAliasChanging(string value);
		partial void OnAliasChanged();
		partial void OnTopThickChanging(string value);
		partial void OnTopThickChanged();
		partial void OnBotThickChanging(string value);
		partial void OnBotThickChanged();
        partial void OnSOCodesChanging(string value);
        partial void OnSOCodesChanged();
        partial void OnULChanging(bool value);
        partial void OnULChanged();
        #endregion
		
		public tblDeckMasterType()
		{
            // The callbacks run whenever a bundle is added to or removed from this set, so the
            // bundle's own tblDeckMasterType reference follows the collection.
            this._tblDeckMasterBundles = new EntitySet<tblDeckMasterBundle>(attach_tblDeckMasterBundles, detach_tblDeckMasterBundles);
			// Starts with no parent loaded or assigned, which leaves JobKey free to be set
			// directly until a header is attached.
			this._tblJobHeader = default(EntityRef<tblJobHeader>);
			OnCreated();
		}
		
		/// <summary>
		/// Part of a composite primary key with TypeKey, and the foreign key to tblJobHeader.
		/// UpdateCheck.Never leaves it out of the conflict check, so concurrency detection relies
		/// on Timestamp.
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
				// Assigning the value it already has raises no events and never reaches the
				// foreign-key check below.
				if ((this._JobKey != value))
				{
					// Once a header entity is loaded or assigned, the key has to come from that
					// entity. Changing it directly throws instead, so the key and the reference
					// cannot disagree.
					if (this._tblJobHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnJobKeyChanging(value);
					// PropertyChanging is raised before the write so the change tracker can keep
					// the old value for the update it builds.
					this.SendPropertyChanging();
					this._JobKey = value;
					this.SendPropertyChanged("JobKey");
					this.OnJobKeyChanged();
				}
			}
		}
		
		/// <summary>
		/// The second half of the composite key. Unlike JobKey it has no association guard, so it
		/// can be changed at any time, including while bundles that share the key are attached.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeKey", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int TypeKey
		{
			get
			{
				return this._TypeKey;
			}
			set
			{
				// The comparison uses C# int equality; with equal values nothing is raised.
				if ((this._TypeKey != value))
				{
					this.OnTypeKeyChanging(value);
					this.SendPropertyChanging();
					this._TypeKey = value;
					this.SendPropertyChanged("TypeKey");
					this.OnTypeKeyChanged();
				}
			}
		}
		
		/// <summary>
		/// The VarChar length is not checked here; a longer string is accepted in memory and only
		/// the database enforces the limit when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Depth", DbType="VarChar(2)", UpdateCheck=UpdateCheck.Never)]
		public string Depth
		{
			get
			{
				return this._Depth;
			}
			set
			{
				// String != compares contents, so assigning an equal but separate string instance
				// raises no events; null to null also counts as unchanged.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Form", DbType="VarChar(8)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HatGage", DbType="VarChar(2)", UpdateCheck=UpdateCheck.Never)]
		public string HatGage
		{
			get
			{
				return this._HatGage;
			}
			set
			{
				if ((this._HatGage != value))
				{
					this.OnHatGageChanging(value);
					this.SendPropertyChanging();
					this._HatGage = value;
					this.SendPropertyChanged("HatGage");
					this.OnHatGageChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PanGage", DbType="VarChar(2)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HatCoil", DbType="VarChar(2)", UpdateCheck=UpdateCheck.Never)]
		public string HatCoil
		{
			get
			{
				return this._HatCoil;
			}
			set
			{
				if ((this._HatCoil != value))
				{
					this.OnHatCoilChanging(value);
					this.SendPropertyChanging();
					this._HatCoil = value;
					this.SendPropertyChanged("HatCoil");
					this.OnHatCoilChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PanCoil", DbType="VarChar(2)", UpdateCheck=UpdateCheck.Never)]
		public string PanCoil
		{
			get
			{
				return this._PanCoil;
			}
			set
			{
				if ((this._PanCoil != value))
				{
					this.OnPanCoilChanging(value);
					this.SendPropertyChanging();
					this._PanCoil = value;
					this.SendPropertyChanged("PanCoil");
					this.OnPanCoilChanged();
				}
			}
		}
		
		/// <summary>
		/// Mapped as a single-character VarChar but exposed as string. Nothing here stops the value
		/// from being longer or empty.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TopFinish", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string TopFinish
		{
			get
			{
				return this._TopFinish;
			}
			set
			{
				if ((this._TopFinish != value))
				{
					this.OnTopFinishChanging(value);
					this.SendPropertyChanging();
					this._TopFinish = value;
					this.SendPropertyChanged("TopFinish");
					this.OnTopFinishChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BottomFinish", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string BottomFinish
		{
			get
			{
				return this._BottomFinish;
			}
			set
			{
				if ((this._BottomFinish != value))
				{
					this.OnBottomFinishChanging(value);
					this.SendPropertyChanging();
					this._BottomFinish = value;
					this.SendPropertyChanged("BottomFinish");
					this.OnBottomFinishChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a non-nullable bool, so a new entity holds false until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangerTabs", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool HangerTabs
		{
			get
			{
				return this._HangerTabs;
			}
			set
			{
				if ((this._HangerTabs != value))
				{
					this.OnHangerTabsChanging(value);
					this.SendPropertyChanging();
					this._HangerTabs = value;
					this.SendPropertyChanged("HangerTabs");
					this.OnHangerTabsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OmitEdgeVents", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool OmitEdgeVents
		{
			get
			{
				return this._OmitEdgeVents;
			}
			set
			{
				if ((this._OmitEdgeVents != value))
				{
					this.OnOmitEdgeVentsChanging(value);
					this.SendPropertyChanging();
					this._OmitEdgeVents = value;
					this.SendPropertyChanged("OmitEdgeVents");
					this.OnOmitEdgeVentsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FireProof", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool FireProof
		{
			get
			{
				return this._FireProof;
			}
			set
			{
				if ((this._FireProof != value))
				{
					this.OnFireProofChanging(value);
					this.SendPropertyChanging();
					this._FireProof = value;
					this.SendPropertyChanged("FireProof");
					this.OnFireProofChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FML", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool FML
		{
			get
			{
				return this._FML;
			}
			set
			{
				if ((this._FML != value))
				{
					this.OnFMLChanging(value);
					this.SendPropertyChanging();
					this._FML = value;
					this.SendPropertyChanged("FML");
					this.OnFMLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phosphatize", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool Phosphatize
		{
			get
			{
				return this._Phosphatize;
			}
			set
			{
				if ((this._Phosphatize != value))
				{
					this.OnPhosphatizeChanging(value);
					this.SendPropertyChanging();
					this._Phosphatize = value;
					this.SendPropertyChanged("Phosphatize");
					this.OnPhosphatizeChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TarpDeck", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool TarpDeck
        {
            get
            {
                return this._TarpDeck;
            }
            set
            {
                if ((this._TarpDeck != value))
                {
                    this.OnTarpDeckChanging(value);
                    this.SendPropertyChanging();
                    this._TarpDeck = value;
                    this.SendPropertyChanged("TarpDeck");
                    this.OnTarpDeckChanged();
                }
            }
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProdNote", DbType="VarChar(80)", UpdateCheck=UpdateCheck.Never)]
		public string ProdNote
		{
			get
			{
				return this._ProdNote;
			}
			set
			{
				if ((this._ProdNote != value))
				{
					this.OnProdNoteChanging(value);
					this.SendPropertyChanging();
					this._ProdNote = value;
					this.SendPropertyChanged("ProdNote");
					this.OnProdNoteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TagComment", DbType="VarChar(15)", UpdateCheck=UpdateCheck.Never)]
		public string TagComment
		{
			get
			{
				return this._TagComment;
			}
			set
			{
				if ((this._TagComment != value))
				{
					this.OnTagCommentChanging(value);
					this.SendPropertyChanging();
					this._TagComment = value;
					this.SendPropertyChanged("TagComment");
					this.OnTagCommentChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable column; comparing two nulls counts as equal, while null against a number counts
		/// as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinWidth", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> FinWidth
		{
			get
			{
				return this._FinWidth;
			}
			set
			{
				// For Nullable<int> the != operator is false when both sides are null and true
				// when only one side is null, so clearing a set value does raise the events.
				if ((this._FinWidth != value))
				{
					this.OnFinWidthChanging(value);
					this.SendPropertyChanging();
					this._FinWidth = value;
					this.SendPropertyChanged("FinWidth");
					this.OnFinWidthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HatSec", DbType="VarChar(7)", UpdateCheck=UpdateCheck.Never)]
		public string HatSec
		{
			get
			{
				return this._HatSec;
			}
			set
			{
				if ((this._HatSec != value))
				{
					this.OnHatSecChanging(value);
					this.SendPropertyChanging();
					this._HatSec = value;
					this.SendPropertyChanged("HatSec");
					this.OnHatSecChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PanSec", DbType="VarChar(7)", UpdateCheck=UpdateCheck.Never)]
		public string PanSec
		{
			get
			{
				return this._PanSec;
			}
			set
			{
				if ((this._PanSec != value))
				{
					this.OnPanSecChanging(value);
					this.SendPropertyChanging();
					this._PanSec = value;
					this.SendPropertyChanged("PanSec");
					this.OnPanSecChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxBdlWt", DbType="VarChar(4)", UpdateCheck=UpdateCheck.Never)]
		public string MaxBdlWt
		{
			get
			{
				return this._MaxBdlWt;
			}
			set
			{
				if ((this._MaxBdlWt != value))
				{
					this.OnMaxBdlWtChanging(value);
					this.SendPropertyChanging();
					this._MaxBdlWt = value;
					this.SendPropertyChanged("MaxBdlWt");
					this.OnMaxBdlWtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxBdlQty", DbType="VarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string MaxBdlQty
		{
			get
			{
				return this._MaxBdlQty;
			}
			set
			{
				if ((this._MaxBdlQty != value))
				{
					this.OnMaxBdlQtyChanging(value);
					this.SendPropertyChanging();
					this._MaxBdlQty = value;
					this.SendPropertyChanged("MaxBdlQty");
					this.OnMaxBdlQtyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxBdlQtyCmb", DbType="VarChar(2)", UpdateCheck=UpdateCheck.Never)]
		public string MaxBdlQtyCmb
		{
			get
			{
				return this._MaxBdlQtyCmb;
			}
			set
			{
				if ((this._MaxBdlQtyCmb != value))
				{
					this.OnMaxBdlQtyCmbChanging(value);
					this.SendPropertyChanging();
					this._MaxBdlQtyCmb = value;
					this.SendPropertyChanged("MaxBdlQtyCmb");
					this.OnMaxBdlQtyCmbChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdatedBy", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string UpdatedBy
		{
			get
			{
				return this._UpdatedBy;
			}
			set
			{
				if ((this._UpdatedBy != value))
				{
					this.OnUpdatedByChanging(value);
					this.SendPropertyChanging();
					this._UpdatedBy = value;
					this.SendPropertyChanged("UpdatedBy");
					this.OnUpdatedByChanged();
				}
			}
		}
		
		/// <summary>
		/// Nothing here fills this column or UpdatedBy; they change only when a caller assigns
		/// them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateUpdated", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DateUpdated
		{
			get
			{
				return this._DateUpdated;
			}
			set
			{
				if ((this._DateUpdated != value))
				{
					this.OnDateUpdatedChanging(value);
					this.SendPropertyChanging();
					this._DateUpdated = value;
					this.SendPropertyChanged("DateUpdated");
					this.OnDateUpdatedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Yield", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Yield
		{
			get
			{
				return this._Yield;
			}
			set
			{
				if ((this._Yield != value))
				{
					this.OnYieldChanging(value);
					this.SendPropertyChanging();
					this._Yield = value;
					this.SendPropertyChanged("Yield");
					this.OnYieldChanged();
				}
			}
		}
		
		/// <summary>
		/// A Char(1) column surfaces as Nullable&lt;char&gt;, so a database NULL reads back as null
		/// rather than as a default character.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChemTreat", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> ChemTreat
		{
			get
			{
				return this._ChemTreat;
			}
			set
			{
				if ((this._ChemTreat != value))
				{
					this.OnChemTreatChanging(value);
					this.SendPropertyChanging();
					this._ChemTreat = value;
					this.SendPropertyChanged("ChemTreat");
					this.OnChemTreatChanged();
				}
			}
		}
		
		/// <summary>
		/// The database generates this rowversion. AutoSync.Always reads it back after every insert
		/// and update, and IsVersion makes it the value the data context compares to detect
		/// conflicting edits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				// Binary is compared through its operators here; callers normally leave the value
				// to the database instead of assigning it.
				if ((this._Timestamp != value))
				{
					this.OnTimestampChanging(value);
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged("Timestamp");
					this.OnTimestampChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Alias", DbType="VarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string Alias
		{
			get
			{
				return this._Alias;
			}
			set
			{
				if ((this._Alias != value))
				{
					this.OnAliasChanging(value);
					this.SendPropertyChanging();
					this._Alias = value;
					this.SendPropertyChanged("Alias");
					this.OnAliasChanged();
				}
			}
		}
		
		/// <summary>
		/// This setter raises the change events but calls no partial hooks, so an OnTypeChanging or
		/// OnTypeChanged body would never run.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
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
					// The tracker still sees the change, because PropertyChanging is raised before
					// the field is written.
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		/// <summary>
		/// Char(2) is fixed-length in SQL Server, so a shorter value may come back padded with
		/// trailing spaces after a round trip.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TopThick", DbType="Char(2)", UpdateCheck=UpdateCheck.Never)]
		public string TopThick
		{
			get
			{
				return this._TopThick;
			}
			set
			{
				if ((this._TopThick != value))
				{
					this.OnTopThickChanging(value);
					this.SendPropertyChanging();
					this._TopThick = value;
					this.SendPropertyChanged("TopThick");
					this.OnTopThickChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BotThick", DbType="Char(2)", UpdateCheck=UpdateCheck.Never)]
		public string BotThick
		{
			get
			{
				return this._BotThick;
			}
			set
			{
				if ((this._BotThick != value))
				{
					this.OnBotThickChanging(value);
					this.SendPropertyChanging();
					this._BotThick = value;
					this.SendPropertyChanged("BotThick");
					this.OnBotThickChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SOCodes", DbType = "VarChar(80)", UpdateCheck = UpdateCheck.Never)]
        public string SOCodes
        {
            get
            {
                return this._SOCodes;
            }
            set
            {
                if ((this._SOCodes != value))
                {
                    this.OnSOCodesChanging(value);
                    this.SendPropertyChanging();
                    this._SOCodes = value;
                    this.SendPropertyChanged("SOCodes");
                    this.OnSOCodesChanged();
                }
            }
        }

        /// <summary>
        /// Like the other Bit NOT NULL columns, it defaults to false on a new entity.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UL", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool UL
        {
            get
            {
                return this._UL;
            }
            set
            {
                if ((this._UL != value))
                {
                    this.OnULChanging(value);
                    this.SendPropertyChanging();
                    this._UL = value;
                    this.SendPropertyChanged("UL");
                    this.OnULChanged();
                }
            }
        }

		/// <summary>
		/// Links bundles on both keys, JobKey and TypeKey, so only bundles whose pair matches this
		/// row belong to the set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblDeckMasterType_tblDeckMasterBundle", Storage="_tblDeckMasterBundles", ThisKey="JobKey,TypeKey", OtherKey="JobKey,TypeKey")]
		public EntitySet<tblDeckMasterBundle> tblDeckMasterBundles
		{
			get
			{
                return this._tblDeckMasterBundles;
			}
			set
			{
                // Assign replaces the contents of the existing EntitySet instead of swapping in a
                // new instance, so the attach and detach callbacks keep running for the new
                // contents.
                this._tblDeckMasterBundles.Assign(value);
			}
		}
		
		/// <summary>
		/// DeleteOnNull means that setting this reference to null marks the row for deletion on the
		/// next submit, rather than leaving an orphan with a zero key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblJobHeader_tblDeckMasterType", Storage="_tblJobHeader", ThisKey="JobKey", OtherKey="JobKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblJobHeader tblJobHeader
		{
			get
			{
				return this._tblJobHeader.Entity;
			}
			set
			{
				// The old parent is captured first so the row can be removed from that parent's
				// collection after the reference is cleared.
				tblJobHeader previousValue = this._tblJobHeader.Entity;
				// The second condition lets the first assignment go through even when it equals
				// the current value, which is null on a new entity, so the reference becomes
				// marked as assigned.
				if (((previousValue != value) 
							|| (this._tblJobHeader.HasLoadedOrAssignedValue == false)))
				{
					// A single PropertyChanging covers both the reference change and the JobKey
					// rewrite that follows.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. Any callback from the old
						// parent's collection that sets this property back to null then finds no
						// change and returns without recursing.
						this._tblJobHeader.Entity = null;
						previousValue.tblDeckMasterTypes.Remove(this);
					}
					// From here on HasLoadedOrAssignedValue is true, so the JobKey setter would
					// throw; that is why the key fields below are written directly.
					this._tblJobHeader.Entity = value;
					if ((value != null))
					{
						// Adding to the new parent's collection keeps both sides consistent when
						// the assignment starts from this side.
						value.tblDeckMasterTypes.Add(this);
						// The foreign key is copied from the parent, e.g. a header with JobKey 42
						// makes this row's JobKey 42 without raising a JobKey change event.
						this._JobKey = value.JobKey;
					}
					else
					{
						// Detaching resets the key to 0. Combined with DeleteOnNull, this sets the
						// row up for deletion rather than for an update to key 0.
						this._JobKey = default(int);
					}
					// Only the association name is reported; listeners watching JobKey get no
					// separate notification for this path.
					this.SendPropertyChanged("tblJobHeader");
				}
			}
		}
		
		/// <summary>
		/// The data context subscribes to this event to learn which entities are about to change.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before every field write and by the bundle callbacks, so the tracker treats this
		/// row as modified even when only its child set changed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The same empty-name argument object is reused on every call.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, the changed event carries the property name, allocating a new
		/// argument object per notification.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// With no subscribers the notification is skipped entirely.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        /// <summary>
        /// Runs when a bundle enters the set, whether it comes from Add or from Assign.
        /// </summary>
        private void attach_tblDeckMasterBundles(tblDeckMasterBundle entity)
        {
            this.SendPropertyChanging();
            // Setting the bundle's back-reference lets the bundle side take this row's keys and
            // join the association.
            entity.tblDeckMasterType = this;
        }

        /// <summary>
        /// Runs when a bundle leaves the set, e.g. through Remove or when Assign replaces the
        /// contents.
        /// </summary>
        private void detach_tblDeckMasterBundles(tblDeckMasterBundle entity)
        {
            this.SendPropertyChanging();
            // Clearing the bundle's back-reference breaks the link from the bundle's side; what
            // happens to its key fields depends on that property's setter.
            entity.tblDeckMasterType = null;
        }

    }
}
#pragma warning restore 1591
