/*
 * Maps one row of the dbo.tblJobHeader table for LINQ to SQL. Each scalar property is bound to a
 * column by its ColumnAttribute, and four EntitySet properties expose the child rows in
 * tblDeckList, tblDeckMasterType, tblJobHistory and tblListHeader whose JobKey matches this row's
 * JobKey. Every column setter follows one pattern: it does nothing when the new value equals the
 * stored one; otherwise it raises PropertyChanging, stores the value, then raises PropertyChanged
 * with the property name. A DataContext tracking the object uses that PropertyChanging call to
 * record original values before the first edit, and uses the TimeStamp rowversion to detect
 * conflicting updates on submit. The attach and detach callbacks keep each child's back-reference
 * in step with the collections.
 */
namespace BimLibrary.IXVEREN
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The TableAttribute binds the class to dbo.tblJobHeader. Implementing INotifyPropertyChanging
	/// and INotifyPropertyChanged lets the DataContext track edits through events instead of
	/// keeping a full copy of every loaded row.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblJobHeader")]
	public class tblJobHeader : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// The ColumnAttribute Storage names point to these backing fields, so LINQ to SQL writes
		/// the fields directly when it materializes rows and bypasses the setters and their events.
		/// Renaming a field therefore requires the matching Storage string to change with it.
		/// </summary>
		private int _JobKey;
		
		/// <summary>
		/// String fields start as null, and a column left unset on a new header is inserted as
		/// NULL. Every VarChar and Char column here allows that, because none of them is marked NOT
		/// NULL.
		/// </summary>
		private string _JobType;
		
		private string _Rep;
		
		private string _Year;
		
		private string _Quote;
		
		private string _JobSuffix;
		
		private string _JobName;
		
		private string _JobCity;
		
		private string _JobState;
		
		/// <summary>
		/// Nullable value types mirror nullable Int, DateTime, SmallInt, Real and TinyInt columns,
		/// so a database NULL arrives here as null. NOT NULL columns such as JobKey and the Bit
		/// flags use plain value types instead.
		/// </summary>
		private System.Nullable<int> _NextListKey;
		
		private string _OwnerID;
		
		private string _UpdatedBy;
		
		private System.Nullable<System.DateTime> _DateUpdated;
		
		private bool _Shared;
		
		private string _JobNumber;
		
		private string _CustomerName;
		
		private string _CustomerFileNumber;
		
		private string _DetailedBy;
		
		private string _CheckedBy;
		
		private string _Revision_;
		
		private string _JobCountry;
		
		private string _DeckRep;
		
		private string _DeckYear;
		
		private string _DeckQuote;
		
		private string _DeckSuffix;
		
		private string _BillType;
		
		private string _JobLocation;
		
		private string _JoistDivision;
		
		private string _DeckDivision;
		
		private bool _JoistsComplete;
		
		private bool _DeckComplete;
		
		private System.Nullable<int> _XMLRevisionNumber;

    private string _SAPOrderNumber;

    private bool _MetricOutput;
		
		private string _DesignCode;
		
		private System.Nullable<int> _CompareToJobKey;
		
		private bool _Original;
		
		private System.Nullable<System.DateTime> _I2Run;
		
		private System.Nullable<short> _BuildingCodeIndex;
		
		/// <summary>
		/// Holds the rowversion as a Binary. The attribute on TimeStamp marks it as generated by
		/// the database and refreshed after each insert and update.
		/// </summary>
		private System.Data.Linq.Binary _TimeStamp;
		
		private System.Nullable<float> _Sds;
		
		private bool _FactoredE;
		
		private bool _Test;
		
		private bool _IsArchived;
		
		private bool _FactoredEm;
		
		private System.Nullable<byte> _DeckRating;
		
		private System.Nullable<byte> _JoistRating;
		
		private bool _ReducedWind;
		
		/// <summary>
		/// Child collections created in the constructor. The public setters replace only their
		/// contents, not the EntitySet objects, so the callbacks wired at construction stay
		/// attached.
		/// </summary>
		private EntitySet<tblDeckList> _tblDeckLists;
		
		private EntitySet<tblDeckMasterType> _tblDeckMasterTypes;
		
		private EntitySet<tblJobHistory> _tblJobHistories;
		
		private EntitySet<tblListHeader> _tblListHeaders;
		
		/// <summary>
		/// Wires each EntitySet to a pair of callbacks. LINQ to SQL calls the first when an entity
		/// is added to the set and the second when one is removed, so a child's tblJobHeader
		/// reference follows collection edits without the caller setting it.
		/// </summary>
		public tblJobHeader()
		{
			this._tblDeckLists = new EntitySet<tblDeckList>(new Action<tblDeckList>(this.attach_tblDeckLists), new Action<tblDeckList>(this.detach_tblDeckLists));
			this._tblDeckMasterTypes = new EntitySet<tblDeckMasterType>(new Action<tblDeckMasterType>(this.attach_tblDeckMasterTypes), new Action<tblDeckMasterType>(this.detach_tblDeckMasterTypes));
			this._tblJobHistories = new EntitySet<tblJobHistory>(new Action<tblJobHistory>(this.attach_tblJobHistories), new Action<tblJobHistory>(this.detach_tblJobHistories));
			this._tblListHeaders = new EntitySet<tblListHeader>(new Action<tblListHeader>(this.attach_tblListHeaders), new Action<tblListHeader>(this.detach_tblListHeaders));
		}
		
		/// <summary>
		/// JobKey is the primary key and is not marked database-generated, so the value assigned
		/// here is what an insert writes. The identity map and all four associations' ThisKey rely
		/// on it; for example, a header with JobKey 42 lists only children whose own JobKey is 42.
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
				// The comparison comes first, so reassigning the current value raises no events
				// and does not mark the entity as modified. The same guard appears in every column
				// setter.
				if ((this._JobKey != value))
				{
					// Changing is raised before the field is written so the tracker can capture
					// the old state. If these two lines were swapped, the tracker would record the
					// new value as the original and the edit would go undetected.
					this.SendPropertyChanging();
					this._JobKey = value;
					this.SendPropertyChanged("JobKey");
				}
			}
		}
		
		/// <summary>
		/// DbType lengths are not checked on the client. A string longer than the column, such as
		/// two characters in this VarChar(1), is accepted here and only fails when the database
		/// rejects it on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobType", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string JobType
		{
			get
			{
				return this._JobType;
			}
			set
			{
				if ((this._JobType != value))
				{
					this.SendPropertyChanging();
					this._JobType = value;
					this.SendPropertyChanged("JobType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rep", DbType="VarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string Rep
		{
			get
			{
				return this._Rep;
			}
			set
			{
				if ((this._Rep != value))
				{
					this.SendPropertyChanging();
					this._Rep = value;
					this.SendPropertyChanged("Rep");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Year", DbType="VarChar(2)", UpdateCheck=UpdateCheck.Never)]
		public string Year
		{
			get
			{
				return this._Year;
			}
			set
			{
				if ((this._Year != value))
				{
					this.SendPropertyChanging();
					this._Year = value;
					this.SendPropertyChanged("Year");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quote", DbType="VarChar(4)", UpdateCheck=UpdateCheck.Never)]
		public string Quote
		{
			get
			{
				return this._Quote;
			}
			set
			{
				if ((this._Quote != value))
				{
					this.SendPropertyChanging();
					this._Quote = value;
					this.SendPropertyChanged("Quote");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobSuffix", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string JobSuffix
		{
			get
			{
				return this._JobSuffix;
			}
			set
			{
				if ((this._JobSuffix != value))
				{
					this.SendPropertyChanging();
					this._JobSuffix = value;
					this.SendPropertyChanged("JobSuffix");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="VarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string JobName
		{
			get
			{
				return this._JobName;
			}
			set
			{
				if ((this._JobName != value))
				{
					this.SendPropertyChanging();
					this._JobName = value;
					this.SendPropertyChanged("JobName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobCity", DbType="VarChar(26)", UpdateCheck=UpdateCheck.Never)]
		public string JobCity
		{
			get
			{
				return this._JobCity;
			}
			set
			{
				if ((this._JobCity != value))
				{
					this.SendPropertyChanging();
					this._JobCity = value;
					this.SendPropertyChanged("JobCity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobState", DbType="VarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string JobState
		{
			get
			{
				return this._JobState;
			}
			set
			{
				if ((this._JobState != value))
				{
					this.SendPropertyChanging();
					this._JobState = value;
					this.SendPropertyChanged("JobState");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NextListKey", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> NextListKey
		{
			get
			{
				return this._NextListKey;
			}
			set
			{
				if ((this._NextListKey != value))
				{
					this.SendPropertyChanging();
					this._NextListKey = value;
					this.SendPropertyChanged("NextListKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OwnerID", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string OwnerID
		{
			get
			{
				return this._OwnerID;
			}
			set
			{
				if ((this._OwnerID != value))
				{
					this.SendPropertyChanging();
					this._OwnerID = value;
					this.SendPropertyChanged("OwnerID");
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
					this.SendPropertyChanging();
					this._UpdatedBy = value;
					this.SendPropertyChanged("UpdatedBy");
				}
			}
		}
		
		/// <summary>
		/// A plain nullable column. Nothing in this class updates it, so it holds whatever the row
		/// held or the caller last assigned.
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
					this.SendPropertyChanging();
					this._DateUpdated = value;
					this.SendPropertyChanged("DateUpdated");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL columns map to bool, so each flag on a newly constructed header is false
		/// until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Shared", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool Shared
		{
			get
			{
				return this._Shared;
			}
			set
			{
				if ((this._Shared != value))
				{
					this.SendPropertyChanging();
					this._Shared = value;
					this.SendPropertyChanged("Shared");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNumber", DbType="VarChar(11)", UpdateCheck=UpdateCheck.Never)]
		public string JobNumber
		{
			get
			{
				return this._JobNumber;
			}
			set
			{
				if ((this._JobNumber != value))
				{
					this.SendPropertyChanging();
					this._JobNumber = value;
					this.SendPropertyChanged("JobNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerName", DbType="VarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string CustomerName
		{
			get
			{
				return this._CustomerName;
			}
			set
			{
				if ((this._CustomerName != value))
				{
					this.SendPropertyChanging();
					this._CustomerName = value;
					this.SendPropertyChanged("CustomerName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerFileNumber", DbType="VarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string CustomerFileNumber
		{
			get
			{
				return this._CustomerFileNumber;
			}
			set
			{
				if ((this._CustomerFileNumber != value))
				{
					this.SendPropertyChanging();
					this._CustomerFileNumber = value;
					this.SendPropertyChanged("CustomerFileNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailedBy", DbType="VarChar(10)", UpdateCheck=UpdateCheck.Never)]
		public string DetailedBy
		{
			get
			{
				return this._DetailedBy;
			}
			set
			{
				if ((this._DetailedBy != value))
				{
					this.SendPropertyChanging();
					this._DetailedBy = value;
					this.SendPropertyChanged("DetailedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckedBy", DbType="VarChar(10)", UpdateCheck=UpdateCheck.Never)]
		public string CheckedBy
		{
			get
			{
				return this._CheckedBy;
			}
			set
			{
				if ((this._CheckedBy != value))
				{
					this.SendPropertyChanging();
					this._CheckedBy = value;
					this.SendPropertyChanged("CheckedBy");
				}
			}
		}
		
		/// <summary>
		/// Name is given explicitly because the column Revision# contains a character not allowed
		/// in a C# identifier. The field and property use an underscore in its place, and queries
		/// on Revision_ are translated to Revision#.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Revision#", Storage="_Revision_", DbType="VarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string Revision_
		{
			get
			{
				return this._Revision_;
			}
			set
			{
				if ((this._Revision_ != value))
				{
					this.SendPropertyChanging();
					this._Revision_ = value;
					this.SendPropertyChanged("Revision_");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobCountry", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string JobCountry
		{
			get
			{
				return this._JobCountry;
			}
			set
			{
				if ((this._JobCountry != value))
				{
					this.SendPropertyChanging();
					this._JobCountry = value;
					this.SendPropertyChanged("JobCountry");
				}
			}
		}
		
		/// <summary>
		/// Char(n) columns are fixed length, so SQL Server returns values padded with trailing
		/// spaces. For example, "AB" stored in this Char(4) column reads back as "AB  ", and a
		/// later assignment of "AB" then passes the inequality guard and raises change events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeckRep", DbType="Char(4)", UpdateCheck=UpdateCheck.Never)]
		public string DeckRep
		{
			get
			{
				return this._DeckRep;
			}
			set
			{
				if ((this._DeckRep != value))
				{
					this.SendPropertyChanging();
					this._DeckRep = value;
					this.SendPropertyChanged("DeckRep");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeckYear", DbType="Char(2)", UpdateCheck=UpdateCheck.Never)]
		public string DeckYear
		{
			get
			{
				return this._DeckYear;
			}
			set
			{
				if ((this._DeckYear != value))
				{
					this.SendPropertyChanging();
					this._DeckYear = value;
					this.SendPropertyChanged("DeckYear");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeckQuote", DbType="Char(4)", UpdateCheck=UpdateCheck.Never)]
		public string DeckQuote
		{
			get
			{
				return this._DeckQuote;
			}
			set
			{
				if ((this._DeckQuote != value))
				{
					this.SendPropertyChanging();
					this._DeckQuote = value;
					this.SendPropertyChanged("DeckQuote");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeckSuffix", DbType="Char(5)", UpdateCheck=UpdateCheck.Never)]
		public string DeckSuffix
		{
			get
			{
				return this._DeckSuffix;
			}
			set
			{
				if ((this._DeckSuffix != value))
				{
					this.SendPropertyChanging();
					this._DeckSuffix = value;
					this.SendPropertyChanged("DeckSuffix");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string BillType
		{
			get
			{
				return this._BillType;
			}
			set
			{
				if ((this._BillType != value))
				{
					this.SendPropertyChanging();
					this._BillType = value;
					this.SendPropertyChanged("BillType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobLocation", DbType="Char(26)", UpdateCheck=UpdateCheck.Never)]
		public string JobLocation
		{
			get
			{
				return this._JobLocation;
			}
			set
			{
				if ((this._JobLocation != value))
				{
					this.SendPropertyChanging();
					this._JobLocation = value;
					this.SendPropertyChanged("JobLocation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JoistDivision", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string JoistDivision
		{
			get
			{
				return this._JoistDivision;
			}
			set
			{
				if ((this._JoistDivision != value))
				{
					this.SendPropertyChanging();
					this._JoistDivision = value;
					this.SendPropertyChanged("JoistDivision");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeckDivision", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string DeckDivision
		{
			get
			{
				return this._DeckDivision;
			}
			set
			{
				if ((this._DeckDivision != value))
				{
					this.SendPropertyChanging();
					this._DeckDivision = value;
					this.SendPropertyChanged("DeckDivision");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JoistsComplete", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool JoistsComplete
		{
			get
			{
				return this._JoistsComplete;
			}
			set
			{
				if ((this._JoistsComplete != value))
				{
					this.SendPropertyChanging();
					this._JoistsComplete = value;
					this.SendPropertyChanged("JoistsComplete");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeckComplete", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool DeckComplete
		{
			get
			{
				return this._DeckComplete;
			}
			set
			{
				if ((this._DeckComplete != value))
				{
					this.SendPropertyChanging();
					this._DeckComplete = value;
					this.SendPropertyChanged("DeckComplete");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XMLRevisionNumber", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> XMLRevisionNumber
		{
			get
			{
				return this._XMLRevisionNumber;
			}
			set
			{
				if ((this._XMLRevisionNumber != value))
				{
					this.SendPropertyChanging();
					this._XMLRevisionNumber = value;
					this.SendPropertyChanged("XMLRevisionNumber");
				}
			}
		}

    /// <summary>
    /// A Char(10) column, so it is padded on read in the same way as DeckRep.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SAPOrderNumber", DbType = "Char(10)", UpdateCheck = UpdateCheck.Never)]
    public string SAPOrderNumber
    {
      get
      {
        return this._SAPOrderNumber;
      }
      set
      {
        if ((this._SAPOrderNumber != value))
        {
          this.SendPropertyChanging();
          this._SAPOrderNumber = value;
          this.SendPropertyChanged("SAPOrderNumber");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MetricOutput", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool MetricOutput
		{
			get
			{
				return this._MetricOutput;
			}
			set
			{
				if ((this._MetricOutput != value))
				{
					this.SendPropertyChanging();
					this._MetricOutput = value;
					this.SendPropertyChanged("MetricOutput");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesignCode", DbType="Char(4)", UpdateCheck=UpdateCheck.Never)]
		public string DesignCode
		{
			get
			{
				return this._DesignCode;
			}
			set
			{
				if ((this._DesignCode != value))
				{
					this.SendPropertyChanging();
					this._DesignCode = value;
					this.SendPropertyChanged("DesignCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompareToJobKey", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CompareToJobKey
		{
			get
			{
				return this._CompareToJobKey;
			}
			set
			{
				if ((this._CompareToJobKey != value))
				{
					this.SendPropertyChanging();
					this._CompareToJobKey = value;
					this.SendPropertyChanged("CompareToJobKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Original", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool Original
		{
			get
			{
				return this._Original;
			}
			set
			{
				if ((this._Original != value))
				{
					this.SendPropertyChanging();
					this._Original = value;
					this.SendPropertyChanged("Original");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_I2Run", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> I2Run
		{
			get
			{
				return this._I2Run;
			}
			set
			{
				if ((this._I2Run != value))
				{
					this.SendPropertyChanging();
					this._I2Run = value;
					this.SendPropertyChanged("I2Run");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildingCodeIndex", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> BuildingCodeIndex
		{
			get
			{
				return this._BuildingCodeIndex;
			}
			set
			{
				if ((this._BuildingCodeIndex != value))
				{
					this.SendPropertyChanging();
					this._BuildingCodeIndex = value;
					this.SendPropertyChanged("BuildingCodeIndex");
				}
			}
		}
		
		/// <summary>
		/// This is the row's version column. IsVersion makes LINQ to SQL use only this value in the
		/// WHERE clause of updates and deletes, because every other column is UpdateCheck.Never. A
		/// row changed elsewhere since loading therefore raises a ChangeConflictException on
		/// submit. IsDbGenerated keeps the column out of inserts, and AutoSync.Always reloads it
		/// after each insert and update so the next submit compares against the new version.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sds", DbType="Real", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<float> Sds
		{
			get
			{
				return this._Sds;
			}
			// Sds is a nullable float, so the guard uses lifted comparison: null to null is no
			// change, and null to 2.5 is a change. NaN never equals itself, so assigning NaN over
			// a stored NaN still raises both events every time.
			set
			{
				if ((this._Sds != value))
				{
					this.SendPropertyChanging();
					this._Sds = value;
					this.SendPropertyChanged("Sds");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FactoredE", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool FactoredE
		{
			get
			{
				return this._FactoredE;
			}
			set
			{
				if ((this._FactoredE != value))
				{
					this.SendPropertyChanging();
					this._FactoredE = value;
					this.SendPropertyChanged("FactoredE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Test", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool Test
		{
			get
			{
				return this._Test;
			}
			set
			{
				if ((this._Test != value))
				{
					this.SendPropertyChanging();
					this._Test = value;
					this.SendPropertyChanged("Test");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsArchived", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsArchived
		{
			get
			{
				return this._IsArchived;
			}
			set
			{
				if ((this._IsArchived != value))
				{
					this.SendPropertyChanging();
					this._IsArchived = value;
					this.SendPropertyChanged("IsArchived");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FactoredEm", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool FactoredEm
		{
			get
			{
				return this._FactoredEm;
			}
			set
			{
				if ((this._FactoredEm != value))
				{
					this.SendPropertyChanging();
					this._FactoredEm = value;
					this.SendPropertyChanged("FactoredEm");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeckRating", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> DeckRating
		{
			get
			{
				return this._DeckRating;
			}
			set
			{
				if ((this._DeckRating != value))
				{
					this.SendPropertyChanging();
					this._DeckRating = value;
					this.SendPropertyChanged("DeckRating");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JoistRating", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> JoistRating
		{
			get
			{
				return this._JoistRating;
			}
			set
			{
				if ((this._JoistRating != value))
				{
					this.SendPropertyChanging();
					this._JoistRating = value;
					this.SendPropertyChanged("JoistRating");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReducedWind", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ReducedWind
		{
			get
			{
				return this._ReducedWind;
			}
			set
			{
				if ((this._ReducedWind != value))
				{
					this.SendPropertyChanging();
					this._ReducedWind = value;
					this.SendPropertyChanged("ReducedWind");
				}
			}
		}
		
		/// <summary>
		/// Joins this row's JobKey to tblDeckList.JobKey. LINQ to SQL matches the two ends of a
		/// relationship by this Name.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblJobHeader_tblDeckList", Storage="_tblDeckLists", ThisKey="JobKey", OtherKey="JobKey")]
		public EntitySet<tblDeckList> tblDeckLists
		{
			get
			{
				return this._tblDeckLists;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set itself. The
				// detach and attach callbacks therefore run for the removed and added entities,
				// and the field wired in the constructor stays in place.
				this._tblDeckLists.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblJobHeader_tblDeckMasterType", Storage="_tblDeckMasterTypes", ThisKey="JobKey", OtherKey="JobKey")]
		public EntitySet<tblDeckMasterType> tblDeckMasterTypes
		{
			get
			{
				return this._tblDeckMasterTypes;
			}
			set
			{
				this._tblDeckMasterTypes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblJobHeader_tblJobHistory", Storage="_tblJobHistories", ThisKey="JobKey", OtherKey="JobKey")]
		public EntitySet<tblJobHistory> tblJobHistories
		{
			get
			{
				return this._tblJobHistories;
			}
			set
			{
				this._tblJobHistories.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblJobHeader_tblListHeader", Storage="_tblListHeaders", ThisKey="JobKey", OtherKey="JobKey")]
		public EntitySet<tblListHeader> tblListHeaders
		{
			get
			{
				return this._tblListHeaders;
			}
			set
			{
				this._tblListHeaders.Assign(value);
			}
		}

    /// <summary>
    /// Raised only through the two Send methods below. A DataContext tracking this instance
    /// subscribes to it, as can any data binding.
    /// </summary>
    public event PropertyChangingEventHandler PropertyChanging;

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Raises PropertyChanging with one shared empty-name argument instead of the property name,
    /// which the tracker does not need to snapshot the entity. With no subscribers, nothing
    /// happens.
    /// </summary>
    protected virtual void SendPropertyChanging()
    {
      if ((this.PropertyChanging != null))
        this.PropertyChanging(this, emptyChangingEventArgs);
    }

    /// <summary>
    /// Raises PropertyChanged with the name each setter passes, including "Revision_". That string
    /// must match the property name exactly for bound listeners to refresh the right value.
    /// </summary>
    protected virtual void SendPropertyChanged(string propertyName)
    {
      if ((this.PropertyChanged != null))
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }

		/// <summary>
		/// Called by _tblDeckLists when an entity is added. PropertyChanging is raised on this
		/// header first so its state is recorded before the relationship changes, and then the
		/// child's tblJobHeader property is pointed back at this header.
		/// </summary>
		private void attach_tblDeckLists(tblDeckList entity)
		{
			this.SendPropertyChanging();
			entity.tblJobHeader = this;
		}
		
		/// <summary>
		/// Called when an entity is removed from _tblDeckLists. After the same PropertyChanging
		/// notification, it clears the child's back-reference; what that does to the child's own
		/// fields is decided by the child's tblJobHeader setter.
		/// </summary>
		private void detach_tblDeckLists(tblDeckList entity)
		{
			this.SendPropertyChanging();
			entity.tblJobHeader = null;
		}
		
		/// <summary>
		/// The remaining callbacks repeat this pairing for tblDeckMasterTypes, tblJobHistories and
		/// tblListHeaders. Attach sets the child's tblJobHeader to this header, and detach sets it
		/// to null, each after raising PropertyChanging.
		/// </summary>
		private void attach_tblDeckMasterTypes(tblDeckMasterType entity)
		{
			this.SendPropertyChanging();
			entity.tblJobHeader = this;
		}
		
		private void detach_tblDeckMasterTypes(tblDeckMasterType entity)
		{
			this.SendPropertyChanging();
			entity.tblJobHeader = null;
		}
		
		private void attach_tblJobHistories(tblJobHistory entity)
		{
			this.SendPropertyChanging();
			entity.tblJobHeader = this;
		}
		
		private void detach_tblJobHistories(tblJobHistory entity)
		{
			this.SendPropertyChanging();
			entity.tblJobHeader = null;
		}
		
		private void attach_tblListHeaders(tblListHeader entity)
		{
			this.SendPropertyChanging();
			entity.tblJobHeader = this;
		}
		
		private void detach_tblListHeaders(tblListHeader entity)
		{
			this.SendPropertyChanging();
			entity.tblJobHeader = null;
		}
    
		/// <summary>
		/// A single cached argument used for every PropertyChanging raise, which saves one
		/// allocation per edit. As a static field it is initialized before its first use, even
		/// though it is declared last.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
