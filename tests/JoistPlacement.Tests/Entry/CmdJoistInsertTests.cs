using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using JoistPlacement.Data;
using JoistPlacement.Entry;
using Newtonsoft.Json;
using Xunit;

namespace JoistPlacement.Tests.Entry
{
    /// <summary>
    /// The "Insert Joist" button after its dialog (form_Joist, WinForms): clsJoistManager.ShowForm
    /// with the joist the dialog hands on, placing at the points typed on standard input or
    /// updating the selected joists.
    /// </summary>
    [Collection("Console")]
    public class CmdJoistInsertTests
    {
        /// <summary>
        /// A roof at 20' over two 18' bearing walls along x=0 and x=30, a 3D view type for the
        /// analysis view that finds them, and two 18K4 joists of a Jalnera family naming its series.
        /// </summary>
        private const string Model = @"
level 1 ""Level 1"" elevation=0
level 2 ""Roof"" elevation=20
view 3 ""Roof"" type=FloorPlan level=2 active
viewfamilytype 4 ""3D View"" family=ThreeDimensional
wall 5 ""Wall 1"" line=0,-10,0,0,40,0 level=1
param ""Unconnected Height"" Length 18'
wall 6 ""Wall 2"" line=30,-10,0,30,40,0 level=1
param ""Unconnected Height"" Length 18'
family 10 ""Jalnera Joist"" category=StructuralFraming
typeparam ""Description"" Text ""K Series""
symbol 11 ""18K4""
instance 100 symbol=11 level=2 line=0,0,20,30,0,20
instance 101 symbol=11 level=2 line=0,5,20,30,5,20
";

        /// <summary>The project information records the accepted terms for preconfigured panels.</summary>
        private const string Terms = @"
project
param ""PreConfigured_Checked"" YesNo Yes
";

        private static Document Open(string model, params int[] selected)
        {
            var doc = TestModels.Start(model, selected);
            // The choice is saved here rather than in the user's settings.
            AppMain.Settings.SavedSettingsPath = Path.Combine(Path.GetTempPath(), nameof(CmdJoistInsertTests));
            return doc;
        }

        /// <summary>The joist as form_Joist hands it on.</summary>
        private static clsJoist FormJoist(string series, string profile, EnumJoistPanel kind, string seatDepth = null)
        {
            var joist = new clsJoist();
            joist.SetDefaults();
            joist.SelectedSeries = AppMain.Settings.CfgJoistTypes.Single(s => s.Name == series);
            joist.SelectedProfile = profile;
            joist.End1.SeatDepth = joist.End2.SeatDepth = seatDepth ?? joist.SelectedSeries.SeatDepth;
            joist.PanelModelKind = kind;
            return joist;
        }

        private static string Insert(clsJoist joist, string answers) =>
            TestModels.Answering(answers, () => new clsJoistManager(new List<clsJoist>()).ShowForm(joist));

        /// <summary>The framing the command added (ids above the model's).</summary>
        private static List<FamilyInstance> Placed(Document doc) =>
            new FilteredElementCollector(doc).OfClass(typeof(FamilyInstance)).Cast<FamilyInstance>().Where(j => j.Id.IntegerValue > 101).ToList();

        private static double Value(Element e, string name) => e.LookupParameter(name).AsDouble();

        /// <summary>
        /// Two 18K4 placed over the walls: the temporary type becomes the conceptual joist's 18K4
        /// (the family loaded from Content), the parameters are written, each end sits on its wall
        /// (18' brace less the 20' level, plus the 2.5" seat) and each joist is marked and tagged,
        /// unless tagging is off.
        /// </summary>
        [Theory]
        [InlineData(true, 1)]
        [InlineData(false, 0)]
        public void PlacesASeriesJoistOnItsBracesAndTagsIt(bool tagOnPlacement, int tags)
        {
            var doc = Open(Model);
            var joist = FormJoist("K Series", "18K4", EnumJoistPanel.Conceptual);
            joist.TagOnPlacement = tagOnPlacement;

            Assert.Equal("", Insert(joist, "0 10 20 30 10 20\n0 15 20 30 15 20\n\n"));

            var placed = Placed(doc);
            var viewTags = new FilteredElementCollector(doc, doc.ActiveView.Id).OfClass(typeof(IndependentTag)).Cast<IndependentTag>().ToList();
            Assert.Equal(2, placed.Count);
            Assert.All(placed, j =>
            {
                Assert.Equal("Jalnera Conceptual Joist", j.Symbol.FamilyName);
                Assert.Equal("18K4", j.Symbol.Name);
                Assert.Equal("K Series", j.LookupParameter("JoistType").AsString());
                Assert.Equal("18K4", j.LookupParameter("JoistProfile").AsString());
                Assert.Equal(1.5, Value(j, "Depth"), 6);
                Assert.Equal(18 - 20 + 2.5 / 12, Value(j, "Start Level Offset"), 6);
                Assert.Equal(18 - 20 + 2.5 / 12, Value(j, "End Level Offset"), 6);
                Assert.Equal(tags, viewTags.Count(t => t.TaggedLocalElementId == j.Id));
                Assert.Equal(tagOnPlacement, !string.IsNullOrEmpty(j.LookupParameter("JalneraMark").AsString()));
            });
        }

