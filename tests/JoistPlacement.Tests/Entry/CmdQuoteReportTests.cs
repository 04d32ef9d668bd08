using System.IO;
using System.Linq;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using JoistPlacement.Data;
using JoistPlacement.Entry;
using Xunit;

namespace JoistPlacement.Tests.Entry
{
    /// <summary>
    /// The "Quote Report" button after its windows (WinJobInfo, WPF, and the save dialog):
    /// CmdQuoteReport.SaveQuoteReport with the job information and the path chosen.
    /// </summary>
    [Collection("Console")]
    public class CmdQuoteReportTests
    {
        /// <summary>
        /// Two identical 18K4 joists, a 24K6 and a girder; a steel beam, a column, a wall and a floor.
        /// </summary>
        private const string Model = @"
level 1 ""Roof"" elevation=20
view 2 ""Roof"" type=FloorPlan level=1 active
family 10 ""Jalnera K Series Joist"" category=StructuralFraming
instparam ""JalneraMark"" Text
instparam ""End1 Seat Depth"" Length 2 1/2""
instparam ""End2 Seat Depth"" Length 2 1/2""
symbol 11 ""18K4""
symbol 12 ""24K6""
symbol 13 ""48G8N10K""
family 20 ""W Shapes"" category=StructuralFraming
symbol 21 ""W12X26""
family 30 ""HSS Columns"" category=StructuralColumns
symbol 31 ""HSS6X6X1/4""
floortype 40 ""Roof Deck""
instance 100 symbol=11 level=1 line=0,0,20,30,0,20
instance 101 symbol=11 level=1 line=0,5,20,30,5,20
instance 102 symbol=12 level=1 line=0,10,20,40,10,20
instance 103 symbol=13 level=1 line=0,0,20,0,40,20
instance 104 symbol=21 level=1 line=30,0,20,30,10,20
instance 105 symbol=31 level=1 point=30,0,0
wall 106 ""Basic Wall"" line=0,-1,0,40,-1,0 level=1
floor 107 type=40 level=1
";

        /// <summary>
        /// The report holds the job information, one mark per kind of joist with its quantity
        /// (girders apart), then the other elements; the model itself is not changed.
        /// </summary>
        [Fact]
        public void WritesTheJobTheMarksAndTheOtherElements()
        {
            var doc = TestModels.Start(Model);
            var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            try
            {
                new CmdQuoteReport().SaveQuoteReport(new clsJobInfo { JobName = "Warehouse", JobNumber = "24-117", Customer = "Acme" }, path);

                var report = XElement.Load(path);
                Assert.Equal(Path.GetFileName(doc.PathName), (string)report.Attribute("Model"));
                var job = report.Element("Job");
                Assert.Equal(new[] { "Warehouse", "24-117", "Acme", "" }, new[] { "JobName", "JobNumber", "Customer", "Contact" }.Select(a => (string)job.Attribute(a)));
                Assert.Equal(new[] { "J1 2 18K4", "J2 1 24K6", "G1 1 48G8N10K" }, report.Element("Marks").Elements()
                    .Select(m => $"{m.Attribute("Number").Value} {m.Attribute("Quantity").Value} {m.Attribute("Designation").Value}"));
                Assert.Equal("104 W Shapes W12X26 120", string.Join(" ", report.Element("Beams").Elements().Single().Attributes().Select(a => a.Value)));
                Assert.Equal("105", (string)report.Element("Columns").Elements().Single().Attribute("Id"));
                Assert.Equal("106", (string)report.Element("Walls").Elements().Single().Attribute("Id"));
                var deck = report.Element("Decks").Elements().Single();
                Assert.Equal("107 Roof Deck", $"{deck.Attribute("Id").Value} {deck.Attribute("Type").Value}");
                Assert.Null(doc.GetElement(new ElementId(100)).LookupParameter("JalneraMark").AsString());
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>The report is named after the model's file, so an unsaved model leaves the button off.</summary>
        [Theory]
        [InlineData(".rvt", true)]
        [InlineData(".rte", false)]
        public void IsAvailableOnlyForASavedModel(string extension, bool available)
        {
            var uiApp = TestModels.Open(Model, extension);

            Assert.Equal(available, new CmdQuoteReport().IsCommandAvailable(uiApp, new CategorySet()));
        }
    }
}
