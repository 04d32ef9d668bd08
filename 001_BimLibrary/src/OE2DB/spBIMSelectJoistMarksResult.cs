#pragma warning disable 1591

namespace BimLibrary.OE2DB {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	
	/// <summary>
	/// Needs the public parameterless constructor so LINQ to SQL can create an instance before
	/// filling its Storage fields. No ColumnAttribute here sets Name, so each column is matched by
	/// the property's own name; renaming a property changes which column it binds to. The class
	/// implements IDbMark, so renaming or retyping a public member can also break callers that use
	/// it through that interface.
	/// </summary>
	public class spBIMSelectJoistMarksResult : IDbMark {
		
		/// <summary>
		/// LINQ to SQL writes loaded values straight into this field because the attribute names it
		/// as Storage, so the Mark setter does not run while rows are read.
		/// </summary>
		private string _Mark;
		
		/// <summary>
		/// A non-nullable Guid, unlike the nullable Guid fields further down, which matches its
		/// UniqueIdentifier NOT NULL column.
		/// </summary>
		private System.Guid _markentryid;
		
		/// <summary>
		/// Nullable float because the Real column allows NULL; Real carries about seven significant
		/// digits.
		/// </summary>
		private System.Nullable<float> _BaySlope;

		/// <summary>
		/// Plain int, so a new object holds 0 here until a row fills it; the column is Int NOT
		/// NULL.
		/// </summary>
		private int _OAL;

		/// <summary>
		/// Also a non-nullable int backed by an Int NOT NULL column, like _OAL above.
		/// </summary>
		private int _BaseLen;
		
		/// <summary>
		/// Nullable byte matching TinyInt, so stored values stay within 0 to 255 or are null.
		/// </summary>
		private System.Nullable<byte> _FieldSpliceCount;
		
		/// <summary>
		/// Non-nullable decimal from a SmallMoney NOT NULL column: at most four decimal places,
		/// within about plus or minus 214,748. Designation reads it as its leading part.
		/// </summary>
		private decimal _Depth;

		/// <summary>
		/// Designation trims and embeds this value, and it must not be null when Designation is
		/// first read; the column is declared NOT NULL.
		/// </summary>
		private string _Series;
		
		/// <summary>
		/// Held as a nullable int, not a bool, so callers must compare it with numbers; null, 0, 1
		/// and any other int are all possible values.
		/// </summary>
		private System.Nullable<int> _IsFactored;
		
		/// <summary>
		/// Non-nullable bool from a Bit NOT NULL column, so it is false until a row sets it.
		/// </summary>
		private bool _IsSP;

		/// <summary>
		/// When this has a value, Designation uses it alone and ignores _Total, _Live and _Comp.
		/// </summary>
		private System.Nullable<short> _Chord;

		/// <summary>
		/// The first of three SmallInt parts that Designation joins with slashes when _Chord is
		/// null.
		/// </summary>
		private System.Nullable<short> _Total;

		/// <summary>
		/// Designation adds this with a leading slash only when it has a value.
		/// </summary>
		private System.Nullable<short> _Live;

		/// <summary>
		/// Designation adds this with a leading slash only when it has a value, after _Live.
		/// </summary>
		private System.Nullable<short> _Comp;

		/// <summary>
		/// Appended to the end of Designation after trimming; a null here adds nothing.
		/// </summary>
		private string _SpecialString;
		
		/// <summary>
		/// Nullable char for a Char(1) column, so one character or null, while _SeatPitchCondL
		/// below holds a one-character column as a string.
		/// </summary>
		private System.Nullable<char> _TCXTypeL;
		
		/// <summary>
		/// The L fields from here to _SeatExtL have R counterparts in the next block with the same
		/// types.
		/// </summary>
		private System.Nullable<int> _TCXL;
		
		private System.Nullable<int> _BrgDepL;
		
		private System.Nullable<int> _SeatExtL;
		
		private System.Nullable<char> _TCXTypeR;
		
		private System.Nullable<int> _TCXR;
		
		private System.Nullable<int> _BrgDepR;
		
		private System.Nullable<int> _SeatExtR;
		
		/// <summary>
		/// The two seat pitch rates are nullable floats from Real columns; their condition partners
		/// are strings, not chars.
		/// </summary>
		private System.Nullable<float> _SeatPitchRateL;
		
		/// <summary>
		/// A VarChar(1) column mapped to string, so it can hold null, an empty string or one
		/// character; check for both null and empty.
		/// </summary>
		private string _SeatPitchCondL;
		
		private System.Nullable<float> _SeatPitchRateR;
		
		private string _SeatPitchCondR;
		
		/// <summary>
		/// Four angle and flag pairs, suffixed LN, LF, RN and RF, each a nullable SmallInt angle
		/// and a nullable Bit flag.
		/// </summary>
		private System.Nullable<short> _TCSkewAngleLN;
		
		private System.Nullable<bool> _TCSkewIsFullLN;
		
		private System.Nullable<short> _TCSkewAngleLF;
		
		private System.Nullable<bool> _TCSkewIsFullLF;
		
		private System.Nullable<short> _TCSkewAngleRN;
		
		private System.Nullable<bool> _TCSkewIsFullRN;
		
		private System.Nullable<short> _TCSkewAngleRF;
		
		private System.Nullable<bool> _TCSkewIsFullRF;
		
		/// <summary>
		/// Char(4) is fixed-length in SQL Server, so a shorter stored value comes back padded with
		/// trailing spaces; trim before comparing.
		/// </summary>
		private string _FieldSpliceDesignation;
		
		private System.Nullable<int> _FieldSpliceLocation;
		
		/// <summary>
		/// These five fields and the five _BC fields that follow them match one for one in name and
		/// type.
		/// </summary>
		private System.Nullable<float> _TCStartLocation;
		
		private System.Nullable<float> _TCEndLocation;
		
		private System.Nullable<float> _TCChordGap;
		
		private System.Nullable<short> _TCSection;
		
		private System.Nullable<bool> _TCIsSLV;
		
		private System.Nullable<float> _BCStartLocation;
		
		private System.Nullable<float> _BCEndLocation;
		
		private System.Nullable<float> _BCChordGap;
		
		private System.Nullable<short> _BCSection;
		
		private System.Nullable<bool> _BCIsSLV;
		
		/// <summary>
		/// From here to _BCIsBackToBackR runs a block of 19 fields per side; _BP repeats it name
		/// for name and type for type.
		/// </summary>
		private System.Nullable<System.Guid> _BCBrgPartIDL;
		
		private System.Nullable<bool> _BCSkewIsNearL;
		
		private System.Nullable<bool> _BCSkewIsFullL;
		
		private System.Nullable<short> _BCSkewAngleL;
		
		private System.Nullable<int> _BCInsideDepthL;
		
		private System.Nullable<int> _BCInsideDepthTCL;
		
		private System.Nullable<int> _BCOutsideDepthL;
		
		private System.Nullable<int> _BCOutsideDepthTCL;
		
		/// <summary>
		/// Spelled Holdback here but HoldBack in the TC variant below; the property names carry the
		/// same casing, and the mapped column names follow them.
		/// </summary>
		private System.Nullable<int> _BCHoldbackL;
		
		private System.Nullable<int> _BCHoldBackTCL;
		
		private System.Nullable<int> _BCLengthL;
		
		/// <summary>
		/// The spelling Extention in this and the other extension-length names matches the property
		/// names, which are the mapped column names, so keep it as written.
		/// </summary>
		private System.Nullable<int> _BCAxialExtentionLengthL;
		
		private System.Nullable<int> _BCWidthL;
		
		private System.Nullable<char> _BCLapConditionL;
		
		/// <summary>
		/// Char(2) fixed-length string, so a one-character value is read back with one trailing
		/// space.
		/// </summary>
		private string _BCBearingChordL;
		
		private System.Nullable<int> _BCDepthL;
		
		private System.Nullable<float> _BCSupportSlopeL;
		
		private System.Nullable<int> _BCExtentionLengthL;
		
		private System.Nullable<bool> _BCIsBackToBackL;
		
		private System.Nullable<System.Guid> _BCBrgPartIDR;
		
		private System.Nullable<bool> _BCSkewIsNearR;
		
		private System.Nullable<bool> _BCSkewIsFullR;
		
		private System.Nullable<short> _BCSkewAngleR;
		
		private System.Nullable<int> _BCInsideDepthR;
		
