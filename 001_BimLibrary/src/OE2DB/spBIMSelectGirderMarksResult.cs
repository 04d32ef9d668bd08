/*
 * Holds one mapped query result row. Each private field backs one public property whose Column
 * attribute names that field as Storage and gives the SQL type. When LINQ to SQL materializes a
 * row it writes the Storage fields directly, bypassing the setters; other code reads and assigns
 * through the properties. Every setter assigns only when the new value differs and raises no
 * change notification. The Designation string in the other part of this partial class is built
 * from Depth, Series, JoistSpaces, Total, Live, IsFactored and SpecialString and cached, so
 * assigning those properties afterwards does not refresh it.
 */
using System;
using System.Data.Linq.Mapping;

namespace BimLibrary.OE2DB
{
    public partial class spBIMSelectGirderMarksResult
    {
        /// <summary>
        /// Each field below is named in exactly one Column attribute's Storage string. Renaming a
        /// field without updating that string leaves the mapping pointing at a member that no
        /// longer exists.
        /// </summary>
        private string _Mark;
        /// <summary>
        /// This Guid is not nullable, so it holds Guid.Empty until a row is loaded.
        /// </summary>
        private Guid _markentryid;
        /// <summary>
        /// Holds the SQL Real value as a nullable float, so a database null stays null here.
        /// </summary>
        private float? _BaySlope;
        /// <summary>
        /// OAL and BaseLen are plain ints because their columns are NOT NULL, and a fresh instance
        /// reports 0 for both.
        /// </summary>
        private int _OAL;
        private int _BaseLen;
        /// <summary>
        /// A nullable byte matching TinyInt, so it holds 0 to 255 or null.
        /// </summary>
        private byte? _FieldSpliceCount;
        /// <summary>
        /// A decimal matching SmallMoney. Designation prints it with at most three decimal places.
        /// </summary>
        private decimal _Depth;
        /// <summary>
        /// Series and Mark are the only string columns declared CanBeNull false. Designation calls
        /// Trim on Series without a null check.
        /// </summary>
        private string _Series;
        /// <summary>
        /// IsFactored picks the load letter in Designation, while IsSP is not read there.
        /// </summary>
        private bool _IsFactored;
        private bool _IsSP;
        /// <summary>
        /// JoistSpaces, Total and Live are nullable. Designation substitutes fixed text for a null
        /// in each.
        /// </summary>
        private short? _JoistSpaces;
        private float? _Total;
        private float? _Live;
        /// <summary>
        /// Designation treats a null value as empty and trims the rest.
        /// </summary>
        private string _SpecialString;
        /// <summary>
        /// Char(1) columns map to char? fields. SeatPitchCondL and SeatPitchCondR are VarChar(1)
        /// and map to string instead.
        /// </summary>
        private char? _TCXTypeL;
        private int? _TCXL;
        private int? _BrgDepL;
        private int? _SeatExtL;
        private char? _TCXTypeR;
        private int? _TCXR;
        private int? _BrgDepR;
        private int? _SeatExtR;
        private float? _SeatPitchRateL;
        private string _SeatPitchCondL;
        private float? _SeatPitchRateR;
        private string _SeatPitchCondR;
        /// <summary>
        /// The top skew values come in four angle and flag pairs, which differ only in the LN, LF,
        /// RN and RF suffixes.
        /// </summary>
        private short? _TCSkewAngleLN;
        private bool? _TCSkewIsFullLN;
        private short? _TCSkewAngleLF;
        private bool? _TCSkewIsFullLF;
        private short? _TCSkewAngleRN;
        private bool? _TCSkewIsFullRN;
        private short? _TCSkewAngleRF;
        private bool? _TCSkewIsFullRF;
        /// <summary>
        /// Char(4), so a shorter stored value comes back padded with spaces to four characters.
        /// </summary>
        private string _FieldSpliceDesignation;
        private int? _FieldSpliceLocation;
        /// <summary>
        /// Location and gap values are Real columns held as float?, keeping about seven significant
        /// digits.
        /// </summary>
        private float? _TCStartLocation;
        private float? _TCEndLocation;
        private float? _TCChordGap;
        private short? _TCSection;
        private bool? _TCIsSLV;
        private float? _BCStartLocation;
        private float? _BCEndLocation;
        private float? _BCChordGap;
        private short? _BCSection;
        private bool? _BCIsSLV;
        /// <summary>
        /// This block of nineteen fields, from BCBrgPartIDL to BCIsBackToBackL, repeats with an R
        /// suffix and then again under the BP prefix with the same types in the same order.
        /// </summary>
        private Guid? _BCBrgPartIDL;
        private bool? _BCSkewIsNearL;
        private bool? _BCSkewIsFullL;
        private short? _BCSkewAngleL;
        private int? _BCInsideDepthL;
        private int? _BCInsideDepthTCL;
        private int? _BCOutsideDepthL;
        private int? _BCOutsideDepthTCL;
        private int? _BCHoldbackL;
        /// <summary>
        /// The Storage strings spell this field with a capital B, while BCHoldbackL above uses a
        /// lowercase b. Each attribute must repeat its own field's exact spelling.
        /// </summary>
        private int? _BCHoldBackTCL;
        private int? _BCLengthL;
        private int? _BCAxialExtentionLengthL;
        private int? _BCWidthL;
        private char? _BCLapConditionL;
        /// <summary>
        /// Char(2) is held as string, so a one-character value arrives padded to two characters.
        /// </summary>
        private string _BCBearingChordL;
        private int? _BCDepthL;
        private float? _BCSupportSlopeL;
        private int? _BCExtentionLengthL;
        private bool? _BCIsBackToBackL;
        private Guid? _BCBrgPartIDR;
        private bool? _BCSkewIsNearR;
        private bool? _BCSkewIsFullR;
        private short? _BCSkewAngleR;
        private int? _BCInsideDepthR;
        private int? _BCInsideDepthTCR;
        private int? _BCOutsideDepthR;
        private int? _BCOutsideDepthTCR;
        private int? _BCHoldbackR;
        private int? _BCHoldBackTCR;
        private int? _BCLengthR;
        private int? _BCAxialExtentionLengthR;
        private int? _BCWidthR;
        private char? _BCLapConditionR;
        private string _BCBearingChordR;
        private int? _BCDepthR;
        private float? _BCSupportSlopeR;
        private int? _BCExtentionLengthR;
        private bool? _BCIsBackToBackR;
        private Guid? _BPBrgPartIDL;
        private bool? _BPSkewIsNearL;
        private bool? _BPSkewIsFullL;
        private short? _BPSkewAngleL;
        private int? _BPInsideDepthL;
        private int? _BPInsideDepthTCL;
        private int? _BPOutsideDepthL;
        private int? _BPOutsideDepthTCL;
        private int? _BPHoldbackL;
        private int? _BPHoldBackTCL;
        private int? _BPLengthL;
        private int? _BPAxialExtentionLengthL;
        private int? _BPWidthL;
        private char? _BPLapConditionL;
        private string _BPBearingChordL;
        private int? _BPDepthL;
        private float? _BPSupportSlopeL;
        private int? _BPExtentionLengthL;
        private bool? _BPIsBackToBackL;
        private Guid? _BPBrgPartIDR;
        private bool? _BPSkewIsNearR;
        private bool? _BPSkewIsFullR;
        private short? _BPSkewAngleR;
        private int? _BPInsideDepthR;
        private int? _BPInsideDepthTCR;
        private int? _BPOutsideDepthR;
        private int? _BPOutsideDepthTCR;
        private int? _BPHoldbackR;
        private int? _BPHoldBackTCR;
        private int? _BPLengthR;
        private int? _BPAxialExtentionLengthR;
        private int? _BPWidthR;
        private char? _BPLapConditionR;
        private string _BPBearingChordR;
        private int? _BPDepthR;
        private float? _BPSupportSlopeR;
        private int? _BPExtentionLengthR;
        private bool? _BPIsBackToBackR;
        /// <summary>
        /// Fields ending in 1 carry only a part Guid, two skew flags and a skew angle, not the full
        /// nineteen-field set.
        /// </summary>
        private Guid? _BCBrgPartIDR1;
        private bool? _BCSkewIsNearR1;
        private bool? _BCSkewIsFullR1;
        private short? _BCSkewAngleR1;
        private Guid? _BPBrgPartIDL1;
        private bool? _BPSkewIsNearL1;
        private bool? _BPSkewIsFullL1;
        private short? _BPSkewAngleL1;
        private Guid? _BPBrgPartIDR1;
        private bool? _BPSkewIsNearR1;
        private bool? _BPSkewIsFullR1;
        private short? _BPSkewAngleR1;
        /// <summary>
        /// Each EM side starts with the same four-field part-and-skew shape.
        /// </summary>
        private Guid? _EMBrgPartIDL;
        private bool? _EMSkewIsNearL;
        private bool? _EMSkewIsFullL;
        private short? _EMSkewAngleL;
        private Guid? _EMBrgPartIDR;
        private bool? _EMSkewIsNearR;
        private bool? _EMSkewIsFullR;
        private short? _EMSkewAngleR;
        /// <summary>
        /// After the skew fields, each EM side holds a section, three ints and two Char(1) values.
        /// L comes first, then R.
        /// </summary>
        private short? _EMSectionL;
        private int? _EMLengthL;
        private int? _EMOutsideDepthTCL;
        private int? _EMHoldbackTCL;
        private char? _EMLapConditionL;
        private char? _EMVertLegL;
        private short? _EMSectionR;
        private int? _EMLengthR;
        private int? _EMOutsideDepthTCR;
        private int? _EMHoldbackTCR;
        private char? _EMLapConditionR;
        private char? _EMVertLegR;
        /// <summary>
        /// From StartX to EndClipLength the values are SmallMoney decimals, so they keep four
        /// decimal places within plus or minus about 214,748.
        /// </summary>
        private decimal? _StartX;
        private decimal? _StartY;
        private decimal? _EndX;
        private decimal? _EndY;
        /// <summary>
        /// Char(6), so shorter values arrive right-padded with spaces.
        /// </summary>
        private string _Part;
        private decimal? _StartXV;
        private decimal? _EndXV;
        private decimal? _StartHoldBack;
        private decimal? _EndHoldBack;
        private decimal? _StartClipLength;
        private decimal? _EndClipLength;
        /// <summary>
        /// VarChar(12) is not padded, unlike Part and WoodSection.
        /// </summary>
        private string _WebType;
        private int? _HeelDirection;
        private short? _Section;
        private string _WoodSection;
        /// <summary>
        /// TCWoodHoldbackL uses a lowercase b, while the other three wood holdback fields use
        /// HoldBack. Each Storage string must match its own field.
        /// </summary>
        private int? _TCWoodHoldbackL;
        private int? _TCWoodHoldBackR;
        private int? _BCWoodHoldBackL;
        private int? _BCWoodHoldBackR;
        /// <summary>
        /// This nullable Guid keeps "no value" (null) apart from Guid.Empty.
        /// </summary>
        private Guid? _OutMarkID;

