using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Xunit;

namespace JoistPlacement.Tests.Entry
{
    /// <summary>
    /// The "Joist Tags" button: marks numbered into JalneraMark, then tags in the active view.
    /// </summary>
    [Collection("Console")]
    public class CmdJoistTagsTests
    {
        /// <summary>Two identical 30' 18K4 joists and a 40' 24K6 on the active plan's level.</summary>
        private const string Model = @"
level 1 ""Roof"" elevation=20
view 2 ""Roof"" type=FloorPlan level=1 active
family 10 ""Jalnera Joist"" category=StructuralFraming
instparam ""JalneraMark"" Text
instparam ""End1 Seat Depth"" Length 2 1/2""
instparam ""End2 Seat Depth"" Length 2 1/2""
symbol 11 ""18K4""
symbol 12 ""24K6""
instance 100 symbol=11 level=1 line=0,0,20,30,0,20
instance 101 symbol=11 level=1 line=0,5,20,30,5,20
instance 102 symbol=12 level=1 line=0,10,20,40,10,20
";

        /// <summary>
        /// "1" replaces the tags in the current view; no answer (Cancel) runs no option, but the
        /// marks are committed all the same.
        /// </summary>
        [Theory]
        [InlineData("1\n", 1)]
        [InlineData("", 0)]
        public void MarksIdenticalJoistsAlikeAndTagsOnReplace(string answers, int tagsPerJoist)
        {
            var uiApp = TestModels.Open(Model);

            var (result, _) = TestModels.Press(uiApp, "Joist Tags", answers);

            var doc = uiApp.ActiveUIDocument.Document;
            var joists = new FilteredElementCollector(doc).OfClass(typeof(FamilyInstance)).ToList();
            var tags = new FilteredElementCollector(doc, doc.ActiveView.Id).OfClass(typeof(IndependentTag)).Cast<IndependentTag>().ToList();
            Assert.Equal(Result.Succeeded, result);
            Assert.Equal(new[] { "J1", "J1", "J2" }, joists.Select(j => j.LookupParameter("JalneraMark").AsString()));
            Assert.All(joists, j => Assert.Equal(tagsPerJoist, tags.Count(t => t.TaggedLocalElementId == j.Id)));
            Assert.All(tags, t => Assert.Equal("Jalnera Tag", ((FamilySymbol)doc.GetElement(t.GetTypeId())).FamilyName));
        }

        [Fact]
        public void UnsavedModelFailsWithTheCommandsMessage()
        {
            var uiApp = TestModels.Open(Model, ".rte");

            var (result, message) = TestModels.Press(uiApp, "Joist Tags", "1\n");

            Assert.Equal(Result.Failed, result);
            Assert.StartsWith("This tool requires that the current model be saved.", message);
            Assert.Null(uiApp.ActiveUIDocument.Document.GetElement(new ElementId(100)).LookupParameter("JalneraMark").AsString());
        }
    }
}
