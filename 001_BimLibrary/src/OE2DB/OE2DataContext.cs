/*
 * Maps stored procedures of one SQL Server database onto methods of a LINQ to SQL DataContext, and
 * defines row classes that their result sets are materialized into. Each procedure method passes
 * its own MethodInfo and arguments to ExecuteMethodCall. That call reads the Function and
 * Parameter attributes to build the command, and the method casts the return value to a typed
 * ISingleResult. Rows are filled through the private fields named by each Column attribute's
 * Storage, so the property setters only matter to code that edits rows afterward. The field splice
 * row also exposes its nullable measurements through IFieldSplice as plain decimals, with null
 * turned into zero.
 */
namespace BimLibrary.OE2DB
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Linq.Expressions;
    using System;

	/// <summary>
	/// The Database attribute gives the database name in the attribute mapping model. Which server
	/// and database a call actually reaches is decided by the connection passed to the base
	/// constructor.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="VADB-Dev")]
	public class OE2DataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// One AttributeMappingSource is shared by every instance, so the model built from the
		/// attributes in this file is created once and reused rather than rebuilt for each new
		/// context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    /// <summary>
    /// Reads the connection string from the application settings at construction time, so a changed
    /// setting affects only contexts created afterward.
    /// </summary>
    public OE2DataContext() : 
        base(global::BimLibrary.Properties.Settings.Default.VADB_DevConnectionString, mappingSource)
    {
    }
		
		/// <summary>
		/// Takes an explicit connection string and still uses the shared attribute mapping, so the
		/// procedure and column attributes below apply unchanged.
		/// </summary>
		public OE2DataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Runs commands over the caller's connection; a closed connection is opened around each
		/// command and closed again, while an already open one is left open.
		/// </summary>
		public OE2DataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Lets the caller supply a mapping source other than the shared attribute one, together
		/// with a connection string.
		/// </summary>
		public OE2DataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Same as the previous overload, but over an existing connection object instead of a
		/// connection string.
		/// </summary>
		public OE2DataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// The Parameter attributes supply the SQL parameter names and types, so renaming the C#
		/// parameters changes nothing on the wire, but their order must match the arguments handed
		/// to ExecuteMethodCall.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.spBIMSelectOutJGChordSegment")]
		public ISingleResult<spBIMSelectOutJGChordSegmentResult> spBIMSelectOutJGChordSegment([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Territory", DbType="SmallInt")] System.Nullable<short> territory, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Year", DbType="SmallInt")] System.Nullable<short> year, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Quote", DbType="SmallInt")] System.Nullable<short> quote, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsProduction", DbType="Bit")] System.Nullable<bool> isProduction)
		{
			// GetCurrentMethod returns this method's MethodInfo, whose Function attribute names
			// the procedure to run. The arguments must follow the declared parameter order; a
			// Nullable argument with no value is sent as SQL NULL, for example territory = null
			// with year = 12.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), territory, year, quote, isProduction);
			// The ISingleResult reads rows from the open command as it is enumerated. It can be
			// enumerated only once, and only while this context is not disposed, so copy it to a
			// list if the rows are needed twice.
			return ((ISingleResult<spBIMSelectOutJGChordSegmentResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes no parameters, so the full result set of the procedure is returned.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.spBIMSelectSDSections")]
		public ISingleResult<spBIMSelectSDSectionsResult> spBIMSelectSDSections()
		{
			// Only the context and the MethodInfo are passed, because the mapped method declares
			// no parameters.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())));
			return ((ISingleResult<spBIMSelectSDSectionsResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Rows arrive as spBIMSelectSDFieldSplicePlantResult objects, which can also be used
		/// through IFieldSplice.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.spBIMSelectSDFieldSplicePlant")]
		public ISingleResult<spBIMSelectSDFieldSplicePlantResult> spBIMSelectSDFieldSplicePlant()
		{
			// Same pattern as the other calls: the attributes on this method drive the command,
			// and the cast fixes the row type.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())));
			return ((ISingleResult<spBIMSelectSDFieldSplicePlantResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the same four-parameter filter as the chord segment call but returns plate rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.spBIMSelectOutJGPlate")]
		public ISingleResult<spBIMSelectOutJGPlateResult> spBIMSelectOutJGPlate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Territory", DbType="SmallInt")] System.Nullable<short> territory, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Year", DbType="SmallInt")] System.Nullable<short> year, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Quote", DbType="SmallInt")] System.Nullable<short> quote, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsProduction", DbType="Bit")] System.Nullable<bool> isProduction)
		{
			// The argument order territory, year, quote, isProduction must stay aligned with the
			// parameter list above.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), territory, year, quote, isProduction);
			return ((ISingleResult<spBIMSelectOutJGPlateResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Function and Parameter here are the short forms of the same attribute types written out
		/// in full elsewhere, so the mapping behaves identically.
		/// </summary>
		[Function(Name="dbo.spBIMSelectOutJGBearingSlots")]
		public ISingleResult<spBIMSelectOutJGBearingSlotsResult> spBIMSelectOutJGBearingSlots([Parameter(Name="Territory", DbType="SmallInt")] System.Nullable<short> territory, [Parameter(Name="Year", DbType="SmallInt")] System.Nullable<short> year, [Parameter(Name="Quote", DbType="SmallInt")] System.Nullable<short> quote, [Parameter(Name="IsProduction", DbType="Bit")] System.Nullable<bool> isProduction)
		{
			// Arguments are passed positionally in the same order as the other four-parameter
			// calls.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), territory, year, quote, isProduction);
			return ((ISingleResult<spBIMSelectOutJGBearingSlotsResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same four filters; the row type is spBIMSelectJobResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.spBIMSelectJob")]
		public ISingleResult<spBIMSelectJobResult> spBIMSelectJob([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Territory", DbType="SmallInt")] System.Nullable<short> territory, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Year", DbType="SmallInt")] System.Nullable<short> year, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Quote", DbType="SmallInt")] System.Nullable<short> quote, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsProduction", DbType="Bit")] System.Nullable<bool> isProduction)
		{
			// A null isProduction is sent as SQL NULL, not as false.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), territory, year, quote, isProduction);
			return ((ISingleResult<spBIMSelectJobResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same four filters; the row type is spBIMSelectJoistMarksResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.spBIMSelectJoistMarks")]
		public ISingleResult<spBIMSelectJoistMarksResult> spBIMSelectJoistMarks([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Territory", DbType="SmallInt")] System.Nullable<short> territory, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Year", DbType="SmallInt")] System.Nullable<short> year, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Quote", DbType="SmallInt")] System.Nullable<short> quote, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsProduction", DbType="Bit")] System.Nullable<bool> isProduction)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), territory, year, quote, isProduction);
			return ((ISingleResult<spBIMSelectJoistMarksResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same four filters; the row type is spBIMSelectGirderMarksResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.spBIMSelectGirderMarks")]
		public ISingleResult<spBIMSelectGirderMarksResult> spBIMSelectGirderMarks([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Territory", DbType="SmallInt")] System.Nullable<short> territory, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Year", DbType="SmallInt")] System.Nullable<short> year, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Quote", DbType="SmallInt")] System.Nullable<short> quote, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsProduction", DbType="Bit")] System.Nullable<bool> isProduction)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), territory, year, quote, isProduction);
			return ((ISingleResult<spBIMSelectGirderMarksResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same four filters; the row type is spBIMSelectJoistMarkSummariesResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.spBIMSelectJoistMarkSummaries")]
		public ISingleResult<spBIMSelectJoistMarkSummariesResult> spBIMSelectJoistMarkSummaries([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Territory", DbType="SmallInt")] System.Nullable<short> territory, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Year", DbType="SmallInt")] System.Nullable<short> year, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Quote", DbType="SmallInt")] System.Nullable<short> quote, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsProduction", DbType="Bit")] System.Nullable<bool> isProduction)
		{
			// The returned sequence is single-pass like the other results; enumerating it twice
			// throws.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), territory, year, quote, isProduction);
			return ((ISingleResult<spBIMSelectJoistMarkSummariesResult>)(result.ReturnValue));
		}
	}
	
	/// <summary>
	/// Each Column attribute leaves Name unset, so the column name defaults to the property name.
	/// The procedure's result columns must be named exactly SegmentID, OutMarkID and so on, and
	/// renaming a property breaks the match unless a Name is added.
	/// </summary>
	public class spBIMSelectOutJGChordSegmentResult
	{
		
		/// <summary>
		/// Fields named in Storage are written directly when rows are materialized, bypassing the
		/// property setters.
		/// </summary>
		private System.Guid _SegmentID;
		
		private System.Guid _OutMarkID;
		
		private bool _IsTC;
		
		private int _Ordinal;
		
		private float _StartX;
		
		private float _StartY;
		
		private float _EndX;
		
		private float _EndY;
		
		/// <summary>
		/// Radius is the only nullable column in this row, because its DbType lacks NOT NULL; the
		/// other columns are guaranteed non-null by the database.
		/// </summary>
		private System.Nullable<float> _Radius;
		
		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor to create each row before filling
		/// its fields.
		/// </summary>
		public spBIMSelectOutJGChordSegmentResult()
		{
		}
		
		/// <summary>
		/// UniqueIdentifier NOT NULL maps to a non-nullable Guid, so a NULL in this column would
		/// fail materialization rather than default to Guid.Empty.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SegmentID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid SegmentID
		{
			get
			{
				return this._SegmentID;
			}
			// The inequality test only skips storing an identical value; no change notification
			// exists here, so the setter has no other effect.
			set
			{
				if ((this._SegmentID != value))
				{
					this._SegmentID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutMarkID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid OutMarkID
		{
			get
			{
				return this._OutMarkID;
			}
			set
			{
				if ((this._OutMarkID != value))
				{
					this._OutMarkID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsTC", DbType="Bit NOT NULL")]
		public bool IsTC
		{
			get
			{
				return this._IsTC;
			}
			set
			{
				if ((this._IsTC != value))
				{
					this._IsTC = value;
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL maps to int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ordinal", DbType="Int NOT NULL")]
		public int Ordinal
		{
			get
			{
				return this._Ordinal;
			}
			set
			{
				if ((this._Ordinal != value))
				{
					this._Ordinal = value;
				}
			}
		}
		
		/// <summary>
		/// Real columns map to float, a single-precision value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartX", DbType="Real NOT NULL")]
		public float StartX
		{
			get
			{
				return this._StartX;
			}
			set
			{
				if ((this._StartX != value))
				{
					this._StartX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartY", DbType="Real NOT NULL")]
		public float StartY
		{
			get
			{
				return this._StartY;
			}
			set
			{
				if ((this._StartY != value))
				{
					this._StartY = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndX", DbType="Real NOT NULL")]
		public float EndX
		{
			get
			{
				return this._EndX;
			}
			set
			{
				if ((this._EndX != value))
				{
					this._EndX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndY", DbType="Real NOT NULL")]
		public float EndY
		{
			get
			{
				return this._EndY;
			}
			set
			{
				if ((this._EndY != value))
				{
					this._EndY = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Radius", DbType="Real")]
		public System.Nullable<float> Radius
		{
			get
			{
				return this._Radius;
			}
			set
			{
				// Nullable comparison is lifted: null against null counts as equal and skips the
				// store, while null against 2.5f counts as unequal and assigns.
				if ((this._Radius != value))
				{
					this._Radius = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Row shape for the section list. The Column attributes have no Name, so result columns are
	/// matched to property names, including the lower-case x and y.
	/// </summary>
	public class spBIMSelectSDSectionsResult
	{
		
		private short _Section;
		
		/// <summary>
		/// Char(1) NOT NULL maps to a single char rather than a string.
		/// </summary>
		private char _Shape;
		
		/// <summary>
		/// SmallMoney maps to decimal with four fractional digits and a range of about
		/// -214,748.3648 to 214,748.3647. A stored 0.25 therefore comes back as 0.2500m.
		/// </summary>
		private System.Nullable<decimal> _Leg;
		
		private System.Nullable<decimal> _SLeg;
		
		private System.Nullable<decimal> _Thick;
		
		private System.Nullable<decimal> _x;
		
		private System.Nullable<decimal> _y;
		
		public spBIMSelectSDSectionsResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Section", DbType="SmallInt NOT NULL")]
		public short Section
		{
			get
			{
				return this._Section;
			}
			set
			{
				if ((this._Section != value))
				{
					this._Section = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Shape", DbType="Char(1) NOT NULL")]
		public char Shape
		{
			get
			{
				return this._Shape;
			}
			set
			{
				if ((this._Shape != value))
				{
					this._Shape = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Leg", DbType="SmallMoney")]
		public System.Nullable<decimal> Leg
		{
			get
			{
				return this._Leg;
			}
			set
			{
				if ((this._Leg != value))
				{
					this._Leg = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SLeg", DbType="SmallMoney")]
		public System.Nullable<decimal> SLeg
		{
			get
			{
				return this._SLeg;
			}
			set
			{
				if ((this._SLeg != value))
				{
					this._SLeg = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Thick", DbType="SmallMoney")]
		public System.Nullable<decimal> Thick
		{
			get
			{
				return this._Thick;
			}
			set
			{
				if ((this._Thick != value))
				{
					this._Thick = value;
				}
			}
		}
		
		/// <summary>
		/// The lower-case property name x is also the column name the result set must supply.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_x", DbType="SmallMoney")]
		public System.Nullable<decimal> x
		{
			get
			{
				return this._x;
			}
			set
			{
				if ((this._x != value))
				{
					this._x = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_y", DbType="SmallMoney")]
		public System.Nullable<decimal> y
		{
			get
			{
				return this._y;
			}
			set
			{
				if ((this._y != value))
				{
					this._y = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Row for field splice data, which also implements IFieldSplice. The class-typed properties
	/// keep SQL NULL as null. The explicit interface members below turn it into 0.
	/// </summary>
	public class spBIMSelectSDFieldSplicePlantResult : IFieldSplice
	{
		
		private short _PlantFSID;
		
		private short _PlantID;
		
		/// <summary>
		/// Backs FieldSplice, which the database guarantees is non-null text of at most five
		/// characters.
		/// </summary>
		private string _FieldSplice;
		
		private System.Nullable<decimal> _TCLength;
		
		private System.Nullable<decimal> _BPV1L;
		
		private System.Nullable<decimal> _BPV1W;
		
		private System.Nullable<decimal> _BPV1T;
		
		private System.Nullable<decimal> _BPV2L;
		
		private System.Nullable<decimal> _BPV2W;
		
		private System.Nullable<decimal> _BPV2T;
		
		private System.Nullable<decimal> _BPVO;
		
		private System.Nullable<decimal> _BPH1L;
		
		private System.Nullable<decimal> _BPH1W;
		
		private System.Nullable<decimal> _BPH1T;
		
		private System.Nullable<decimal> _BPH2L;
		
		private System.Nullable<decimal> _BPH2W;
		
		private System.Nullable<decimal> _BPH2T;
		
		private System.Nullable<decimal> _BPHO;
		
		public spBIMSelectSDFieldSplicePlantResult()
		{
		}

        #region public data members
        /// <summary>
        /// Column-mapped properties; each stores its value in the field named by Storage.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlantFSID", DbType="SmallInt NOT NULL")]
		public short PlantFSID
		{
			get
			{
				return this._PlantFSID;
			}
			set
			{
				if ((this._PlantFSID != value))
				{
					this._PlantFSID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlantID", DbType="SmallInt NOT NULL")]
		public short PlantID
		{
			get
			{
				return this._PlantID;
			}
			set
			{
				if ((this._PlantID != value))
				{
					this._PlantID = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL type and tells the mapper this string column never
		/// holds null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldSplice", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string FieldSplice
		{
			get
			{
				return this._FieldSplice;
			}
			set
			{
				if ((this._FieldSplice != value))
				{
					this._FieldSplice = value;
				}
			}
		}
		
		/// <summary>
		/// TCLength is nullable here; through IFieldSplice the same value comes back as a non-null
		/// decimal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCLength", DbType="SmallMoney")]
		public System.Nullable<decimal> TCLength
		{
			get
			{
				return this._TCLength;
			}
			set
			{
				if ((this._TCLength != value))
				{
					this._TCLength = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPV1L", DbType="SmallMoney")]
		public System.Nullable<decimal> BPV1L
		{
			get
			{
				return this._BPV1L;
			}
			set
			{
				if ((this._BPV1L != value))
				{
					this._BPV1L = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPV1W", DbType="SmallMoney")]
		public System.Nullable<decimal> BPV1W
		{
			get
			{
				return this._BPV1W;
			}
			set
			{
				if ((this._BPV1W != value))
				{
					this._BPV1W = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPV1T", DbType="SmallMoney")]
		public System.Nullable<decimal> BPV1T
		{
			get
			{
				return this._BPV1T;
			}
			set
			{
				if ((this._BPV1T != value))
				{
					this._BPV1T = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPV2L", DbType="SmallMoney")]
		public System.Nullable<decimal> BPV2L
		{
			get
			{
				return this._BPV2L;
			}
			set
			{
				if ((this._BPV2L != value))
				{
					this._BPV2L = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPV2W", DbType="SmallMoney")]
		public System.Nullable<decimal> BPV2W
		{
			get
			{
				return this._BPV2W;
			}
			set
			{
				if ((this._BPV2W != value))
				{
					this._BPV2W = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPV2T", DbType="SmallMoney")]
		public System.Nullable<decimal> BPV2T
		{
			get
			{
				return this._BPV2T;
			}
			set
			{
				if ((this._BPV2T != value))
				{
					this._BPV2T = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPVO", DbType="SmallMoney")]
		public System.Nullable<decimal> BPVO
		{
			get
			{
				return this._BPVO;
			}
			set
			{
				if ((this._BPVO != value))
				{
					this._BPVO = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPH1L", DbType="SmallMoney")]
		public System.Nullable<decimal> BPH1L
		{
			get
			{
				return this._BPH1L;
			}
			set
			{
				if ((this._BPH1L != value))
				{
					this._BPH1L = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPH1W", DbType="SmallMoney")]
		public System.Nullable<decimal> BPH1W
		{
			get
			{
				return this._BPH1W;
			}
			set
			{
				if ((this._BPH1W != value))
				{
					this._BPH1W = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPH1T", DbType="SmallMoney")]
		public System.Nullable<decimal> BPH1T
		{
			get
			{
				return this._BPH1T;
			}
			set
			{
				if ((this._BPH1T != value))
				{
					this._BPH1T = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPH2L", DbType="SmallMoney")]
		public System.Nullable<decimal> BPH2L
		{
			get
			{
				return this._BPH2L;
			}
			set
			{
				if ((this._BPH2L != value))
				{
					this._BPH2L = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPH2W", DbType="SmallMoney")]
		public System.Nullable<decimal> BPH2W
		{
			get
			{
				return this._BPH2W;
			}
			set
			{
				if ((this._BPH2W != value))
				{
					this._BPH2W = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPH2T", DbType="SmallMoney")]
		public System.Nullable<decimal> BPH2T
		{
			get
			{
				return this._BPH2T;
			}
			set
			{
				if ((this._BPH2T != value))
				{
					this._BPH2T = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPHO", DbType="SmallMoney")]
		public System.Nullable<decimal> BPHO
		{
			get
			{
				return this._BPHO;
			}
			set
			{
				if ((this._BPHO != value))
				{
					this._BPHO = value;
				}
			}
		}
        #endregion
        #region IFieldSplice Members

        /// <summary>
        /// Explicit implementation, reachable only through an IFieldSplice reference.
        /// GetValueOrDefault maps a null BPV1L to 0m and returns 1.25m unchanged, so interface
        /// callers cannot tell a missing value from zero.
        /// </summary>
        decimal IFieldSplice.BPV1L
        {
            get {
                return this.BPV1L.GetValueOrDefault();
            }
        }

        /// <summary>
        /// A null BPV1T is reported as 0m through the interface.
        /// </summary>
        decimal IFieldSplice.BPV1T
        {
            get
            {
                return this.BPV1T.GetValueOrDefault();
            }
        }

        decimal IFieldSplice.BPV1W
        {
            get
            {
                return this.BPV1W.GetValueOrDefault();
            }
        }

        /// <summary>
        /// BPV2L follows the same null-to-zero mapping as the first set.
        /// </summary>
        decimal IFieldSplice.BPV2L
        {
            get
            {
                return this.BPV2L.GetValueOrDefault();
            }
        }

        decimal IFieldSplice.BPV2T
        {
            get
            {
                return this.BPV2T.GetValueOrDefault();
            }
        }

        decimal IFieldSplice.BPV2W
        {
            get
            {
                return this.BPV2W.GetValueOrDefault();
            }
        }

        /// <summary>
        /// A null BPVO becomes 0m through the interface.
        /// </summary>
        decimal IFieldSplice.BPVO
        {
            get
            {
                return this.BPVO.GetValueOrDefault();
            }
        }

        /// <summary>
        /// TCLength goes through the same GetValueOrDefault mapping, so a null length reads as 0m
        /// via IFieldSplice.
        /// </summary>
        decimal IFieldSplice.TCLength
        {
            get
            {
                return this.TCLength.GetValueOrDefault();
            }
        }

        #endregion
    }
	
	/// <summary>
	/// Plate row. Every column except OutMarkID is nullable, so callers must handle missing values
	/// in each of the others.
	/// </summary>
	public class spBIMSelectOutJGPlateResult
	{
		
		private System.Guid _OutMarkID;
		
		/// <summary>
		/// Int without NOT NULL maps to int?, so a row can leave either minimum length empty.
		/// </summary>
		private System.Nullable<int> _HorizontalMinLength;
		
		private System.Nullable<int> _VerticalMinLength;
		
		private System.Nullable<int> _Location;
		
		/// <summary>
		/// The same name IsTC is non-nullable in the chord segment row but bool? here, following
		/// each column's DbType.
		/// </summary>
		private System.Nullable<bool> _IsTC;
		
		private System.Nullable<bool> _DoubleSkew;
		
		private System.Nullable<double> _Skew;
		
		private string _PlateMark;
		
		private string _ShopOrderName;
		
		public spBIMSelectOutJGPlateResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutMarkID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid OutMarkID
		{
			get
			{
				return this._OutMarkID;
			}
			set
			{
				if ((this._OutMarkID != value))
				{
					this._OutMarkID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HorizontalMinLength", DbType="Int")]
		public System.Nullable<int> HorizontalMinLength
		{
			get
			{
				return this._HorizontalMinLength;
			}
			set
			{
				if ((this._HorizontalMinLength != value))
				{
					this._HorizontalMinLength = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VerticalMinLength", DbType="Int")]
		public System.Nullable<int> VerticalMinLength
		{
			get
			{
				return this._VerticalMinLength;
			}
			set
			{
				if ((this._VerticalMinLength != value))
				{
					this._VerticalMinLength = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Location", DbType="Int")]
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
					this._Location = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsTC", DbType="Bit")]
		public System.Nullable<bool> IsTC
		{
			get
			{
				return this._IsTC;
			}
			set
			{
				if ((this._IsTC != value))
				{
					this._IsTC = value;
				}
			}
		}
		
		/// <summary>
		/// Column is the short form of ColumnAttribute and behaves the same as the full form used
		/// on the other properties.
		/// </summary>
		[Column(Storage="_DoubleSkew", DbType="Bit")]
		public System.Nullable<bool> DoubleSkew
		{
			get
			{
				return this._DoubleSkew;
			}
			set
			{
				if ((this._DoubleSkew != value))
				{
					this._DoubleSkew = value;
				}
			}
		}
		
		/// <summary>
		/// SQL Float maps to double, unlike the Real columns elsewhere, which map to float.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Skew", DbType="Float")]
		public System.Nullable<double> Skew
		{
			get
			{
				return this._Skew;
			}
			set
			{
				if ((this._Skew != value))
				{
					this._Skew = value;
				}
			}
		}
		
		/// <summary>
		/// Char(8) is fixed-length, so shorter values come back padded with trailing spaces. For
		/// example, "AB" is read as "AB" followed by six spaces, which matters when comparing plate
		/// marks.
		/// </summary>
		[Column(Storage="_PlateMark", DbType="Char(8)")]
		public string PlateMark
		{
			get
			{
				return this._PlateMark;
			}
			set
			{
				if ((this._PlateMark != value))
				{
					this._PlateMark = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(4) is variable-length and nullable, so values come back unpadded and may be
		/// null.
		/// </summary>
		[Column(Storage="_ShopOrderName", DbType="VarChar(4)")]
		public string ShopOrderName
		{
			get
			{
				return this._ShopOrderName;
			}
			set
			{
				if ((this._ShopOrderName != value))
				{
					this._ShopOrderName = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