        /// <summary>
        /// A preconfigured 18K4, in a model that records the accepted terms, takes the "PC_" type of
        /// its series family; the calculation (BimLibrary's configurations) replaces the 4" seat
        /// entered with the configured 2.5".
        /// </summary>
        [Fact]
        public void PlacesAPreconfiguredJoistWithItsCalculatedSeat()
        {
            var doc = Open(Terms + Model);

            Assert.Equal("", Insert(FormJoist("K Series", "18K4", EnumJoistPanel.Precon, "0' - 4\""), "0 10 20 30 10 20\n\n"));

            var placed = Placed(doc).Single();
            Assert.Equal("Jalnera K Series Joist", placed.Symbol.FamilyName);
            Assert.Equal("PC_18K4", placed.Symbol.Name);
            Assert.Equal(18 - 20 + 2.5 / 12, Value(placed, "Start Level Offset"), 6);
        }

        /// <summary>
        /// The form's rule for the terms: only a project information that records them accepted
        /// lets preconfigured panels be chosen without asking; elsewhere the parameter is added,
        /// not accepted.
        /// </summary>
        [Theory]
        [InlineData(Terms + Model, true)]
        [InlineData(Model, false)]
        public void TermsAreAcceptedOnlyWhereTheProjectRecordsThem(string model, bool accepted)
        {
            Open(model);

            var recorded = AppMain.Settings.GetProjectInfoPreconfigStatus();

            Assert.Equal(accepted, recorded.AsInteger() != 0);
        }

        /// <summary>
        /// A 36G girder of 8 panels at 10K, as conceptual panels: its type 36G8N10K is made in the
        /// girder family, and the calculation sets its 6" seat over the 5" entered.
        /// </summary>
        [Fact]
        public void PlacesAGirderThroughItsConfiguration()
        {
            var doc = Open(Model);
            var girder = FormJoist("Joist Girder", "36G", EnumJoistPanel.ConceptualPanel, "0' - 5\"");
            girder.SelectedGirderSeries = "G";
            girder.GirderPanels = 8;
            girder.GirderLoading = 10;

            Assert.Equal("", Insert(girder, "0 -5 20 30 -5 20\n\n"));

            var placed = Placed(doc).Single();
            Assert.Equal("Jalnera Girder Series Joist", placed.Symbol.FamilyName);
            Assert.Equal("36G8N10K", placed.Symbol.Name);
            Assert.Equal("Joist Girder", placed.LookupParameter("JoistType").AsString());
            Assert.Equal(3.0, Value(placed, "Depth"), 6);
            Assert.Equal(18 - 20 + 0.5, Value(placed, "Start Level Offset"), 6);
        }

        /// <summary>
        /// A placement the joist cannot take is refused with the reason shown, and the temporary
        /// joist is deleted: over-spanned, or a girder no configuration fits.
        /// </summary>
        [Theory]
        [InlineData("K Series", "18K4", 0, 40)]   // at most 2' a depth inch: 36'
        [InlineData("Joist Girder", "36G", 40, 30)]  // at most 30 panels
        public void RefusedPlacementsAreDeleted(string series, string profile, int panels, double length)
        {
            var doc = Open(Model);
            var joist = FormJoist(series, profile, EnumJoistPanel.ConceptualPanel);
            joist.SelectedGirderSeries = "G";
            joist.GirderPanels = panels;

            Assert.Equal("", Insert(joist, FormattableString.Invariant($"0 10 20 {length} 10 20\n\n")));

            Assert.Empty(Placed(doc));
        }