		private System.Nullable<int> _BCInsideDepthTCR;
		
		private System.Nullable<int> _BCOutsideDepthR;
		
		private System.Nullable<int> _BCOutsideDepthTCR;
		
		private System.Nullable<int> _BCHoldbackR;
		
		private System.Nullable<int> _BCHoldBackTCR;
		
		private System.Nullable<int> _BCLengthR;
		
		private System.Nullable<int> _BCAxialExtentionLengthR;
		
		private System.Nullable<int> _BCWidthR;
		
		private System.Nullable<char> _BCLapConditionR;
		
		private string _BCBearingChordR;
		
		private System.Nullable<int> _BCDepthR;
		
		private System.Nullable<float> _BCSupportSlopeR;
		
		private System.Nullable<int> _BCExtentionLengthR;
		
		private System.Nullable<bool> _BCIsBackToBackR;
		
		/// <summary>
		/// Start of the _BP block, a copy of the _BC block's layout, first for L and then for R.
		/// </summary>
		private System.Nullable<System.Guid> _BPBrgPartIDL;
		
		private System.Nullable<bool> _BPSkewIsNearL;
		
		private System.Nullable<bool> _BPSkewIsFullL;
		
		private System.Nullable<short> _BPSkewAngleL;
		
		private System.Nullable<int> _BPInsideDepthL;
		
		private System.Nullable<int> _BPInsideDepthTCL;
		
		private System.Nullable<int> _BPOutsideDepthL;
		
		private System.Nullable<int> _BPOutsideDepthTCL;
		
		private System.Nullable<int> _BPHoldbackL;
		
		private System.Nullable<int> _BPHoldBackTCL;
		
		private System.Nullable<int> _BPLengthL;
		
		private System.Nullable<int> _BPAxialExtentionLengthL;
		
		private System.Nullable<int> _BPWidthL;
		
		private System.Nullable<char> _BPLapConditionL;
		
		private string _BPBearingChordL;
		
		private System.Nullable<int> _BPDepthL;
		
		private System.Nullable<float> _BPSupportSlopeL;
		
		private System.Nullable<int> _BPExtentionLengthL;
		
		private System.Nullable<bool> _BPIsBackToBackL;
		
		private System.Nullable<System.Guid> _BPBrgPartIDR;
		
		private System.Nullable<bool> _BPSkewIsNearR;
		
		private System.Nullable<bool> _BPSkewIsFullR;
		
		private System.Nullable<short> _BPSkewAngleR;
		
		private System.Nullable<int> _BPInsideDepthR;
		
		private System.Nullable<int> _BPInsideDepthTCR;
		
		private System.Nullable<int> _BPOutsideDepthR;
		
		private System.Nullable<int> _BPOutsideDepthTCR;
		
		private System.Nullable<int> _BPHoldbackR;
		
		private System.Nullable<int> _BPHoldBackTCR;
		
		private System.Nullable<int> _BPLengthR;
		
		private System.Nullable<int> _BPAxialExtentionLengthR;
		
		private System.Nullable<int> _BPWidthR;
		
		private System.Nullable<char> _BPLapConditionR;
		
		private string _BPBearingChordR;
		
		private System.Nullable<int> _BPDepthR;
		
		private System.Nullable<float> _BPSupportSlopeR;
		
		private System.Nullable<int> _BPExtentionLengthR;
		
		private System.Nullable<bool> _BPIsBackToBackR;
		
		/// <summary>
		/// The _EM block is shorter than the _BC and _BP blocks: after the bearing part ID and skew
		/// fields, each side has only section, length, outside depth TC, holdback TC, lap condition
		/// and vertical leg.
		/// </summary>
		private System.Nullable<System.Guid> _EMBrgPartIDL;
		
		private System.Nullable<bool> _EMSkewIsNearL;
		
		private System.Nullable<bool> _EMSkewIsFullL;
		
		private System.Nullable<short> _EMSkewAngleL;
		
		private System.Nullable<System.Guid> _EMBrgPartIDR;
		
		private System.Nullable<bool> _EMSkewIsNearR;
		
		private System.Nullable<bool> _EMSkewIsFullR;
		
		private System.Nullable<short> _EMSkewAngleR;
		
		private System.Nullable<short> _EMSectionL;
		
		private System.Nullable<int> _EMLengthL;
		
		private System.Nullable<int> _EMOutsideDepthTCL;
		
		private System.Nullable<int> _EMHoldbackTCL;
		
		private System.Nullable<char> _EMLapConditionL;
		
		private System.Nullable<char> _EMVertLegL;
		
		private System.Nullable<short> _EMSectionR;
		
		private System.Nullable<int> _EMLengthR;
		
		private System.Nullable<int> _EMOutsideDepthTCR;
		
		private System.Nullable<int> _EMHoldbackTCR;
		
		private System.Nullable<char> _EMLapConditionR;
		
		private System.Nullable<char> _EMVertLegR;
		
		/// <summary>
		/// Coordinates are nullable decimals from SmallMoney columns, so they keep four decimal
		/// places, while most length fields above are ints.
		/// </summary>
		private System.Nullable<decimal> _StartX;
		
		private System.Nullable<decimal> _StartY;
		
		private System.Nullable<decimal> _EndX;
		
		private System.Nullable<decimal> _EndY;
		
		/// <summary>
		/// Char(6) fixed-length, so shorter values come back padded with trailing spaces.
		/// </summary>
		private string _Part;
		
		private System.Nullable<decimal> _StartXV;
		
		private System.Nullable<decimal> _EndXV;
		
		/// <summary>
		/// Hold-back values here are SmallMoney decimals, unlike the Int hold-back fields in the
		/// _BC, _BP and _EM blocks.
		/// </summary>
		private System.Nullable<decimal> _StartHoldBack;
		
		private System.Nullable<decimal> _EndHoldBack;
		
		private System.Nullable<decimal> _StartClipLength;
		
		private System.Nullable<decimal> _EndClipLength;
		
		private string _WebType;
		
		private System.Nullable<int> _HeelDirection;
		
		private System.Nullable<short> _Section;
		
		private string _WoodSection;
		
		/// <summary>
		/// TCWoodHoldbackL uses Holdback while the other three wood hold-back fields use HoldBack;
		/// the property names follow the same spelling.
		/// </summary>
		private System.Nullable<int> _TCWoodHoldbackL;
		
		private System.Nullable<int> _TCWoodHoldBackR;
		
		private System.Nullable<int> _BCWoodHoldBackL;
		
		private System.Nullable<int> _BCWoodHoldBackR;
		
		/// <summary>
		/// A nullable Guid, so rows without this value read as null.
		/// </summary>
		private System.Nullable<System.Guid> _OutMarkID;		

		/// <summary>
		/// Cache for Designation; null means not yet built, and only the Designation setter resets
		/// it to null.
		/// </summary>
		private string _designation = null;
		
		/// <summary>
		/// Does nothing beyond default field values; LINQ to SQL calls it for each row before
		/// writing the Storage fields.
		/// </summary>
		public spBIMSelectJoistMarksResult()
		{
		}

        /// <summary>
        /// CanBeNull = false tells LINQ to SQL this column never yields null. VarChar(10) limits
        /// the stored length, but the setter accepts a string of any length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Mark", DbType = "VarChar(10) NOT NULL", CanBeNull = false)]
		public string Mark
		{
			get
			{
				return this._Mark;
			}
			set
			{
				// The string != operator compares text, not references, so assigning an equal
				// string leaves the old instance in place. With no change notification, skipping
				// the write has no other visible effect.
				if ((this._Mark != value))
				{
					this._Mark = value;
				}
			}
		}

        /// <summary>
        /// The lower-case property name is also the column name this binds to, since the attribute
        /// gives no Name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_markentryid", DbType = "UniqueIdentifier NOT NULL")]
		public System.Guid markentryid
		{
			get
			{
				return this._markentryid;
			}
			set
			{
				// Guid != compares all sixteen bytes, so only a different identifier replaces the
				// stored one.
				if ((this._markentryid != value))
				{
					this._markentryid = value;
				}
			}
		}
		
        /// <summary>
        /// Real maps to float; reading a float back into a double can show extra digits, for
        /// example 0.1f becomes about 0.100000001.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BaySlope", DbType = "Real")]
		public System.Nullable<float> BaySlope
		{
			get
			{
				return this._BaySlope;
			}
			set
			{
				// For nullable values != is lifted: null against a value counts as different, two
				// nulls count as equal, and a NaN never equals itself, so assigning NaN always
				// writes.
				if ((this._BaySlope != value))
				{
					this._BaySlope = value;
				}
			}
		}

