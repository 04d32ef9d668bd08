/*
 * Builds one row from a framing FamilyInstance and the shared list of load-table joists. The
 * constructor sets defaults, then GetData reads the type, level, mark, straight-line length and
 * content identity. Each of these reads sits in its own try block, so a failed read leaves only
 * its own default. GetJoistEconomicBest then filters the table by the length found, and it can be
 * called again with another limit to rebuild the options.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using JoistPlacement.Utility;
using JoistPlacement.ViewModels;


namespace JoistPlacement.Data
{
    /// <summary>
    /// One row per selected framing member. It holds the member's type, level, mark, straight-line
    /// length and whether it is Jalnera content, plus the lightest load-table joists for its span.
    /// It is the row type of the Economic pane.
    /// </summary>
    public class clsJoistBatch : clsViewModel
    {
        private List<clsEconomicJoist> _eco;
        private clsEconomicJoist _selection;
        private FamilyInstance _fi;
        private FamilySymbol _fs;
        private double _dist;
        private string _typeName = string.Empty;
        private string _mark = string.Empty;
        private List<clsEconomicJoist> _options;
        private string _level = string.Empty;
        private bool _isChecked;

        public string CurrentType => _typeName;

        public string Designation
        {
            get
            {
                try
                {
                    // The mark is shown only when IsJalnera is "yes" in any letter case.
                    if (IsJalnera.ToLower() == "yes")
                    {
                        return _mark;
                    }
                }
                catch (Exception ex)
                {
                    Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                }

                return "(Not Jalnera)";
            }
        }

        /// <summary>
        /// Taken from Line.Length, so it is in Revit's internal feet, the same unit as LengthFt in
        /// the filter.
        /// </summary>
        public double Span => _dist;

        public List<clsEconomicJoist> Selection => _options;

        /// <summary>
        /// The lightest option, the first of Selection; null when no table length fits the span.
        /// </summary>
        public clsEconomicJoist JoistEconomicSelected => _selection;

        public FamilyInstance FamInst => _fi;

        /// <summary>
        /// Raises PropertyChanged, so Check All and Check None show in the bound check boxes.
        /// </summary>
        public bool IsChecked { get => _isChecked; set => SetProperty(ref _isChecked, value); }

        public bool IsChanged { get; set; }

        public bool IsOk { get; set; }

        public string IsJalnera { get; set; }

        /// <summary>
        /// Falls back to the raw number text when the conversion throws.
        /// </summary>
        public string SpanString
        {
            get
            {
                try
                {
                    return clsUnitConversion.DisplayFormat(_dist.ToString());
                }
                catch (Exception ex)
                {
                    Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                }
                return _dist.ToString();
            }
        }

        /// <summary>
        /// Reads _fs, which stays null when GetData could not read the type; in that case this
        /// getter throws.
        /// </summary>
        public string Family => _fs.Family.Name + " (" + _fi.Name + ")";

        public string Level => _level;

        public string Workset { get; set; }

        public string Status { get; set; }

        public string EconomicBest
        {
            get
            {
                try
                {
                    if (JoistEconomicSelected != null)
                    {
                        return JoistEconomicSelected.DisplayAll;
                    }
                }
                catch (Exception ex)
                {
                    Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                }

                return string.Empty;
            }
        }

        public clsJoistBatch(FamilyInstance fi, List<clsEconomicJoist> economicJ)
        {
            _fi = fi;
            _eco = economicJ;
            IsChecked = false;
            IsChanged = false;
            IsOk = false;
            Status = string.Empty;
            IsJalnera = "No";
            // Defaults that GetData overwrites only where its read succeeds.
            _level = "n/a";

            // GetData must run first, because the economic filter compares table lengths against
            // Span.
            GetData();
            GetJoistEconomicBest();
        }

        /// <summary>
        /// Keeps table rows longer than the span but shorter than the span plus one foot, lightest
        /// first, with ties ordered by designation, at most limit of them. A 24.3 ft span accepts a
        /// 25 ft row but not a 24 ft one, and a span of exactly 25 ft excludes the 25 ft row.
        /// </summary>
        public void GetJoistEconomicBest(int limit = 12)
        {
            _options = new List<clsEconomicJoist>();
            try
            {
                var filtered = _eco.Where(e => e.LengthFt > Span)
                    .Where(e => e.LengthFt < Span + 1)
                    .OrderBy(e => e.LbsPlf).ThenBy(e => e.Designation).Take(limit);

                _options = filtered.ToList();
                // Null when nothing fits. On an exception the options list stays empty and
                // _selection keeps its previous value.
                _selection = _options.FirstOrDefault();
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }
        }

        private void GetData()
        {
            try
            {
                _fs = _fi.Document.GetElement(_fi.GetTypeId()) as FamilySymbol;
                // A failure here leaves _typeName empty and _fs null.
                _typeName = _fs.Name;
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }

            // Family instance level
            try
            {
                // A LevelId that does not resolve to a Level leaves "n/a".
                if (_fi.Document.GetElement(_fi.LevelId) is Level level)
                {
                    _level = level.Name;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }

            // Get type mark
            try
            {
                var fm = _fi.Document.GetElement(_fi.GetTypeId()) as FamilySymbol;
                if (fm != null)
                {
                    string markType = fm.get_Parameter(BuiltInParameter.ALL_MODEL_TYPE_MARK).AsString();
                    string comment = _fi.get_Parameter(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS).AsString();
                    // Example: type mark 18K3 and comment 12 give "18K3-12". A missing parameter
                    // throws here and leaves _mark empty.
                    _mark = markType + "-" + comment;
                }
            }
            catch (Exception ex) { Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex); }
            

            // Get member length
            try
            {
                // Only straight members get a length. Curved or point-based ones keep 0, which
                // makes the filter accept only table lengths under 1 ft.
                if (_fi.Location is LocationCurve lc)
                {
                    if (lc.Curve is Line line)
                    {
                        _dist = line.Length;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }

            // Joist content ID for verification
            try
            {
                if (!(_fi.Document.GetElement(_fi.GetTypeId()) is FamilySymbol fs))
                {
                    return;
                }

                var pContentOwner = fs.LookupParameter("ContentOwner");
                var pContentId = fs.LookupParameter("ContentID");
                // IsJalnera becomes "Yes" only when the owner is "jalnera" in any case and
                // ContentID matches. Any other result, including an exception here, leaves "No".
                if (pContentOwner == null)
                {
                    return;
                }

                if (string.Compare("jalnera", pContentOwner.AsString(), StringComparison.OrdinalIgnoreCase) != 0)
                {
                    return;
                }

                // ContentID must equal this fixed identifier, compared without regard to case.
                if (string.Compare("9e13910b-2a8d-424b-bfd1-b8b8589f29f7", pContentId.AsString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    IsJalnera = "Yes";
                } 
            }
            catch (Exception ex) { Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex); }
            
        }
    }
}
