using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using BimLibrary.Model;
using BimLibrary.Quotes;
using JoistPlacement.Entry;
using JoistPlacement.Utility;
using Joist = BimLibrary.Model.ModelObjects.Joist;
using JoistEnd = BimLibrary.Model.DataTypes.JoistEnd;

namespace JoistPlacement.Data
{
    /// <summary>
    /// Bridges the document in AppMain.Settings.ActiveDoc to BimLibrary: it builds a BIMModel from
    /// the document's Jalnera joists, numbers them into marks, collects the other structural
    /// elements and writes the quote report. It also carries the calculation model of a single
    /// joist for clsJoist.
    /// </summary>
    public class clsBimLibrary
    {
        #region Fields
        private readonly string _modelFileName;
        private readonly Guid _id;
        private readonly BIMModel _model = new BIMModel();
        private readonly Dictionary<Joist, FamilyInstance> _joistInstances = new Dictionary<Joist, FamilyInstance>();
        private readonly List<XElement> _sections = new List<XElement>();
        private clsJobInfo _jobInfo;
        private ImportHelper _marks;
        #endregion

        #region Constructors
        /// <param name="modelFileName">File name of the model, recorded in the report</param>
        /// <param name="jobNumber">Job number the report records until AddJoistInfo replaces the
        /// job information; every caller passes ""</param>
        /// <param name="id">Identifies the report</param>
        public clsBimLibrary(string modelFileName, string jobNumber, Guid id)
        {
            _modelFileName = modelFileName;
            _id = id;
            _jobInfo = new clsJobInfo { JobNumber = jobNumber };
        }

        public clsBimLibrary(string modelFileName, string jobNumber) : this(modelFileName, jobNumber, Guid.NewGuid())
        {
        }
        #endregion

        #region Calculation
        /// <summary>
        /// The joist clsJoist.StartCalculation fills and configures.
        /// </summary>
        public Joist JoistData { get; set; }

        /// <summary>
        /// End 1 of JoistData, whose SeatDepth an accepted web configuration sets.
        /// </summary>
        public JoistEnd Seat1 => JoistData.End1;

        /// <summary>
        /// End 2 of JoistData, whose SeatDepth an accepted web configuration sets.
        /// </summary>
        public JoistEnd Seat2 => JoistData.End2;

        /// <summary>
        /// The top chord of JoistData's accepted web configuration; null before one is accepted.
        /// </summary>
        public BimLibrary.ChordPart ChordTop => JoistData.TopChordPart;
        #endregion

        private static Document Doc => AppMain.Settings.ActiveDoc;

        #region Joists
        /// <summary>
        /// Builds the model from every Jalnera joist of the document, girders apart. Designation is
        /// the type name, the points are the ends of the location curve and the end data come from
        /// the instance parameters, all in inches. The document is only read.
        /// </summary>
        public void ProcessJoists()
        {
            _model.Joists.Clear();
            _model.Girders.Clear();
            _joistInstances.Clear();
            _marks = null;
            foreach (var fi in new FilteredElementCollector(Doc).OfCategory(BuiltInCategory.OST_StructuralFraming)
                .OfClass(typeof(FamilyInstance)).Cast<FamilyInstance>())
            {
                var curve = (fi.Location as LocationCurve)?.Curve;
                if (!IsJalnera(fi) || curve == null) continue;

                var joist = new Joist
                {
                    Designation = Doc.GetElement(fi.GetTypeId()).Name,
                    StartPoint = ToInches(curve.GetEndPoint(0)),
                    EndPoint = ToInches(curve.GetEndPoint(1))
                };
                joist.SeriesType = joist.Designation.Contains("LH") ? JoistSeriesType.LongSpan : JoistSeriesType.ShortSpan;
                ReadEnd(joist.End1, fi, 1);
                ReadEnd(joist.End2, fi, 2);
                // A girder designation holds its panel count before an "N", e.g. 48G8N10K.
                (Regex.IsMatch(joist.Designation, @"G\s*\d+N\d") ? _model.Girders : _model.Joists).Add(joist);
                _joistInstances.Add(joist, fi);
            }
        }

        /// <summary>
        /// Numbers the processed joists with BimLibrary's marks (J for joists, G for girders) and
        /// writes each mark into the joist's JalneraMark parameter, where its family has one. That
        /// changes the document, so the caller's transaction must be open; a failed write throws.
        /// </summary>
        public void SetJoistsMarks()
        {
            NumberMarks();
            foreach (var pair in _joistInstances)
            {
                pair.Value.LookupParameter("JalneraMark")?.Set(pair.Key.QuoteMarkNumber);
            }
        }

        private void NumberMarks()
        {
            _marks = new ImportHelper(_model);
            _marks.MarkJoistsAndGirders();
        }

