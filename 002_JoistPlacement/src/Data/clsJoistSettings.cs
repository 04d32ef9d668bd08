/*
 * Holds joist placement settings that either stand alone or mirror a bound clsJoist. Every
 * property getter returns the bound joist's value once SetJoist has supplied a non-null joist, and
 * the instance's own backing field otherwise. Setters only ever write the backing field. So values
 * assigned while a joist is bound are stored but not read back until SetJoist(null) unbinds it,
 * and then the last assigned values reappear. Two small holder classes at the end pair a tag
 * element id with its tag symbol id.
 */
using Autodesk.Revit.DB;
using JoistPlacement.Presenter;
using JoistPlacement.Utility;

namespace JoistPlacement.Data
{
    public class clsJoistSettings
    {
        private clsJoist _joist;
        /// <summary>
        /// This starts true, so an unbound instance tags placed joists unless told otherwise. Every
        /// other backing field starts at its type default: false, 0 or null.
        /// </summary>
        private bool _tagOnPlacement = true;
        /// <summary>
        /// Example: with no joist bound, assigning false and then reading gives false. After
        /// SetJoist with a joist whose TagOnPlacement is true, reading gives true, even though
        /// false was assigned.
        /// </summary>
        public bool TagOnPlacement
        {
            get
            {
                if (_joist != null) return _joist.TagOnPlacement;
                else return _tagOnPlacement;

            }
            set
            {
                _tagOnPlacement = value;
            }
        }

        private bool _isBeamSystem;

        public bool IsBeamSystem
        {
            get
            {
                if (_joist != null) return _joist.IsBeamSystem;
                else return _isBeamSystem;

            }
            set
            {
                _isBeamSystem = value;
            }
        }

        private string _selectedSeries;

        /// <summary>
        /// When bound, this returns the Name of the joist's SelectedSeries object rather than a
        /// stored string, so reading it throws a NullReferenceException if that object is null.
        /// </summary>
        public string SelectedSeries
        {
            get
            {
                if (_joist != null) return _joist.SelectedSeries.Name;
                else return _selectedSeries;

            }
            set
            {
                _selectedSeries = value;
            }
        }

        private string _selectedProfile;

        public string SelectedProfile
        {
            get
            {
                if (_joist != null) return _joist.SelectedProfile;
                else return _selectedProfile;

            }
            set
            {
                _selectedProfile = value;
            }
        }

        private double _rotation;

        public double Rotation
        {
            get
            {
                if (_joist != null) return _joist.Rotation;
                else return _rotation;

            }
            set
            {
                _rotation = value;
            }
        }

        /// <summary>
        /// This backs SpecialJoistName further down, even though it is declared apart from that
        /// property.
        /// </summary>
        private string _specialName;

        private bool _isSpecial;

        public bool SpecialJoist
        {
            get
            {
                if (_joist != null) return _joist.SpecialJoist;
                else return _isSpecial;

            }
            set
            {
                _isSpecial = value;
            }
        }


        public string SpecialJoistName
        {
            get
            {
                if (_joist != null) return _joist.SpecialJoistName;
                else return _specialName;

            }
            set
            {
                _specialName = value;
            }
        }
        /// <summary>
        /// These back TotalLiveLoading, TotalLoading and LoadJoist. No check ties them together, so
        /// the loading values are returned whether LoadJoist is true or false.
        /// </summary>
        private double _totalLiveLoading;
        private double _totalLoading;
        private bool _loads;

        public bool LoadJoist
        {
            get
            {
                if (_joist != null) return _joist.LoadJoist;
                else return _loads;

            }
            set
            {
                _loads = value;
            }
        }

        public double TotalLiveLoading
        {
            get
            {
                if (_joist != null) return _joist.TotalLiveLoading;
                else return _totalLiveLoading;

            }
            set
            {
                _totalLiveLoading = value;
            }
        }

        public double TotalLoading
        {
            get
            {
                if (_joist != null) return _joist.TotalLoading;
                else return _totalLoading;

            }
            set
            {
                _totalLoading = value;
            }
        }
        private string _selectedGirderSeries;

        public string SelectedGirderSeries
        {
            get
            {
                if (_joist != null) return _joist.SelectedGirderSeries;
                else return _selectedGirderSeries;

            }
            set
            {
                _selectedGirderSeries = value;
            }
        }
        private int _girderPanels;

        /// <summary>
        /// No range check is made here: zero or negative panel counts are stored and returned
        /// exactly as given.
        /// </summary>
        public int GirderPanels
        {
            get
            {
                if (_joist != null) return _joist.GirderPanels;
                else return _girderPanels;

            }
            set
            {
                _girderPanels = value;
            }
        }
        private double _girderLoading;