        /// <summary>
        /// Leaves every field at its default: null for strings and nullables, 0 for numbers, false
        /// for bools and Guid.Empty for markentryid. LINQ to SQL needs a parameterless constructor
        /// to create each row before filling the fields.
        /// </summary>
        public spBIMSelectGirderMarksResult()
        {
        }

        /// <summary>
        /// No Name is given, so LINQ to SQL matches this property to the result column of the same
        /// name. CanBeNull false together with NOT NULL declares that the column never holds null.
        /// </summary>
        [Column(Storage = "_Mark", DbType = "VarChar(10) NOT NULL", CanBeNull = false)]
        public string Mark
        {
            get { return _Mark; }
            // String inequality compares by value, so assigning an equal string skips the write.
            // Either way nothing else happens, since no event is raised.
            set { if (_Mark != value) _Mark = value; }
        }

        /// <summary>
        /// Renaming this property would change the column LINQ to SQL looks for, because the name
        /// doubles as the column name.
        /// </summary>
        [Column(Storage = "_markentryid", DbType = "UniqueIdentifier NOT NULL")]
        public Guid markentryid
        {
            get { return _markentryid; }
            // Guid comparison is by value, so assigning an equal Guid is a no-op.
            set { if (_markentryid != value) _markentryid = value; }
        }

        /// <summary>
        /// Real is SQL Server's four-byte floating type, which matches C# float.
        /// </summary>
        [Column(Storage = "_BaySlope", DbType = "Real")]
        public float? BaySlope
        {
            get { return _BaySlope; }
            // Lifted float inequality counts null against a number as different. Because NaN never
            // equals itself, assigning NaN always writes.
            set { if (_BaySlope != value) _BaySlope = value; }
        }

        /// <summary>
        /// Int NOT NULL maps to plain int. A database null cannot be represented here.
        /// </summary>
        [Column(Storage = "_OAL", DbType = "Int NOT NULL")]
        public int OAL
        {
            get { return _OAL; }
            set { if (_OAL != value) _OAL = value; }
        }

        /// <summary>
        /// Uses the same NOT NULL Int mapping as OAL.
        /// </summary>
        [Column(Storage = "_BaseLen", DbType = "Int NOT NULL")]
        public int BaseLen
        {
            get { return _BaseLen; }
            set { if (_BaseLen != value) _BaseLen = value; }
        }

        /// <summary>
        /// TinyInt is unsigned in SQL Server, so byte covers its range exactly.
        /// </summary>
        [Column(Storage = "_FieldSpliceCount", DbType = "TinyInt")]
        public byte? FieldSpliceCount
        {
            get { return _FieldSpliceCount; }
            set { if (_FieldSpliceCount != value) _FieldSpliceCount = value; }
        }

        /// <summary>
        /// SmallMoney stores four decimal places, but Designation's "###.###" pattern keeps at most
        /// three and drops trailing zeros, so 24.5000 prints as 24.5.
        /// </summary>
        [Column(Storage = "_Depth", DbType = "SmallMoney NOT NULL")]
        public decimal Depth
        {
            get { return _Depth; }
            set { if (_Depth != value) _Depth = value; }
        }

        /// <summary>
        /// VarChar(4) is not padded by the column, and Designation trims it anyway before
        /// appending.
        /// </summary>
        [Column(Storage = "_Series", DbType = "VarChar(4) NOT NULL", CanBeNull = false)]
        public string Series
        {
            get { return _Series; }
            set { if (_Series != value) _Series = value; }
        }

        /// <summary>
        /// In Designation, true yields F and false yields K.
        /// </summary>
        [Column(Storage = "_IsFactored", DbType = "Bit NOT NULL")]
        public bool IsFactored
        {
            get { return _IsFactored; }
            set { if (_IsFactored != value) _IsFactored = value; }
        }

        /// <summary>
        /// A Bit NOT NULL flag that Designation does not read.
        /// </summary>
        [Column(Storage = "_IsSP", DbType = "Bit NOT NULL")]
        public bool IsSP
        {
            get { return _IsSP; }
            set { if (_IsSP != value) _IsSP = value; }
        }

        /// <summary>
        /// SmallInt maps to short, with a range of -32,768 to 32,767. A null prints as 0 in
        /// Designation, so null and 0 give the same text.
        /// </summary>
        [Column(Storage = "_JoistSpaces", DbType = "SmallInt")]
        public short? JoistSpaces
        {
            get { return _JoistSpaces; }
            set { if (_JoistSpaces != value) _JoistSpaces = value; }
        }

        /// <summary>
        /// Designation prints Total with float ToString when present and nothing when null. For
        /// example, Total 10 with Live 6 gives 10/6.
        /// </summary>
        [Column(Storage = "_Total", DbType = "Real")]
        public float? Total
        {
            get { return _Total; }
            set { if (_Total != value) _Total = value; }
        }

