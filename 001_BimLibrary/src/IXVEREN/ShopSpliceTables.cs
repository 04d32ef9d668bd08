/*
 * Maps rows of dbo.tblStandardFieldSplice to tblStandardFieldSplice objects through LINQ to SQL
 * attribute mapping, and the class also implements IFieldSplice. Each column is a property backed
 * by a private field. Every setter stores a value only when it differs from the current one and
 * raises no change notification, so the object keeps no change-tracking state of its own. Columns
 * declared NOT NULL map to non-nullable C# types, while the seven BPH columns allow NULL and map
 * to decimal?. A second type, Section in the OE2DB namespace, holds seven plain properties and has
 * no database attributes.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using BimLibrary.OE2DB;

namespace BimLibrary.IXVEREN
{
    /// <summary>
    /// The Table attribute binds this class to dbo.tblStandardFieldSplice. No Column below sets
    /// IsPrimaryKey, so LINQ to SQL can read these rows but refuses to insert, update or delete
    /// them through SubmitChanges.
    /// </summary>
    [Table(Name = "dbo.tblStandardFieldSplice")]
    public class tblStandardFieldSplice : IFieldSplice
    {
        /// <summary>
        /// Each field is named in its Column's Storage value, so LINQ to SQL writes loaded values
        /// straight into these fields and bypasses the property setters.
        /// </summary>
        private short _PlantId;

        private string _Designation;

        /// <summary>
        /// SQL Server Real is a 4-byte floating type, which matches the C# float of Capacity rather
        /// than the decimal used for most other columns.
        /// </summary>
        private float _Capacity;

        /// <summary>
        /// SmallMoney columns hold four decimal places, from -214,748.3648 to 214,748.3647, and
        /// every one of them maps to decimal here.
        /// </summary>
        private decimal _Gap;

        private short _NB;

        private decimal _MaxChordLeg;

        private decimal _TCLength;

        private decimal _BCLength;

        private decimal _WeightPounds;

        private decimal _Cost;

        private decimal _SurfaceArea;

        private decimal _BPV1L;

        private decimal _BPV1W;

        private decimal _BPV1T;

        private decimal _BPV2L;

        private decimal _BPV2W;

        private decimal _BPV2T;

        private decimal _BPVO;

        /// <summary>
        /// These nullable fields back the columns declared without NOT NULL; a null here stands for
        /// a database NULL.
        /// </summary>
        private decimal? _BPH1L;

        private decimal? _BPH1W;

        private decimal? _BPH1T;

        private decimal? _BPH2L;

        private decimal? _BPH2W;

        private decimal? _BPH2T;

        private decimal? _BPHO;

        private decimal _BA1L;

        private decimal _BA1W;

        private decimal _BA1T;

        /// <summary>
        /// LINQ to SQL uses this parameterless constructor to create an instance before filling the
        /// storage fields. All fields start at their defaults: 0, or null for Designation and the
        /// BPH values.
        /// </summary>
        public tblStandardFieldSplice()
        {
        }

        /// <summary>
        /// Every property repeats one pattern: the getter returns its field, and the setter writes
        /// only when the new value differs.
        /// </summary>
        [Column(Storage = "_PlantId", DbType = "SmallInt NOT NULL")]
        public short PlantId
        {
            get
            {
                return this._PlantId;
            }
            set
            {
                // The inequality check only skips a redundant write; with no PropertyChanging or
                // PropertyChanged events, storing an equal value would have the same visible
                // effect.
                if ((this._PlantId != value))
                {
                    this._PlantId = value;
                }
            }
        }

        /// <summary>
        /// The column is VarChar(4) NOT NULL with CanBeNull = false, yet the setter makes no length
        /// or null check of its own.
        /// </summary>
        [Column(Storage = "_Designation", DbType = "VarChar(4) NOT NULL", CanBeNull = false)]
        public string Designation
        {
            get
            {
                return this._Designation;
            }
            set
            {
                // The string != operator compares contents, so assigning an equal string held in a
                // different instance keeps the existing reference.
                if ((this._Designation != value))
                {
                    this._Designation = value;
                }
            }
        }

        [Column(Storage = "_Capacity", DbType = "Real NOT NULL")]
        public float Capacity
        {
            get
            {
                return this._Capacity;
            }
            set
            {
                // For float, NaN != NaN is true, so assigning NaN always performs the write.
                if ((this._Capacity != value))
                {
                    this._Capacity = value;
                }
            }
        }

        [Column(Storage = "_Gap", DbType = "SmallMoney NOT NULL")]
        public decimal Gap
        {
            get
            {
                return this._Gap;
            }
            set
            {
                if ((this._Gap != value))
                {
                    this._Gap = value;
                }
            }
        }

        /// <summary>
        /// NB comes from a SmallInt, which has the same 16-bit range as short: -32,768 to 32,767.
        /// </summary>
        [Column(Storage = "_NB", DbType = "SmallInt NOT NULL")]
        public short NB
        {
            get
            {
                return this._NB;
            }
            set
            {
                if ((this._NB != value))
                {
                    this._NB = value;
                }
            }
        }

        [Column(Storage = "_MaxChordLeg", DbType = "SmallMoney NOT NULL")]
        public decimal MaxChordLeg
        {
            get
            {
                return this._MaxChordLeg;
            }
            set
            {
                if ((this._MaxChordLeg != value))
                {
                    this._MaxChordLeg = value;
                }
            }
        }

        [Column(Storage = "_TCLength", DbType = "SmallMoney NOT NULL")]
        public decimal TCLength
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

        [Column(Storage = "_BCLength", DbType = "SmallMoney NOT NULL")]
        public decimal BCLength
        {
            get
            {
                return this._BCLength;
            }
            set
            {
                if ((this._BCLength != value))
                {
                    this._BCLength = value;
                }
            }
        }

        [Column(Storage = "_WeightPounds", DbType = "SmallMoney NOT NULL")]
        public decimal WeightPounds
        {
            get
            {
                return this._WeightPounds;
            }
            set
            {
                if ((this._WeightPounds != value))
                {
                    this._WeightPounds = value;
                }
            }
        }

        [Column(Storage = "_Cost", DbType = "SmallMoney NOT NULL")]
        public decimal Cost
        {
            get
            {
                return this._Cost;
            }
            set
            {
                if ((this._Cost != value))
                {
                    this._Cost = value;
                }
            }
        }

        [Column(Storage = "_SurfaceArea", DbType = "SmallMoney NOT NULL")]
        public decimal SurfaceArea
        {
            get
            {
                return this._SurfaceArea;
            }
            set
            {
                if ((this._SurfaceArea != value))
                {
                    this._SurfaceArea = value;
                }
            }
        }

        /// <summary>
        /// All seven BPV values are SmallMoney NOT NULL, so a row always supplies them and none of
        /// these properties can be null.
        /// </summary>
        [Column(Storage = "_BPV1L", DbType = "SmallMoney NOT NULL")]
        public decimal BPV1L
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

        [Column(Storage = "_BPV1W", DbType = "SmallMoney NOT NULL")]
        public decimal BPV1W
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

        [Column(Storage = "_BPV1T", DbType = "SmallMoney NOT NULL")]
        public decimal BPV1T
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

        [Column(Storage = "_BPV2L", DbType = "SmallMoney NOT NULL")]
        public decimal BPV2L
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

        [Column(Storage = "_BPV2W", DbType = "SmallMoney NOT NULL")]
        public decimal BPV2W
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

        [Column(Storage = "_BPV2T", DbType = "SmallMoney NOT NULL")]
        public decimal BPV2T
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

        [Column(Storage = "_BPVO", DbType = "SmallMoney NOT NULL")]
        public decimal BPVO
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

        /// <summary>
        /// BPH1L through BPHO are the nullable group, and a database NULL reads as null rather than
        /// 0.
        /// </summary>
        [Column(Storage = "_BPH1L", DbType = "SmallMoney")]
        public decimal? BPH1L
        {
            get
            {
                return this._BPH1L;
            }
            set
            {
                // Lifted != on decimal? treats two nulls as equal and treats a null against any
                // number as different. Setting null over 0m, or 0m over null, therefore writes the
                // field.
                if ((this._BPH1L != value))
                {
                    this._BPH1L = value;
                }
            }
        }

        [Column(Storage = "_BPH1W", DbType = "SmallMoney")]
        public decimal? BPH1W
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

        [Column(Storage = "_BPH1T", DbType = "SmallMoney")]
        public decimal? BPH1T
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

        [Column(Storage = "_BPH2L", DbType = "SmallMoney")]
        public decimal? BPH2L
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

        [Column(Storage = "_BPH2W", DbType = "SmallMoney")]
        public decimal? BPH2W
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

        [Column(Storage = "_BPH2T", DbType = "SmallMoney")]
        public decimal? BPH2T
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

        [Column(Storage = "_BPHO", DbType = "SmallMoney")]
        public decimal? BPHO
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

        /// <summary>
        /// BA1L, BA1W and BA1T are SmallMoney NOT NULL again, like the BPV group.
        /// </summary>
        [Column(Storage = "_BA1L", DbType = "SmallMoney NOT NULL")]
        public decimal BA1L
        {
            get
            {
                return this._BA1L;
            }
            set
            {
                if ((this._BA1L != value))
                {
                    this._BA1L = value;
                }
            }
        }

        [Column(Storage = "_BA1W", DbType = "SmallMoney NOT NULL")]
        public decimal BA1W
        {
            get
            {
                return this._BA1W;
            }
            set
            {
                if ((this._BA1W != value))
                {
                    this._BA1W = value;
                }
            }
        }

        [Column(Storage = "_BA1T", DbType = "SmallMoney NOT NULL")]
        public decimal BA1T
        {
            get
            {
                return this._BA1T;
            }
            set
            {
                if ((this._BA1T != value))
                {
                    this._BA1T = value;
                }
            }
        }
    }

}
namespace BimLibrary.OE2DB
{
    /// <summary>
    /// Section has no Table or Column attributes, so LINQ to SQL does not map it. The class is
    /// internal, and its members can be set only from within this assembly.
    /// </summary>
    class Section
    {
        /// <summary>
        /// SectionNumber is a short and Shape a single char; none of these properties converts or
        /// checks a value on assignment.
        /// </summary>
        internal short SectionNumber { get; set; }
        internal char Shape { get; set; }
        internal double Leg { get; set; }
        internal double SLeg { get; set; }
        internal double Thickness { get; set; }
        internal double X { get; set; }
        internal double Y { get; set; }
    }
}
