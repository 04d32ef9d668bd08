using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using JoistPlacement.Automation.Entry;
using JoistPlacement.Data;
using JoistPlacement.Entry;
using JoistPlacement.Utility;
using JoistPlacement.ViewModels;
using Xunit;

namespace JoistPlacement.Tests.Entry
{
    /// <summary>
    /// The Economic pane (form_DockableEconomic, a WPF page) followed through the pieces it joins,
    /// in its order: the refresh (GetEconomicSelections), Check All, Update Economical (the checked
    /// rows into ievJoistEconomic.m_joist, raised as an external event) and the refresh on
    /// JoistUpdateComplete.
    /// </summary>
    [Collection("Console")]
    public class CmdJoistEconomicTests
    {
        /// <summary>
        /// On the roof: two 20.5' 18K4 and a 40.5' 24K6 Jalnera joists, and a 20.5' steel beam; the
        /// project has the usual framing tag.
        /// </summary>
        private const string Model = @"
level 1 ""Roof"" elevation=20
view 2 ""Roof"" type=FloorPlan level=1 active
family 10 ""Jalnera Joist"" category=StructuralFraming
instparam ""JalneraMark"" Text
symbol 11 ""18K4""
symbol 12 ""24K6""
family 20 ""W Shapes"" category=StructuralFraming
symbol 21 ""W12X26""
family 30 ""Structural Framing Tag"" category=StructuralFramingTags
symbol 31 ""Standard""
instance 100 symbol=11 level=1 line=0,0,20,20.5,0,20
instance 101 symbol=12 level=1 line=0,5,20,40.5,5,20
instance 102 symbol=11 level=1 line=0,10,20,20.5,10,20
instance 103 symbol=21 level=1 line=0,15,20,20.5,15,20
";

        /// <summary>The pane's refresh for the active view: a row per straight framing member.</summary>
        private static void Refresh(clsViewModelEconomic vm)
        {
            var doc = AppMain.Settings.ActiveDoc;
            AppMain.Settings.GetEconomicConfigData();
            vm.Joists.Clear();
            foreach (var fi in new FilteredElementCollector(doc, doc.ActiveView.Id).OfClass(typeof(FamilyInstance))
                         .OfCategory(BuiltInCategory.OST_StructuralFraming).Cast<FamilyInstance>()
                         .Where(fi => (fi.Location as LocationCurve)?.Curve is Line))
                vm.AddToEconomicMaster(fi);
            vm.Joists.Sort(a => a.CurrentType);
        }

        /// <summary>Update Economical: each checked row becomes a joist of its economic type, then the event is raised.</summary>
        private static int Update(clsViewModelEconomic vm)
        {
            var handler = new ievJoistEconomic();
            var externalEvent = ExternalEvent.Create(handler);
            var completed = 0;
            handler.JoistUpdateComplete += (s, e) => { completed++; Refresh(vm); };
            var operations = new clsJoistOperations(AppMain.Settings.ActiveDoc, AppMain.Settings.App, AppMain.Settings.UiDoc);
            handler.m_joist = vm.Joists.Where(x => x.IsChecked).Select(x =>
            {
                var joistType = x.JoistEconomicSelected.Designation;
                return new clsJalneraJoist("Jalnera " + Regex.Match(joistType, @"\D+"), joistType,
                    operations.GetTypeParams(x.JoistEconomicSelected.Series, joistType), true, false)
                {
                    joistInstances = new List<FamilyInstance> { x.FamInst },
                    joistsInstParams = operations.GetJoistInstParams(new List<ElementId> { x.FamInst.Id })
                };
            }).ToList();
            externalEvent.Raise();
            return completed;
        }

        private static string Type(Element e) => $"{((FamilySymbol)e.Document.GetElement(e.GetTypeId())).FamilyName}: {e.Name}";

        /// <summary>
        /// The lightest joist of a table length just above each span replaces the checked members'
        /// types (from Content/Jalnera K.rfa and its type catalog); they are numbered and tagged, and
        /// the refreshed rows show the new types. The unchecked steel beam is left alone.
        /// </summary>
        [Fact]
        public void CheckedRowsTakeTheirEconomicTypeAndAreMarkedAndTagged()
        {
            var doc = TestModels.Start(Model);
            var vm = new clsViewModelEconomic();
            Refresh(vm);
            Assert.Equal(new[] { "18K4 12K3", "18K4 12K3", "24K6 22K6", "W12X26 12K3" }, vm.Joists.Select(x => $"{x.CurrentType} {x.JoistEconomicSelected.Designation}"));
            foreach (var row in vm.Joists) row.IsChecked = true;
            vm.Joists.Single(x => x.CurrentType == "W12X26").IsChecked = false;

            Assert.Equal(1, Update(vm));

            var members = new[] { 100, 101, 102, 103 }.Select(id => doc.GetElement(new ElementId(id))).ToList();
            Assert.Equal(new[] { "Jalnera K: 12K3", "Jalnera K: 22K6", "Jalnera K: 12K3", "W Shapes: W12X26" }, members.Select(Type));
            // The type catalog gives the depth in inches.
            Assert.Equal(new[] { 12.0, 22.0 }, members.Take(2).Select(m => doc.GetElement(m.GetTypeId()).LookupParameter("Depth").AsDouble() * 12));
            var marks = members.Select(m => m.LookupParameter("JalneraMark")?.AsString()).ToList();
            Assert.Equal(marks[0], marks[2]);
            Assert.NotEqual(marks[0], marks[1]);
            Assert.All(marks.Take(3), Assert.NotNull);
            var tags = new FilteredElementCollector(doc, doc.ActiveView.Id).OfClass(typeof(IndependentTag)).Cast<IndependentTag>().ToList();
            Assert.Equal(new[] { 1, 1, 1, 0 }, members.Select(m => tags.Count(t => t.TaggedLocalElementId == m.Id)));
            Assert.All(tags, t => Assert.Equal("Jalnera Tag", ((FamilySymbol)doc.GetElement(t.GetTypeId())).FamilyName));
            Assert.Equal(new[] { "12K3", "12K3", "22K6", "W12X26" }, vm.Joists.Select(x => x.CurrentType));
            Assert.DoesNotContain(vm.Joists, x => x.IsChecked);
        }

        /// <summary>
        /// A row's Zoom button (control_EconomicJoist) hands its joist to ZoomToElements, which
        /// replaces the selection with it.
        /// </summary>
        [Fact]
        public void ZoomSelectsOnlyTheRowsJoist()
        {
            var doc = TestModels.Start(Model, 100, 103);
            AppMain.Settings.ZoomToElements(new List<Element> { doc.GetElement(new ElementId(101)) });
            Assert.Equal(new[] { 101 }, AppMain.Settings.UiDoc.Selection.GetElementIds().Select(id => id.IntegerValue));
        }
    }
}
