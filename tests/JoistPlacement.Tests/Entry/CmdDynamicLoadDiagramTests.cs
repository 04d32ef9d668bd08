using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using JoistPlacement.Data;
using JoistPlacement.Entry;
using Xunit;

namespace JoistPlacement.Tests.Entry
{
    /// <summary>
    /// The "Load Diagram" button: its version check, then, after its window (WinDynamicLoadDiagram,
    /// WPF), CmdDynamicLoadDiagram.CreateLoadDiagram with the window's choices.
    /// </summary>
    [Collection("Console")]
    public class CmdDynamicLoadDiagramTests
    {
        /// <summary>
        /// A section through two 30' Jalnera joists and a steel beam, with the schedules the
        /// "Joist Loading" button copies and a framing tag. Joist 100 is level, with uniform loads,
        /// a drift from 5' to 15' and a point load at 12'; joist 101 rises 3' and has a total load
        /// and a point load.
        /// </summary>
        private const string Model = @"
level 1 ""Roof"" elevation=20
view 2 ""Section A"" type=Section active
schedule 3 ""Jalnera Load Diagram - Point Loads - Selection Filter""
schedule 4 ""Jalnera Load Diagram - Drift Loads - Selection Filter""
family 5 ""Jalnera Tag"" category=StructuralFramingTags
symbol 6 ""Jalnera Tag""
family 10 ""Jalnera K Series Joist"" category=StructuralFraming
instparam ""Bearing Depth"" Length 2 1/2""
instparam ""Total Load"" Number
instparam ""Live Load"" Number
instparam ""JalneraDistance1A"" Length
instparam ""JalneraDistance1D"" Length
instparam ""JalneraDistance1LoadB"" Number
instparam ""JalneraDistance1LoadC"" Number
instparam ""JalneraPoint1_Load"" Number
instparam ""JalneraPoint1_Dist"" Length
typeparam ""Description"" Text ""K Series""
symbol 11 ""18K4""
family 20 ""W Shapes"" category=StructuralFraming
symbol 21 ""W12X26""
instance 100 symbol=11 line=0,0,20,30,0,20
param ""Total Load"" Number 300
param ""Live Load"" Number 150
param ""JalneraDistance1A"" Length 5
param ""JalneraDistance1D"" Length 10
param ""JalneraDistance1LoadB"" Number 200
param ""JalneraPoint1_Load"" Number 2000
param ""JalneraPoint1_Dist"" Length 12
instance 101 symbol=11 line=0,10,20,30,10,23
param ""Total Load"" Number 200
param ""JalneraPoint1_Load"" Number 1000
param ""JalneraPoint1_Dist"" Length 15
instance 102 symbol=21 line=30,0,20,30,10,20
";

        /// <summary>The factor the command scales uniform loads by.</summary>
        private const double Conversion = 14.593864263999999;

        private static UIApplication Open(string model, params int[] selected)
        {
            var uiApp = TestModels.Open(model);
            uiApp.ActiveUIDocument.Selection.SetElementIds(selected.Select(i => new ElementId(i)).ToList());
            return uiApp;
        }

        /// <summary>As Execute: the settings, then the window's choices; returns the result and what the dialogs printed.</summary>
        private static (Result Result, string Printed) Create(UIApplication uiApp, bool selected = false, bool manualScale = false,
            bool autoScale = true, bool tag = true, bool dimension = true, bool lineLoadHeight = false, string loadHeight = "", string scaleLine = "")
        {
            var commandData = new ExternalCommandData(uiApp);
            AppMain.Settings = new clsSettings(commandData);
            var message = "";
            return Printing(() => new CmdDynamicLoadDiagram().CreateLoadDiagram(commandData, selected, manualScale, autoScale, tag, dimension,
                false, lineLoadHeight, loadHeight, scaleLine, ref message));
        }

        /// <summary>Runs the code and returns its result with what it printed (the dialogs).</summary>
        private static (Result Result, string Printed) Printing(Func<Result> run)
        {
            var output = Console.Out;
            var printed = new StringWriter();
            Console.SetOut(printed);
            try
            {
                return (run(), printed.ToString());
            }
            finally
            {
                Console.SetOut(output);
            }
        }

        private static FamilyInstance[] Loads(Document doc) =>
            new FilteredElementCollector(doc, doc.ActiveView.Id).OfCategory(BuiltInCategory.OST_DetailComponents).Cast<FamilyInstance>().ToArray();

        private static string Sorted(System.Collections.Generic.IEnumerable<string> names) => string.Join(" ", names.OrderBy(n => n, StringComparer.Ordinal));

