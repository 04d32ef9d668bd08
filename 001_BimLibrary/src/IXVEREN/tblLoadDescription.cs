/*
 * Maps one row of the dbo.tblLoadDescription table to an object for LINQ to SQL. The row is
 * identified by four key columns: JobKey, ListKey, MarkKey and LoadCase. Each scalar setter does
 * nothing if the value is unchanged; otherwise it raises PropertyChanging before writing the field
 * and PropertyChanged after it. Child rows that share the four-part key are reached through single
 * references (EntityRef) and collections (EntitySet), and their setters and callbacks keep each
 * child's back-reference pointing at this object. The parent tblMarkHeader reference supplies the
 * first three key parts, so once it is loaded or assigned those parts can only change through it.
 */
namespace BimLibrary.IXVEREN {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// All data columns use UpdateCheck.Never, so no column value is compared when an update is
	/// checked for conflicts. The TimeStamp column, marked IsVersion, is the only concurrency
	/// marker declared here.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblLoadDescription")]
	public class tblLoadDescription : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed with every PropertyChanging
		/// event. A handler therefore cannot tell from these arguments which property is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobKey;
		
		private int _ListKey;
		
		private int _MarkKey;
		
		/// <summary>
		/// LoadCase is the only key part not shared with tblMarkHeader, which is why its setter has
		/// no foreign-key guard.
		/// </summary>
		private short _LoadCase;
		
		/// <summary>
		/// The column is VarChar(1), so the database holds at most one character here, while the
		/// CLR type is a full string.
		/// </summary>
		private string _StressInc;
		
		private bool _TLDefl;
		
		private string _CaseName;
		
		private bool _UpliftW2;
		
		/// <summary>
		/// The nullable float fields map to Real columns, and null stands for a database NULL. The
		/// setters compare with lifted !=, so changing null to 0 counts as a change and raises the
		/// events.
		/// </summary>
		private System.Nullable<float> _MainspanTotal;
		
		private System.Nullable<float> _ExtTotalL;
		
		private System.Nullable<float> _ExtTotalR;
		
		/// <summary>
		/// Holds the database-generated rowversion. It is binary and not meant to be set by
		/// callers.
		/// </summary>
		private System.Data.Linq.Binary _TimeStamp;
		
		private System.Nullable<int> _StressIncAmt;
		
		private bool _IsComposite;
		
		private System.Nullable<float> _TLDeflection;
		
		/// <summary>
		/// An EntityRef starts with no loaded or assigned value. The setters below test
		/// HasLoadedOrAssignedValue to tell "never set" apart from "set to null".
		/// </summary>
		private EntityRef<tblLoadAddBend> _tblLoadAddBend;
		
		private EntityRef<tblLoadAxialEnd> _tblLoadAxialEnd;
		
		/// <summary>
		/// Each EntitySet gets its attach and detach callbacks in the constructor, so adding or
		/// removing an item also fixes that item's back-reference.
		/// </summary>
		private EntitySet<tblLoadConcBCH> _tblLoadConcBCHes;
		
		private EntitySet<tblLoadConcBCL> _tblLoadConcBCLs;
		
		private EntitySet<tblLoadConcBCV> _tblLoadConcBCVs;
		
		private EntitySet<tblLoadConcTCH> _tblLoadConcTCHes;
		
		private EntitySet<tblLoadConcTCL> _tblLoadConcTCLs;
		
		private EntitySet<tblLoadConcTCV> _tblLoadConcTCVs;
		
		private EntitySet<tblLoadDrift> _tblLoadDrifts;
		
		private EntitySet<tblLoadSegment> _tblLoadSegments;
		
		private EntitySet<tblLoadUniformBC> _tblLoadUniformBCs;
		
		private EntitySet<tblLoadUniformDW> _tblLoadUniformDWs;
		
		private EntityRef<tblLoadUniformSingle> _tblLoadUniformSingle;
		
		private EntitySet<tblLoadUniformTC> _tblLoadUniformTCs;
		
		private EntitySet<tblLoadUniformUplift> _tblLoadUniformUplifts;
		
		private EntitySet<tblLoadUpliftSegment> _tblLoadUpliftSegments;
		
		/// <summary>
		/// Reference to the parent header row. Whether it has been loaded or assigned decides
		/// whether JobKey, ListKey and MarkKey may still be set directly.
		/// </summary>
		private EntityRef<tblMarkHeader> _tblMarkHeader;
		
