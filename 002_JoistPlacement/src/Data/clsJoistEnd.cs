/*
 * Bindable model for one joist end: every public setter stores its value and calls
 * OnPropertyChanged with the property's name, so a bound view sees each edit. Lengths entered as
 * text, such as 0", are parsed on each read of the Double* properties by
 * clsUnitConversion.CalculateDoubleLength and scaled by UnitsCalc. Seat sizes are stored as plain
 * doubles and are never scaled. The base point is held as a Point3d and exposed to Revit code as
 * an XYZ.
 */
using Autodesk.Revit.DB;
using BimLibrary;
using JoistPlacement.Data;
using JoistPlacement.Utility;
using JoistPlacement.ViewModels;
using System.Windows;
using System.Windows.Media;

namespace JoistPlacement.Data
{
    public class clsJoistEnd : clsViewModel
    {
        #region Private Fields
        private string _endOfTc;
        private string _endOfBc;
        private string _baseLength;
        private string _bcExtension;
        private string _seatDepth;
        private double _seatLength;
        private double _seatWidth;
        private double _seatExtension;
        private double _seatThickness;
        private bool _isBolted;
        #endregion

        #region Public Properties

        public string EndOfTc
        {
            get { return _endOfTc; }
            set
            {
                _endOfTc = value;
                OnPropertyChanged("EndOfTc");
            }
        }
        public string EndOfBc
        {
            get { return _endOfBc; }
            set
            {
                _endOfBc = value;
                OnPropertyChanged("EndOfBc");
            }
        }
        public string BaseLength
        {
            get { return _baseLength; }
            set
            {
                _baseLength = value;
                OnPropertyChanged("BaseLength");
            }
        }
        public string BcExtension
        {
            get { return _bcExtension; }
            set
            {
                _bcExtension = value;
                OnPropertyChanged("BcExtension");
            }
        }
        public string SeatDepth
        {
            get { return _seatDepth; }
            set
            {
                _seatDepth = value;
                OnPropertyChanged("SeatDepth");
            }
        }
        public double SeatLength
        {
            get { return _seatLength; }
            set
            {
                _seatLength = value;
                OnPropertyChanged("SeatLength");
            }
        }
        public double SeatWidth
        {
            get { return _seatWidth; }
            set
            {
                _seatWidth = value;
                OnPropertyChanged("SeatWidth");
            }
        }
        public double SeatExtension
        {
            get { return _seatExtension; }
            set
            {
                _seatExtension = value;
                OnPropertyChanged("SeatExtension");
            }
        }
        public double SeatThickness
        {
            get { return _seatThickness; }
            set
            {
                _seatThickness = value;
                OnPropertyChanged("SeatThickness");
            }
        }
        public bool Bolted
        {
            get { return _isBolted; }
            set
            {
                _isBolted = value;
                OnPropertyChanged("Bolted");
            }
        }
        internal Point3d BasePoint { get; set; }
        /// <summary>
        /// Both directions copy the three coordinates, so the getter returns a new XYZ on each read
        /// and the setter replaces BasePoint.
        /// </summary>
        internal XYZ BasePointXyz { get { return new XYZ(BasePoint.X, BasePoint.Y, BasePoint.Z); }
            set { BasePoint = new Point3d(value.X, value.Y, value.Z); }
        }
        internal double PlacementHeight { get; set; }

        /// <summary>
        /// Recomputed on every read; for example, if the text parses to 2, the result is 24 with
        /// standard units and 609.6 otherwise. BcExtension has no numeric form here.
        /// </summary>
        internal double DoubleEndOfTc { get { return clsUnitConversion.CalculateDoubleLength(EndOfTc) * UnitsCalc; } }
        internal double DoubleBaseLength { get { return clsUnitConversion.CalculateDoubleLength(BaseLength) * UnitsCalc; } }
        internal double DoubleEndOfBc {get { return clsUnitConversion.CalculateDoubleLength(EndOfBc) * UnitsCalc; } }
        internal double DoubleSeatDepth { get { return clsUnitConversion.CalculateDoubleLength(SeatDepth) * UnitsCalc; } }
        internal bool UnitsStandard {get{ return _unitsStandard; }
            set { _unitsStandard = value;
                OnPropertyChanged("UnitsStandard");
            }
        }
        /// <summary>
        /// Multiplier applied to every Double* length: 12 while UnitsStandard is true, 304.8 when
        /// it is false.
        /// </summary>
        internal double UnitsCalc { get { if (!_unitsStandard) { return 304.8; } return 12; } }
        #endregion

        #region Constructors

        /// <summary>
        /// Starts true, and field initializers run before either constructor body, so a new end
        /// uses the multiplier 12 until UnitsStandard is set to false.
        /// </summary>
        private bool _unitsStandard = true;
        public clsJoistEnd()
        {
            //Set The Defaults For The Stupid Joist Geometry
            SetDefaults();   
        }
        public clsJoistEnd(XYZ pt)
        {
            // The point is set first; SetDefaults leaves BasePoint alone, so the order does not
            // matter for it.
            BasePointXyz = pt;
            SetDefaults();
        }

        #endregion

        #region Internal Functions

        /// <summary>
        /// Resets only the text lengths to 0", BcExtension to No and Bolted to false, raising a
        /// change notice for each. The seat length, width, extension and thickness, the base point,
        /// the placement height and the unit choice keep their values.
        /// </summary>
        internal void SetDefaults()
        {
            EndOfTc = "0\"";
            BaseLength = "0\"";
            SeatDepth = "0\"";
            BcExtension = "No";
            EndOfBc = "0\"";
            Bolted = false;
        }
        #endregion
    }
}