        /// <summary>Per joist: its load symbols by load type, and its tags by type.</summary>
        private static string Diagram(Document doc, int joistId)
        {
            var joist = doc.GetElement(new ElementId(joistId));
            var loads = Loads(doc).Where(l => l.LookupParameter("AssociatedElement").AsString() == joist.UniqueId).Select(l => l.LookupParameter("LoadType").AsString());
            var tags = new FilteredElementCollector(doc, doc.ActiveView.Id).OfClass(typeof(IndependentTag)).Cast<IndependentTag>()
                .Where(t => t.TaggedLocalElementId == joist.Id).Select(t => doc.GetElement(t.GetTypeId()).Name);
            return Sorted(loads) + " | " + Sorted(tags);
        }

        private static int Count<T>(Document doc) => new FilteredElementCollector(doc, doc.ActiveView.Id).OfClass(typeof(T)).Count();

        /// <summary>
        /// Each Jalnera joist gets a symbol and tag per load (a drift tagged at both ends), and
        /// its point and line loads dimensioned; the uniform loads stack, so the point load sits on
        /// top of them. The sloped joist gets two end lines. A rerun moves what is there and removes
        /// the load that was cleared, with its tag.
        /// </summary>
        [Fact]
        public void PlacesLoadsTagsAndDimensionsAndRemovesClearedLoadsOnRerun()
        {
            var uiApp = Open(Model);
            var doc = uiApp.ActiveUIDocument.Document;

            Assert.Equal(Result.Succeeded, Create(uiApp).Result);

            Assert.Equal("drift1 live point1 total | live load1B load1C point1 total", Diagram(doc, 100));
            Assert.Equal("point1 total | point1 total", Diagram(doc, 101));
            Assert.Equal(" | ", Diagram(doc, 102));
            Assert.All(Loads(doc), l => Assert.IsType<Dimension>(doc.GetElement(l.LookupParameter("AssociatedDimension").AsString())));
            Assert.Equal(4, Count<Dimension>(doc));
            var point1 = ((LocationPoint)Loads(doc).Single(l => l.LookupParameter("PointLoad")?.AsDouble() == 2000).Location).Point;
            // Live and total loads stack 0.1 × view scale (96) high in all, on the bearing depth.
            Assert.Equal("12 0 29.808", FormattableString.Invariant($"{point1.X:0.###} {point1.Y:0.###} {point1.Z:0.###}"));
            var endLines = new FilteredElementCollector(doc, doc.ActiveView.Id).OfClass(typeof(DetailCurve)).Cast<DetailCurve>().ToArray();
            Assert.Equal(2, endLines.Length);
            Assert.Equal(endLines[0].GeometryCurve.GetEndPoint(1).Z, endLines[1].GeometryCurve.GetEndPoint(1).Z, 6);

            using (var t = new Transaction(doc, "Clear the point load"))
            {
                t.Start();
                doc.GetElement(new ElementId(100)).LookupParameter("JalneraPoint1_Load").Set(0.0);
                t.Commit();
            }
            Assert.Equal(Result.Succeeded, Create(uiApp).Result);

            Assert.Equal("drift1 live total | live load1B load1C total", Diagram(doc, 100));
            Assert.Equal("point1 total | point1 total", Diagram(doc, 101));
            Assert.Equal(4, Count<Dimension>(doc));
            Assert.Equal(2, Count<DetailCurve>(doc));
        }

        /// <summary>
        /// Each sloped joist keeps two end lines of its own, which every rerun replaces, also when
        /// the joist was level on the run before.
        /// </summary>
        [Fact]
        public void EachSlopedJoistKeepsItsOwnTwoEndLinesOnRerun()
        {
            var uiApp = Open(Model);
            var doc = uiApp.ActiveUIDocument.Document;
            Assert.Equal(Result.Succeeded, Create(uiApp).Result);
            using (var t = new Transaction(doc, "Slope joist 100"))
            {
                t.Start();
                ((LocationCurve)doc.GetElement(new ElementId(100)).Location).Curve = Line.CreateBound(new XYZ(0, 0, 20), new XYZ(30, 0, 23));
                t.Commit();
            }

            Assert.Equal(Result.Succeeded, Create(uiApp).Result);
            Assert.Equal(Result.Succeeded, Create(uiApp).Result);

            Assert.Equal(4, Count<DetailCurve>(doc));
        }