		/// <summary>
		/// The sets must be built with the callbacks here, before any property is touched.
		/// Collection edits then always run attach_/detach_, which raise PropertyChanging on this
		/// object and point the child at it or at null. The single references are left at default,
		/// meaning nothing is loaded or assigned yet.
		/// </summary>
		public tblLoadDescription()
		{
			this._tblLoadAddBend = default(EntityRef<tblLoadAddBend>);
			this._tblLoadAxialEnd = default(EntityRef<tblLoadAxialEnd>);
			this._tblLoadConcBCHes = new EntitySet<tblLoadConcBCH>(new Action<tblLoadConcBCH>(this.attach_tblLoadConcBCHes), new Action<tblLoadConcBCH>(this.detach_tblLoadConcBCHes));
			this._tblLoadConcBCLs = new EntitySet<tblLoadConcBCL>(new Action<tblLoadConcBCL>(this.attach_tblLoadConcBCLs), new Action<tblLoadConcBCL>(this.detach_tblLoadConcBCLs));
			this._tblLoadConcBCVs = new EntitySet<tblLoadConcBCV>(new Action<tblLoadConcBCV>(this.attach_tblLoadConcBCVs), new Action<tblLoadConcBCV>(this.detach_tblLoadConcBCVs));
			this._tblLoadConcTCHes = new EntitySet<tblLoadConcTCH>(new Action<tblLoadConcTCH>(this.attach_tblLoadConcTCHes), new Action<tblLoadConcTCH>(this.detach_tblLoadConcTCHes));
			this._tblLoadConcTCLs = new EntitySet<tblLoadConcTCL>(new Action<tblLoadConcTCL>(this.attach_tblLoadConcTCLs), new Action<tblLoadConcTCL>(this.detach_tblLoadConcTCLs));
			this._tblLoadConcTCVs = new EntitySet<tblLoadConcTCV>(new Action<tblLoadConcTCV>(this.attach_tblLoadConcTCVs), new Action<tblLoadConcTCV>(this.detach_tblLoadConcTCVs));
			this._tblLoadDrifts = new EntitySet<tblLoadDrift>(new Action<tblLoadDrift>(this.attach_tblLoadDrifts), new Action<tblLoadDrift>(this.detach_tblLoadDrifts));
			this._tblLoadSegments = new EntitySet<tblLoadSegment>(new Action<tblLoadSegment>(this.attach_tblLoadSegments), new Action<tblLoadSegment>(this.detach_tblLoadSegments));
			this._tblLoadUniformBCs = new EntitySet<tblLoadUniformBC>(new Action<tblLoadUniformBC>(this.attach_tblLoadUniformBCs), new Action<tblLoadUniformBC>(this.detach_tblLoadUniformBCs));
			this._tblLoadUniformDWs = new EntitySet<tblLoadUniformDW>(new Action<tblLoadUniformDW>(this.attach_tblLoadUniformDWs), new Action<tblLoadUniformDW>(this.detach_tblLoadUniformDWs));
			this._tblLoadUniformSingle = default(EntityRef<tblLoadUniformSingle>);
			this._tblLoadUniformTCs = new EntitySet<tblLoadUniformTC>(new Action<tblLoadUniformTC>(this.attach_tblLoadUniformTCs), new Action<tblLoadUniformTC>(this.detach_tblLoadUniformTCs));
			this._tblLoadUniformUplifts = new EntitySet<tblLoadUniformUplift>(new Action<tblLoadUniformUplift>(this.attach_tblLoadUniformUplifts), new Action<tblLoadUniformUplift>(this.detach_tblLoadUniformUplifts));
			this._tblLoadUpliftSegments = new EntitySet<tblLoadUpliftSegment>(new Action<tblLoadUpliftSegment>(this.attach_tblLoadUpliftSegments), new Action<tblLoadUpliftSegment>(this.detach_tblLoadUpliftSegments));
			this._tblMarkHeader = default(EntityRef<tblMarkHeader>);
		}
		