        public double GirderLoading
        {
            get
            {
                if (_joist != null) return _joist.GirderLoading;
                else return _girderLoading;

            }
            set
            {
                _girderLoading = value;
            }
        }
        /// <summary>
        /// These back the three Cje load properties. Each is read and written on its own, so the
        /// total is never derived from the live and dead parts.
        /// </summary>
        private double _cjeTotalLoad;
        private double _cjeCompositeLiveLoad;
        private double _cjeCompositeDeadLoad;

        public double CjeTotalLoad
        {
            get
            {
                if (_joist != null) return _joist.CjeTotalLoad;
                else return _cjeTotalLoad;

            }
            set
            {
                _cjeTotalLoad = value;
            }
        }
        public double CjeCompositeLiveLoad
        {
            get
            {
                if (_joist != null) return _joist.CjeCompositeLiveLoad;
                else return _cjeCompositeLiveLoad;

            }
            set
            {
                _cjeCompositeLiveLoad = value;
            }
        }

        public double CjeCompositeDeadLoad
        {
            get
            {
                if (_joist != null) return _joist.CjeCompositeDeadLoad;
                else return _cjeCompositeDeadLoad;

            }
            set
            {
                _cjeCompositeDeadLoad = value;
            }
        }
        /// <summary>
        /// These six fields back the Tc and Bc dimension properties. Values are stored as given,
        /// with no unit conversion or sign check.
        /// </summary>
        private double _tcWidth;
        private double _tcDepth;
        private double _tcThickness;
        private double _bcWidth;
        private double _bcDepth;
        private double _bcThickness;

        public double TcWidth
        {
            get
            {
                if (_joist != null) return _joist.TcWidth;
                else return _tcWidth;

            }
            set
            {
                _tcWidth = value;
            }
        }

        public double TcDepth
        {
            get
            {
                if (_joist != null) return _joist.TcDepth;
                else return _tcDepth;

            }
            set
            {
                _tcDepth = value;
            }
        }

        public double TcThickness
        {
            get
            {
                if (_joist != null) return _joist.TcThickness;
                else return _tcThickness;

            }
            set
            {
                _tcThickness = value;
            }
        }

        public double BcWidth
        {
            get
            {
                if (_joist != null) return _joist.BcWidth;
                else return _bcWidth;

            }
            set
            {
                _bcWidth = value;
            }
        }

        public double BcDepth
        {
            get
            {
                if (_joist != null) return _joist.BcDepth;
                else return _bcDepth;

            }
            set
            {
                _bcDepth = value;
            }
        }

        public double BcThickness
        {
            get
            {
                if (_joist != null) return _joist.BcThickness;
                else return _bcThickness;

            }
            set
            {
                _bcThickness = value;
            }
        }

        /// <summary>
        /// End objects are handed back exactly as held, whichever source, bound joist or own field,
        /// supplies them.
        /// </summary>
        private clsJoistEnd _end1;

        public clsJoistEnd End1
        {
            get
            {
                if (_joist != null) return _joist.End1;
                else return _end1;

            }
            set
            {
                _end1 = value;
            }
        }

        private clsJoistEnd _end2;

        public clsJoistEnd End2
        {
            get
            {
                if (_joist != null) return _joist.End2;
                else return _end2;

            }
            set
            {
                _end2 = value;
            }
        }

        /// <summary>
        /// This is the switch for every getter above. Passing null returns the instance to its own
        /// fields, which keep any values assigned while it was bound. Being internal, it can only
        /// be called from this assembly.
        /// </summary>
        internal void SetJoist(clsJoist joist)
        {
            _joist = joist;
        }

        /// <summary>
        /// An instance built here stays unbound, reporting backing-field defaults until properties
        /// are set or SetJoist is called.
        /// </summary>
        public clsJoistSettings()
        {
        }
    }

    /// <summary>
    /// Pairs a tag's element id with the id of its tag symbol. No check is made, so either id may
    /// be null, and both can be replaced after construction.
    /// </summary>
    public class clsJoistTagHelper
    {
        public ElementId TagId { get; set; }

        public ElementId TagSymbolId { get; set; }

        public clsJoistTagHelper(ElementId tId, ElementId symbId)
        {
            TagId = tId;
            TagSymbolId = symbId;
        }
    }

    /// <summary>
    /// This has the same shape as clsJoistTagHelper but is a separate type, so the two cannot be
    /// swapped where one of them is expected.
    /// </summary>
    public class clsJoistTagHelperName
    {
        public ElementId TagId { get; set; }

        public ElementId TagSymbolId { get; set; }

        public clsJoistTagHelperName(ElementId tId, ElementId symbId)
        {
            TagId = tId;
            TagSymbolId = symbId;
        }
    }

}
