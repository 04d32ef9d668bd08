using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Xunit;

namespace JoistPlacement.Tests.Entry
{
    /// <summary>
    /// The "Joist Loading" button: the load-diagram schedules copied from the shipped sample.
    /// </summary>
    [Collection("Console")]
    public class CmdJoistLoadingTests
    {
        /// <summary>A schedule of the model's own and a joist, on the active plan's level.</summary>
        private const string Model = @"
level 1 ""Roof"" elevation=20
view 2 ""Roof"" type=FloorPlan level=1 active
schedule 3 ""Structural Framing Schedule""
family 10 ""Jalnera Joist"" category=StructuralFraming
symbol 11 ""18K4""
instance 100 symbol=11 level=1 line=0,0,20,30,0,20
";

        [Fact]
        public void CopiesTheSchedulesTheLoadDiagramLooksFor()
        {
            var uiApp = TestModels.Open(Model);

            var (result, _) = TestModels.Press(uiApp, "Joist Loading", "");

            var doc = uiApp.ActiveUIDocument.Document;
            Assert.Equal(Result.Succeeded, result);
            Assert.Equal(new[]
            {
                "structural framing schedule",
                "jalnera load diagram - point loads - selection filter",
                "jalnera load diagram - drift loads - selection filter"
            }, new FilteredElementCollector(doc).OfClass(typeof(ViewSchedule)).Select(s => s.Name.ToLower()));
            Assert.Equal("18K4", doc.GetElement(new ElementId(100)).Name);
        }
    }
}