        /// <summary>
        /// Non-nullable int, so a NULL in this column would fail when the row loads rather than
        /// reading as 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OAL", DbType = "Int NOT NULL")]
		public int OAL
		{
			get
			{
				return this._OAL;
			}
			set
			{
				if ((this._OAL != value))
				{
					this._OAL = value;
				}
			}
		}

        /// <summary>
        /// Same shape as OAL: Int NOT NULL and read without a null check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BaseLen", DbType = "Int NOT NULL")]
		public int BaseLen
		{
			get
			{
				return this._BaseLen;
			}
			set
			{
				if ((this._BaseLen != value))
				{
					this._BaseLen = value;
				}
			}
		}
		
        /// <summary>
        /// Nullable byte for TinyInt; values outside 0 to 255 cannot be held.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FieldSpliceCount", DbType = "TinyInt")]
		public System.Nullable<byte> FieldSpliceCount
		{
			get
			{
				return this._FieldSpliceCount;
			}
			set
			{
				if ((this._FieldSpliceCount != value))
				{
					this._FieldSpliceCount = value;
				}
			}
		}

        /// <summary>
        /// SmallMoney maps to decimal with four decimal places; Designation shows at most three,
        /// for example 11.8756 is shown as 11.876.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Depth", DbType = "SmallMoney NOT NULL")]
		public decimal Depth
		{
			get
			{
				return this._Depth;
			}
			set
			{
				if ((this._Depth != value))
				{
					this._Depth = value;
				}
			}
		}

        /// <summary>
        /// VarChar(4) NOT NULL; Designation trims it, so "K  " and "K" both give "K" in the code.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Series", DbType = "VarChar(4) NOT NULL", CanBeNull = false)]
		public string Series
		{
			get
			{
				return this._Series;
			}
			set
			{
				if ((this._Series != value))
				{
					this._Series = value;
				}
			}
		}
		
        /// <summary>
        /// The Int type lets this hold any integer or null; a bool comparison will not compile
        /// against it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsFactored", DbType = "Int")]
		public System.Nullable<int> IsFactored
		{
			get
			{
				return this._IsFactored;
			}
			set
			{
				if ((this._IsFactored != value))
				{
					this._IsFactored = value;
				}
			}
		}

        /// <summary>
        /// Bit NOT NULL becomes a plain bool, so there is no third state here, unlike the nullable
        /// Bit columns further down.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsSP", DbType = "Bit NOT NULL")]
		public bool IsSP
		{
			get
			{
				return this._IsSP;
			}
			set
			{
				if ((this._IsSP != value))
				{
					this._IsSP = value;
				}
			}
		}

        /// <summary>
        /// When set, Designation uses only this number as its third part; for example Chord 4 gives
        /// "4" whatever Total, Live and Comp hold.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Chord", DbType = "SmallInt")]
		public System.Nullable<short> Chord
		{
			get
			{
				return this._Chord;
			}
			set
			{
				if ((this._Chord != value))
				{
					this._Chord = value;
				}
			}
		}

        /// <summary>
        /// Used by Designation only while Chord is null, as the first of the slash-joined parts.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Total", DbType = "SmallInt")]
		public System.Nullable<short> Total
		{
			get
			{
				return this._Total;
			}
			set
			{
				if ((this._Total != value))
				{
					this._Total = value;
				}
			}
		}

        /// <summary>
        /// Used by Designation only while Chord is null; when set it adds "/" and the number, for
        /// example Live 150 adds "/150".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Live", DbType = "SmallInt")]
		public System.Nullable<short> Live
		{
			get
			{
				return this._Live;
			}
			set
			{
				if ((this._Live != value))
				{
					this._Live = value;
				}
			}
		}

        /// <summary>
        /// Used by Designation only while Chord is null; when set it adds "/" and the number after
        /// the Live part.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Comp", DbType = "SmallInt")]
		public System.Nullable<short> Comp
		{
			get
			{
				return this._Comp;
			}
			set
			{
				if ((this._Comp != value))
				{
					this._Comp = value;
				}
			}
		}

		/// <summary>
		/// Designation appends this trimmed, and treats null as an empty string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpecialString", DbType="VarChar(20)")]
		public string SpecialString
		{
			get
			{
				return this._SpecialString;
			}
			set
			{
				if ((this._SpecialString != value))
				{
					this._SpecialString = value;
				}
			}
		}
		