        /// <summary>
        /// When Live is present a slash always precedes it, so Total null with Live 6 gives /6, and
        /// Live null drops both the slash and the number.
        /// </summary>
        [Column(Storage = "_Live", DbType = "Real")]
        public float? Live
        {
            get { return _Live; }
            set { if (_Live != value) _Live = value; }
        }

        /// <summary>
        /// VarChar(20) and nullable. Designation appends it last after trimming it.
        /// </summary>
        [Column(Storage = "_SpecialString", DbType = "VarChar(20)")]
        public string SpecialString
        {
            get { return _SpecialString; }
            set { if (_SpecialString != value) _SpecialString = value; }
        }

        /// <summary>
        /// Char(1) maps to char?, so a null column stays null instead of becoming a character.
        /// </summary>
        [Column(Storage = "_TCXTypeL", DbType = "Char(1)")]
        public char? TCXTypeL
        {
            get { return _TCXTypeL; }
            set { if (_TCXTypeL != value) _TCXTypeL = value; }
        }

        /// <summary>
        /// A nullable Int, so null and 0 are distinct values here.
        /// </summary>
        [Column(Storage = "_TCXL", DbType = "Int")]
        public int? TCXL
        {
            get { return _TCXL; }
            set { if (_TCXL != value) _TCXL = value; }
        }

        /// <summary>
        /// Same nullable Int mapping as TCXL.
        /// </summary>
        [Column(Storage = "_BrgDepL", DbType = "Int")]
        public int? BrgDepL
        {
            get { return _BrgDepL; }
            set { if (_BrgDepL != value) _BrgDepL = value; }
        }

        /// <summary>
        /// Same nullable Int mapping as TCXL.
        /// </summary>
        [Column(Storage = "_SeatExtL", DbType = "Int")]
        public int? SeatExtL
        {
            get { return _SeatExtL; }
            set { if (_SeatExtL != value) _SeatExtL = value; }
        }

        /// <summary>
        /// TCXTypeR through SeatExtR mirror the types of TCXTypeL through SeatExtL one for one.
        /// </summary>
        [Column(Storage = "_TCXTypeR", DbType = "Char(1)")]
        public char? TCXTypeR
        {
            get { return _TCXTypeR; }
            set { if (_TCXTypeR != value) _TCXTypeR = value; }
        }

        [Column(Storage = "_TCXR", DbType = "Int")]
        public int? TCXR
        {
            get { return _TCXR; }
            set { if (_TCXR != value) _TCXR = value; }
        }

        [Column(Storage = "_BrgDepR", DbType = "Int")]
        public int? BrgDepR
        {
            get { return _BrgDepR; }
            set { if (_BrgDepR != value) _BrgDepR = value; }
        }

        [Column(Storage = "_SeatExtR", DbType = "Int")]
        public int? SeatExtR
        {
            get { return _SeatExtR; }
            set { if (_SeatExtR != value) _SeatExtR = value; }
        }

        /// <summary>
        /// A Real column held as float?, paired with the string condition below.
        /// </summary>
        [Column(Storage = "_SeatPitchRateL", DbType = "Real")]
        public float? SeatPitchRateL
        {
            get { return _SeatPitchRateL; }
            set { if (_SeatPitchRateL != value) _SeatPitchRateL = value; }
        }

        /// <summary>
        /// VarChar(1) maps to string rather than char?, so code testing it compares strings. Both
        /// null and an empty string are possible values.
        /// </summary>
        [Column(Storage = "_SeatPitchCondL", DbType = "VarChar(1)")]
        public string SeatPitchCondL
        {
            get { return _SeatPitchCondL; }
            set { if (_SeatPitchCondL != value) _SeatPitchCondL = value; }
        }

        /// <summary>
        /// Mirrors SeatPitchRateL.
        /// </summary>
        [Column(Storage = "_SeatPitchRateR", DbType = "Real")]
        public float? SeatPitchRateR
        {
            get { return _SeatPitchRateR; }
            set { if (_SeatPitchRateR != value) _SeatPitchRateR = value; }
        }

        /// <summary>
        /// Also a VarChar(1) string, like SeatPitchCondL.
        /// </summary>
        [Column(Storage = "_SeatPitchCondR", DbType = "VarChar(1)")]
        public string SeatPitchCondR
        {
            get { return _SeatPitchCondR; }
            set { if (_SeatPitchCondR != value) _SeatPitchCondR = value; }
        }

        /// <summary>
        /// A SmallInt angle held as short?, paired with the Bit flag that follows.
        /// </summary>
        [Column(Storage = "_TCSkewAngleLN", DbType = "SmallInt")]
        public short? TCSkewAngleLN
        {
            get { return _TCSkewAngleLN; }
            set { if (_TCSkewAngleLN != value) _TCSkewAngleLN = value; }
        }

        /// <summary>
        /// Bit maps to bool?, giving three states: true, false and null.
        /// </summary>
        [Column(Storage = "_TCSkewIsFullLN", DbType = "Bit")]
        public bool? TCSkewIsFullLN
        {
            get { return _TCSkewIsFullLN; }
            set { if (_TCSkewIsFullLN != value) _TCSkewIsFullLN = value; }
        }

        /// <summary>
        /// Same pairing as TCSkewAngleLN and TCSkewIsFullLN.
        /// </summary>
        [Column(Storage = "_TCSkewAngleLF", DbType = "SmallInt")]
        public short? TCSkewAngleLF
        {
            get { return _TCSkewAngleLF; }
            set { if (_TCSkewAngleLF != value) _TCSkewAngleLF = value; }
        }

        [Column(Storage = "_TCSkewIsFullLF", DbType = "Bit")]
        public bool? TCSkewIsFullLF
        {
            get { return _TCSkewIsFullLF; }
            set { if (_TCSkewIsFullLF != value) _TCSkewIsFullLF = value; }
        }

        /// <summary>
        /// The R pairs repeat the L pair types.
        /// </summary>
        [Column(Storage = "_TCSkewAngleRN", DbType = "SmallInt")]
        public short? TCSkewAngleRN
        {
            get { return _TCSkewAngleRN; }
            set { if (_TCSkewAngleRN != value) _TCSkewAngleRN = value; }
        }

        [Column(Storage = "_TCSkewIsFullRN", DbType = "Bit")]
        public bool? TCSkewIsFullRN
        {
            get { return _TCSkewIsFullRN; }
            set { if (_TCSkewIsFullRN != value) _TCSkewIsFullRN = value; }
        }

        [Column(Storage = "_TCSkewAngleRF", DbType = "SmallInt")]
        public short? TCSkewAngleRF
        {
            get { return _TCSkewAngleRF; }
            set { if (_TCSkewAngleRF != value) _TCSkewAngleRF = value; }
        }

        [Column(Storage = "_TCSkewIsFullRF", DbType = "Bit")]
        public bool? TCSkewIsFullRF
        {
            get { return _TCSkewIsFullRF; }
            set { if (_TCSkewIsFullRF != value) _TCSkewIsFullRF = value; }
        }

        /// <summary>
        /// Char(4) values shorter than four characters come back padded with spaces. Nothing in
        /// this class trims them.
        /// </summary>
        [Column(Storage = "_FieldSpliceDesignation", DbType = "Char(4)")]
        public string FieldSpliceDesignation
        {
            get { return _FieldSpliceDesignation; }
            set { if (_FieldSpliceDesignation != value) _FieldSpliceDesignation = value; }
        }

        /// <summary>
        /// A nullable Int, separate from the TinyInt FieldSpliceCount.
        /// </summary>
        [Column(Storage = "_FieldSpliceLocation", DbType = "Int")]
        public int? FieldSpliceLocation
        {
            get { return _FieldSpliceLocation; }
            set { if (_FieldSpliceLocation != value) _FieldSpliceLocation = value; }
        }

