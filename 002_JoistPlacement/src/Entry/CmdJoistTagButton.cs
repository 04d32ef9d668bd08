using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using JoistPlacement.Data;
using JoistPlacement.UI;
using JoistPlacement.Utility;

namespace JoistPlacement.Entry
{
    /// <summary>
    /// Tags joist ends in the active view: the top chord extension, the bottom chord extension and
    /// the seat of each end, as chosen in WinTag. The tags are types of the "Jalnera EndTag" tag
    /// family named after the window's check boxes: TCX1, TCX2, BCX1, BCX2, seat1 and seat2.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Transaction(TransactionMode.Manual)]
    public class CmdJoistTagButton : IExternalCommand
    {
        internal const string EndTagFamilyName = "Jalnera EndTag";

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            try
            {
                AppMain.Settings = new clsSettings(commandData);
                var win = new WinTag();
                // Only the Tag button closes the window with true.
                if (win.ShowDialog() != true)
                {
                    return Result.Cancelled;
                }

                var end1Tags = ChosenTags(win.CheckBox_all1.IsChecked == true, win.CheckBox_TCX1.IsChecked == true,
                    win.CheckBox_BCX1.IsChecked == true, win.CheckBox_seat1.IsChecked == true);
                var end2Tags = ChosenTags(win.CheckBox_all2.IsChecked == true, win.CheckBox_TCX2.IsChecked == true,
                    win.CheckBox_BCX2.IsChecked == true, win.CheckBox_seat2.IsChecked == true);
                return PlaceEndTags(end1Tags, end2Tags, win.CheckBox_updateTagPositions.IsChecked == true,
                    win.CheckBox_selectedJoistsOnly.IsChecked == true, ref message);
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                message = ex.Message;
                return Result.Failed;
            }
        }

        /// <summary>
        /// The tags chosen for one end, named as getTagPositionEnds names them. "Select All"
        /// chooses all three.
        /// </summary>
        private static List<string> ChosenTags(bool all, bool tcx, bool bcx, bool seat)
        {
            var tags = new List<string>();
            if (all || tcx) tags.Add("TCX");
            if (all || bcx) tags.Add("BCX");
            if (all || seat) tags.Add("seat");
            return tags;
        }

        /// <summary>
        /// What the command does after the window, in one transaction: every Jalnera joist of the
        /// active view, or of the selection only, gets the chosen tags of each end ("TCX", "BCX" or
        /// "seat"). A tag of that type already on the joist in this view is moved to the computed
        /// place when updateTagPositions is set and otherwise left alone. A tag whose type the
        /// family lacks is skipped.
        /// </summary>
        internal Result PlaceEndTags(IList<string> end1Tags, IList<string> end2Tags, bool updateTagPositions,
            bool selectedJoistsOnly, ref string message)
        {
            var doc = AppMain.Settings.ActiveDoc;
            var view = doc.ActiveView;
            // Both lists hold only framing with a straight location line.
            var joists = (selectedJoistsOnly ? AppMain.Settings.JoistsSelected : AppMain.Settings.JoistsInView)
                .Where(j => j.Symbol.Family.Name.ToLower().Contains("jalnera"))
                .ToList();
            if (joists.Count == 0)
            {
                message = selectedJoistsOnly
                    ? "Please select one or more Jalnera joists and try again."
                    : "Please ensure that there is at least one Jalnera joist in the view and try again.";
                return Result.Cancelled;
            }

            using (var t = new Transaction(doc, "Jalnera Joist End Tags"))
            {
                if (t.Start() != TransactionStatus.Started)
                {
                    return Result.Failed;
                }

                var family = clsGlobals.LoadPointTag(doc, EndTagFamilyName);
                if (family == null)
                {
                    message = "Failed to load Jalnera end tag family.";
                    return Result.Failed;
                }

                var tagTypes = family.GetFamilySymbolIds().Select(id => doc.GetElement(id) as FamilySymbol)
                    .Where(fs => fs != null).ToDictionary(fs => fs.Name);

                // Each tag type stands for one end tag, so the joist id and the type id find it.
                var placed = new Dictionary<string, clsJoistTagHelperName>();
                foreach (var tag in new FilteredElementCollector(doc, view.Id)
                    .OfCategory(BuiltInCategory.OST_StructuralFramingTags).OfClass(typeof(IndependentTag))
                    .Cast<IndependentTag>())
                {
                    var key = tag.TaggedLocalElementId.IntegerValue + ":" + tag.GetTypeId().IntegerValue;
                    if (!placed.ContainsKey(key)) placed.Add(key, new clsJoistTagHelperName(tag.Id, tag.GetTypeId()));
                }

                foreach (var joist in joists)
                {
                    var line = (Line)((LocationCurve)joist.Location).Curve;
                    for (var end = 1; end <= 2; end++)
                    {
                        foreach (var kind in end == 1 ? end1Tags : end2Tags)
                        {
                            if (!tagTypes.TryGetValue(kind + end, out var tagType)) continue;

                            var point = kind == "seat"
                                ? clsGlobals.getTagPositionSeat(line, view.Scale, joist, end, false)
                                : clsGlobals.getTagPositionEnds(line, view.Scale, joist, end, 0, kind, joist.Symbol);
                            if (placed.TryGetValue(joist.Id.IntegerValue + ":" + tagType.Id.IntegerValue, out var helper))
                            {
                                if (updateTagPositions) ((IndependentTag)doc.GetElement(helper.TagId)).TagHeadPosition = point;
                                continue;
                            }

                            if (!tagType.IsActive) tagType.Activate();
                            doc.Create.NewTag(view, joist, false, TagMode.TM_ADDBY_CATEGORY, TagOrientation.Horizontal, point)
                                .ChangeTypeId(tagType.Id);
                        }
                    }
                }

                t.Commit();
            }

            return Result.Succeeded;
        }
    }
}