        /// <summary>
        /// Both joist family kinds write these parameters; where they differ (bolted, BC extension)
        /// either name counts. As in clsJoist.StartCalculation, an end without a BC extension has
        /// its BC reference fixed at 6.
        /// </summary>
        private static void ReadEnd(JoistEnd end, FamilyInstance fi, int n)
        {
            end.TCXFromRef = Inches(fi, $"End{n} TC Extension");
            end.SeatDepth = Inches(fi, $"End{n} Seat Depth");
            end.BaseLength = Inches(fi, $"End{n} Offset");
            end.IsBolted = clsGlobals.GetValueBool(fi.LookupParameter($"End{n} Bolted")) ||
                           clsGlobals.GetValueBool(fi.LookupParameter($"E{n}_Bolted"));
            end.BCXType = clsGlobals.GetValueBool(fi.LookupParameter($"BCX{n}")) ||
                          clsGlobals.GetValueString(fi.LookupParameter($"End{n} BCX")) == "Yes"
                ? JoistEnd.BCXCondition.TwoAngle
                : JoistEnd.BCXCondition.None;
            end.BCXFromRef = end.BCXType == JoistEnd.BCXCondition.None ? 6 : Inches(fi, $"End{n} BC Offset");
        }

        private static double Inches(Element e, string parameterName)
        {
            return clsGlobals.ConvertFtToIn(clsGlobals.GetValueDouble(e.LookupParameter(parameterName)));
        }

        private static BimLibrary.Point3d ToInches(XYZ p)
        {
            return new BimLibrary.Point3d(clsGlobals.ConvertFtToIn(p.X), clsGlobals.ConvertFtToIn(p.Y), clsGlobals.ConvertFtToIn(p.Z));
        }

        private static bool IsJalnera(Element e)
        {
            return Doc.GetElement(e.GetTypeId()) is FamilySymbol fs && fs.Family.Name.ToLower().Contains("jalnera");
        }
        #endregion

        #region Report
        /// <summary>
        /// Keeps the job information the report records.
        /// </summary>
        public void AddJoistInfo(clsJobInfo info)
        {
            _jobInfo = info;
        }

        /// <summary>
        /// Collects the structural framing that is not a Jalnera joist.
        /// </summary>
        public void ProcessBeams()
        {
            Collect("Beams", "Beam", BuiltInCategory.OST_StructuralFraming, e => !IsJalnera(e));
        }

        /// <summary>
        /// Collects the floors, whose types carry the deck profiles.
        /// </summary>
        public void ProcessDecks()
        {
            Collect("Decks", "Deck", BuiltInCategory.OST_Floors, e => true);
        }

        /// <summary>
        /// Collects the structural columns.
        /// </summary>
        public void ProcessColumns()
        {
            Collect("Columns", "Column", BuiltInCategory.OST_StructuralColumns, e => true);
        }

        /// <summary>
        /// Collects the walls.
        /// </summary>
        public void ProcessWalls()
        {
            Collect("Walls", "Wall", BuiltInCategory.OST_Walls, e => true);
        }

        /// <summary>
        /// Records each placed element of the category (not its types): id, family and
        /// type names and, for line-based elements, the length in inches. A second pass over the
        /// same category replaces the first.
        /// </summary>
        private void Collect(string section, string item, BuiltInCategory category, Func<Element, bool> include)
        {
            _sections.RemoveAll(s => s.Name == section);
            _sections.Add(new XElement(section,
                new FilteredElementCollector(Doc).OfCategory(category).WhereElementIsNotElementType()
                    .Where(include)
                    .Select(e =>
                    {
                        var type = Doc.GetElement(e.GetTypeId()) as ElementType;
                        return new XElement(item,
                            new XAttribute("Id", e.Id.IntegerValue),
                            new XAttribute("Family", type?.FamilyName ?? string.Empty),
                            new XAttribute("Type", type?.Name ?? string.Empty),
                            e.Location is LocationCurve lc ? new XAttribute("Length", clsGlobals.ConvertFtToIn(lc.Curve.Length)) : null);
                    })));
        }

        /// <summary>
        /// Writes the quote report: the model and report id, the job information, one entry per
        /// mark with its quantity and quote values (lengths in inches), then the collected elements.
        /// Marks are numbered here when SetJoistsMarks has not run; the document is not changed.
        /// </summary>
        /// <param name="showReport">Opens the saved file with its default program</param>
        /// <param name="path">Path of the XML file</param>
        public void SaveReport(bool showReport, string path)
        {
            if (_marks == null) NumberMarks();
            new XElement("QuoteReport",
                new XAttribute("Model", _modelFileName ?? string.Empty),
                new XAttribute("Id", _id),
                new XElement("Job", typeof(clsJobInfo).GetProperties()
                    .Select(p => new XAttribute(p.Name, p.GetValue(_jobInfo) ?? string.Empty))),
                new XElement("Marks", _marks.QuoteJoistMarks.Select(q => new XElement("Mark",
                    new XAttribute("Number", q.QuoteMarkNumber),
                    new XAttribute("Quantity", _marks.GetMarkQuantity(q.QuoteMarkNumber)),
                    new XAttribute("Designation", q.Designation ?? string.Empty),
                    new XAttribute("OAL", q.OAL),
                    new XAttribute("BaseLength", q.BaseLength),
                    new XAttribute("Slope", q.Slope),
                    new XAttribute("IsPreconfigured", q.IsPreconfigured),
                    new XAttribute("IsBolted", q.IsBolted),
                    new XAttribute("BCX", q.BCXType),
                    new XAttribute("End1TCX", q.End1.TCX),
                    new XAttribute("End1SeatDepth", q.End1.SeatDepth),
                    new XAttribute("End2TCX", q.End2.TCX),
                    new XAttribute("End2SeatDepth", q.End2.SeatDepth)))),
                _sections).Save(path);
            if (showReport) Process.Start(path);
        }
        #endregion
    }
}