        /// <summary>
        /// Start, end and gap are float?, so comparing them for equality is subject to float
        /// rounding.
        /// </summary>
        [Column(Storage = "_TCStartLocation", DbType = "Real")]
        public float? TCStartLocation
        {
            get { return _TCStartLocation; }
            set { if (_TCStartLocation != value) _TCStartLocation = value; }
        }

        [Column(Storage = "_TCEndLocation", DbType = "Real")]
        public float? TCEndLocation
        {
            get { return _TCEndLocation; }
            set { if (_TCEndLocation != value) _TCEndLocation = value; }
        }

        /// <summary>
        /// The gap is stored as Real like the locations above.
        /// </summary>
        [Column(Storage = "_TCChordGap", DbType = "Real")]
        public float? TCChordGap
        {
            get { return _TCChordGap; }
            set { if (_TCChordGap != value) _TCChordGap = value; }
        }

        /// <summary>
        /// A SmallInt section number held as short?.
        /// </summary>
        [Column(Storage = "_TCSection", DbType = "SmallInt")]
        public short? TCSection
        {
            get { return _TCSection; }
            set { if (_TCSection != value) _TCSection = value; }
        }

        /// <summary>
        /// A nullable Bit flag. Null is distinct from false.
        /// </summary>
        [Column(Storage = "_TCIsSLV", DbType = "Bit")]
        public bool? TCIsSLV
        {
            get { return _TCIsSLV; }
            set { if (_TCIsSLV != value) _TCIsSLV = value; }
        }

        /// <summary>
        /// The bottom location fields mirror the TC location fields with identical types.
        /// </summary>
        [Column(Storage = "_BCStartLocation", DbType = "Real")]
        public float? BCStartLocation
        {
            get { return _BCStartLocation; }
            set { if (_BCStartLocation != value) _BCStartLocation = value; }
        }

        [Column(Storage = "_BCEndLocation", DbType = "Real")]
        public float? BCEndLocation
        {
            get { return _BCEndLocation; }
            set { if (_BCEndLocation != value) _BCEndLocation = value; }
        }

        [Column(Storage = "_BCChordGap", DbType = "Real")]
        public float? BCChordGap
        {
            get { return _BCChordGap; }
            set { if (_BCChordGap != value) _BCChordGap = value; }
        }

        /// <summary>
        /// Same short? section mapping as TCSection.
        /// </summary>
        [Column(Storage = "_BCSection", DbType = "SmallInt")]
        public short? BCSection
        {
            get { return _BCSection; }
            set { if (_BCSection != value) _BCSection = value; }
        }

        [Column(Storage = "_BCIsSLV", DbType = "Bit")]
        public bool? BCIsSLV
        {
            get { return _BCIsSLV; }
            set { if (_BCIsSLV != value) _BCIsSLV = value; }
        }

        /// <summary>
        /// Lifted Guid? inequality treats null against null as equal, so assigning null when
        /// already null skips the write.
        /// </summary>
        [Column(Storage = "_BCBrgPartIDL", DbType = "UniqueIdentifier")]
        public Guid? BCBrgPartIDL
        {
            get { return _BCBrgPartIDL; }
            set { if (_BCBrgPartIDL != value) _BCBrgPartIDL = value; }
        }

        /// <summary>
        /// The near and full flags are separate nullable Bits, so any combination including nulls
        /// can occur.
        /// </summary>
        [Column(Storage = "_BCSkewIsNearL", DbType = "Bit")]
        public bool? BCSkewIsNearL
        {
            get { return _BCSkewIsNearL; }
            set { if (_BCSkewIsNearL != value) _BCSkewIsNearL = value; }
        }

        [Column(Storage = "_BCSkewIsFullL", DbType = "Bit")]
        public bool? BCSkewIsFullL
        {
            get { return _BCSkewIsFullL; }
            set { if (_BCSkewIsFullL != value) _BCSkewIsFullL = value; }
        }

        /// <summary>
        /// A SmallInt angle held as short?, so it covers -32,768 to 32,767.
        /// </summary>
        [Column(Storage = "_BCSkewAngleL", DbType = "SmallInt")]
        public short? BCSkewAngleL
        {
            get { return _BCSkewAngleL; }
            set { if (_BCSkewAngleL != value) _BCSkewAngleL = value; }
        }

        /// <summary>
        /// Inside, outside, holdback and length values in this block are nullable Ints.
        /// </summary>
        [Column(Storage = "_BCInsideDepthL", DbType = "Int")]
        public int? BCInsideDepthL
        {
            get { return _BCInsideDepthL; }
            set { if (_BCInsideDepthL != value) _BCInsideDepthL = value; }
        }

        /// <summary>
        /// The TC-suffixed depths and holdbacks are separate columns from the plain ones, with the
        /// same int? type.
        /// </summary>
        [Column(Storage = "_BCInsideDepthTCL", DbType = "Int")]
        public int? BCInsideDepthTCL
        {
            get { return _BCInsideDepthTCL; }
            set { if (_BCInsideDepthTCL != value) _BCInsideDepthTCL = value; }
        }

        [Column(Storage = "_BCOutsideDepthL", DbType = "Int")]
        public int? BCOutsideDepthL
        {
            get { return _BCOutsideDepthL; }
            set { if (_BCOutsideDepthL != value) _BCOutsideDepthL = value; }
        }

        [Column(Storage = "_BCOutsideDepthTCL", DbType = "Int")]
        public int? BCOutsideDepthTCL
        {
            get { return _BCOutsideDepthTCL; }
            set { if (_BCOutsideDepthTCL != value) _BCOutsideDepthTCL = value; }
        }

        [Column(Storage = "_BCHoldbackL", DbType = "Int")]
        public int? BCHoldbackL
        {
            get { return _BCHoldbackL; }
            set { if (_BCHoldbackL != value) _BCHoldbackL = value; }
        }

        /// <summary>
        /// The Storage string must keep this capital-B spelling to match the field.
        /// </summary>
        [Column(Storage = "_BCHoldBackTCL", DbType = "Int")]
        public int? BCHoldBackTCL
        {
            get { return _BCHoldBackTCL; }
            set { if (_BCHoldBackTCL != value) _BCHoldBackTCL = value; }
        }

        [Column(Storage = "_BCLengthL", DbType = "Int")]
        public int? BCLengthL
        {
            get { return _BCLengthL; }
            set { if (_BCLengthL != value) _BCLengthL = value; }
        }

        /// <summary>
        /// The property name is the column name the mapping looks for, so it must keep this
        /// spelling.
        /// </summary>
        [Column(Storage = "_BCAxialExtentionLengthL", DbType = "Int")]
        public int? BCAxialExtentionLengthL
        {
            get { return _BCAxialExtentionLengthL; }
            set { if (_BCAxialExtentionLengthL != value) _BCAxialExtentionLengthL = value; }
        }

        [Column(Storage = "_BCWidthL", DbType = "Int")]
        public int? BCWidthL
        {
            get { return _BCWidthL; }
            set { if (_BCWidthL != value) _BCWidthL = value; }
        }

        /// <summary>
        /// Char(1) maps to char?.
        /// </summary>
        [Column(Storage = "_BCLapConditionL", DbType = "Char(1)")]
        public char? BCLapConditionL
        {
            get { return _BCLapConditionL; }
            set { if (_BCLapConditionL != value) _BCLapConditionL = value; }
        }

        /// <summary>
        /// Char(2) maps to string, so a one-character value is padded with a trailing space.
        /// </summary>
        [Column(Storage = "_BCBearingChordL", DbType = "Char(2)")]
        public string BCBearingChordL
        {
            get { return _BCBearingChordL; }
            set { if (_BCBearingChordL != value) _BCBearingChordL = value; }
        }

        [Column(Storage = "_BCDepthL", DbType = "Int")]
        public int? BCDepthL
        {
            get { return _BCDepthL; }
            set { if (_BCDepthL != value) _BCDepthL = value; }
        }

