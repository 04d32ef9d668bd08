using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using JoistPlacement.Entry;
using Xunit;

namespace JoistPlacement.Tests.Entry
{
    /// <summary>
    /// The "End Tags" button after its window (WinTag, WPF): CmdJoistTagButton.PlaceEndTags with
    /// the tags chosen for each end.
    /// </summary>
    [Collection("Console")]
    public class CmdJoistTagButtonTests
    {
        /// <summary>Two 30' Jalnera joists, the first with a 1' top chord extension at end 1, and a steel beam, in a section.</summary>
        private const string Model = @"
level 1 ""Roof"" elevation=20
view 2 ""Section 1"" type=Section scale=48 active
family 10 ""Jalnera K Series Joist"" category=StructuralFraming
instparam ""Bearing Depth"" Length 2 1/2""
instparam ""End1 TC Extension"" Length 0
instparam ""End1 Seat Length"" Length 4""
typeparam ""Depth"" Length 1' - 6""
symbol 11 ""18K4""
family 20 ""W Shapes"" category=StructuralFraming
symbol 21 ""W12X26""
instance 100 symbol=11 line=0,0,20,30,0,20
param ""End1 TC Extension"" Length 1' - 0""
instance 101 symbol=11 line=0,5,20,30,5,20
instance 102 symbol=21 line=30,0,20,30,10,20
";

        private static IndependentTag[] Tags(Document doc) =>
            new FilteredElementCollector(doc, doc.ActiveView.Id).OfClass(typeof(IndependentTag)).Cast<IndependentTag>().ToArray();

        /// <summary>
        /// TCX and seat at end 1, all three at end 2, on each Jalnera joist: the TCX tag of end 1
        /// sits half the extension out, at the bearing depth less 1". A second run adds no tag; it
        /// moves the existing ones to the joists' current values only when asked to.
        /// </summary>
        [Theory]
        [InlineData(false, -0.5)]
        [InlineData(true, 0.0)]
        public void TagsTheChosenEndsOnceAndMovesThemOnRequest(bool updateTagPositions, double tcx1X)
        {
            var doc = TestModels.Start(Model);
            var message = "";

            Assert.Equal(Result.Succeeded, new CmdJoistTagButton().PlaceEndTags(new[] { "TCX", "seat" }, new[] { "TCX", "BCX", "seat" }, false, false, ref message));
            using (var t = new Transaction(doc, "No extension"))
            {
                t.Start();
                doc.GetElement(new ElementId(100)).LookupParameter("End1 TC Extension").Set(0.0);
                t.Commit();
            }
            Assert.Equal(Result.Succeeded, new CmdJoistTagButton().PlaceEndTags(new[] { "TCX", "seat" }, new[] { "TCX", "BCX", "seat" }, updateTagPositions, false, ref message));

            var tags = Tags(doc);
            string TypesOn(int id) => string.Join(" ", tags.Where(t => t.TaggedLocalElementId.IntegerValue == id).Select(t => doc.GetElement(t.GetTypeId()).Name).OrderBy(n => n));
            Assert.Equal("BCX2 seat1 seat2 TCX1 TCX2", TypesOn(100));
            Assert.Equal("BCX2 seat1 seat2 TCX1 TCX2", TypesOn(101));
            Assert.Equal("", TypesOn(102));
            var tcx1 = tags.Single(t => t.TaggedLocalElementId.IntegerValue == 100 && doc.GetElement(t.GetTypeId()).Name == "TCX1").TagHeadPosition;
            Assert.Equal(tcx1X, tcx1.X, 6);
            Assert.Equal(20 + 1.5 / 12, tcx1.Z, 6);
        }

        /// <summary>Without a Jalnera joist to tag (only a steel beam), nothing is loaded or placed.</summary>
        [Theory]
        [InlineData(true, "Please select one or more Jalnera joists and try again.")]
        [InlineData(false, "Please ensure that there is at least one Jalnera joist in the view and try again.")]
        public void WithoutJalneraJoistsCancelsWithTheMessage(bool selectedJoistsOnly, string expected)
        {
            var doc = TestModels.Start(Model.Replace("symbol=11", "symbol=21"), 100);
            var message = "";

            var result = new CmdJoistTagButton().PlaceEndTags(new[] { "TCX" }, new[] { "TCX" }, false, selectedJoistsOnly, ref message);

            Assert.Equal(Result.Cancelled, result);
            Assert.Equal(expected, message);
            Assert.Empty(Tags(doc));
            Assert.DoesNotContain(new FilteredElementCollector(doc).OfClass(typeof(Family)), f => f.Name == CmdJoistTagButton.EndTagFamilyName);
        }
    }
}
