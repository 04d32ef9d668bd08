using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using JoistPlacement.Data;
using JoistPlacement.Entry;
using JoistPlacement.ViewModels;
using Xunit;

namespace JoistPlacement.Tests.Entry
{
    /// <summary>
    /// The "Deck Profiler" button after its window (form_Deck, WPF): the choices made in the window
    /// are those of its view model, and CmdDeck.ApplyDeck does the rest.
    /// </summary>
    [Collection("Console")]
    public class CmdDeckTests
    {
        /// <summary>
        /// A roof with two floor types: "Generic" (one 12" layer) and "Roof Deck", whose last layer
        /// is a deck of the Jalnera 1.5B profile, which is already loaded; and a foundation type.
        /// </summary>
        private const string Model = @"
level 1 ""Roof"" elevation=20
view 2 ""Roof"" type=FloorPlan level=1 active
family 10 ""Jalnera 1.5B"" category=ProfileFamilies
symbol 11 ""1.5B""
floortype 20 ""Generic""
layer Structure 1
floortype 21 ""Roof Deck""
layer Structure 0.5
layer StructuralDeck 0 profile=11
floortype 22 ""Footing"" foundation
layer Structure 2
";

        /// <summary>As CmdDeck does before its window: the settings, a new deck and its view model.</summary>
        private static (Document Doc, clsViewModelDeckConfig Vm) Open(bool isDradavan)
        {
            return (TestModels.Start(Model), new clsViewModelDeckConfig(new clsDeck(), isDradavan));
        }

        private static string Param(Element e, string name) => e.LookupParameter(name)?.AsString();

        private static FamilySymbol Profile(Document doc, ElementId id) => (FamilySymbol)doc.GetElement(id);

        /// <summary>
        /// A composite deck, 3VLI with other options than the first, on a new 6" floor type named as
        /// the window names it: the profile family is loaded from Content and its type duplicated.
        /// </summary>
        [Fact]
        public void NewFloorTypeGetsTheChosenProfileAsItsDeckLayer()
        {
            var (doc, vm) = Open(false);
            // The window's cascade: the deck type fills the profiles, the profile the option lists.
            vm.DeckType = "Composite Deck";
            vm.DeckProfiles = new ObservableCollection<string>(AppMain.Settings.CfgFile.GetDeckProfilesByType(vm.DeckType));
            vm.ProfileType = "3VLI";
            vm.GetOptions(false);
            vm.Gauge = "18GA";
            vm.Galvanizing = "G90";
            vm.PrimerTop = "Gray Primer";
            vm.PrimerBottom = "White Primer";
            var message = "";

            var result = new CmdDeck().ApplyDeck(vm, false, true, null, 6, vm.NewTypeName, ref message);

            Assert.Equal(Result.Succeeded, result);
            var floorType = new FilteredElementCollector(doc).OfClass(typeof(FloorType)).Cast<FloorType>()
                .Single(f => f.Name == "Jalnera 3VLI 18GA G90 Gray Primer White Primer");
            var layers = floorType.GetCompoundStructure().GetLayers();
            Assert.Equal("Structure StructuralDeck", string.Join(" ", layers.Select(l => l.Function)));
            Assert.Equal(0.5, layers[0].Width, 6);
            var profile = Profile(doc, layers[1].DeckProfileId);
            Assert.Equal("Jalnera 3VLI", profile.FamilyName);
            Assert.Equal("3VLI 18GA G90 Gray Primer White Primer", profile.Name);
            Assert.Equal(new[] { "Jalnera", "3VLI", "Composite Deck", "18GA", "G90", "Gray Primer", "White Primer" },
                new[] { "Kind", "ProfileName", "Type", "Gauge", "Galvanizing", "FinishTop", "FinishBottom" }.Select(n => Param(floorType, "JalneraDeck" + n)));
            Assert.Equal(1.0, doc.GetElement(new ElementId(20)).get_Parameter(BuiltInParameter.FLOOR_ATTR_DEFAULT_THICKNESS_PARAM).AsDouble(), 6);
        }

        /// <summary>
        /// Applied again to an existing type, a Dradavan deck (the window's first choices) replaces
        /// the type's last deck layer, so the type keeps one.
        /// </summary>
        [Fact]
        public void ExistingFloorTypeHasItsDeckLayerReplaced()
        {
            var (doc, vm) = Open(true);
            var roofDeck = (FloorType)doc.GetElement(new ElementId(21));
            var message = "";

            var result = new CmdDeck().ApplyDeck(vm, true, true, roofDeck, 0, "", ref message);

            Assert.Equal(Result.Succeeded, result);
            var layers = roofDeck.GetCompoundStructure().GetLayers();
            Assert.Equal("Structure StructuralDeck", string.Join(" ", layers.Select(l => l.Function)));
            var profile = Profile(doc, layers[1].DeckProfileId);
            Assert.Equal("Dradavan 1.5B", profile.FamilyName);
            Assert.Equal("1.5B 22GA G60 Unpainted Unpainted", profile.Name);
            Assert.Equal("Dradavan", Param(roofDeck, "JalneraDeckKind"));
            Assert.Equal("Roof Deck", Param(roofDeck, "JalneraDeckType"));
        }

        /// <summary>
        /// Without Apply to Floor only the profile type is made, from the family already loaded
        /// (not loaded again); no floor type changes.
        /// </summary>
        [Fact]
        public void WithoutApplyToFloorOnlyTheProfileTypeIsMade()
        {
            var (doc, vm) = Open(false);
            var message = "";

            var result = new CmdDeck().ApplyDeck(vm, false, false, null, 6, vm.NewTypeName, ref message);

            Assert.Equal(Result.Succeeded, result);
            var profiles = new FilteredElementCollector(doc).OfClass(typeof(FamilySymbol)).Cast<FamilySymbol>().Where(s => s.FamilyName == "Jalnera 1.5B");
            Assert.Equal(new[] { "1.5B", "1.5B 22GA G60 Unpainted Unpainted" }, profiles.Select(s => s.Name));
            Assert.Equal(1, new FilteredElementCollector(doc).OfClass(typeof(Family)).Count(f => f.Name == "Jalnera 1.5B"));
            Assert.Equal(3, new FilteredElementCollector(doc).OfClass(typeof(FloorType)).Count());
            Assert.Equal(new ElementId(11), ((FloorType)doc.GetElement(new ElementId(21))).GetCompoundStructure().GetLayers()[1].DeckProfileId);
            Assert.Null(Param(doc.GetElement(new ElementId(21)), "JalneraDeckKind"));
        }

        /// <summary>A profile whose family file is missing from Content fails with the file's path.</summary>
        [Fact]
        public void MissingProfileFamilyFails()
        {
            var (doc, vm) = Open(false);
            vm.ProfileType = "3N";
            var file = Path.Combine(Path.GetDirectoryName(typeof(CmdDeck).Assembly.Location), "Content", "Jalnera 3N.rfa");
            File.Move(file, file + ".away");
            try
            {
                var message = "";

                var result = new CmdDeck().ApplyDeck(vm, false, true, null, 6, vm.NewTypeName, ref message);

                Assert.Equal(Result.Failed, result);
                Assert.StartsWith("Family file not found: ", message);
                Assert.EndsWith("Jalnera 3N.rfa", message);
                Assert.DoesNotContain(new FilteredElementCollector(doc).OfClass(typeof(Family)), f => f.Name == "Jalnera 3N");
                Assert.Equal(3, new FilteredElementCollector(doc).OfClass(typeof(FloorType)).Count());
            }
            finally
            {
                File.Move(file + ".away", file);
            }
        }
    }
}