        /// <summary>
        /// The support slope is Real held as float?.
        /// </summary>
        [Column(Storage = "_BCSupportSlopeL", DbType = "Real")]
        public float? BCSupportSlopeL
        {
            get { return _BCSupportSlopeL; }
            set { if (_BCSupportSlopeL != value) _BCSupportSlopeL = value; }
        }

        /// <summary>
        /// Must keep this spelling for the column match, like the axial extension length.
        /// </summary>
        [Column(Storage = "_BCExtentionLengthL", DbType = "Int")]
        public int? BCExtentionLengthL
        {
            get { return _BCExtentionLengthL; }
            set { if (_BCExtentionLengthL != value) _BCExtentionLengthL = value; }
        }

        /// <summary>
        /// Nullable Bit flag.
        /// </summary>
        [Column(Storage = "_BCIsBackToBackL", DbType = "Bit")]
        public bool? BCIsBackToBackL
        {
            get { return _BCIsBackToBackL; }
            set { if (_BCIsBackToBackL != value) _BCIsBackToBackL = value; }
        }

        /// <summary>
        /// BCBrgPartIDR through BCIsBackToBackR repeat the L block's nineteen types in the same
        /// order.
        /// </summary>
        [Column(Storage = "_BCBrgPartIDR", DbType = "UniqueIdentifier")]
        public Guid? BCBrgPartIDR
        {
            get { return _BCBrgPartIDR; }
            set { if (_BCBrgPartIDR != value) _BCBrgPartIDR = value; }
        }

        [Column(Storage = "_BCSkewIsNearR", DbType = "Bit")]
        public bool? BCSkewIsNearR
        {
            get { return _BCSkewIsNearR; }
            set { if (_BCSkewIsNearR != value) _BCSkewIsNearR = value; }
        }

        [Column(Storage = "_BCSkewIsFullR", DbType = "Bit")]
        public bool? BCSkewIsFullR
        {
            get { return _BCSkewIsFullR; }
            set { if (_BCSkewIsFullR != value) _BCSkewIsFullR = value; }
        }

        [Column(Storage = "_BCSkewAngleR", DbType = "SmallInt")]
        public short? BCSkewAngleR
        {
            get { return _BCSkewAngleR; }
            set { if (_BCSkewAngleR != value) _BCSkewAngleR = value; }
        }

        [Column(Storage = "_BCInsideDepthR", DbType = "Int")]
        public int? BCInsideDepthR
        {
            get { return _BCInsideDepthR; }
            set { if (_BCInsideDepthR != value) _BCInsideDepthR = value; }
        }

        [Column(Storage = "_BCInsideDepthTCR", DbType = "Int")]
        public int? BCInsideDepthTCR
        {
            get { return _BCInsideDepthTCR; }
            set { if (_BCInsideDepthTCR != value) _BCInsideDepthTCR = value; }
        }

        [Column(Storage = "_BCOutsideDepthR", DbType = "Int")]
        public int? BCOutsideDepthR
        {
            get { return _BCOutsideDepthR; }
            set { if (_BCOutsideDepthR != value) _BCOutsideDepthR = value; }
        }

        [Column(Storage = "_BCOutsideDepthTCR", DbType = "Int")]
        public int? BCOutsideDepthTCR
        {
            get { return _BCOutsideDepthTCR; }
            set { if (_BCOutsideDepthTCR != value) _BCOutsideDepthTCR = value; }
        }

        [Column(Storage = "_BCHoldbackR", DbType = "Int")]
        public int? BCHoldbackR
        {
            get { return _BCHoldbackR; }
            set { if (_BCHoldbackR != value) _BCHoldbackR = value; }
        }

        /// <summary>
        /// Uses the capital-B spelling, matching the field named in Storage.
        /// </summary>
        [Column(Storage = "_BCHoldBackTCR", DbType = "Int")]
        public int? BCHoldBackTCR
        {
            get { return _BCHoldBackTCR; }
            set { if (_BCHoldBackTCR != value) _BCHoldBackTCR = value; }
        }

        [Column(Storage = "_BCLengthR", DbType = "Int")]
        public int? BCLengthR
        {
            get { return _BCLengthR; }
            set { if (_BCLengthR != value) _BCLengthR = value; }
        }

        [Column(Storage = "_BCAxialExtentionLengthR", DbType = "Int")]
        public int? BCAxialExtentionLengthR
        {
            get { return _BCAxialExtentionLengthR; }
            set { if (_BCAxialExtentionLengthR != value) _BCAxialExtentionLengthR = value; }
        }

        [Column(Storage = "_BCWidthR", DbType = "Int")]
        public int? BCWidthR
        {
            get { return _BCWidthR; }
            set { if (_BCWidthR != value) _BCWidthR = value; }
        }

        [Column(Storage = "_BCLapConditionR", DbType = "Char(1)")]
        public char? BCLapConditionR
        {
            get { return _BCLapConditionR; }
            set { if (_BCLapConditionR != value) _BCLapConditionR = value; }
        }

        /// <summary>
        /// Char(2) string, padded like BCBearingChordL.
        /// </summary>
        [Column(Storage = "_BCBearingChordR", DbType = "Char(2)")]
        public string BCBearingChordR
        {
            get { return _BCBearingChordR; }
            set { if (_BCBearingChordR != value) _BCBearingChordR = value; }
        }

        [Column(Storage = "_BCDepthR", DbType = "Int")]
        public int? BCDepthR
        {
            get { return _BCDepthR; }
            set { if (_BCDepthR != value) _BCDepthR = value; }
        }

        [Column(Storage = "_BCSupportSlopeR", DbType = "Real")]
        public float? BCSupportSlopeR
        {
            get { return _BCSupportSlopeR; }
            set { if (_BCSupportSlopeR != value) _BCSupportSlopeR = value; }
        }

        [Column(Storage = "_BCExtentionLengthR", DbType = "Int")]
        public int? BCExtentionLengthR
        {
            get { return _BCExtentionLengthR; }
            set { if (_BCExtentionLengthR != value) _BCExtentionLengthR = value; }
        }

        [Column(Storage = "_BCIsBackToBackR", DbType = "Bit")]
        public bool? BCIsBackToBackR
        {
            get { return _BCIsBackToBackR; }
            set { if (_BCIsBackToBackR != value) _BCIsBackToBackR = value; }
        }

        /// <summary>
        /// The BP block repeats the BC block's nineteen-field layout for each side.
        /// </summary>
        [Column(Storage = "_BPBrgPartIDL", DbType = "UniqueIdentifier")]
        public Guid? BPBrgPartIDL
        {
            get { return _BPBrgPartIDL; }
            set { if (_BPBrgPartIDL != value) _BPBrgPartIDL = value; }
        }

        [Column(Storage = "_BPSkewIsNearL", DbType = "Bit")]
        public bool? BPSkewIsNearL
        {
            get { return _BPSkewIsNearL; }
            set { if (_BPSkewIsNearL != value) _BPSkewIsNearL = value; }
        }

        [Column(Storage = "_BPSkewIsFullL", DbType = "Bit")]
        public bool? BPSkewIsFullL
        {
            get { return _BPSkewIsFullL; }
            set { if (_BPSkewIsFullL != value) _BPSkewIsFullL = value; }
        }

        [Column(Storage = "_BPSkewAngleL", DbType = "SmallInt")]
        public short? BPSkewAngleL
        {
            get { return _BPSkewAngleL; }
            set { if (_BPSkewAngleL != value) _BPSkewAngleL = value; }
        }

        [Column(Storage = "_BPInsideDepthL", DbType = "Int")]
        public int? BPInsideDepthL
        {
            get { return _BPInsideDepthL; }
            set { if (_BPInsideDepthL != value) _BPInsideDepthL = value; }
        }

        [Column(Storage = "_BPInsideDepthTCL", DbType = "Int")]
        public int? BPInsideDepthTCL
        {
            get { return _BPInsideDepthTCL; }
            set { if (_BPInsideDepthTCL != value) _BPInsideDepthTCL = value; }
        }