        /// <summary>
        /// After a girder no configuration fits is refused, the dialog's next placement is made a
        /// conceptual joist and still gets its depth written.
        /// </summary>
        [Fact]
        public void AfterARefusedCalculationTheNextGirderGetsItsDepth()
        {
            var doc = Open(Model);
            var girder = FormJoist("Joist Girder", "24G", EnumJoistPanel.ConceptualPanel);
            girder.SelectedGirderSeries = "G";
            girder.GirderPanels = 40;

            Assert.Equal("", Insert(girder, "0 -5 20 30 -5 20\n0 35 20 30 35 20\n\n"));

            Assert.Equal(2.0, Value(Placed(doc).Single(), "Depth"), 6);
        }

        /// <summary>
        /// A brace more than 10' below the joist is asked about: the first answer takes the brace
        /// (18'), the second keeps the placement height (30').
        /// </summary>
        [Theory]
        [InlineData("1", 18.0)]
        [InlineData("2", 30.0)]
        public void AsksAboutADistantBrace(string answer, double height)
        {
            var doc = Open(Model);

            Insert(FormJoist("K Series", "18K4", EnumJoistPanel.Conceptual), $"0 10 30 30 10 30\n\n{answer}\n");

            Assert.Equal(height - 20 + 2.5 / 12, Value(Placed(doc).Single(), "Start Level Offset"), 6);
        }

        /// <summary>
        /// With joists selected, the command hands them on and they are updated in place: the new
        /// type and parameters, no placement asked, and their level offsets kept.
        /// </summary>
        [Fact]
        public void UpdatesTheSelectedJoists()
        {
            var doc = Open(Model, 100, 101);
            var selected = AppMain.Settings.JoistsSelected.Select(fi => new clsJoist(fi)).Where(j => j.JoistKind == "Yes").ToList();

            Assert.Equal("", TestModels.Answering("", () => new clsJoistManager(selected).ShowForm(FormJoist("K Series", "20K4", EnumJoistPanel.Conceptual))));

            Assert.Empty(Placed(doc));
            Assert.All(new[] { 100, 101 }.Select(id => (FamilyInstance)doc.GetElement(new ElementId(id))), j =>
            {
                Assert.Equal("Jalnera Conceptual Joist", j.Symbol.FamilyName);
                Assert.Equal("20K4", j.Symbol.Name);
                Assert.Equal("20K4", j.LookupParameter("JoistProfile").AsString());
                Assert.Equal(0.0, Value(j, "Start Level Offset"), 6);
            });
        }

        /// <summary>
        /// A selected joist is read back with the loads its type name carries after the series
        /// letters; a type whose description names no series is read as the first series.
        /// </summary>
        [Theory]
        [InlineData("LH Series", "28LH300/200")]
        [InlineData("DLH Series", "52DLH300/200")]
        [InlineData("Steel Joist", "18K300/200")]
        public void ReadsTheSelectedJoistsLoadsFromItsTypeName(string description, string type)
        {
            Open(Model.Replace("K Series", description).Replace("18K4", type), 100);

            var joist = new clsJoist(AppMain.Settings.JoistsSelected.Single());

            Assert.Equal((300.0, 200.0), (joist.TotalLoading, joist.TotalLiveLoading));
        }

        /// <summary>
        /// The dialog's choice is saved as FenvenorJoistSettings.json, even when nothing is placed,
        /// and the next dialog's joist is read back from it.
        /// </summary>
        [Fact]
        public void SavesTheChoiceForTheNextDialog()
        {
            Open(Model);
            var joist = FormJoist("LH Series", "24LH05", EnumJoistPanel.Conceptual, "0' - 5\"");
            joist.Rotation = 90;
            joist.TagOnPlacement = false;

            Assert.Equal("", Insert(joist, "\n"));

            AppMain.Settings.JoistSettings = JsonConvert.DeserializeObject<clsJoistSettings>(
                File.ReadAllText(Path.Combine(AppMain.Settings.SavedSettingsPath, "FenvenorJoistSettings.json")));
            var next = new clsJoist();
            next.SetDefaults();
            next.LoadSavedSettings();
            Assert.Equal(("LH Series", "24LH05", "0' - 5\"", 90.0, false),
                (next.SelectedSeries.Name, next.SelectedProfile, next.End1.SeatDepth, next.Rotation, next.TagOnPlacement));
        }
    }
}