		/// <summary>
		/// Part one of the composite primary key and part one of the foreign key to tblMarkHeader.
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
					// Once the parent reference is loaded or assigned, a direct key change would
					// make the key disagree with the referenced header, so it throws
					// ForeignKeyReferenceAlreadyHasValueException. Change the key by assigning
					// tblMarkHeader instead. Assigning the same value never reaches this check.
					if (_tblMarkHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._JobKey = value;
					this.SendPropertyChanged("JobKey");
				}
			}
		}
		
		/// <summary>
		/// Second key part, guarded against direct changes in the same way as JobKey, because it is
		/// copied from the parent header.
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
					if (_tblMarkHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ListKey = value;
					this.SendPropertyChanged("ListKey");
				}
			}
		}
		
		/// <summary>
		/// Third key part. For example, with a header already assigned, setting MarkKey from 9 to
		/// 10 throws, while setting it to 9 again does nothing.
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
					if (_tblMarkHeader.HasLoadedOrAssignedValue)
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
		/// Changing LoadCase changes the key that every child association matches on, because all
		/// of them join on the four columns together.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoadCase", DbType="SmallInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public short LoadCase
		{
			get
			{
				return this._LoadCase;
			}
			set
			{
				if ((this._LoadCase != value))
				{
					this.SendPropertyChanging();
					this._LoadCase = value;
					this.SendPropertyChanged("LoadCase");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StressInc", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string StressInc
		{
			get
			{
				return this._StressInc;
			}
			set
			{
				if ((this._StressInc != value))
				{
					this.SendPropertyChanging();
					this._StressInc = value;
					this.SendPropertyChanged("StressInc");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so the default false is written if the property is
		/// never set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TLDefl", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool TLDefl
		{
			get
			{
				return this._TLDefl;
			}
			set
			{
				if ((this._TLDefl != value))
				{
					this.SendPropertyChanging();
					this._TLDefl = value;
					this.SendPropertyChanged("TLDefl");
				}
			}
		}
		
		/// <summary>
		/// The column is VarChar(24) and nullable, so null means no case name is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CaseName", DbType="VarChar(24)", UpdateCheck=UpdateCheck.Never)]
		public string CaseName
		{
			get
			{
				return this._CaseName;
			}
			set
			{
				if ((this._CaseName != value))
				{
					this.SendPropertyChanging();
					this._CaseName = value;
					this.SendPropertyChanged("CaseName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpliftW2", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool UpliftW2
		{
			get
			{
				return this._UpliftW2;
			}
			set
			{
				if ((this._UpliftW2 != value))
				{
					this.SendPropertyChanging();
					this._UpliftW2 = value;
					this.SendPropertyChanged("UpliftW2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainspanTotal", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> MainspanTotal
		{
			get
			{
				return this._MainspanTotal;
			}
			set
			{
				if ((this._MainspanTotal != value))
				{
					this.SendPropertyChanging();
					this._MainspanTotal = value;
					this.SendPropertyChanged("MainspanTotal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtTotalL", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> ExtTotalL
		{
			get
			{
				return this._ExtTotalL;
			}
			set
			{
				if ((this._ExtTotalL != value))
				{
					this.SendPropertyChanging();
					this._ExtTotalL = value;
					this.SendPropertyChanged("ExtTotalL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtTotalR", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> ExtTotalR
		{
			get
			{
				return this._ExtTotalR;
			}
			set
			{
				if ((this._ExtTotalR != value))
				{
					this.SendPropertyChanging();
					this._ExtTotalR = value;
					this.SendPropertyChanged("ExtTotalR");
				}
			}
		}
		
		/// <summary>
		/// AutoSync.Always with IsDbGenerated makes LINQ to SQL read this value back from the
		/// database after inserts and updates. Any value set here by a caller is not what gets
		/// stored.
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
		/// A nullable int, so a missing amount is null rather than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StressIncAmt", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> StressIncAmt
		{
			get
			{
				return this._StressIncAmt;
			}
			set
			{
				if ((this._StressIncAmt != value))
				{
					this.SendPropertyChanging();
					this._StressIncAmt = value;
					this.SendPropertyChanged("StressIncAmt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsComposite", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsComposite
		{
			get
			{
				return this._IsComposite;
			}
			set
			{
				if ((this._IsComposite != value))
				{
					this.SendPropertyChanging();
					this._IsComposite = value;
					this.SendPropertyChanged("IsComposite");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TLDeflection", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> TLDeflection
		{
			get
			{
				return this._TLDeflection;
			}
			set
			{
				if ((this._TLDeflection != value))
				{
					this.SendPropertyChanging();
					this._TLDeflection = value;
					this.SendPropertyChanged("TLDeflection");
				}
			}
		}
		
		/// <summary>
		/// A one-to-one association in which this side is not the foreign key (IsForeignKey=false).
		/// The child holds the matching four-part key, and IsUnique marks that at most one child
		/// row exists.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLoadDescription_tblLoadAddBend", Storage="_tblLoadAddBend", ThisKey="JobKey,ListKey,MarkKey,LoadCase", OtherKey="JobKey,ListKey,MarkKey,LoadCase", IsUnique=true, IsForeignKey=false)]
		public tblLoadAddBend tblLoadAddBend
		{
			get
			{
				return this._tblLoadAddBend.Entity;
			}
			set
			{
				tblLoadAddBend previousValue = this._tblLoadAddBend.Entity;
				// The second condition lets the first assignment go through even when the value
				// equals the current null. That first assignment marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._tblLoadAddBend.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old link is broken on both sides before the new one is made. For
						// example, replacing child A with child B first clears this side's store
						// and sets A.tblLoadDescription to null. Then B is stored and
						// B.tblLoadDescription is set to this, so no child is left pointing here
						// while not being referenced.
						this._tblLoadAddBend.Entity = null;
						previousValue.tblLoadDescription = null;
					}
					this._tblLoadAddBend.Entity = value;
					if ((value != null))
					{
						// Assigning the back-reference on the child is what keeps both sides
						// consistent. Assigning null only performs the clearing steps above.
						value.tblLoadDescription = this;
					}
					this.SendPropertyChanged("tblLoadAddBend");
				}
			}
		}
		
		/// <summary>
		/// Same one-to-one pattern as tblLoadAddBend, for the axial-end child row on the same
		/// four-part key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLoadDescription_tblLoadAxialEnd", Storage="_tblLoadAxialEnd", ThisKey="JobKey,ListKey,MarkKey,LoadCase", OtherKey="JobKey,ListKey,MarkKey,LoadCase", IsUnique=true, IsForeignKey=false)]
		public tblLoadAxialEnd tblLoadAxialEnd
		{
			get
			{
				return this._tblLoadAxialEnd.Entity;
			}
			set
			{
				tblLoadAxialEnd previousValue = this._tblLoadAxialEnd.Entity;
				if (((previousValue != value) 
							|| (this._tblLoadAxialEnd.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblLoadAxialEnd.Entity = null;
						previousValue.tblLoadDescription = null;
					}
					this._tblLoadAxialEnd.Entity = value;
					if ((value != null))
					{
						value.tblLoadDescription = this;
					}
					this.SendPropertyChanged("tblLoadAxialEnd");
				}
			}
		}
		
		/// <summary>
		/// A one-to-many association: any number of child rows may share this row's four-part key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLoadDescription_tblLoadConcBCH", Storage="_tblLoadConcBCHes", ThisKey="JobKey,ListKey,MarkKey,LoadCase", OtherKey="JobKey,ListKey,MarkKey,LoadCase")]
		public EntitySet<tblLoadConcBCH> tblLoadConcBCHes
		{
			get
			{
				return this._tblLoadConcBCHes;
			}
			set
			{
				// Assign replaces the set's contents with the given items rather than storing the
				// passed collection. Removed items go through detach_tblLoadConcBCHes and added
				// ones through attach_tblLoadConcBCHes, so back-references stay in step.
				this._tblLoadConcBCHes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLoadDescription_tblLoadConcBCL", Storage="_tblLoadConcBCLs", ThisKey="JobKey,ListKey,MarkKey,LoadCase", OtherKey="JobKey,ListKey,MarkKey,LoadCase")]
		public EntitySet<tblLoadConcBCL> tblLoadConcBCLs
		{
			get
			{
				return this._tblLoadConcBCLs;
			}
			set
			{
				this._tblLoadConcBCLs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLoadDescription_tblLoadConcBCV", Storage="_tblLoadConcBCVs", ThisKey="JobKey,ListKey,MarkKey,LoadCase", OtherKey="JobKey,ListKey,MarkKey,LoadCase")]
		public EntitySet<tblLoadConcBCV> tblLoadConcBCVs
		{
			get
			{
				return this._tblLoadConcBCVs;
			}
			set
			{
				this._tblLoadConcBCVs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLoadDescription_tblLoadConcTCH", Storage="_tblLoadConcTCHes", ThisKey="JobKey,ListKey,MarkKey,LoadCase", OtherKey="JobKey,ListKey,MarkKey,LoadCase")]
		public EntitySet<tblLoadConcTCH> tblLoadConcTCHes
		{
			get
			{
				return this._tblLoadConcTCHes;
			}
			set
			{
				this._tblLoadConcTCHes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLoadDescription_tblLoadConcTCL", Storage="_tblLoadConcTCLs", ThisKey="JobKey,ListKey,MarkKey,LoadCase", OtherKey="JobKey,ListKey,MarkKey,LoadCase")]
		public EntitySet<tblLoadConcTCL> tblLoadConcTCLs
		{
			get
			{
				return this._tblLoadConcTCLs;
			}
			set
			{
				this._tblLoadConcTCLs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLoadDescription_tblLoadConcTCV", Storage="_tblLoadConcTCVs", ThisKey="JobKey,ListKey,MarkKey,LoadCase", OtherKey="JobKey,ListKey,MarkKey,LoadCase")]
		public EntitySet<tblLoadConcTCV> tblLoadConcTCVs
		{
			get
			{
				return this._tblLoadConcTCVs;
			}
			set
			{
				this._tblLoadConcTCVs.Assign(value);
			}
		}
		
		/// <summary>
		/// Same collection pattern. Assigning an empty sequence detaches every current drift item,
		/// and each detached item's back-reference is set to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLoadDescription_tblLoadDrift", Storage="_tblLoadDrifts", ThisKey="JobKey,ListKey,MarkKey,LoadCase", OtherKey="JobKey,ListKey,MarkKey,LoadCase")]
		public EntitySet<tblLoadDrift> tblLoadDrifts
		{
			get
			{
				return this._tblLoadDrifts;
			}
			set
			{
				this._tblLoadDrifts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLoadDescription_tblLoadSegment", Storage="_tblLoadSegments", ThisKey="JobKey,ListKey,MarkKey,LoadCase", OtherKey="JobKey,ListKey,MarkKey,LoadCase")]
		public EntitySet<tblLoadSegment> tblLoadSegments
		{
			get
			{
				return this._tblLoadSegments;
			}
			set
			{
				this._tblLoadSegments.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLoadDescription_tblLoadUniformBC", Storage="_tblLoadUniformBCs", ThisKey="JobKey,ListKey,MarkKey,LoadCase", OtherKey="JobKey,ListKey,MarkKey,LoadCase")]
		public EntitySet<tblLoadUniformBC> tblLoadUniformBCs
		{
			get
			{
				return this._tblLoadUniformBCs;
			}
			set
			{
				this._tblLoadUniformBCs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLoadDescription_tblLoadUniformDW", Storage="_tblLoadUniformDWs", ThisKey="JobKey,ListKey,MarkKey,LoadCase", OtherKey="JobKey,ListKey,MarkKey,LoadCase")]
		public EntitySet<tblLoadUniformDW> tblLoadUniformDWs
		{
			get
			{
				return this._tblLoadUniformDWs;
			}
			set
			{
				this._tblLoadUniformDWs.Assign(value);
			}
		}
		
		/// <summary>
		/// Third one-to-one child on the four-part key. Its setter follows the same
		/// detach-then-attach order as tblLoadAddBend.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLoadDescription_tblLoadUniformSingle", Storage="_tblLoadUniformSingle", ThisKey="JobKey,ListKey,MarkKey,LoadCase", OtherKey="JobKey,ListKey,MarkKey,LoadCase", IsUnique=true, IsForeignKey=false)]
		public tblLoadUniformSingle tblLoadUniformSingle
		{
			get
			{
				return this._tblLoadUniformSingle.Entity;
			}
			set
			{
				tblLoadUniformSingle previousValue = this._tblLoadUniformSingle.Entity;
				if (((previousValue != value) 
							|| (this._tblLoadUniformSingle.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblLoadUniformSingle.Entity = null;
						previousValue.tblLoadDescription = null;
					}
					this._tblLoadUniformSingle.Entity = value;
					if ((value != null))
					{
						value.tblLoadDescription = this;
					}
					this.SendPropertyChanged("tblLoadUniformSingle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLoadDescription_tblLoadUniformTC", Storage="_tblLoadUniformTCs", ThisKey="JobKey,ListKey,MarkKey,LoadCase", OtherKey="JobKey,ListKey,MarkKey,LoadCase")]
		public EntitySet<tblLoadUniformTC> tblLoadUniformTCs
		{
			get
			{
				return this._tblLoadUniformTCs;
			}
			set
			{
				this._tblLoadUniformTCs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLoadDescription_tblLoadUniformUplift", Storage="_tblLoadUniformUplifts", ThisKey="JobKey,ListKey,MarkKey,LoadCase", OtherKey="JobKey,ListKey,MarkKey,LoadCase")]
		public EntitySet<tblLoadUniformUplift> tblLoadUniformUplifts
		{
			get
			{
				return this._tblLoadUniformUplifts;
			}
			set
			{
				this._tblLoadUniformUplifts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLoadDescription_tblLoadUpliftSegment", Storage="_tblLoadUpliftSegments", ThisKey="JobKey,ListKey,MarkKey,LoadCase", OtherKey="JobKey,ListKey,MarkKey,LoadCase")]
		public EntitySet<tblLoadUpliftSegment> tblLoadUpliftSegments
		{
			get
			{
				return this._tblLoadUpliftSegments;
			}
			set
			{
				this._tblLoadUpliftSegments.Assign(value);
			}
		}
		
		/// <summary>
		/// This side holds the foreign key (IsForeignKey=true) on only three columns, because a
		/// header can own many load cases. DeleteOnNull=true makes LINQ to SQL delete this row on
		/// submit when the reference is set to null. DeleteRule records that the database cascades
		/// deletes from the header.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMarkHeader_tblLoadDescription", Storage="_tblMarkHeader", ThisKey="JobKey,ListKey,MarkKey", OtherKey="JobKey,ListKey,MarkKey", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblMarkHeader tblMarkHeader
		{
			get
			{
				return this._tblMarkHeader.Entity;
			}
			set
			{
				tblMarkHeader previousValue = this._tblMarkHeader.Entity;
				if (((previousValue != value) 
							|| (this._tblMarkHeader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblMarkHeader.Entity = null;
						// The old header's collection drops this row first, so it no longer lists
						// a row that now belongs elsewhere.
						previousValue.tblLoadDescriptions.Remove(this);
					}
					this._tblMarkHeader.Entity = value;
					if ((value != null))
					{
						// The new header's collection gains this row, then the three key parts are
						// copied from it. The fields are written directly because the guarded key
						// setters would throw once the reference holds a value. For example, a
						// header with JobKey 5, ListKey 2 and MarkKey 9 gives this row 5, 2, 9,
						// while LoadCase keeps its own value.
						value.tblLoadDescriptions.Add(this);
						this._JobKey = value.JobKey;
						this._ListKey = value.ListKey;
						this._MarkKey = value.MarkKey;
					}
					else
					{
						// With no header, the three key parts fall back to 0. Unlike direct key
						// changes, this path raises only the tblMarkHeader change events, not ones
						// for each key.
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
		/// Called before every field write and collection change. It always sends the shared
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
		/// Unlike the changing event, this creates new arguments carrying the property's name on
		/// each call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Run by the EntitySet when an item is added, including through Assign. It notifies that
		/// this object is changing, then points the child at this row.
		/// </summary>
		private void attach_tblLoadConcBCHes(tblLoadConcBCH entity)
		{
			this.SendPropertyChanging();
			entity.tblLoadDescription = this;
		}
		
		/// <summary>
		/// Run when an item is removed from the set. Clearing the child's back-reference keeps it
		/// from still naming this row as its owner.
		/// </summary>
		private void detach_tblLoadConcBCHes(tblLoadConcBCH entity)
		{
			this.SendPropertyChanging();
			entity.tblLoadDescription = null;
		}
		
		private void attach_tblLoadConcBCLs(tblLoadConcBCL entity)
		{
			this.SendPropertyChanging();
			entity.tblLoadDescription = this;
		}
		
		private void detach_tblLoadConcBCLs(tblLoadConcBCL entity)
		{
			this.SendPropertyChanging();
			entity.tblLoadDescription = null;
		}
		
		private void attach_tblLoadConcBCVs(tblLoadConcBCV entity)
		{
			this.SendPropertyChanging();
			entity.tblLoadDescription = this;
		}
		
		private void detach_tblLoadConcBCVs(tblLoadConcBCV entity)
		{
			this.SendPropertyChanging();
			entity.tblLoadDescription = null;
		}
		
		private void attach_tblLoadConcTCHes(tblLoadConcTCH entity)
		{
			this.SendPropertyChanging();
			entity.tblLoadDescription = this;
		}
		
		private void detach_tblLoadConcTCHes(tblLoadConcTCH entity)
		{
			this.SendPropertyChanging();
			entity.tblLoadDescription = null;
		}
		
		private void attach_tblLoadConcTCLs(tblLoadConcTCL entity)
		{
			this.SendPropertyChanging();
			entity.tblLoadDescription = this;
		}
		
		private void detach_tblLoadConcTCLs(tblLoadConcTCL entity)
		{
			this.SendPropertyChanging();
			entity.tblLoadDescription = null;
		}
		
		private void attach_tblLoadConcTCVs(tblLoadConcTCV entity)
		{
			this.SendPropertyChanging();
			entity.tblLoadDescription = this;
		}
		
		private void detach_tblLoadConcTCVs(tblLoadConcTCV entity)
		{
			this.SendPropertyChanging();
			entity.tblLoadDescription = null;
		}
		
		/// <summary>
		/// Same attach pattern for drift rows: the child is pointed at this row after
		/// PropertyChanging is raised.
		/// </summary>
		private void attach_tblLoadDrifts(tblLoadDrift entity)
		{
			this.SendPropertyChanging();
			entity.tblLoadDescription = this;
		}
		
		private void detach_tblLoadDrifts(tblLoadDrift entity)
		{
			this.SendPropertyChanging();
			entity.tblLoadDescription = null;
		}
		
		/// <summary>
		/// Attach callback for load segments. It is raised for each item added, so adding three
		/// segments raises PropertyChanging three times.
		/// </summary>
		private void attach_tblLoadSegments(tblLoadSegment entity)
		{
			this.SendPropertyChanging();
			entity.tblLoadDescription = this;
		}
		
		private void detach_tblLoadSegments(tblLoadSegment entity)
		{
			this.SendPropertyChanging();
			entity.tblLoadDescription = null;
		}
		
		private void attach_tblLoadUniformBCs(tblLoadUniformBC entity)
		{
			this.SendPropertyChanging();
			entity.tblLoadDescription = this;
		}
		
		private void detach_tblLoadUniformBCs(tblLoadUniformBC entity)
		{
			this.SendPropertyChanging();
			entity.tblLoadDescription = null;
		}
		
		/// <summary>
		/// Attach callback for uniform DW rows. The order stays the same: notify first, then set
		/// the back-reference.
		/// </summary>
		private void attach_tblLoadUniformDWs(tblLoadUniformDW entity)
		{
			this.SendPropertyChanging();
			entity.tblLoadDescription = this;
		}
		
		private void detach_tblLoadUniformDWs(tblLoadUniformDW entity)
		{
			this.SendPropertyChanging();
			entity.tblLoadDescription = null;
		}
		
		private void attach_tblLoadUniformTCs(tblLoadUniformTC entity)
		{
			this.SendPropertyChanging();
			entity.tblLoadDescription = this;
		}
		
		private void detach_tblLoadUniformTCs(tblLoadUniformTC entity)
		{
			this.SendPropertyChanging();
			entity.tblLoadDescription = null;
		}
		
		private void attach_tblLoadUniformUplifts(tblLoadUniformUplift entity)
		{
			this.SendPropertyChanging();
			entity.tblLoadDescription = this;
		}
		
		private void detach_tblLoadUniformUplifts(tblLoadUniformUplift entity)
		{
			this.SendPropertyChanging();
			entity.tblLoadDescription = null;
		}
		
		/// <summary>
		/// Attach callback for uplift segments, wired in the constructor together with its detach
		/// partner below.
		/// </summary>
		private void attach_tblLoadUpliftSegments(tblLoadUpliftSegment entity)
		{
			this.SendPropertyChanging();
			entity.tblLoadDescription = this;
		}
		
		/// <summary>
		/// Detach callback for uplift segments. It clears the back-reference only after
		/// PropertyChanging has been sent.
		/// </summary>
		private void detach_tblLoadUpliftSegments(tblLoadUpliftSegment entity)
		{
			this.SendPropertyChanging();
			entity.tblLoadDescription = null;
		}
	}
}