        [Column(Storage = "_BPOutsideDepthL", DbType = "Int")]
        public int? BPOutsideDepthL
        {
            get { return _BPOutsideDepthL; }
            set { if (_BPOutsideDepthL != value) _BPOutsideDepthL = value; }
        }

        [Column(Storage = "_BPOutsideDepthTCL", DbType = "Int")]
        public int? BPOutsideDepthTCL
        {
            get { return _BPOutsideDepthTCL; }
            set { if (_BPOutsideDepthTCL != value) _BPOutsideDepthTCL = value; }
        }

        [Column(Storage = "_BPHoldbackL", DbType = "Int")]
        public int? BPHoldbackL
        {
            get { return _BPHoldbackL; }
            set { if (_BPHoldbackL != value) _BPHoldbackL = value; }
        }

        /// <summary>
        /// Capital-B spelling as in the BC block. Storage and field must agree.
        /// </summary>
        [Column(Storage = "_BPHoldBackTCL", DbType = "Int")]
        public int? BPHoldBackTCL
        {
            get { return _BPHoldBackTCL; }
            set { if (_BPHoldBackTCL != value) _BPHoldBackTCL = value; }
        }

        [Column(Storage = "_BPLengthL", DbType = "Int")]
        public int? BPLengthL
        {
            get { return _BPLengthL; }
            set { if (_BPLengthL != value) _BPLengthL = value; }
        }

        [Column(Storage = "_BPAxialExtentionLengthL", DbType = "Int")]
        public int? BPAxialExtentionLengthL
        {
            get { return _BPAxialExtentionLengthL; }
            set { if (_BPAxialExtentionLengthL != value) _BPAxialExtentionLengthL = value; }
        }

        [Column(Storage = "_BPWidthL", DbType = "Int")]
        public int? BPWidthL
        {
            get { return _BPWidthL; }
            set { if (_BPWidthL != value) _BPWidthL = value; }
        }

        [Column(Storage = "_BPLapConditionL", DbType = "Char(1)")]
        public char? BPLapConditionL
        {
            get { return _BPLapConditionL; }
            set { if (_BPLapConditionL != value) _BPLapConditionL = value; }
        }

        /// <summary>
        /// Char(2) string, padded to two characters.
        /// </summary>
        [Column(Storage = "_BPBearingChordL", DbType = "Char(2)")]
        public string BPBearingChordL
        {
            get { return _BPBearingChordL; }
            set { if (_BPBearingChordL != value) _BPBearingChordL = value; }
        }

        [Column(Storage = "_BPDepthL", DbType = "Int")]
        public int? BPDepthL
        {
            get { return _BPDepthL; }
            set { if (_BPDepthL != value) _BPDepthL = value; }
        }

        [Column(Storage = "_BPSupportSlopeL", DbType = "Real")]
        public float? BPSupportSlopeL
        {
            get { return _BPSupportSlopeL; }
            set { if (_BPSupportSlopeL != value) _BPSupportSlopeL = value; }
        }

        [Column(Storage = "_BPExtentionLengthL", DbType = "Int")]
        public int? BPExtentionLengthL
        {
            get { return _BPExtentionLengthL; }
            set { if (_BPExtentionLengthL != value) _BPExtentionLengthL = value; }
        }

        [Column(Storage = "_BPIsBackToBackL", DbType = "Bit")]
        public bool? BPIsBackToBackL
        {
            get { return _BPIsBackToBackL; }
            set { if (_BPIsBackToBackL != value) _BPIsBackToBackL = value; }
        }

        /// <summary>
        /// Mirrors the BP L block with an R suffix.
        /// </summary>
        [Column(Storage = "_BPBrgPartIDR", DbType = "UniqueIdentifier")]
        public Guid? BPBrgPartIDR
        {
            get { return _BPBrgPartIDR; }
            set { if (_BPBrgPartIDR != value) _BPBrgPartIDR = value; }
        }

        [Column(Storage = "_BPSkewIsNearR", DbType = "Bit")]
        public bool? BPSkewIsNearR
        {
            get { return _BPSkewIsNearR; }
            set { if (_BPSkewIsNearR != value) _BPSkewIsNearR = value; }
        }

        [Column(Storage = "_BPSkewIsFullR", DbType = "Bit")]
        public bool? BPSkewIsFullR
        {
            get { return _BPSkewIsFullR; }
            set { if (_BPSkewIsFullR != value) _BPSkewIsFullR = value; }
        }

        [Column(Storage = "_BPSkewAngleR", DbType = "SmallInt")]
        public short? BPSkewAngleR
        {
            get { return _BPSkewAngleR; }
            set { if (_BPSkewAngleR != value) _BPSkewAngleR = value; }
        }

        [Column(Storage = "_BPInsideDepthR", DbType = "Int")]
        public int? BPInsideDepthR
        {
            get { return _BPInsideDepthR; }
            set { if (_BPInsideDepthR != value) _BPInsideDepthR = value; }
        }

        [Column(Storage = "_BPInsideDepthTCR", DbType = "Int")]
        public int? BPInsideDepthTCR
        {
            get { return _BPInsideDepthTCR; }
            set { if (_BPInsideDepthTCR != value) _BPInsideDepthTCR = value; }
        }

        [Column(Storage = "_BPOutsideDepthR", DbType = "Int")]
        public int? BPOutsideDepthR
        {
            get { return _BPOutsideDepthR; }
            set { if (_BPOutsideDepthR != value) _BPOutsideDepthR = value; }
        }

        [Column(Storage = "_BPOutsideDepthTCR", DbType = "Int")]
        public int? BPOutsideDepthTCR
        {
            get { return _BPOutsideDepthTCR; }
            set { if (_BPOutsideDepthTCR != value) _BPOutsideDepthTCR = value; }
        }

        [Column(Storage = "_BPHoldbackR", DbType = "Int")]
        public int? BPHoldbackR
        {
            get { return _BPHoldbackR; }
            set { if (_BPHoldbackR != value) _BPHoldbackR = value; }
        }

        [Column(Storage = "_BPHoldBackTCR", DbType = "Int")]
        public int? BPHoldBackTCR
        {
            get { return _BPHoldBackTCR; }
            set { if (_BPHoldBackTCR != value) _BPHoldBackTCR = value; }
        }

        [Column(Storage = "_BPLengthR", DbType = "Int")]
        public int? BPLengthR
        {
            get { return _BPLengthR; }
            set { if (_BPLengthR != value) _BPLengthR = value; }
        }

        [Column(Storage = "_BPAxialExtentionLengthR", DbType = "Int")]
        public int? BPAxialExtentionLengthR
        {
            get { return _BPAxialExtentionLengthR; }
            set { if (_BPAxialExtentionLengthR != value) _BPAxialExtentionLengthR = value; }
        }

        [Column(Storage = "_BPWidthR", DbType = "Int")]
        public int? BPWidthR
        {
            get { return _BPWidthR; }
            set { if (_BPWidthR != value) _BPWidthR = value; }
        }

        [Column(Storage = "_BPLapConditionR", DbType = "Char(1)")]
        public char? BPLapConditionR
        {
            get { return _BPLapConditionR; }
            set { if (_BPLapConditionR != value) _BPLapConditionR = value; }
        }

        /// <summary>
        /// Char(2) string, padded to two characters.
        /// </summary>
        [Column(Storage = "_BPBearingChordR", DbType = "Char(2)")]
        public string BPBearingChordR
        {
            get { return _BPBearingChordR; }
            set { if (_BPBearingChordR != value) _BPBearingChordR = value; }
        }

        [Column(Storage = "_BPDepthR", DbType = "Int")]
        public int? BPDepthR
        {
            get { return _BPDepthR; }
            set { if (_BPDepthR != value) _BPDepthR = value; }
        }

        [Column(Storage = "_BPSupportSlopeR", DbType = "Real")]
        public float? BPSupportSlopeR
        {
            get { return _BPSupportSlopeR; }
            set { if (_BPSupportSlopeR != value) _BPSupportSlopeR = value; }
        }