		/// <summary>
		/// Char(1) maps to a nullable char, so an empty check is just HasValue.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCXTypeL", DbType="Char(1)")]
		public System.Nullable<char> TCXTypeL
		{
			get
			{
				return this._TCXTypeL;
			}
			set
			{
				if ((this._TCXTypeL != value))
				{
					this._TCXTypeL = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable int, so code that needs a number must handle null first, for example with
		/// GetValueOrDefault().
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCXL", DbType="Int")]
		public System.Nullable<int> TCXL
		{
			get
			{
				return this._TCXL;
			}
			set
			{
				if ((this._TCXL != value))
				{
					this._TCXL = value;
				}
			}
		}
		
		/// <summary>
		/// Same Int-to-nullable-int mapping as TCXL; R versions follow four properties later.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrgDepL", DbType="Int")]
		public System.Nullable<int> BrgDepL
		{
			get
			{
				return this._BrgDepL;
			}
			set
			{
				if ((this._BrgDepL != value))
				{
					this._BrgDepL = value;
				}
			}
		}
		
		/// <summary>
		/// Last of the four L-side values before TCXTypeR starts the matching R side.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeatExtL", DbType="Int")]
		public System.Nullable<int> SeatExtL
		{
			get
			{
				return this._SeatExtL;
			}
			set
			{
				if ((this._SeatExtL != value))
				{
					this._SeatExtL = value;
				}
			}
		}
		
		/// <summary>
		/// Mirrors TCXTypeL for the R side with the same Char(1) mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCXTypeR", DbType="Char(1)")]
		public System.Nullable<char> TCXTypeR
		{
			get
			{
				return this._TCXTypeR;
			}
			set
			{
				if ((this._TCXTypeR != value))
				{
					this._TCXTypeR = value;
				}
			}
		}
		
		/// <summary>
		/// R-side counterpart of TCXL, also nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCXR", DbType="Int")]
		public System.Nullable<int> TCXR
		{
			get
			{
				return this._TCXR;
			}
			set
			{
				if ((this._TCXR != value))
				{
					this._TCXR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrgDepR", DbType="Int")]
		public System.Nullable<int> BrgDepR
		{
			get
			{
				return this._BrgDepR;
			}
			set
			{
				if ((this._BrgDepR != value))
				{
					this._BrgDepR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeatExtR", DbType="Int")]
		public System.Nullable<int> SeatExtR
		{
			get
			{
				return this._SeatExtR;
			}
			set
			{
				if ((this._SeatExtR != value))
				{
					this._SeatExtR = value;
				}
			}
		}
		
		/// <summary>
		/// Real column read as a nullable float.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeatPitchRateL", DbType="Real")]
		public System.Nullable<float> SeatPitchRateL
		{
			get
			{
				return this._SeatPitchRateL;
			}
			set
			{
				if ((this._SeatPitchRateL != value))
				{
					this._SeatPitchRateL = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(1) read as a string, so it may be null, empty or one character, while the
		/// Char(1) columns in this class read as char?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeatPitchCondL", DbType="VarChar(1)")]
		public string SeatPitchCondL
		{
			get
			{
				return this._SeatPitchCondL;
			}
			set
			{
				if ((this._SeatPitchCondL != value))
				{
					this._SeatPitchCondL = value;
				}
			}
		}
		
		/// <summary>
		/// R-side counterpart of SeatPitchRateL with the same Real mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeatPitchRateR", DbType="Real")]
		public System.Nullable<float> SeatPitchRateR
		{
			get
			{
				return this._SeatPitchRateR;
			}
			set
			{
				if ((this._SeatPitchRateR != value))
				{
					this._SeatPitchRateR = value;
				}
			}
		}
		
		/// <summary>
		/// R-side counterpart of SeatPitchCondL, also a string that may be empty as well as null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeatPitchCondR", DbType="VarChar(1)")]
		public string SeatPitchCondR
		{
			get
			{
				return this._SeatPitchCondR;
			}
			set
			{
				if ((this._SeatPitchCondR != value))
				{
					this._SeatPitchCondR = value;
				}
			}
		}
		
		/// <summary>
		/// SmallInt angles arrive as nullable shorts; the range is -32,768 to 32,767.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCSkewAngleLN", DbType="SmallInt")]
		public System.Nullable<short> TCSkewAngleLN
		{
			get
			{
				return this._TCSkewAngleLN;
			}
			set
			{
				if ((this._TCSkewAngleLN != value))
				{
					this._TCSkewAngleLN = value;
				}
			}
		}
		
		/// <summary>
		/// A nullable Bit gives three states: true, false and null; test HasValue before using
		/// Value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCSkewIsFullLN", DbType="Bit")]
		public System.Nullable<bool> TCSkewIsFullLN
		{
			get
			{
				return this._TCSkewIsFullLN;
			}
			set
			{
				if ((this._TCSkewIsFullLN != value))
				{
					this._TCSkewIsFullLN = value;
				}
			}
		}
		
		/// <summary>
		/// Same mapping as TCSkewAngleLN, with the LF suffix instead of LN.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCSkewAngleLF", DbType="SmallInt")]
		public System.Nullable<short> TCSkewAngleLF
		{
			get
			{
				return this._TCSkewAngleLF;
			}
			set
			{
				if ((this._TCSkewAngleLF != value))
				{
					this._TCSkewAngleLF = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCSkewIsFullLF", DbType="Bit")]
		public System.Nullable<bool> TCSkewIsFullLF
		{
			get
			{
				return this._TCSkewIsFullLF;
			}
			set
			{
				if ((this._TCSkewIsFullLF != value))
				{
					this._TCSkewIsFullLF = value;
				}
			}
		}
		
		/// <summary>
		/// The RN and RF pairs repeat the LN and LF pairs for the R side.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCSkewAngleRN", DbType="SmallInt")]
		public System.Nullable<short> TCSkewAngleRN
		{
			get
			{
				return this._TCSkewAngleRN;
			}
			set
			{
				if ((this._TCSkewAngleRN != value))
				{
					this._TCSkewAngleRN = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCSkewIsFullRN", DbType="Bit")]
		public System.Nullable<bool> TCSkewIsFullRN
		{
			get
			{
				return this._TCSkewIsFullRN;
			}
			set
			{
				if ((this._TCSkewIsFullRN != value))
				{
					this._TCSkewIsFullRN = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCSkewAngleRF", DbType="SmallInt")]
		public System.Nullable<short> TCSkewAngleRF
		{
			get
			{
				return this._TCSkewAngleRF;
			}
			set
			{
				if ((this._TCSkewAngleRF != value))
				{
					this._TCSkewAngleRF = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCSkewIsFullRF", DbType="Bit")]
		public System.Nullable<bool> TCSkewIsFullRF
		{
			get
			{
				return this._TCSkewIsFullRF;
			}
			set
			{
				if ((this._TCSkewIsFullRF != value))
				{
					this._TCSkewIsFullRF = value;
				}
			}
		}
		
		/// <summary>
		/// Char(4) fixed-length; a two-letter value reads back with two trailing spaces.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldSpliceDesignation", DbType="Char(4)")]
		public string FieldSpliceDesignation
		{
			get
			{
				return this._FieldSpliceDesignation;
			}
			set
			{
				if ((this._FieldSpliceDesignation != value))
				{
					this._FieldSpliceDesignation = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable int with no link in this class to FieldSpliceCount; each is read on its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldSpliceLocation", DbType="Int")]
		public System.Nullable<int> FieldSpliceLocation
		{
			get
			{
				return this._FieldSpliceLocation;
			}
			set
			{
				if ((this._FieldSpliceLocation != value))
				{
					this._FieldSpliceLocation = value;
				}
			}
		}
		
		/// <summary>
		/// Start and end locations are Real, so they hold fractions, unlike the Int length fields.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCStartLocation", DbType="Real")]
		public System.Nullable<float> TCStartLocation
		{
			get
			{
				return this._TCStartLocation;
			}
			set
			{
				if ((this._TCStartLocation != value))
				{
					this._TCStartLocation = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCEndLocation", DbType="Real")]
		public System.Nullable<float> TCEndLocation
		{
			get
			{
				return this._TCEndLocation;
			}
			set
			{
				if ((this._TCEndLocation != value))
				{
					this._TCEndLocation = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable float; null and 0 are different values here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCChordGap", DbType="Real")]
		public System.Nullable<float> TCChordGap
		{
			get
			{
				return this._TCChordGap;
			}
			set
			{
				if ((this._TCChordGap != value))
				{
					this._TCChordGap = value;
				}
			}
		}
		
		/// <summary>
		/// SmallInt read as a nullable short.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCSection", DbType="SmallInt")]
		public System.Nullable<short> TCSection
		{
			get
			{
				return this._TCSection;
			}
			set
			{
				if ((this._TCSection != value))
				{
					this._TCSection = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable Bit, so there are three states.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCIsSLV", DbType="Bit")]
		public System.Nullable<bool> TCIsSLV
		{
			get
			{
				return this._TCIsSLV;
			}
			set
			{
				if ((this._TCIsSLV != value))
				{
					this._TCIsSLV = value;
				}
			}
		}
		
		/// <summary>
		/// The five BC properties from here repeat the five TC properties just above with the same
		/// types.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCStartLocation", DbType="Real")]
		public System.Nullable<float> BCStartLocation
		{
			get
			{
				return this._BCStartLocation;
			}
			set
			{
				if ((this._BCStartLocation != value))
				{
					this._BCStartLocation = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCEndLocation", DbType="Real")]
		public System.Nullable<float> BCEndLocation
		{
			get
			{
				return this._BCEndLocation;
			}
			set
			{
				if ((this._BCEndLocation != value))
				{
					this._BCEndLocation = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCChordGap", DbType="Real")]
		public System.Nullable<float> BCChordGap
		{
			get
			{
				return this._BCChordGap;
			}
			set
			{
				if ((this._BCChordGap != value))
				{
					this._BCChordGap = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCSection", DbType="SmallInt")]
		public System.Nullable<short> BCSection
		{
			get
			{
				return this._BCSection;
			}
			set
			{
				if ((this._BCSection != value))
				{
					this._BCSection = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCIsSLV", DbType="Bit")]
		public System.Nullable<bool> BCIsSLV
		{
			get
			{
				return this._BCIsSLV;
			}
			set
			{
				if ((this._BCIsSLV != value))
				{
					this._BCIsSLV = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable Guid from a UniqueIdentifier column that allows NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCBrgPartIDL", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> BCBrgPartIDL
		{
			get
			{
				return this._BCBrgPartIDL;
			}
			set
			{
				if ((this._BCBrgPartIDL != value))
				{
					this._BCBrgPartIDL = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable Bit flags for skew near and full; each can also be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCSkewIsNearL", DbType="Bit")]
		public System.Nullable<bool> BCSkewIsNearL
		{
			get
			{
				return this._BCSkewIsNearL;
			}
			set
			{
				if ((this._BCSkewIsNearL != value))
				{
					this._BCSkewIsNearL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCSkewIsFullL", DbType="Bit")]
		public System.Nullable<bool> BCSkewIsFullL
		{
			get
			{
				return this._BCSkewIsFullL;
			}
			set
			{
				if ((this._BCSkewIsFullL != value))
				{
					this._BCSkewIsFullL = value;
				}
			}
		}
		
		/// <summary>
		/// SmallInt angle read as a nullable short, like the TC skew angles.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCSkewAngleL", DbType="SmallInt")]
		public System.Nullable<short> BCSkewAngleL
		{
			get
			{
				return this._BCSkewAngleL;
			}
			set
			{
				if ((this._BCSkewAngleL != value))
				{
					this._BCSkewAngleL = value;
				}
			}
		}
		
		/// <summary>
		/// The plain and TC variants of inside depth, outside depth and hold-back are separate Int
		/// columns; this class does not derive one from the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCInsideDepthL", DbType="Int")]
		public System.Nullable<int> BCInsideDepthL
		{
			get
			{
				return this._BCInsideDepthL;
			}
			set
			{
				if ((this._BCInsideDepthL != value))
				{
					this._BCInsideDepthL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCInsideDepthTCL", DbType="Int")]
		public System.Nullable<int> BCInsideDepthTCL
		{
			get
			{
				return this._BCInsideDepthTCL;
			}
			set
			{
				if ((this._BCInsideDepthTCL != value))
				{
					this._BCInsideDepthTCL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCOutsideDepthL", DbType="Int")]
		public System.Nullable<int> BCOutsideDepthL
		{
			get
			{
				return this._BCOutsideDepthL;
			}
			set
			{
				if ((this._BCOutsideDepthL != value))
				{
					this._BCOutsideDepthL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCOutsideDepthTCL", DbType="Int")]
		public System.Nullable<int> BCOutsideDepthTCL
		{
			get
			{
				return this._BCOutsideDepthTCL;
			}
			set
			{
				if ((this._BCOutsideDepthTCL != value))
				{
					this._BCOutsideDepthTCL = value;
				}
			}
		}
		
		/// <summary>
		/// Keep this casing: the property name is the column name that LINQ to SQL binds to.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCHoldbackL", DbType="Int")]
		public System.Nullable<int> BCHoldbackL
		{
			get
			{
				return this._BCHoldbackL;
			}
			set
			{
				if ((this._BCHoldbackL != value))
				{
					this._BCHoldbackL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCHoldBackTCL", DbType="Int")]
		public System.Nullable<int> BCHoldBackTCL
		{
			get
			{
				return this._BCHoldBackTCL;
			}
			set
			{
				if ((this._BCHoldBackTCL != value))
				{
					this._BCHoldBackTCL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCLengthL", DbType="Int")]
		public System.Nullable<int> BCLengthL
		{
			get
			{
				return this._BCLengthL;
			}
			set
			{
				if ((this._BCLengthL != value))
				{
					this._BCLengthL = value;
				}
			}
		}
		
		/// <summary>
		/// The spelling Extention is part of the bound column name, so leave it as written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCAxialExtentionLengthL", DbType="Int")]
		public System.Nullable<int> BCAxialExtentionLengthL
		{
			get
			{
				return this._BCAxialExtentionLengthL;
			}
			set
			{
				if ((this._BCAxialExtentionLengthL != value))
				{
					this._BCAxialExtentionLengthL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCWidthL", DbType="Int")]
		public System.Nullable<int> BCWidthL
		{
			get
			{
				return this._BCWidthL;
			}
			set
			{
				if ((this._BCWidthL != value))
				{
					this._BCWidthL = value;
				}
			}
		}
		
		/// <summary>
		/// Char(1) to nullable char.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCLapConditionL", DbType="Char(1)")]
		public System.Nullable<char> BCLapConditionL
		{
			get
			{
				return this._BCLapConditionL;
			}
			set
			{
				if ((this._BCLapConditionL != value))
				{
					this._BCLapConditionL = value;
				}
			}
		}
		
		/// <summary>
		/// Char(2) fixed-length; compare after TrimEnd, since a one-letter value reads back with
		/// one trailing space.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCBearingChordL", DbType="Char(2)")]
		public string BCBearingChordL
		{
			get
			{
				return this._BCBearingChordL;
			}
			set
			{
				if ((this._BCBearingChordL != value))
				{
					this._BCBearingChordL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCDepthL", DbType="Int")]
		public System.Nullable<int> BCDepthL
		{
			get
			{
				return this._BCDepthL;
			}
			set
			{
				if ((this._BCDepthL != value))
				{
					this._BCDepthL = value;
				}
			}
		}
		
		/// <summary>
		/// Real to nullable float.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCSupportSlopeL", DbType="Real")]
		public System.Nullable<float> BCSupportSlopeL
		{
			get
			{
				return this._BCSupportSlopeL;
			}
			set
			{
				if ((this._BCSupportSlopeL != value))
				{
					this._BCSupportSlopeL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCExtentionLengthL", DbType="Int")]
		public System.Nullable<int> BCExtentionLengthL
		{
			get
			{
				return this._BCExtentionLengthL;
			}
			set
			{
				if ((this._BCExtentionLengthL != value))
				{
					this._BCExtentionLengthL = value;
				}
			}
		}
		
		/// <summary>
		/// Last L-side property of the BC block; BCBrgPartIDR starts the R side with the same order
		/// of members.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCIsBackToBackL", DbType="Bit")]
		public System.Nullable<bool> BCIsBackToBackL
		{
			get
			{
				return this._BCIsBackToBackL;
			}
			set
			{
				if ((this._BCIsBackToBackL != value))
				{
					this._BCIsBackToBackL = value;
				}
			}
		}
		
		/// <summary>
		/// The R-side BC properties repeat the L side one for one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCBrgPartIDR", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> BCBrgPartIDR
		{
			get
			{
				return this._BCBrgPartIDR;
			}
			set
			{
				if ((this._BCBrgPartIDR != value))
				{
					this._BCBrgPartIDR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCSkewIsNearR", DbType="Bit")]
		public System.Nullable<bool> BCSkewIsNearR
		{
			get
			{
				return this._BCSkewIsNearR;
			}
			set
			{
				if ((this._BCSkewIsNearR != value))
				{
					this._BCSkewIsNearR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCSkewIsFullR", DbType="Bit")]
		public System.Nullable<bool> BCSkewIsFullR
		{
			get
			{
				return this._BCSkewIsFullR;
			}
			set
			{
				if ((this._BCSkewIsFullR != value))
				{
					this._BCSkewIsFullR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCSkewAngleR", DbType="SmallInt")]
		public System.Nullable<short> BCSkewAngleR
		{
			get
			{
				return this._BCSkewAngleR;
			}
			set
			{
				if ((this._BCSkewAngleR != value))
				{
					this._BCSkewAngleR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCInsideDepthR", DbType="Int")]
		public System.Nullable<int> BCInsideDepthR
		{
			get
			{
				return this._BCInsideDepthR;
			}
			set
			{
				if ((this._BCInsideDepthR != value))
				{
					this._BCInsideDepthR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCInsideDepthTCR", DbType="Int")]
		public System.Nullable<int> BCInsideDepthTCR
		{
			get
			{
				return this._BCInsideDepthTCR;
			}
			set
			{
				if ((this._BCInsideDepthTCR != value))
				{
					this._BCInsideDepthTCR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCOutsideDepthR", DbType="Int")]
		public System.Nullable<int> BCOutsideDepthR
		{
			get
			{
				return this._BCOutsideDepthR;
			}
			set
			{
				if ((this._BCOutsideDepthR != value))
				{
					this._BCOutsideDepthR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCOutsideDepthTCR", DbType="Int")]
		public System.Nullable<int> BCOutsideDepthTCR
		{
			get
			{
				return this._BCOutsideDepthTCR;
			}
			set
			{
				if ((this._BCOutsideDepthTCR != value))
				{
					this._BCOutsideDepthTCR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCHoldbackR", DbType="Int")]
		public System.Nullable<int> BCHoldbackR
		{
			get
			{
				return this._BCHoldbackR;
			}
			set
			{
				if ((this._BCHoldbackR != value))
				{
					this._BCHoldbackR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCHoldBackTCR", DbType="Int")]
		public System.Nullable<int> BCHoldBackTCR
		{
			get
			{
				return this._BCHoldBackTCR;
			}
			set
			{
				if ((this._BCHoldBackTCR != value))
				{
					this._BCHoldBackTCR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCLengthR", DbType="Int")]
		public System.Nullable<int> BCLengthR
		{
			get
			{
				return this._BCLengthR;
			}
			set
			{
				if ((this._BCLengthR != value))
				{
					this._BCLengthR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCAxialExtentionLengthR", DbType="Int")]
		public System.Nullable<int> BCAxialExtentionLengthR
		{
			get
			{
				return this._BCAxialExtentionLengthR;
			}
			set
			{
				if ((this._BCAxialExtentionLengthR != value))
				{
					this._BCAxialExtentionLengthR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCWidthR", DbType="Int")]
		public System.Nullable<int> BCWidthR
		{
			get
			{
				return this._BCWidthR;
			}
			set
			{
				if ((this._BCWidthR != value))
				{
					this._BCWidthR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCLapConditionR", DbType="Char(1)")]
		public System.Nullable<char> BCLapConditionR
		{
			get
			{
				return this._BCLapConditionR;
			}
			set
			{
				if ((this._BCLapConditionR != value))
				{
					this._BCLapConditionR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCBearingChordR", DbType="Char(2)")]
		public string BCBearingChordR
		{
			get
			{
				return this._BCBearingChordR;
			}
			set
			{
				if ((this._BCBearingChordR != value))
				{
					this._BCBearingChordR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCDepthR", DbType="Int")]
		public System.Nullable<int> BCDepthR
		{
			get
			{
				return this._BCDepthR;
			}
			set
			{
				if ((this._BCDepthR != value))
				{
					this._BCDepthR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCSupportSlopeR", DbType="Real")]
		public System.Nullable<float> BCSupportSlopeR
		{
			get
			{
				return this._BCSupportSlopeR;
			}
			set
			{
				if ((this._BCSupportSlopeR != value))
				{
					this._BCSupportSlopeR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCExtentionLengthR", DbType="Int")]
		public System.Nullable<int> BCExtentionLengthR
		{
			get
			{
				return this._BCExtentionLengthR;
			}
			set
			{
				if ((this._BCExtentionLengthR != value))
				{
					this._BCExtentionLengthR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCIsBackToBackR", DbType="Bit")]
		public System.Nullable<bool> BCIsBackToBackR
		{
			get
			{
				return this._BCIsBackToBackR;
			}
			set
			{
				if ((this._BCIsBackToBackR != value))
				{
					this._BCIsBackToBackR = value;
				}
			}
		}
		
		/// <summary>
		/// The BP block repeats the BC block name for name, with the same DbType for each member.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPBrgPartIDL", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> BPBrgPartIDL
		{
			get
			{
				return this._BPBrgPartIDL;
			}
			set
			{
				if ((this._BPBrgPartIDL != value))
				{
					this._BPBrgPartIDL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPSkewIsNearL", DbType="Bit")]
		public System.Nullable<bool> BPSkewIsNearL
		{
			get
			{
				return this._BPSkewIsNearL;
			}
			set
			{
				if ((this._BPSkewIsNearL != value))
				{
					this._BPSkewIsNearL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPSkewIsFullL", DbType="Bit")]
		public System.Nullable<bool> BPSkewIsFullL
		{
			get
			{
				return this._BPSkewIsFullL;
			}
			set
			{
				if ((this._BPSkewIsFullL != value))
				{
					this._BPSkewIsFullL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPSkewAngleL", DbType="SmallInt")]
		public System.Nullable<short> BPSkewAngleL
		{
			get
			{
				return this._BPSkewAngleL;
			}
			set
			{
				if ((this._BPSkewAngleL != value))
				{
					this._BPSkewAngleL = value;
				}
			}
		}
		
		/// <summary>
		/// The BP depth and hold-back columns repeat their BC counterparts, plain and TC versions
		/// alike.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPInsideDepthL", DbType="Int")]
		public System.Nullable<int> BPInsideDepthL
		{
			get
			{
				return this._BPInsideDepthL;
			}
			set
			{
				if ((this._BPInsideDepthL != value))
				{
					this._BPInsideDepthL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPInsideDepthTCL", DbType="Int")]
		public System.Nullable<int> BPInsideDepthTCL
		{
			get
			{
				return this._BPInsideDepthTCL;
			}
			set
			{
				if ((this._BPInsideDepthTCL != value))
				{
					this._BPInsideDepthTCL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPOutsideDepthL", DbType="Int")]
		public System.Nullable<int> BPOutsideDepthL
		{
			get
			{
				return this._BPOutsideDepthL;
			}
			set
			{
				if ((this._BPOutsideDepthL != value))
				{
					this._BPOutsideDepthL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPOutsideDepthTCL", DbType="Int")]
		public System.Nullable<int> BPOutsideDepthTCL
		{
			get
			{
				return this._BPOutsideDepthTCL;
			}
			set
			{
				if ((this._BPOutsideDepthTCL != value))
				{
					this._BPOutsideDepthTCL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPHoldbackL", DbType="Int")]
		public System.Nullable<int> BPHoldbackL
		{
			get
			{
				return this._BPHoldbackL;
			}
			set
			{
				if ((this._BPHoldbackL != value))
				{
					this._BPHoldbackL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPHoldBackTCL", DbType="Int")]
		public System.Nullable<int> BPHoldBackTCL
		{
			get
			{
				return this._BPHoldBackTCL;
			}
			set
			{
				if ((this._BPHoldBackTCL != value))
				{
					this._BPHoldBackTCL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPLengthL", DbType="Int")]
		public System.Nullable<int> BPLengthL
		{
			get
			{
				return this._BPLengthL;
			}
			set
			{
				if ((this._BPLengthL != value))
				{
					this._BPLengthL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPAxialExtentionLengthL", DbType="Int")]
		public System.Nullable<int> BPAxialExtentionLengthL
		{
			get
			{
				return this._BPAxialExtentionLengthL;
			}
			set
			{
				if ((this._BPAxialExtentionLengthL != value))
				{
					this._BPAxialExtentionLengthL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPWidthL", DbType="Int")]
		public System.Nullable<int> BPWidthL
		{
			get
			{
				return this._BPWidthL;
			}
			set
			{
				if ((this._BPWidthL != value))
				{
					this._BPWidthL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPLapConditionL", DbType="Char(1)")]
		public System.Nullable<char> BPLapConditionL
		{
			get
			{
				return this._BPLapConditionL;
			}
			set
			{
				if ((this._BPLapConditionL != value))
				{
					this._BPLapConditionL = value;
				}
			}
		}
		
		/// <summary>
		/// Char(2) fixed-length, padded like BCBearingChordL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPBearingChordL", DbType="Char(2)")]
		public string BPBearingChordL
		{
			get
			{
				return this._BPBearingChordL;
			}
			set
			{
				if ((this._BPBearingChordL != value))
				{
					this._BPBearingChordL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPDepthL", DbType="Int")]
		public System.Nullable<int> BPDepthL
		{
			get
			{
				return this._BPDepthL;
			}
			set
			{
				if ((this._BPDepthL != value))
				{
					this._BPDepthL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPSupportSlopeL", DbType="Real")]
		public System.Nullable<float> BPSupportSlopeL
		{
			get
			{
				return this._BPSupportSlopeL;
			}
			set
			{
				if ((this._BPSupportSlopeL != value))
				{
					this._BPSupportSlopeL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPExtentionLengthL", DbType="Int")]
		public System.Nullable<int> BPExtentionLengthL
		{
			get
			{
				return this._BPExtentionLengthL;
			}
			set
			{
				if ((this._BPExtentionLengthL != value))
				{
					this._BPExtentionLengthL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPIsBackToBackL", DbType="Bit")]
		public System.Nullable<bool> BPIsBackToBackL
		{
			get
			{
				return this._BPIsBackToBackL;
			}
			set
			{
				if ((this._BPIsBackToBackL != value))
				{
					this._BPIsBackToBackL = value;
				}
			}
		}
		
		/// <summary>
		/// The R-side BP properties repeat the L side one for one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPBrgPartIDR", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> BPBrgPartIDR
		{
			get
			{
				return this._BPBrgPartIDR;
			}
			set
			{
				if ((this._BPBrgPartIDR != value))
				{
					this._BPBrgPartIDR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPSkewIsNearR", DbType="Bit")]
		public System.Nullable<bool> BPSkewIsNearR
		{
			get
			{
				return this._BPSkewIsNearR;
			}
			set
			{
				if ((this._BPSkewIsNearR != value))
				{
					this._BPSkewIsNearR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPSkewIsFullR", DbType="Bit")]
		public System.Nullable<bool> BPSkewIsFullR
		{
			get
			{
				return this._BPSkewIsFullR;
			}
			set
			{
				if ((this._BPSkewIsFullR != value))
				{
					this._BPSkewIsFullR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPSkewAngleR", DbType="SmallInt")]
		public System.Nullable<short> BPSkewAngleR
		{
			get
			{
				return this._BPSkewAngleR;
			}
			set
			{
				if ((this._BPSkewAngleR != value))
				{
					this._BPSkewAngleR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPInsideDepthR", DbType="Int")]
		public System.Nullable<int> BPInsideDepthR
		{
			get
			{
				return this._BPInsideDepthR;
			}
			set
			{
				if ((this._BPInsideDepthR != value))
				{
					this._BPInsideDepthR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPInsideDepthTCR", DbType="Int")]
		public System.Nullable<int> BPInsideDepthTCR
		{
			get
			{
				return this._BPInsideDepthTCR;
			}
			set
			{
				if ((this._BPInsideDepthTCR != value))
				{
					this._BPInsideDepthTCR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPOutsideDepthR", DbType="Int")]
		public System.Nullable<int> BPOutsideDepthR
		{
			get
			{
				return this._BPOutsideDepthR;
			}
			set
			{
				if ((this._BPOutsideDepthR != value))
				{
					this._BPOutsideDepthR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPOutsideDepthTCR", DbType="Int")]
		public System.Nullable<int> BPOutsideDepthTCR
		{
			get
			{
				return this._BPOutsideDepthTCR;
			}
			set
			{
				if ((this._BPOutsideDepthTCR != value))
				{
					this._BPOutsideDepthTCR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPHoldbackR", DbType="Int")]
		public System.Nullable<int> BPHoldbackR
		{
			get
			{
				return this._BPHoldbackR;
			}
			set
			{
				if ((this._BPHoldbackR != value))
				{
					this._BPHoldbackR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPHoldBackTCR", DbType="Int")]
		public System.Nullable<int> BPHoldBackTCR
		{
			get
			{
				return this._BPHoldBackTCR;
			}
			set
			{
				if ((this._BPHoldBackTCR != value))
				{
					this._BPHoldBackTCR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPLengthR", DbType="Int")]
		public System.Nullable<int> BPLengthR
		{
			get
			{
				return this._BPLengthR;
			}
			set
			{
				if ((this._BPLengthR != value))
				{
					this._BPLengthR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPAxialExtentionLengthR", DbType="Int")]
		public System.Nullable<int> BPAxialExtentionLengthR
		{
			get
			{
				return this._BPAxialExtentionLengthR;
			}
			set
			{
				if ((this._BPAxialExtentionLengthR != value))
				{
					this._BPAxialExtentionLengthR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPWidthR", DbType="Int")]
		public System.Nullable<int> BPWidthR
		{
			get
			{
				return this._BPWidthR;
			}
			set
			{
				if ((this._BPWidthR != value))
				{
					this._BPWidthR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPLapConditionR", DbType="Char(1)")]
		public System.Nullable<char> BPLapConditionR
		{
			get
			{
				return this._BPLapConditionR;
			}
			set
			{
				if ((this._BPLapConditionR != value))
				{
					this._BPLapConditionR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPBearingChordR", DbType="Char(2)")]
		public string BPBearingChordR
		{
			get
			{
				return this._BPBearingChordR;
			}
			set
			{
				if ((this._BPBearingChordR != value))
				{
					this._BPBearingChordR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPDepthR", DbType="Int")]
		public System.Nullable<int> BPDepthR
		{
			get
			{
				return this._BPDepthR;
			}
			set
			{
				if ((this._BPDepthR != value))
				{
					this._BPDepthR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPSupportSlopeR", DbType="Real")]
		public System.Nullable<float> BPSupportSlopeR
		{
			get
			{
				return this._BPSupportSlopeR;
			}
			set
			{
				if ((this._BPSupportSlopeR != value))
				{
					this._BPSupportSlopeR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPExtentionLengthR", DbType="Int")]
		public System.Nullable<int> BPExtentionLengthR
		{
			get
			{
				return this._BPExtentionLengthR;
			}
			set
			{
				if ((this._BPExtentionLengthR != value))
				{
					this._BPExtentionLengthR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPIsBackToBackR", DbType="Bit")]
		public System.Nullable<bool> BPIsBackToBackR
		{
			get
			{
				return this._BPIsBackToBackR;
			}
			set
			{
				if ((this._BPIsBackToBackR != value))
				{
					this._BPIsBackToBackR = value;
				}
			}
		}
		
		/// <summary>
		/// The EM block starts with the same four bearing and skew properties per side as BC and
		/// BP.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMBrgPartIDL", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> EMBrgPartIDL
		{
			get
			{
				return this._EMBrgPartIDL;
			}
			set
			{
				if ((this._EMBrgPartIDL != value))
				{
					this._EMBrgPartIDL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMSkewIsNearL", DbType="Bit")]
		public System.Nullable<bool> EMSkewIsNearL
		{
			get
			{
				return this._EMSkewIsNearL;
			}
			set
			{
				if ((this._EMSkewIsNearL != value))
				{
					this._EMSkewIsNearL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMSkewIsFullL", DbType="Bit")]
		public System.Nullable<bool> EMSkewIsFullL
		{
			get
			{
				return this._EMSkewIsFullL;
			}
			set
			{
				if ((this._EMSkewIsFullL != value))
				{
					this._EMSkewIsFullL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMSkewAngleL", DbType="SmallInt")]
		public System.Nullable<short> EMSkewAngleL
		{
			get
			{
				return this._EMSkewAngleL;
			}
			set
			{
				if ((this._EMSkewAngleL != value))
				{
					this._EMSkewAngleL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMBrgPartIDR", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> EMBrgPartIDR
		{
			get
			{
				return this._EMBrgPartIDR;
			}
			set
			{
				if ((this._EMBrgPartIDR != value))
				{
					this._EMBrgPartIDR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMSkewIsNearR", DbType="Bit")]
		public System.Nullable<bool> EMSkewIsNearR
		{
			get
			{
				return this._EMSkewIsNearR;
			}
			set
			{
				if ((this._EMSkewIsNearR != value))
				{
					this._EMSkewIsNearR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMSkewIsFullR", DbType="Bit")]
		public System.Nullable<bool> EMSkewIsFullR
		{
			get
			{
				return this._EMSkewIsFullR;
			}
			set
			{
				if ((this._EMSkewIsFullR != value))
				{
					this._EMSkewIsFullR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMSkewAngleR", DbType="SmallInt")]
		public System.Nullable<short> EMSkewAngleR
		{
			get
			{
				return this._EMSkewAngleR;
			}
			set
			{
				if ((this._EMSkewAngleR != value))
				{
					this._EMSkewAngleR = value;
				}
			}
		}
		
		/// <summary>
		/// SmallInt section for the EM L side; only section, length, outside depth TC, holdback TC,
		/// lap condition and vertical leg follow it on each side.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMSectionL", DbType="SmallInt")]
		public System.Nullable<short> EMSectionL
		{
			get
			{
				return this._EMSectionL;
			}
			set
			{
				if ((this._EMSectionL != value))
				{
					this._EMSectionL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMLengthL", DbType="Int")]
		public System.Nullable<int> EMLengthL
		{
			get
			{
				return this._EMLengthL;
			}
			set
			{
				if ((this._EMLengthL != value))
				{
					this._EMLengthL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMOutsideDepthTCL", DbType="Int")]
		public System.Nullable<int> EMOutsideDepthTCL
		{
			get
			{
				return this._EMOutsideDepthTCL;
			}
			set
			{
				if ((this._EMOutsideDepthTCL != value))
				{
					this._EMOutsideDepthTCL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMHoldbackTCL", DbType="Int")]
		public System.Nullable<int> EMHoldbackTCL
		{
			get
			{
				return this._EMHoldbackTCL;
			}
			set
			{
				if ((this._EMHoldbackTCL != value))
				{
					this._EMHoldbackTCL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMLapConditionL", DbType="Char(1)")]
		public System.Nullable<char> EMLapConditionL
		{
			get
			{
				return this._EMLapConditionL;
			}
			set
			{
				if ((this._EMLapConditionL != value))
				{
					this._EMLapConditionL = value;
				}
			}
		}
		
		/// <summary>
		/// Char(1) to nullable char.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMVertLegL", DbType="Char(1)")]
		public System.Nullable<char> EMVertLegL
		{
			get
			{
				return this._EMVertLegL;
			}
			set
			{
				if ((this._EMVertLegL != value))
				{
					this._EMVertLegL = value;
				}
			}
		}
		
		/// <summary>
		/// The R-side EM section-to-vertical-leg properties repeat the L side.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMSectionR", DbType="SmallInt")]
		public System.Nullable<short> EMSectionR
		{
			get
			{
				return this._EMSectionR;
			}
			set
			{
				if ((this._EMSectionR != value))
				{
					this._EMSectionR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMLengthR", DbType="Int")]
		public System.Nullable<int> EMLengthR
		{
			get
			{
				return this._EMLengthR;
			}
			set
			{
				if ((this._EMLengthR != value))
				{
					this._EMLengthR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMOutsideDepthTCR", DbType="Int")]
		public System.Nullable<int> EMOutsideDepthTCR
		{
			get
			{
				return this._EMOutsideDepthTCR;
			}
			set
			{
				if ((this._EMOutsideDepthTCR != value))
				{
					this._EMOutsideDepthTCR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMHoldbackTCR", DbType="Int")]
		public System.Nullable<int> EMHoldbackTCR
		{
			get
			{
				return this._EMHoldbackTCR;
			}
			set
			{
				if ((this._EMHoldbackTCR != value))
				{
					this._EMHoldbackTCR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMLapConditionR", DbType="Char(1)")]
		public System.Nullable<char> EMLapConditionR
		{
			get
			{
				return this._EMLapConditionR;
			}
			set
			{
				if ((this._EMLapConditionR != value))
				{
					this._EMLapConditionR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMVertLegR", DbType="Char(1)")]
		public System.Nullable<char> EMVertLegR
		{
			get
			{
				return this._EMVertLegR;
			}
			set
			{
				if ((this._EMVertLegR != value))
				{
					this._EMVertLegR = value;
				}
			}
		}
		
		/// <summary>
		/// SmallMoney to nullable decimal with four decimal places; StartY, EndX and EndY share
		/// this mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartX", DbType="SmallMoney")]
		public System.Nullable<decimal> StartX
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartY", DbType="SmallMoney")]
		public System.Nullable<decimal> StartY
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndX", DbType="SmallMoney")]
		public System.Nullable<decimal> EndX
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndY", DbType="SmallMoney")]
		public System.Nullable<decimal> EndY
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
		
		/// <summary>
		/// Char(6) fixed-length string; trim before comparing or showing it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Part", DbType="Char(6)")]
		public string Part
		{
			get
			{
				return this._Part;
			}
			set
			{
				if ((this._Part != value))
				{
					this._Part = value;
				}
			}
		}
		
		/// <summary>
		/// Another SmallMoney coordinate, held as a nullable decimal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartXV", DbType="SmallMoney")]
		public System.Nullable<decimal> StartXV
		{
			get
			{
				return this._StartXV;
			}
			set
			{
				if ((this._StartXV != value))
				{
					this._StartXV = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndXV", DbType="SmallMoney")]
		public System.Nullable<decimal> EndXV
		{
			get
			{
				return this._EndXV;
			}
			set
			{
				if ((this._EndXV != value))
				{
					this._EndXV = value;
				}
			}
		}
		
		/// <summary>
		/// SmallMoney decimal, unlike the Int hold-back columns in the BC, BP and EM blocks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartHoldBack", DbType="SmallMoney")]
		public System.Nullable<decimal> StartHoldBack
		{
			get
			{
				return this._StartHoldBack;
			}
			set
			{
				if ((this._StartHoldBack != value))
				{
					this._StartHoldBack = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndHoldBack", DbType="SmallMoney")]
		public System.Nullable<decimal> EndHoldBack
		{
			get
			{
				return this._EndHoldBack;
			}
			set
			{
				if ((this._EndHoldBack != value))
				{
					this._EndHoldBack = value;
				}
			}
		}
		
		/// <summary>
		/// Clip lengths also come from SmallMoney and may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartClipLength", DbType="SmallMoney")]
		public System.Nullable<decimal> StartClipLength
		{
			get
			{
				return this._StartClipLength;
			}
			set
			{
				if ((this._StartClipLength != value))
				{
					this._StartClipLength = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndClipLength", DbType="SmallMoney")]
		public System.Nullable<decimal> EndClipLength
		{
			get
			{
				return this._EndClipLength;
			}
			set
			{
				if ((this._EndClipLength != value))
				{
					this._EndClipLength = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(12) string that may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebType", DbType="VarChar(12)")]
		public string WebType
		{
			get
			{
				return this._WebType;
			}
			set
			{
				if ((this._WebType != value))
				{
					this._WebType = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable int; this class assigns no meaning to particular values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HeelDirection", DbType="Int")]
		public System.Nullable<int> HeelDirection
		{
			get
			{
				return this._HeelDirection;
			}
			set
			{
				if ((this._HeelDirection != value))
				{
					this._HeelDirection = value;
				}
			}
		}
		
		/// <summary>
		/// SmallInt separate from TCSection, BCSection and the EM section values; none is copied
		/// from another here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Section", DbType="SmallInt")]
		public System.Nullable<short> Section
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
		
		/// <summary>
		/// Char(8) fixed-length, so shorter values come back padded with spaces.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WoodSection", DbType="Char(8)")]
		public string WoodSection
		{
			get
			{
				return this._WoodSection;
			}
			set
			{
				if ((this._WoodSection != value))
				{
					this._WoodSection = value;
				}
			}
		}
		
		/// <summary>
		/// Note Holdback here against HoldBack in the next three properties; each is bound by its
		/// exact name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCWoodHoldbackL", DbType="Int")]
		public System.Nullable<int> TCWoodHoldbackL
		{
			get
			{
				return this._TCWoodHoldbackL;
			}
			set
			{
				if ((this._TCWoodHoldbackL != value))
				{
					this._TCWoodHoldbackL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCWoodHoldBackR", DbType="Int")]
		public System.Nullable<int> TCWoodHoldBackR
		{
			get
			{
				return this._TCWoodHoldBackR;
			}
			set
			{
				if ((this._TCWoodHoldBackR != value))
				{
					this._TCWoodHoldBackR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCWoodHoldBackL", DbType="Int")]
		public System.Nullable<int> BCWoodHoldBackL
		{
			get
			{
				return this._BCWoodHoldBackL;
			}
			set
			{
				if ((this._BCWoodHoldBackL != value))
				{
					this._BCWoodHoldBackL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCWoodHoldBackR", DbType="Int")]
		public System.Nullable<int> BCWoodHoldBackR
		{
			get
			{
				return this._BCWoodHoldBackR;
			}
			set
			{
				if ((this._BCWoodHoldBackR != value))
				{
					this._BCWoodHoldBackR = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable Guid from a UniqueIdentifier column that allows NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutMarkID", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> OutMarkID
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

        /// <summary>
        /// Has no ColumnAttribute, so LINQ to SQL neither reads nor writes it; it is built on first
        /// read from already-loaded values.
        /// </summary>
        public string Designation
        {
            get
            {
                // After the first read, later changes to Depth, Series, Chord, Total, Live, Comp
                // or SpecialString show up only once the Designation setter has cleared the cache.
                if (_designation == null)
                {
                    // The # placeholders drop zeros that are not significant and show at most
                    // three decimals in the current culture's format: 18.0000 gives "18", 11.5
                    // gives "11.5" and 0 gives an empty string.
                    string w = (this.Depth).ToString("###.###");
                    // Series must be non-null here; trimming removes padding, so "LH " gives "LH".
                    string s = (this.Series).Trim();
                    string c = string.Empty;
                    // Chord wins whenever it has a value; otherwise the slash-joined trio below is
                    // used.
                    if (this.Chord != null)
                        c = this.Chord.Value.ToString();
                    else
                    {
                        // An empty Total adds nothing, so a row with only Live 150 gives "/150"
                        // with a leading slash.
                        string t = (this.Total != null ? this.Total.Value.ToString() : (string.Empty));
                        // The slash goes before Live only when Live has a value, so nothing
                        // dangles when it is null.
                        string l = (this.Live != null ? "/" + this.Live.Value.ToString() : (string.Empty));
                        // The same rule applies to Comp: Total 300, Live null and Comp 100 give
                        // "300/100".
                        string o = (this.Comp != null ? "/" + this.Comp.Value.ToString() : (string.Empty));
                        // All three null gives an empty third part, and Designation then has only
                        // Depth, Series and SpecialString.
                        c = t + l + o;
                    }
                    // The ?? turns a null SpecialString into an empty string before Trim.
                    string s2 = (this.SpecialString ?? (string.Empty)).Trim();
                    // The four parts are joined with no separator: Depth 18, Series "K", Chord
                    // null, Total 300, Live 150 and SpecialString null give "18K300/150".
                    _designation = w + s + c + s2;
                }
                return _designation;
            }
            set
            {
                // The assigned value is ignored; any assignment, including null, only clears the
                // cache so the next read rebuilds it.
                _designation = null;
            }
        }
    }
}

#pragma warning restore 1591
