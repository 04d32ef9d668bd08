using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using JoistPlacement.Data;
using JoistPlacement.Entry;
using JoistPlacement.Utility;
using JoistPlacement.ViewModels;
using Newtonsoft.Json;
using Xunit;

namespace JoistPlacement.Tests.Entry
{
    /// <summary>
    /// The "Jalnera Joists" button past its window (WPF): the joist the window hands on placed as
    /// new joists, or given to the selected ones.
    /// </summary>
    [Collection("Console")]
    public class CmdJalneraJoistsTests
    {
        /// <summary>
        /// Two girders, the one under x = 30 two feet higher (its level offsets), two Jalnera joists
        /// of another family on the Roof, the active plan, and the project's framing tag.
        /// </summary>
        private const string Model = @"
level 1 ""Roof"" elevation=20
view 2 ""Roof"" type=FloorPlan level=1 active
view 3 ""Jalnera - Analysis"" type=ThreeD
family 10 ""W Shapes"" category=StructuralFraming
symbol 11 ""W24X55""
instance 100 symbol=11 level=1 line=0,-10,20,0,40,20
instance 101 symbol=11 level=1 line=30,-10,22,30,40,22
param ""Start Level Offset"" Length 2
param ""End Level Offset"" Length 2
family 20 ""Jalnera Joist"" category=StructuralFraming
instparam ""JalneraMark"" Text
symbol 21 ""18K4""
instance 200 symbol=21 level=1 line=60,0,20,90,0,20
instance 201 symbol=21 level=1 line=60,5,20,90,5,20
family 30 ""Structural Framing Tag"" category=StructuralFramingTags
symbol 31 ""Standard""
";

        private static readonly Dictionary<string, string> Profile12K3 = new Dictionary<string, string> { ["Name"] = "12K3", ["Depth"] = "12" };

        private static List<FamilyInstance> Joists(Document doc, string family) =>
            new FilteredElementCollector(doc).OfClass(typeof(FamilyInstance)).Cast<FamilyInstance>().Where(j => j.Symbol.FamilyName == family).ToList();

        private static void PlaceOrUpdate(clsJalneraJoist joist, List<FamilyInstance> edits, bool system, string answers) =>
            TestModels.Answering(answers, () => { CmdJalneraJoists.PlaceOrUpdate(joist, edits, system); return 0; });

        /// <summary>
        /// Two 12K3 joists placed between the girders, as the window hands them on for new joists:
        /// the family loaded from Content, the type made from its catalog row, the window's
        /// parameters, marks and tags. As a joist system, their second ends also move up onto the
        /// higher girder.
        /// </summary>
        [Theory]
        [InlineData(false, 20.0)]
        [InlineData(true, 22.0)]
        public void PlacesNewJoists(bool system, double end2Height)
        {
            var doc = TestModels.Start(Model);
            var instParams = new JoistInstParams { Profile = Profile12K3 };
            instParams.SetDefaultValues("Jalnera K", Profile12K3, false);
            instParams.TotalLoad = "400";
            var joist = new clsJalneraJoist("Jalnera K", instParams.Designation, Profile12K3, true, false)
            {
                joistsInstParam = instParams, joistsInstParams = new List<JoistInstParams>(), joistInstances = new List<FamilyInstance>()
            };

            PlaceOrUpdate(joist, new List<FamilyInstance>(), system, "0 0 20 30 0 20\n0 5 20 30 5 20\n\n");

            var placed = Joists(doc, "Jalnera K");
            var tags = new FilteredElementCollector(doc, doc.ActiveView.Id).OfClass(typeof(IndependentTag)).Cast<IndependentTag>().ToList();
            Assert.Equal(2, placed.Count);
            Assert.All(placed, j =>
            {
                Assert.Equal("12K3 400", j.Name);
                Assert.Equal(1.0, j.Symbol.LookupParameter("Depth").AsDouble(), 6);
                Assert.Equal("0' - 2 1/2\"", j.LookupParameter("End1 Seat Depth").AsValueString());
                Assert.Equal(400, j.LookupParameter("Total Load").AsDouble());
                Assert.Equal(end2Height, ((LocationCurve)j.Location).Curve.GetEndPoint(1).Z, 6);
                Assert.Equal(Math.Asin(2 / 30.0), j.LookupParameter("End2 Seat Rotation").AsDouble(), 6);
                Assert.Equal("Jalnera Tag", ((FamilySymbol)doc.GetElement(tags.Single(t => t.TaggedLocalElementId == j.Id).GetTypeId())).FamilyName);
            });
            Assert.Equal(new[] { "J2", "J2" }, placed.Select(j => j.LookupParameter("JalneraMark").AsString()));
            Assert.All(Joists(doc, "Jalnera Joist"), j => Assert.Equal("18K4", j.Name));
        }

        /// <summary>
        /// The selected joists, as the window hands them on for an update: each takes the new type,
        /// and the load typed in the window reaches both.
        /// </summary>
        [Fact]
        public void UpdatesTheSelectedJoists()
        {
            var doc = TestModels.Start(Model);
            var edits = Joists(doc, "Jalnera Joist");
            var editParams = new clsJoistOperations(doc, AppMain.Settings.App, AppMain.Settings.UiDoc).GetJoistInstParams(edits.Select(j => j.Id).ToList());
            editParams[0].TotalLoad = "350";
            var joist = new clsJalneraJoist("Jalnera K", "12K3", Profile12K3, false, false)
            {
                joistsInstParam = editParams[0], joistsInstParams = editParams, joistInstances = edits
            };

            PlaceOrUpdate(joist, edits, false, "");

            Assert.Equal(new[] { 200, 201 }, Joists(doc, "Jalnera K").Select(j => j.Id.IntegerValue));
            Assert.All(Joists(doc, "Jalnera K"), j =>
            {
                Assert.Equal("12K3", j.Name);
                Assert.Equal(350, j.LookupParameter("Total Load").AsDouble());
            });
            Assert.Equal(new[] { "W24X55", "W24X55" }, Joists(doc, "W Shapes").Select(j => j.Name));
        }

        /// <summary>
        /// The window's series (joists.json beside the add-in) each have their family and their
        /// type catalog in Content, and every catalog's series is offered.
        /// </summary>
        [Fact]
        public void JoistsJsonOffersTheCatalogSeries()
        {
            var dir = clsGlobals.GetAssemblyPath();
            var series = JsonConvert.DeserializeObject<JalneraJoists>(File.ReadAllText(Path.Combine(dir, "joists.json"))).joists.Select(s => s.family).ToList();

            Assert.All(series, f => Assert.True(File.Exists(Path.Combine(dir, "Content", f + ".rfa")), f));
            Assert.Equal(Directory.GetFiles(Path.Combine(dir, "Content", "Types"), "*.txt").Select(Path.GetFileNameWithoutExtension).OrderBy(f => f), series.OrderBy(f => f));
        }
    }
}