        [Column(Storage = "_BPExtentionLengthR", DbType = "Int")]
        public int? BPExtentionLengthR
        {
            get { return _BPExtentionLengthR; }
            set { if (_BPExtentionLengthR != value) _BPExtentionLengthR = value; }
        }

        [Column(Storage = "_BPIsBackToBackR", DbType = "Bit")]
        public bool? BPIsBackToBackR
        {
            get { return _BPIsBackToBackR; }
            set { if (_BPIsBackToBackR != value) _BPIsBackToBackR = value; }
        }

        /// <summary>
        /// Only four values exist for this suffix-1 group: part Guid, near flag, full flag and
        /// angle.
        /// </summary>
        [Column(Storage = "_BCBrgPartIDR1", DbType = "UniqueIdentifier")]
        public Guid? BCBrgPartIDR1
        {
            get { return _BCBrgPartIDR1; }
            set { if (_BCBrgPartIDR1 != value) _BCBrgPartIDR1 = value; }
        }

        [Column(Storage = "_BCSkewIsNearR1", DbType = "Bit")]
        public bool? BCSkewIsNearR1
        {
            get { return _BCSkewIsNearR1; }
            set { if (_BCSkewIsNearR1 != value) _BCSkewIsNearR1 = value; }
        }

        [Column(Storage = "_BCSkewIsFullR1", DbType = "Bit")]
        public bool? BCSkewIsFullR1
        {
            get { return _BCSkewIsFullR1; }
            set { if (_BCSkewIsFullR1 != value) _BCSkewIsFullR1 = value; }
        }

        [Column(Storage = "_BCSkewAngleR1", DbType = "SmallInt")]
        public short? BCSkewAngleR1
        {
            get { return _BCSkewAngleR1; }
            set { if (_BCSkewAngleR1 != value) _BCSkewAngleR1 = value; }
        }

        /// <summary>
        /// Same four-value shape as the BCBrgPartIDR1 group.
        /// </summary>
        [Column(Storage = "_BPBrgPartIDL1", DbType = "UniqueIdentifier")]
        public Guid? BPBrgPartIDL1
        {
            get { return _BPBrgPartIDL1; }
            set { if (_BPBrgPartIDL1 != value) _BPBrgPartIDL1 = value; }
        }

        [Column(Storage = "_BPSkewIsNearL1", DbType = "Bit")]
        public bool? BPSkewIsNearL1
        {
            get { return _BPSkewIsNearL1; }
            set { if (_BPSkewIsNearL1 != value) _BPSkewIsNearL1 = value; }
        }

        [Column(Storage = "_BPSkewIsFullL1", DbType = "Bit")]
        public bool? BPSkewIsFullL1
        {
            get { return _BPSkewIsFullL1; }
            set { if (_BPSkewIsFullL1 != value) _BPSkewIsFullL1 = value; }
        }

        [Column(Storage = "_BPSkewAngleL1", DbType = "SmallInt")]
        public short? BPSkewAngleL1
        {
            get { return _BPSkewAngleL1; }
            set { if (_BPSkewAngleL1 != value) _BPSkewAngleL1 = value; }
        }

        /// <summary>
        /// Same four-value shape as the BCBrgPartIDR1 group.
        /// </summary>
        [Column(Storage = "_BPBrgPartIDR1", DbType = "UniqueIdentifier")]
        public Guid? BPBrgPartIDR1
        {
            get { return _BPBrgPartIDR1; }
            set { if (_BPBrgPartIDR1 != value) _BPBrgPartIDR1 = value; }
        }

        [Column(Storage = "_BPSkewIsNearR1", DbType = "Bit")]
        public bool? BPSkewIsNearR1
        {
            get { return _BPSkewIsNearR1; }
            set { if (_BPSkewIsNearR1 != value) _BPSkewIsNearR1 = value; }
        }

        [Column(Storage = "_BPSkewIsFullR1", DbType = "Bit")]
        public bool? BPSkewIsFullR1
        {
            get { return _BPSkewIsFullR1; }
            set { if (_BPSkewIsFullR1 != value) _BPSkewIsFullR1 = value; }
        }

        [Column(Storage = "_BPSkewAngleR1", DbType = "SmallInt")]
        public short? BPSkewAngleR1
        {
            get { return _BPSkewAngleR1; }
            set { if (_BPSkewAngleR1 != value) _BPSkewAngleR1 = value; }
        }

        /// <summary>
        /// The EM part and skew values follow the same four-value shape for each side.
        /// </summary>
        [Column(Storage = "_EMBrgPartIDL", DbType = "UniqueIdentifier")]
        public Guid? EMBrgPartIDL
        {
            get { return _EMBrgPartIDL; }
            set { if (_EMBrgPartIDL != value) _EMBrgPartIDL = value; }
        }

        [Column(Storage = "_EMSkewIsNearL", DbType = "Bit")]
        public bool? EMSkewIsNearL
        {
            get { return _EMSkewIsNearL; }
            set { if (_EMSkewIsNearL != value) _EMSkewIsNearL = value; }
        }

        [Column(Storage = "_EMSkewIsFullL", DbType = "Bit")]
        public bool? EMSkewIsFullL
        {
            get { return _EMSkewIsFullL; }
            set { if (_EMSkewIsFullL != value) _EMSkewIsFullL = value; }
        }

        [Column(Storage = "_EMSkewAngleL", DbType = "SmallInt")]
        public short? EMSkewAngleL
        {
            get { return _EMSkewAngleL; }
            set { if (_EMSkewAngleL != value) _EMSkewAngleL = value; }
        }

        [Column(Storage = "_EMBrgPartIDR", DbType = "UniqueIdentifier")]
        public Guid? EMBrgPartIDR
        {
            get { return _EMBrgPartIDR; }
            set { if (_EMBrgPartIDR != value) _EMBrgPartIDR = value; }
        }

        [Column(Storage = "_EMSkewIsNearR", DbType = "Bit")]
        public bool? EMSkewIsNearR
        {
            get { return _EMSkewIsNearR; }
            set { if (_EMSkewIsNearR != value) _EMSkewIsNearR = value; }
        }

        [Column(Storage = "_EMSkewIsFullR", DbType = "Bit")]
        public bool? EMSkewIsFullR
        {
            get { return _EMSkewIsFullR; }
            set { if (_EMSkewIsFullR != value) _EMSkewIsFullR = value; }
        }

        [Column(Storage = "_EMSkewAngleR", DbType = "SmallInt")]
        public short? EMSkewAngleR
        {
            get { return _EMSkewAngleR; }
            set { if (_EMSkewAngleR != value) _EMSkewAngleR = value; }
        }

        /// <summary>
        /// SmallInt section held as short?, like TCSection and BCSection.
        /// </summary>
        [Column(Storage = "_EMSectionL", DbType = "SmallInt")]
        public short? EMSectionL
        {
            get { return _EMSectionL; }
            set { if (_EMSectionL != value) _EMSectionL = value; }
        }

        /// <summary>
        /// EM length, outside depth and holdback are nullable Ints.
        /// </summary>
        [Column(Storage = "_EMLengthL", DbType = "Int")]
        public int? EMLengthL
        {
            get { return _EMLengthL; }
            set { if (_EMLengthL != value) _EMLengthL = value; }
        }

        [Column(Storage = "_EMOutsideDepthTCL", DbType = "Int")]
        public int? EMOutsideDepthTCL
        {
            get { return _EMOutsideDepthTCL; }
            set { if (_EMOutsideDepthTCL != value) _EMOutsideDepthTCL = value; }
        }

        /// <summary>
        /// This field is spelled with a lowercase b, unlike the BC and BP HoldBackTC fields.
        /// </summary>
        [Column(Storage = "_EMHoldbackTCL", DbType = "Int")]
        public int? EMHoldbackTCL
        {
            get { return _EMHoldbackTCL; }
            set { if (_EMHoldbackTCL != value) _EMHoldbackTCL = value; }
        }