        /// <summary>
        /// Each uniform load is drawn under its own name: a joist carrying one load only gets that
        /// load's symbol and tag.
        /// </summary>
        [Theory]
        [InlineData("Composite Dead Load", false, "compDead")]
        public void EachUniformLoadIsDrawnUnderItsName(string load, bool lineLoadHeight, string name)
        {
            var joistFamily = Model.Substring(0, Model.IndexOf("symbol 11", StringComparison.Ordinal));
            var model = joistFamily + $"instparam \"Composite Dead Load\" Number\ninstparam \"Composite Live Load\" Number\n"
                + $"symbol 11 \"18K4\"\ninstance 100 symbol=11 line=0,0,20,30,0,20\nparam \"{load}\" Number 300\n";
            var uiApp = Open(model);

            Assert.Equal(Result.Succeeded, Create(uiApp, autoScale: !lineLoadHeight, lineLoadHeight: lineLoadHeight, loadHeight: "1").Result);

            Assert.Equal($"{name} | {name}", Diagram(uiApp.ActiveUIDocument.Document, 100));
        }

        /// <summary>The scale modes write the Scale of the line and point load types.</summary>
        [Theory]
        [InlineData(false, true, false, "", 0.1 * 96 / 450, 4 * Conversion)] // largest sum of uniform loads
        [InlineData(false, false, true, "", 0.1 * Conversion * 96 / 200, 4 * Conversion)] // largest drift
        [InlineData(true, false, false, "0.5", 0.5, 500)]
        [InlineData(false, false, false, "", 1, 1)] // the families' own
        [InlineData(false, true, false, "", 1, 1, true)] // nothing to size by: the families' own
        public void ScaleModesSetTheLoadTypesScale(bool manualScale, bool autoScale, bool lineLoadHeight, string scaleLine, double lineScale, double pointScale,
            bool driftOnly = false)
        {
            var uiApp = Open(driftOnly ? Regex.Replace(Model, "(?m)^param \"(Total Load|Live Load|JalneraPoint1_Load)\".*\n", "") : Model);
            var doc = uiApp.ActiveUIDocument.Document;

            var (result, _) = Create(uiApp, manualScale: manualScale, autoScale: autoScale, tag: false, dimension: false,
                lineLoadHeight: lineLoadHeight, loadHeight: "1", scaleLine: scaleLine);

            Assert.Equal(Result.Succeeded, result);
            double Scale(string family) => new FilteredElementCollector(doc).OfClass(typeof(FamilySymbol)).Cast<FamilySymbol>()
                .Single(s => s.FamilyName == family).LookupParameter("Scale").AsDouble();
            Assert.Equal(lineScale, Scale("Jalnera LineLoad"), 6);
            Assert.Equal(pointScale, Scale("Jalnera PointLoad"), 6);
        }

        /// <summary>Without the loading schedules, or without a Jalnera joist to draw on, nothing is placed.</summary>
        [Theory]
        [InlineData("Please make sure the loading parameters are present by selecting the Joist Loading button.", false, true)]
        [InlineData("Please select one or more joists and try again", true, false)]
        [InlineData("Please select one or more Jalnera joists and try again", true, false, 102)]
        [InlineData("Please ensure that there is at least one Jalnera joist in the view and try again", false, false)]
        public void CancelsWithTheReason(string reason, bool selected, bool withoutSchedules, params int[] selection)
        {
            var model = withoutSchedules ? Model.Replace("schedule 4", "#") : Model.Replace("symbol=11", "symbol=21");
            var uiApp = Open(model, selection);
            var doc = uiApp.ActiveUIDocument.Document;

            var (result, printed) = Create(uiApp, selected);

            Assert.Equal(Result.Cancelled, result);
            Assert.Contains(reason, printed);
            Assert.DoesNotContain(new FilteredElementCollector(doc).OfClass(typeof(Family)), f => f.Name.Contains("Load"));
        }

        /// <summary>The version check reads "2017", so under Revit 2016 the command stops before its window.</summary>
        [Fact]
        public void IsCancelledUnderRevit2016()
        {
            var uiApp = Open(Model);
            var version = Environment.GetEnvironmentVariable("REVIT_VERSION_NAME");
            Environment.SetEnvironmentVariable("REVIT_VERSION_NAME", "Autodesk Revit 2016");
            try
            {
                var message = "";
                var (result, printed) = Printing(() => new CmdDynamicLoadDiagram().Execute(new ExternalCommandData(uiApp), ref message, new ElementSet()));
                Assert.Equal(Result.Cancelled, result);
                Assert.Contains("This Add-in was build for Revit 2017", printed);
            }
            finally
            {
                Environment.SetEnvironmentVariable("REVIT_VERSION_NAME", version);
            }
        }
    }
}