        /// <summary>
        /// Char(1) maps to char?.
        /// </summary>
        [Column(Storage = "_EMLapConditionL", DbType = "Char(1)")]
        public char? EMLapConditionL
        {
            get { return _EMLapConditionL; }
            set { if (_EMLapConditionL != value) _EMLapConditionL = value; }
        }

        /// <summary>
        /// Another Char(1) mapped to char?.
        /// </summary>
        [Column(Storage = "_EMVertLegL", DbType = "Char(1)")]
        public char? EMVertLegL
        {
            get { return _EMVertLegL; }
            set { if (_EMVertLegL != value) _EMVertLegL = value; }
        }

        /// <summary>
        /// The R side repeats the EM L types in the same order.
        /// </summary>
        [Column(Storage = "_EMSectionR", DbType = "SmallInt")]
        public short? EMSectionR
        {
            get { return _EMSectionR; }
            set { if (_EMSectionR != value) _EMSectionR = value; }
        }

        [Column(Storage = "_EMLengthR", DbType = "Int")]
        public int? EMLengthR
        {
            get { return _EMLengthR; }
            set { if (_EMLengthR != value) _EMLengthR = value; }
        }

        [Column(Storage = "_EMOutsideDepthTCR", DbType = "Int")]
        public int? EMOutsideDepthTCR
        {
            get { return _EMOutsideDepthTCR; }
            set { if (_EMOutsideDepthTCR != value) _EMOutsideDepthTCR = value; }
        }

        [Column(Storage = "_EMHoldbackTCR", DbType = "Int")]
        public int? EMHoldbackTCR
        {
            get { return _EMHoldbackTCR; }
            set { if (_EMHoldbackTCR != value) _EMHoldbackTCR = value; }
        }

        [Column(Storage = "_EMLapConditionR", DbType = "Char(1)")]
        public char? EMLapConditionR
        {
            get { return _EMLapConditionR; }
            set { if (_EMLapConditionR != value) _EMLapConditionR = value; }
        }

        [Column(Storage = "_EMVertLegR", DbType = "Char(1)")]
        public char? EMVertLegR
        {
            get { return _EMVertLegR; }
            set { if (_EMVertLegR != value) _EMVertLegR = value; }
        }

        /// <summary>
        /// SmallMoney maps to decimal?, keeping four decimal places, unlike the Real columns that
        /// map to float.
        /// </summary>
        [Column(Storage = "_StartX", DbType = "SmallMoney")]
        public decimal? StartX
        {
            get { return _StartX; }
            set { if (_StartX != value) _StartX = value; }
        }

        [Column(Storage = "_StartY", DbType = "SmallMoney")]
        public decimal? StartY
        {
            get { return _StartY; }
            set { if (_StartY != value) _StartY = value; }
        }

        [Column(Storage = "_EndX", DbType = "SmallMoney")]
        public decimal? EndX
        {
            get { return _EndX; }
            set { if (_EndX != value) _EndX = value; }
        }

        [Column(Storage = "_EndY", DbType = "SmallMoney")]
        public decimal? EndY
        {
            get { return _EndY; }
            set { if (_EndY != value) _EndY = value; }
        }

        /// <summary>
        /// Char(6), so values shorter than six characters arrive right-padded with spaces.
        /// </summary>
        [Column(Storage = "_Part", DbType = "Char(6)")]
        public string Part
        {
            get { return _Part; }
            set { if (_Part != value) _Part = value; }
        }

        /// <summary>
        /// Another SmallMoney decimal? like StartX.
        /// </summary>
        [Column(Storage = "_StartXV", DbType = "SmallMoney")]
        public decimal? StartXV
        {
            get { return _StartXV; }
            set { if (_StartXV != value) _StartXV = value; }
        }

        [Column(Storage = "_EndXV", DbType = "SmallMoney")]
        public decimal? EndXV
        {
            get { return _EndXV; }
            set { if (_EndXV != value) _EndXV = value; }
        }

        /// <summary>
        /// The start and end holdbacks here are decimal?, while the holdbacks above are int?.
        /// </summary>
        [Column(Storage = "_StartHoldBack", DbType = "SmallMoney")]
        public decimal? StartHoldBack
        {
            get { return _StartHoldBack; }
            set { if (_StartHoldBack != value) _StartHoldBack = value; }
        }

        [Column(Storage = "_EndHoldBack", DbType = "SmallMoney")]
        public decimal? EndHoldBack
        {
            get { return _EndHoldBack; }
            set { if (_EndHoldBack != value) _EndHoldBack = value; }
        }

        /// <summary>
        /// SmallMoney clip lengths held as decimal?.
        /// </summary>
        [Column(Storage = "_StartClipLength", DbType = "SmallMoney")]
        public decimal? StartClipLength
        {
            get { return _StartClipLength; }
            set { if (_StartClipLength != value) _StartClipLength = value; }
        }

        [Column(Storage = "_EndClipLength", DbType = "SmallMoney")]
        public decimal? EndClipLength
        {
            get { return _EndClipLength; }
            set { if (_EndClipLength != value) _EndClipLength = value; }
        }

        /// <summary>
        /// VarChar(12) string with no padding.
        /// </summary>
        [Column(Storage = "_WebType", DbType = "VarChar(12)")]
        public string WebType
        {
            get { return _WebType; }
            set { if (_WebType != value) _WebType = value; }
        }

        /// <summary>
        /// A nullable Int. This class assigns no meaning to particular values.
        /// </summary>
        [Column(Storage = "_HeelDirection", DbType = "Int")]
        public int? HeelDirection
        {
            get { return _HeelDirection; }
            set { if (_HeelDirection != value) _HeelDirection = value; }
        }

        /// <summary>
        /// A SmallInt section held as short?, separate from the TC, BC and EM sections.
        /// </summary>
        [Column(Storage = "_Section", DbType = "SmallInt")]
        public short? Section
        {
            get { return _Section; }
            set { if (_Section != value) _Section = value; }
        }

        /// <summary>
        /// Char(8), so shorter values arrive padded with spaces to eight characters.
        /// </summary>
        [Column(Storage = "_WoodSection", DbType = "Char(8)")]
        public string WoodSection
        {
            get { return _WoodSection; }
            set { if (_WoodSection != value) _WoodSection = value; }
        }

        /// <summary>
        /// Lowercase b in the field and Storage string; the three holdbacks that follow use a
        /// capital B.
        /// </summary>
        [Column(Storage = "_TCWoodHoldbackL", DbType = "Int")]
        public int? TCWoodHoldbackL
        {
            get { return _TCWoodHoldbackL; }
            set { if (_TCWoodHoldbackL != value) _TCWoodHoldbackL = value; }
        }

        [Column(Storage = "_TCWoodHoldBackR", DbType = "Int")]
        public int? TCWoodHoldBackR
        {
            get { return _TCWoodHoldBackR; }
            set { if (_TCWoodHoldBackR != value) _TCWoodHoldBackR = value; }
        }

        [Column(Storage = "_BCWoodHoldBackL", DbType = "Int")]
        public int? BCWoodHoldBackL
        {
            get { return _BCWoodHoldBackL; }
            set { if (_BCWoodHoldBackL != value) _BCWoodHoldBackL = value; }
        }

        [Column(Storage = "_BCWoodHoldBackR", DbType = "Int")]
        public int? BCWoodHoldBackR
        {
            get { return _BCWoodHoldBackR; }
            set { if (_BCWoodHoldBackR != value) _BCWoodHoldBackR = value; }
        }

        /// <summary>
        /// A nullable Guid, so a null column stays null rather than becoming Guid.Empty.
        /// </summary>
        [Column(Storage = "_OutMarkID", DbType = "UniqueIdentifier")]
        public Guid? OutMarkID
        {
            get { return _OutMarkID; }
            // Like every other setter here, it only skips a redundant assignment and notifies
            // nothing.
            set { if (_OutMarkID != value) _OutMarkID = value; }
        }
    }
}
