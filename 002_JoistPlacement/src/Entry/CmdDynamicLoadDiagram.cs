/*
 * Revit external command that draws a load diagram on joists in the active view. After a version
 * check and an options window, it reads the loads stored on each chosen joist and places or
 * updates line-load and point-load detail components above it, with optional tags and dimensions.
 * Work runs in two passes. AddJoistLoads first fills per-joist dictionaries and the largest point
 * load and line-load figure over all chosen joists. A second pass then scales the shared load
 * family types from those maxima and calls LineLoad, PointLoad or DeleteLoads for each load slot.
 * On later runs, components are found again through their AssociatedElement and LoadType
 * parameters, and tags are found by joist id plus tag type, so existing elements are moved rather
 * than duplicated. Most helpers reach the model through the static AppMain.Settings, which Execute
 * must build first, and every edit sits in one outer transaction that is rolled back if the run
 * fails or cancels.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using JoistPlacement.Data;
using JoistPlacement.UI;
using JoistPlacement.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Element = Autodesk.Revit.DB.Element;
using View = Autodesk.Revit.DB.View;

namespace JoistPlacement.Entry
{
    /// <summary>
    /// Manual transaction mode lets CreateLoadDiagram open its own Transaction and SubTransactions
    /// on the document instead of Revit opening one for the command.
    /// </summary>
    [
        Obfuscation(Exclude = true, ApplyToMembers = true),
        Transaction(TransactionMode.Manual)
    ]

    /// <summary>
    /// Code behind for the Joist Load Diagram Command
    /// </summary>
    public class CmdDynamicLoadDiagram : IExternalCommand
    {
        /// <summary>
        /// Shared geometry options used when reading reference-bearing geometry. The field is
        /// static, and GetFamilyInstancePointReference and GetFamilyInstanceLineReference each
        /// replace it with fresh options tied to the active view on every call.
        /// </summary>
        private static Options _opt;

        /// <summary>
        /// Command data of the running command
        /// </summary>
        private ExternalCommandData m_revit;

        /// <summary>
        /// Implement this method as an external command for Revit.
        /// </summary>
        /// <param name="commandData">An object that is passed to the external application 
        /// which contains data related to the command, 
        /// such as the application object and active view.</param>
        /// <param name="message">A message that can be set by the external application 
        /// which will be displayed if a failure or cancellation is returned by 
        /// the external command.</param>
        /// <param name="elements">A set of elements to which the external application 
        /// can add elements that are to be highlighted in case of failure or cancellation.</param>
        /// <returns>Return the status of the external command. 
        /// A result of Succeeded means that the API external method functioned as expected. 
        /// Cancelled can be used to signify that the user cancelled the external operation 
        /// at some point. Failure should be returned if the application is unable to proceed with 
        /// the operation.</returns>

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            // This checks the platform version and asks for the options. CreateLoadDiagram then
            // checks the loading schedules, collects joists, reads their loads, scales the load
            // families, then places or updates symbols, tags and dimensions for each joist inside
            // one transaction.
            UIApplication uiapp = commandData.Application;
            // Exceptions that escape ShowWindow land in the catch below, which logs them and hands
            // their text to Revit through message.
            try
            {
                // The running application's version name must contain the release string the
                // add-in targets. Any other release stops here with Cancelled, before the settings
                // are built or the document is touched.
                if (!uiapp.Application.VersionName.Contains("2017"))
                {
                    using (var _taskDialog = new TaskDialog("Cannot Continue"))
                    {
                        _taskDialog.TitleAutoPrefix = false;
                        _taskDialog.MainInstruction = "Incompatible Revit Version";
                        _taskDialog.MainContent = string.Format("This Add-in was build for Revit {0}, please contact Jalnera for assistance.", "2017");
                        _taskDialog.Show();
                    }
                    return Result.Cancelled;
                }
                // AppMain.Settings is static state that the rest of this class reads for the
                // active document, the active view and the selected or visible joists. It is
                // rebuilt from this command's data on every run, before the window opens.
                AppMain.Settings = new clsSettings(commandData);
                return ShowWindow(commandData, ref message);
            }
            catch (Exception ex)
            {
                // The exception is logged with the current method name. Because Failed is
                // returned, Revit shows message to the user.
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                message = ex.Message;
                return Result.Failed;
            }
        }

        /// <summary>
        /// Shows WinDynamicLoadDiagram and passes its choices on. The window needs WPF, so it is
        /// kept out of Execute, which then runs up to this call where WPF cannot load.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Result ShowWindow(ExternalCommandData commandData, ref string message)
        {
            // ShowDialog blocks until the window closes. A null result maps to Failed, false maps
            // to Cancelled, and only true goes on to build the diagram.
            WinDynamicLoadDiagram win = new WinDynamicLoadDiagram();
            bool? result = win.ShowDialog();
            if (result == null)
            {
                return Result.Failed;
            }
            else if (result == false)
            {
                return Result.Cancelled;
            }
            // The check boxes' nullable states and the raw text of both text boxes are passed on
            // unparsed. CreateLoadDiagram casts and converts them itself.
            return CreateLoadDiagram(commandData, win.CheckBox_selected.IsChecked, win.CheckBox_manualScale.IsChecked,
                win.CheckBox_autoScale.IsChecked, win.CheckBox_tag.IsChecked, win.CheckBox_dim.IsChecked,
                win.CheckBox_update.IsChecked, win.CheckBox_LineLoadHeight.IsChecked, win.tb_loadHeight.Text,
                win.tb_scaleLine.Text, ref message);
        }

        /// <summary>
        /// What the command does once the window closes with Create, from the window's choices:
        /// the values of its check boxes and the texts of its load height and line load scale
        /// boxes.
        /// </summary>
        internal Result CreateLoadDiagram(ExternalCommandData commandData, bool? selectedChecked, bool? manualScaleChecked,
            bool? autoScaleChecked, bool? tagChecked, bool? dimChecked, bool? updateChecked, bool? lineLoadHeightChecked,
            string loadHeightText, string scaleLineText, ref string message)
        {
            Document doc;
            ElementId defaultTagId;
            List<clsJoist> joists;
            List<FamilyInstance> beams;
            List<FamilyInstance> loadSymbols;
            List<DetailCurve> lines;
            // The document comes from the command data here, while most helpers below read
            // AppMain.Settings.ActiveDoc.
            doc = commandData.Application.ActiveUIDocument.Document;
            // m_revit is kept so that placePointDimensions and placeLineDimensions can fetch the
            // document they create dimensions in.
            m_revit = commandData;
            try
            {
                // get for the current tag type so we can revert back to it when we are finished
                defaultTagId = doc.GetDefaultFamilyTypeId(new ElementId(BuiltInCategory.OST_StructuralFramingTags));
                Element defaultTag = doc.GetElement(defaultTagId);

                joists = new List<clsJoist>();
                beams = new List<FamilyInstance>();
                loadSymbols = new List<FamilyInstance>();
                lines = new List<DetailCurve>();
                // scaleOption encodes the window's sizing choice for AddJoistLoads and the scaling
                // step. 0 means a fixed line-load height, 1 means automatic scaling, and 2 means
                // neither, leaving manual scale or the types' current Scale.
                int scaleOption = 0;

                // One outer transaction wraps every change. Returning from inside this using block
                // without Commit disposes the transaction uncommitted, which rolls back everything
                // done so far, including the view visibility changes.
                using (Transaction trans = new Transaction(doc))
                {
                    if (trans.Start("Jalnera Dynamic Load Diagram") == TransactionStatus.Started)
                    {
                        // The first SubTransaction covers only the schedule check and the
                        // visibility changes. They are committed and the document regenerated
                        // before any load element is placed.
                        using (SubTransaction t = new SubTransaction(doc))
                        {
                            t.Start();

                            // Collects every schedule in the document; the anonymous projection
                            // only casts each element to ViewSchedule.
                            IEnumerable<ViewSchedule> viewSchedules = new FilteredElementCollector(AppMain.Settings.ActiveDoc)
                            .OfClass(typeof(ViewSchedule))
                            .Select(e => new
                            {
                                elem = e,
                                sch = e as ViewSchedule

                            })
                            .Select(a => a.sch);
                            ViewSchedule pl_vs = null;
                            ViewSchedule dl_vs = null;
                            List<ViewSchedule> vs_list = viewSchedules.ToList();
                            // Both schedules are found by exact name after lower-casing, so
                            // capitalisation in the model does not matter, but the wording and
                            // spacing must match. If a name occurs more than once, the last
                            // schedule seen wins.
                            foreach (ViewSchedule vs in vs_list)
                            {
                                if (vs.Name.ToLower() == ("jalnera load diagram - point loads - selection filter"))
                                {
                                    pl_vs = vs;
                                }
                                if (vs.Name.ToLower() == ("jalnera load diagram - drift loads - selection filter"))
                                {
                                    dl_vs = vs;
                                }
                            }
                            // Both schedules must exist. If either is missing, the user is sent to
                            // add the loading parameters first and the transaction is abandoned,
                            // so nothing from this run stays in the model.
                            if (pl_vs == null || dl_vs == null)
                            {
                                using (var _taskDialog = new TaskDialog("Missing Loading Parameters"))
                                {
                                    _taskDialog.TitleAutoPrefix = false;
                                    _taskDialog.MainInstruction = "No Loading Parameters";
                                    _taskDialog.MainContent = "Please make sure the loading parameters are present by selecting the Joist Loading button.";
                                    _taskDialog.Show();
                                }
                                return Result.Cancelled;
                            }

                            View v = AppMain.Settings.ActiveDoc.ActiveView;
                            // Analytical categories are switched on for the active view, with
                            // analytical nodes hidden and analytical beams shown. The dimension
                            // methods take a level joist's end references from its analytical
                            // curve.
                            v.AreAnalyticalModelCategoriesHidden = false;
                            foreach (Category cat in AppMain.Settings.ActiveDoc.Settings.Categories)
                            {
                                // Only categories whose visibility can be controlled in this view
                                // are touched. Matching is by a lower-cased substring of the
                                // category name.
                                if (cat.get_AllowsVisibilityControl(AppMain.Settings.ActiveDoc.ActiveView))
                                {
                                    string name = cat.Name;
                                    if (cat.Name.ToLower().Contains("analytical nodes"))
                                    {
                                        cat.set_Visible(v, false);
                                    }
                                    if (cat.Name.ToLower().Contains("analytical beams"))
                                    {
                                        cat.set_Visible(v, true);
                                    }
                                }
                            }
                            t.Commit();
                            doc.Regenerate();
                        }

                        try
                        {
                            // The window's check box values are cast here. A null IsChecked
                            // makes the cast throw, and the catch below returns Failed.
                            bool selected = (bool)selectedChecked; // Only for selected members
                            bool manualScale = (bool)manualScaleChecked; // Manually scale
                            bool autoScale = (bool)autoScaleChecked; // Automatically scale
                            bool tag = (bool)tagChecked; // Create tags for each load
                            bool dimension = (bool)dimChecked; // Create dimensions for each load
                            bool update = (bool)updateChecked; // Updates existing loads
                            bool lineLoadHeight = (bool)lineLoadHeightChecked;
                            double loadHeight = 0.0;
                            if (lineLoadHeight) // If checkbox, click
                            {
                                scaleOption = 0;
                                loadHeight = Convert.ToDouble(loadHeightText); // User input
                            }
                            else if (autoScale) // Else if checkbox, click
                            {
                                scaleOption = 1;
                            }
                            else
                            {
                                scaleOption = 2;
                            }
                            // checkSelected is the negation of selected, so exactly one of the two
                            // joist-gathering branches below runs.
                            bool checkSelected = false;
                            if (selected == false)
                            {
                                checkSelected = true;
                            }
                            int count = 0;

                            if (selected == true)
                            {
                                // With the selection option on, joists come from
                                // AppMain.Settings.JoistsSelected. An empty list cancels before
                                // any load element is touched, and the rollback also undoes the
                                // visibility changes.
                                if (AppMain.Settings.JoistsSelected.Count == 0)
                                {
                                    using (var _taskDialog = new TaskDialog("Nothing selected"))
                                    {
                                        _taskDialog.TitleAutoPrefix = false;
                                        _taskDialog.MainInstruction = "No joists selected";
                                        _taskDialog.MainContent = ("Please select one or more joists and try again");
                                        _taskDialog.Show();
                                    }
                                    return Result.Cancelled;
                                }
                                // Only instances whose family name contains a fixed name fragment
                                // (compared in lower case) become clsJoist entries; other framing
                                // in the selection is ignored. count tracks how many passed, so a
                                // selection holding only other framing cancels below.
                                foreach (FamilyInstance f in AppMain.Settings.JoistsSelected)
                                {
                                    FamilySymbol symb = AppMain.Settings.ActiveDoc.GetElement(f.GetTypeId()) as FamilySymbol;

                                    if (symb != null)
                                    {
                                        if (symb.Family.Name.ToLower().Contains("jalnera"))
                                        {
                                            joists.Add(new clsJoist(f));
                                            count = count + 1;
                                        }
                                    }
                                }
                                if (count == 0)
                                {
                                    using (var _taskDialog = new TaskDialog("Non-Jalnera selected"))
                                    {
                                        _taskDialog.TitleAutoPrefix = false;
                                        _taskDialog.MainInstruction = "Non-Jalnera joists selected only";
                                        _taskDialog.MainContent = ("Please select one or more Jalnera joists and try again");
                                        _taskDialog.Show();
                                    }
                                    return Result.Cancelled;
                                }
                            }
                            else if (checkSelected == true)
                            {
                                // Without the selection option, every joist the settings object
                                // lists for the view goes through the same family-name filter, and
                                // a view with none that pass cancels.
                                foreach (FamilyInstance f in AppMain.Settings.JoistsInView)
                                {
                                    FamilySymbol symb = AppMain.Settings.ActiveDoc.GetElement(f.GetTypeId()) as FamilySymbol;

                                    if (symb != null)
                                    {
                                        if (symb.Family.Name.ToLower().Contains("jalnera"))
                                        {
                                            joists.Add(new clsJoist(f));
                                            count = count + 1;
                                        }
                                    }
                                }
                                if (count == 0)
                                {
                                    using (var _taskDialog = new TaskDialog("No valid joists in view"))
                                    {
                                        _taskDialog.TitleAutoPrefix = false;
                                        _taskDialog.MainInstruction = "No valid joists in view";
                                        _taskDialog.MainContent = ("Please ensure that there is at least one Jalnera joist in the view and try again");
                                        _taskDialog.Show();
                                    }
                                    return Result.Cancelled;
                                }
                            }

                            // modifiable load types and tags
                            Family pointTagFamily;
                            FamilySymbol component_fs;
                            FamilySymbol tag_fs;
                            Dictionary<string, FamilySymbol> pointTagTypes;
                            Dictionary<string, FamilySymbol> lineTagTypes;

                            // modifiable load types and their associated tag types
                            string loadName = "Jalnera LineLoad";
                            // Each helper returns a type of the named load or tag family. A type
                            // must be active before instances of it can be placed, which is why
                            // each one is activated and the document regenerated when it is not.
                            component_fs = clsGlobals.LoadDLDSymbols(doc, loadName, 1);
                            if (!component_fs.IsActive) { component_fs.Activate(); doc.Regenerate(); }
                            string lfName = "Jalnera PointLoad";
                            FamilySymbol loadFS = clsGlobals.LoadDLDSymbols(doc, lfName, 1);
                            if (!loadFS.IsActive) { loadFS.Activate(); doc.Regenerate(); }
                            string tagName = "Jalnera PointTag";
                            tag_fs = clsGlobals.LoadAnyTag(doc, tagName, 1);
                            if (!tag_fs.IsActive) { tag_fs.Activate(); doc.Regenerate(); }
                            // The point tag family is taken from the tag type returned above, and
                            // its other types are then looked up by name.
                            pointTagFamily = tag_fs.Family;
                            FamilySymbol pt1 = null;
                            FamilySymbol pt2 = null;
                            FamilySymbol pt3 = null;
                            FamilySymbol pt4 = null;
                            FamilySymbol pt5 = null;
                            // The point tag types are picked out by the exact names point1 to
                            // point5. These match the keys of pointLoadNames, so PointLoad can
                            // look up a load's tag type by the load's own key.
                            foreach (ElementId id in pointTagFamily.GetFamilySymbolIds())
                            {
                                FamilySymbol fs = doc.GetElement(id) as FamilySymbol;
                                string fs_name = fs.Name;
                                if (fs_name == "point1")
                                {
                                    pt1 = fs;
                                }
                                else if (fs_name == "point2")
                                {
                                    pt2 = fs;
                                }
                                else if (fs_name == "point3")
                                {
                                    pt3 = fs;
                                }
                                else if (fs_name == "point4")
                                {
                                    pt4 = fs;
                                }
                                else if (fs_name == "point5")
                                {
                                    pt5 = fs;
                                }
                            }
                            // Each of the five names must resolve to a type. A missing one stays
                            // null, the IsActive check below then throws, and the catch turns that
                            // into Failed.
                            pointTagTypes = new Dictionary<string, FamilySymbol>();
                            pointTagTypes.Add("point1", pt1);
                            pointTagTypes.Add("point2", pt2);
                            pointTagTypes.Add("point3", pt3);
                            pointTagTypes.Add("point4", pt4);
                            pointTagTypes.Add("point5", pt5);
                            foreach (KeyValuePair<string, FamilySymbol> entry in pointTagTypes)
                            {
                                FamilySymbol ptt = entry.Value;
                                if (!ptt.IsActive) { ptt.Activate(); doc.Regenerate(); }
                            }

                            string lineTagName = "Jalnera LineTag";
                            FamilySymbol lt_fs = clsGlobals.LoadAnyTag(doc, lineTagName, 1);
                            if (!lt_fs.IsActive) { lt_fs.Activate(); doc.Regenerate(); }
                            Family ltf = lt_fs.Family;
                            FamilySymbol lt1 = null;
                            FamilySymbol lt2 = null;
                            FamilySymbol lt3 = null;
                            FamilySymbol lt4 = null;
                            FamilySymbol lt5 = null;
                            FamilySymbol lt6 = null;
                            FamilySymbol lt7 = null;
                            FamilySymbol lt8 = null;

                            // Line tag types are matched by name the same way. The four uniform
                            // loads use their own names. Each drift load uses two tag types, one
                            // for its B end and one for its C end, which is why LineLoad,
                            // DeleteLoads and GetTags translate drift1 and drift2 into those keys.
                            foreach (ElementId id in ltf.GetFamilySymbolIds())
                            {
                                FamilySymbol lt_temp = doc.GetElement(id) as FamilySymbol;
                                string lt_name = lt_temp.Name;
                                if (lt_name == "total")
                                {
                                    lt1 = lt_temp;
                                }
                                if (lt_name == "live")
                                {
                                    lt2 = lt_temp;
                                }
                                if (lt_name == "compDead")
                                {
                                    lt3 = lt_temp;
                                }
                                if (lt_name == "compLive")
                                {
                                    lt4 = lt_temp;
                                }
                                if (lt_name == "load1B")
                                {
                                    lt5 = lt_temp;
                                }
                                if (lt_name == "load1C")
                                {
                                    lt6 = lt_temp;
                                }
                                if (lt_name == "load2B")
                                {
                                    lt7 = lt_temp;
                                }
                                if (lt_name == "load2C")
                                {
                                    lt8 = lt_temp;
                                }
                            }

                            // The dictionary is only ever read by key, so its insertion order does
                            // not matter. All eight types must exist, or the activation loop
                            // throws.
                            lineTagTypes = new Dictionary<string, FamilySymbol>();
                            lineTagTypes.Add("live", lt2);
                            lineTagTypes.Add("total", lt1);
                            lineTagTypes.Add("compDead", lt3);
                            lineTagTypes.Add("compLive", lt4);
                            lineTagTypes.Add("load1B", lt5);
                            lineTagTypes.Add("load1C", lt6);
                            lineTagTypes.Add("load2B", lt7);
                            lineTagTypes.Add("load2C", lt8);
                            foreach (KeyValuePair<string, FamilySymbol> entry in lineTagTypes)
                            {
                                FamilySymbol ltt = entry.Value;
                                if (!ltt.IsActive) { ltt.Activate(); doc.Regenerate(); }
                            }

                            // load types, goes with detail components
                            bool placedSomething = false;
                            bool skippedSome = false;
                            double max_pointLoad = 0.0;
                            double max_lineLoadSum = 0.0;

                            // load name, load value
                            Dictionary<ElementId, List<double>> lineLoads = new Dictionary<ElementId, List<double>>();
                            Dictionary<ElementId, List<double>> pointLoads = new Dictionary<ElementId, List<double>>();

                            // load name, load distance
                            Dictionary<ElementId, List<double>> lineDistances = new Dictionary<ElementId, List<double>>(); // hold on to the load name
                            Dictionary<ElementId, List<double>> pointDistances = new Dictionary<ElementId, List<double>>(); // hold on to the load name

                            // load name, bearingDepth + zOffset
                            Dictionary<ElementId, List<double>> loadLengths = new Dictionary<ElementId, List<double>>();// hold on to the variable

                            // These names must stay in the order AddJoistLoads fills its lists:
                            // live, total, composite dead, composite live, then the two drift
                            // loads. Each name becomes the LoadType stored on its component and
                            // the key used to find that component again.
                            List<string> lineLoadNames = new List<string>(); // hold on to the load name
                            lineLoadNames.Add("live");
                            lineLoadNames.Add("total");
                            lineLoadNames.Add("compDead");
                            lineLoadNames.Add("compLive");
                            lineLoadNames.Add("drift1");
                            lineLoadNames.Add("drift2");

                            // Point names follow the same order as the five point values and
                            // distances that AddJoistLoads stores, so index i matches across all
                            // three.
                            List<string> pointLoadNames = new List<string>(); // hold on to the load name
                            pointLoadNames.Add("point1");
                            pointLoadNames.Add("point2");
                            pointLoadNames.Add("point3");
                            pointLoadNames.Add("point4");
                            pointLoadNames.Add("point5");

                            // Factor applied by AddJoistLoads to the four uniform loads. It is
                            // used again in the scaling and in the stacking-height arithmetic
                            // below.
                            double conversion = 14.593864263999999;

                            // First pass: every joist's loads must be read before any scaling,
                            // because the Scale written to the shared family types depends on the
                            // maxima over all chosen joists. A joist listed twice would make the
                            // dictionaries' Add throw.
                            foreach (clsJoist j in joists)
                            {
                                FamilyInstance f = j.FamInst;
                                AddJoistLoads(f, conversion, ref pointLoads, ref lineLoads, ref pointDistances,
                                    ref lineDistances, ref loadLengths, ref max_pointLoad, ref max_lineLoadSum,
                                    AppMain.Settings.ActiveDoc.ActiveView.Scale, scaleOption, loadHeight);
                            }
                            // Second pass, for each joist in turn: find its existing load
                            // components, scale the load types, draw the end lines of a sloped
                            // joist, place or remove each line load and point load, then add the
                            // optional dimensions.
                            foreach (clsJoist j in joists)
                            {
                                FamilyInstance joist = j.FamInst;
                                string elem_id = joist.UniqueId;
                                // Keyed by LoadType, this holds only the components in the active
                                // view whose AssociatedElement is this joist's UniqueId. These are
                                // moved and updated in place instead of new ones being placed.
                                Dictionary<string, FamilyInstance> detailComponents = GetDetailComponents(doc, elem_id);

                                // Options 0 and 1 both auto-scale the type Scale from the global
                                // maxima; the arguments are the same for every joist, so each pass
                                // writes the same values. Option 2 with manual scale applies the
                                // typed line scale, and the point type gets 1000 times it. Option
                                // 2 without manual scale leaves both types' Scale unchanged.
                                if (scaleOption == 0)
                                {
                                    AutoScaleLineLoad(component_fs, max_lineLoadSum, conversion);
                                    AutoScalePointLoad(loadFS, max_pointLoad, conversion);
                                }
                                else if (scaleOption == 1)
                                {
                                    AutoScaleLineLoad(component_fs, max_lineLoadSum, conversion);
                                    AutoScalePointLoad(loadFS, max_pointLoad, conversion);
                                }
                                else if (manualScale == true)
                                {
                                    double lineLoadScale = Convert.ToDouble(scaleLineText);
                                    clsGlobals.SetValueParameter(component_fs.LookupParameter("Scale"), lineLoadScale);
                                    clsGlobals.SetValueParameter(loadFS.LookupParameter("Scale"), 1000 * lineLoadScale); // multiply by 1000 as the point load family is per 1000
                                }

                                // heightModifier turns a converted line-load value into a drawing
                                // height for stacking. Example: Scale 1.40 gives 1.40 / 14.5939 ≈
                                // 0.0959. A live load read as 5 and converted to about 72.97 then
                                // raises zOffset by about 7.0, which is the raw load times Scale.
                                double scaleValue = clsGlobals.GetValueDouble(component_fs.LookupParameter("Scale"));

                                double heightModifier = scaleValue / conversion;

                                // Only straight joists are handled. A joist whose location curve
                                // is not a Line gets no loads, tags or dimensions in this run.
                                LocationCurve lc = joist.Location as LocationCurve;
                                Line l = lc.Curve as Line;
                                if (l != null)
                                {
                                    Line joistLine = l;
                                    double zOffset = 0;
                                    // Bearing Depth lifts every load, end line and point of this
                                    // joist above its location line.
                                    double bearingDepth = clsGlobals.GetValueDouble(joist.LookupParameter("Bearing Depth"));
                                    // endZ holds end point 0 and startZ holds end point 1; the
                                    // names say nothing about which way the joist runs.
                                    double endZ = joistLine.GetEndPoint(0).Z;
                                    double startZ = joistLine.GetEndPoint(1).Z;
                                    Line joistLengthLine = null;
                                    // GetZOffset's value is kept only for a sloped joist. For a
                                    // level joist it is replaced by the ridge height below.
                                    zOffset = GetZOffset(joist);
                                    double ridgeHeight = GetRidgeHeight(joist);
                                    // Each joist records and dimensions only its own end lines.
                                    lines = new List<DetailCurve>();
                                    // For a sloped joist, a vertical detail line is drawn above
                                    // each end, sized so both reach the same top height. The
                                    // horizontal line between their tops becomes the baseline for
                                    // the loads. Example with ridge height 0: ends at Z 10 and 8
                                    // give endDim 1 and startDim 3, so both tops sit at 10 +
                                    // bearing depth + 1, less the view-scaled gap.
                                    if (endZ != startZ)
                                    {
                                        double endDim;
                                        double startDim;
                                        if (endZ > startZ)
                                        {
                                            endDim = 1 + ridgeHeight;
                                            startDim = endZ - startZ + 1 + ridgeHeight;
                                        }
                                        else
                                        {
                                            endDim = startZ - endZ + 1 + ridgeHeight;
                                            startDim = 1 + ridgeHeight;
                                        }
                                        string curveFromEnd = "";
                                        string curveFromStart = "";
                                        // Every load component of this joist stores the UniqueIds
                                        // of the previous run's end lines in Curve1/Curve2. Those
                                        // lines are deleted before new ones are drawn, so reruns
                                        // do not stack end lines. A stored id that no longer
                                        // resolves (already deleted, or blank because the joist
                                        // was level on that run) is skipped.
                                        if (detailComponents.Count > 0)
                                        {
                                            #region color 
                                            // The first component found is taken as holding the
                                            // ids. LineLoad and PointLoad write the same pair to
                                            // each component they place or update in a run.
                                            KeyValuePair<string, FamilyInstance> first = detailComponents.First();
                                            string test = first.Key;
                                            curveFromEnd = clsGlobals.GetValueString(detailComponents[test].LookupParameter("Curve1"));
                                            curveFromStart = clsGlobals.GetValueString(detailComponents[test].LookupParameter("Curve2"));
                                            ElementId curve1 = doc.GetElement(curveFromEnd)?.Id;
                                            if (curve1 != null) doc.Delete(curve1);
                                            ElementId curve2 = doc.GetElement(curveFromStart)?.Id;
                                            if (curve2 != null) doc.Delete(curve2);
                                            #endregion
                                        }
                                        // Each end line starts 0.0105 times the view scale above
                                        // the end's bearing point and stops the same distance
                                        // short of its full height, so the gap grows with the view
                                        // scale.
                                        XYZ endPoint1 = new XYZ(joistLine.GetEndPoint(0).X, joistLine.GetEndPoint(0).Y, joistLine.GetEndPoint(0).Z + bearingDepth + 0.0105 * AppMain.Settings.ActiveDoc.ActiveView.Scale);
                                        XYZ endPoint2 = new XYZ(joistLine.GetEndPoint(0).X, joistLine.GetEndPoint(0).Y, joistLine.GetEndPoint(0).Z + bearingDepth + endDim - 0.0105 * AppMain.Settings.ActiveDoc.ActiveView.Scale);
                                        Line l1 = Line.CreateBound(endPoint1, endPoint2);
                                        // Detail curves are created in the document's active view
                                        // and kept in lines. LineLoad and PointLoad record the
                                        // first two entries as Curve1 and Curve2, and the
                                        // dimension methods use them as end references.
                                        DetailCurve endDc = doc.Create.NewDetailCurve(doc.ActiveView, l1);
                                        lines.Add(endDc);

                                        XYZ startPoint1 = new XYZ(joistLine.GetEndPoint(1).X, joistLine.GetEndPoint(1).Y, joistLine.GetEndPoint(1).Z + bearingDepth + 0.0105 * AppMain.Settings.ActiveDoc.ActiveView.Scale);
                                        XYZ startPoint2 = new XYZ(joistLine.GetEndPoint(1).X, joistLine.GetEndPoint(1).Y, joistLine.GetEndPoint(1).Z + bearingDepth + startDim - 0.0105 * AppMain.Settings.ActiveDoc.ActiveView.Scale);
                                        Line l2 = Line.CreateBound(startPoint1, startPoint2);
                                        DetailCurve startDc = doc.Create.NewDetailCurve(doc.ActiveView, l2);
                                        lines.Add(startDc);
                                        // This line runs from the top of the end-0 line to the top
                                        // of the end-1 line. The loads of a sloped joist are laid
                                        // out along it instead of along the joist itself.
                                        joistLengthLine = Line.CreateBound(endPoint2, startPoint2);
                                    }
                                    else
                                    {
                                        // A level joist gets no end lines. Its loads start at the
                                        // ridge height above the bearing level, and because lines
                                        // stays empty, its components record blank Curve1 and
                                        // Curve2.
                                        zOffset = ridgeHeight;
                                    }

                                    // Every joist in the list has entries in these dictionaries,
                                    // because the first pass added them all.
                                    List<double> lineLoadLength = loadLengths[joist.Id];
                                    List<double> lineLoadList = lineLoads[joist.Id];
                                    List<string> lineLoadNmeList = lineLoadNames;
                                    List<double> lineDist = lineDistances[joist.Id];

                                    #region allows user to edit point loads and line loads with no issues to the joist (Drift load placement is not alteratble for the user)
                                    // beams collects this joist's line-load components for
                                    // placeLineDimensions and is reset for each joist, as lines
                                    // is.
                                    beams = new List<FamilyInstance>();
                                    using (SubTransaction u = new SubTransaction(doc))
                                    {
                                        u.Start();
                                        // A line load is drawn when either end value is positive.
                                        // With both ends zero, any component and tags left from an
                                        // earlier run are removed instead.
                                        for (int i = 0; i < lineDist.Count; i++)
                                        {
                                            FamilyInstance ll_symb_fi = null;
                                            if (lineLoadList[2 * i] > 0 || lineLoadList[2 * i + 1] > 0)
                                            {
                                                bool pass = false;
                                                if (joistLengthLine == null)
                                                {
                                                    pass = LineLoad(joistLine, detailComponents, lineLoadNmeList[i], component_fs,
                                                    lineDist[i], bearingDepth, lineLoadLength[i],
                                                    lineLoadList[2 * i], lineLoadList[2 * i + 1],
                                                    joist, zOffset, tag, lineTagTypes, ref ll_symb_fi, lines);
                                                }
                                                else
                                                {
                                                    pass = LineLoad(joistLengthLine, detailComponents, lineLoadNmeList[i], component_fs,
                                                    lineDist[i], bearingDepth, lineLoadLength[i],
                                                    lineLoadList[2 * i], lineLoadList[2 * i + 1],
                                                    joist, zOffset, tag, lineTagTypes, ref ll_symb_fi, lines);
                                                }
                                                // Only the four uniform loads (indexes 0 to 3)
                                                // stack: each raises zOffset by its B value times
                                                // heightModifier, so the next one sits on top of it.
                                                // Drift loads do not raise the stack. The point
                                                // loads below are placed at the height reached after
                                                // all four.
                                                if (i < 4)
                                                {
                                                    zOffset = zOffset + lineLoadList[2 * i] * heightModifier;
                                                }
                                                // LineLoad returns false only when both ends fall
                                                // below its visibility threshold. That case sets
                                                // skippedSome and leaves ll_symb_fi null.
                                                if (pass)
                                                {
                                                    placedSomething = true;
                                                }
                                                else
                                                {
                                                    skippedSome = true;
                                                }
                                                beams.Add(ll_symb_fi);
                                            }
                                            else
                                            {
                                                DeleteLoads(joist, detailComponents, lineLoadNmeList[i], lineTagTypes);
                                            }
                                        }
                                        // The sub-transaction is committed and the document
                                        // regenerated before the point loads, so the new
                                        // components' positions and geometry are current when they
                                        // are read later.
                                        u.Commit();
                                        doc.Regenerate();
                                    }
                                    #endregion

                                    List<double> pointLoadList = pointLoads[joist.Id];
                                    List<string> pointLoadNmeList = pointLoadNames;
                                    List<double> pointDist = pointDistances[joist.Id];

                                    #region allows user to edit point loads and line loads with no issues to the joist (Drift load placement is not alteratble for the user)
                                    // loadSymbols collects this joist's point-load components for
                                    // placePointDimensions and is reset for each joist.
                                    loadSymbols = new List<FamilyInstance>();
                                    using (SubTransaction pl = new SubTransaction(doc))
                                    {
                                        pl.Start();
                                        // A point load is drawn for any positive value. PointLoad
                                        // has no size threshold and returns true when it
                                        // completes, so point loads never set skippedSome.
                                        for (int i = 0; i < pointLoadList.Count; i++)
                                        {
                                            FamilyInstance pl_symb_fi = null;
                                            if (pointLoadList[i] > 0)
                                            {
                                                bool pass = false;
                                                if (joistLengthLine == null)
                                                {
                                                    pass = PointLoad(joistLine, detailComponents, pointLoadNmeList[i], loadFS,
                                                    pointDist[i], bearingDepth, pointLoadList[i],
                                                    joist, zOffset, tag, pointTagTypes, ref pl_symb_fi, lines);
                                                }
                                                else
                                                {
                                                    pass = PointLoad(joistLengthLine, detailComponents, pointLoadNmeList[i], loadFS,
                                                    pointDist[i], bearingDepth, pointLoadList[i],
                                                    joist, zOffset, tag, pointTagTypes, ref pl_symb_fi, lines);
                                                }
                                                if (pass)
                                                {
                                                    placedSomething = true;
                                                }
                                                loadSymbols.Add(pl_symb_fi);
                                            }
                                            else
                                            {
                                                DeleteLoads(joist, detailComponents, pointLoadNmeList[i], pointTagTypes);
                                            }
                                        }
                                        pl.Commit();
                                        doc.Regenerate();
                                    }
                                    #endregion

                                    // Dimensions are placed only when the option is on and this
                                    // joist has at least one load of that kind in this run. Each
                                    // kind gets its own dimension string and sub-transaction. The
                                    // bool results are not checked, so the run goes on after a
                                    // dimension that could not be made.
                                    if (dimension == true)
                                    {
                                        if (loadSymbols.Count > 0)
                                        {
                                            using (SubTransaction d = new SubTransaction(doc))
                                            {
                                                d.Start();

                                                _opt = new Options();
                                                _opt.ComputeReferences = true;
                                                // set the include non-visible object = true;
                                                _opt.IncludeNonVisibleObjects = true;

                                                // lines is passed as the end references. For a level
                                                // joist it is empty, and the analytical curve
                                                // supplies the ends instead.
                                                placePointDimensions(joist, loadSymbols, lines);
                                                d.Commit();
                                                doc.Regenerate();
                                            }
                                        }

                                        if (beams.Count > 0)
                                        {
                                            using (SubTransaction db = new SubTransaction(doc))
                                            {
                                                db.Start();
                                                placeLineDimensions(joist, beams, lines);
                                                db.Commit();
                                                doc.Regenerate();
                                            }
                                        }
                                    }
                                }
                            }

                            #region error messages
                            // This message is shown once, after all joists. A run that placed
                            // nothing still commits, so any deletions of zero-valued loads and
                            // their tags are kept.
                            if (placedSomething == false)
                            {
                                using (var _taskDialog = new TaskDialog("Error"))
                                {
                                    _taskDialog.TitleAutoPrefix = false;
                                    _taskDialog.MainInstruction = "No loads have been created";
                                    _taskDialog.MainContent = "No loads were created. This is probably because all loading fields are currently set to zero. Please check and try again.";
                                    _taskDialog.Show();
                                }
                            }
                            // Only line loads under LineLoad's threshold raise this warning.
                            if (skippedSome == true)
                            {
                                using (var _taskDialog = new TaskDialog("Warning"))
                                {
                                    _taskDialog.TitleAutoPrefix = false;
                                    _taskDialog.MainInstruction = "Some loads may be missing";
                                    _taskDialog.MainContent = "Some loads were not created. This may be because their magnitude is very small in comparison to the other loads in this view.";
                                    _taskDialog.Show();
                                }
                            }
                            #endregion

                            // The default framing tag type captured at the start is written back
                            // before the commit, so restoring it is part of this transaction.
                            ResetTagType(defaultTagId);

                            trans.Commit();

                        }
                        catch (Exception)
                        {
                            // Failures after the first sub-transaction return Failed with no
                            // message and no log entry. The outer transaction is then disposed
                            // uncommitted, which undoes every change from this run.
                            return Result.Failed;
                        }
                        return Result.Succeeded;
                    }
                    else
                    {
                        // The outer transaction did not start, so nothing has been changed.
                        return Result.Failed;
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached by exceptions outside the inner try, such as during the schedule check
                // or the visibility changes. It logs the error and reports its message.
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                message = ex.Message;
                return Result.Failed;
            }
        }

        #region Event Handlers
        /// <summary>
        /// Writes defaultTagId back as the default type for structural framing tags when Revit
        /// accepts it as valid for that category. If the id does not resolve to a FamilySymbol, the
        /// cast gives null and the call on it throws.
        /// </summary>
        private void ResetTagType(ElementId defaultTagId)
        {
            // Reset the Tag back to its original value
            ElementId ele_cat_id = new ElementId(BuiltInCategory.OST_StructuralFramingTags);
            if ((AppMain.Settings.ActiveDoc.GetElement(defaultTagId) as FamilySymbol).IsValidDefaultFamilyType(ele_cat_id))
            {
                AppMain.Settings.ActiveDoc.SetDefaultFamilyTypeId(ele_cat_id, defaultTagId);
            }
        }

        /// <summary>
        /// Places or updates one line-load component for the joist and returns whether it was
        /// drawn. LoadB and LoadC are the values at the start and far end of a block LoadWidth
        /// long, beginning startDistance along joistLine. The component also records its joist, its
        /// load key and the two end-line ids, and the joist's tags for this load are moved, created
        /// or removed to match the tag option.
        /// </summary>
        private bool LineLoad(Line joistLine, Dictionary<string, FamilyInstance> detailComponents, string key, FamilySymbol component_fs,
            double startDistance, double bearingDepth, double loadLength, double loadEnd1, double loadEnd2,
            FamilyInstance joist, double zOffset, bool tag, Dictionary<string, FamilySymbol> lineTagTypes, ref FamilyInstance symbol_fi,
            List<DetailCurve> pseudoEnds)
        {
            FamilyInstance fi = null;
            XYZ f = null;
            XYZ g = null;
            // The visibility threshold is view scale / (512 × Scale); for example, view scale 96
            // and Scale 1.40 give about 0.134. A zero end is first raised to exactly that value,
            // so it draws at a minimal height instead of being skipped. The load is skipped only
            // when both ends are positive yet each is below the threshold, such as 0.1 and 0.1.
            double loadScale = clsGlobals.GetValueDouble(component_fs.LookupParameter("Scale"));
            double viewScale = AppMain.Settings.ActiveDoc.ActiveView.Scale;
            if (loadEnd1 == 0)
            {
                loadEnd1 = viewScale / (512 * loadScale);
            }
            if (loadEnd2 == 0)
            {
                loadEnd2 = viewScale / (512 * loadScale);
            }
            if (loadEnd1 < viewScale / (loadScale * 512) && loadEnd2 < viewScale / (loadScale * 512))
            {
                // we have components less than a pixel, don't print them
                symbol_fi = null;
                return false;
            }
            // d is where the block starts: startDistance along the line, measured in plan, at the
            // line's higher end height plus bearing depth and zOffset.
            XYZ d = GetLoadPlacementPoint(joistLine, startDistance, bearingDepth, zOffset);
            // An existing component for this key is brought to the front of the view's detail draw
            // order and moved, keeping its element id. Otherwise a new instance of component_fs is
            // placed in the active view.
            if (detailComponents.ContainsKey(key))
            {
                fi = detailComponents[key];
                LocationPoint lp = fi.Location as LocationPoint;
                DetailElementOrderUtils.BringToFront(AppMain.Settings.ActiveDoc, AppMain.Settings.ActiveDoc.ActiveView, fi.Id);
                lp.Point = d;
            }
            else
            {
                fi = AppMain.Settings.ActiveDoc.Create.NewFamilyInstance(d, component_fs, AppMain.Settings.ActiveDoc.ActiveView);
            }
            clsGlobals.SetValueParameter(fi.LookupParameter("LoadWidth"), loadLength);
            clsGlobals.SetValueParameter(fi.LookupParameter("LoadB"), loadEnd1);
            clsGlobals.SetValueParameter(fi.LookupParameter("LoadC"), loadEnd2);
            // AssociatedElement and LoadType are what GetDetailComponents matches on in the next
            // run, so they are written on new and reused components alike.
            clsGlobals.SetValueParameter(fi.LookupParameter("AssociatedElement"), joist.UniqueId);
            clsGlobals.SetValueParameter(fi.LookupParameter("LoadType"), key);
            DetailCurve c1 = null;
            DetailCurve c2 = null;
            // The end-line ids are recorded only when lines holds at least two curves, which
            // happens for a sloped joist. Otherwise both are cleared, and the caller's next run
            // finds nothing to delete for them.
            if (pseudoEnds != null && pseudoEnds.Count > 1)
            {
                c1 = pseudoEnds[0];
                c2 = pseudoEnds[1];
                clsGlobals.SetValueParameter(fi.LookupParameter("Curve1"), c1.UniqueId);
                clsGlobals.SetValueParameter(fi.LookupParameter("Curve2"), c2.UniqueId);
            }
            else
            {
                clsGlobals.SetValueParameter(fi.LookupParameter("Curve1"), "");
                clsGlobals.SetValueParameter(fi.LookupParameter("Curve2"), "");
            }

            // Tags are attached to the joist itself, not to the component, and switched to this
            // load's tag type; GetTags later finds them by joist id plus tag type. Equal ends get
            // one tag at mid-span, placed with load 0, so it sits only the view-scaled gap above
            // the line. Unequal ends get a position at each end, raised by that end's value.
            if (tag)
            {
                Element e = AppMain.Settings.ActiveDoc.GetElement(joist.GetTypeId());
                if (loadEnd1 == loadEnd2)
                {
                    f = LineLoadTagPlacementPoint(new XYZ(d.X + joistLine.Direction.X * 0.5 * loadLength,
                        d.Y + joistLine.Direction.Y * 0.5 * loadLength,
                        d.Z + joistLine.Direction.Z * 0.5 * loadLength), 0.0, joist, component_fs);
                }
                else
                {
                    f = LineLoadTagPlacementPoint(d, loadEnd1, joist, component_fs);
                    g = LineLoadTagPlacementPoint(new XYZ(d.X + joistLine.Direction.X * loadLength,
                        d.Y + joistLine.Direction.Y * loadLength,
                        d.Z + joistLine.Direction.Z * loadLength), loadEnd2, joist, component_fs);
                }
                FamilySymbol t_fs = null;
                string key2 = "";
                // Drift loads map to their two end tag keys: B for the start tag and C for the end
                // tag. Other loads keep their key and leave key2 empty, so only the first position
                // is used.
                if (key == "drift1")
                {
                    key = "load1B";
                    key2 = "load1C";
                }
                else if (key == "drift2")
                {
                    key = "load2B";
                    key2 = "load2C";
                }
                t_fs = lineTagTypes[key];
                Dictionary<string, IndependentTag> tags = GetTags(AppMain.Settings.ActiveDoc, joist.Id, lineTagTypes, key);
                if (tags.ContainsKey(key))
                {
                    // An existing tag of this type on the joist is moved to the new head position
                    // rather than recreated.
                    tags[key].TagHeadPosition = f;
                }
                else
                {
                    // NewTag by category creates the tag at f, and ChangeTypeId then gives it this
                    // load's tag type, which is what lets GetTags tell the joist's load tags
                    // apart.
                    AppMain.Settings.ActiveDoc.Create.NewTag(AppMain.Settings.ActiveDoc.ActiveView, joist, false, TagMode.TM_ADDBY_CATEGORY, TagOrientation.Horizontal, f).ChangeTypeId(t_fs.Id);
                }
                if (key2 != "")
                {
                    t_fs = lineTagTypes[key2];
                    var tags2 = GetTags(AppMain.Settings.ActiveDoc, joist.Id, lineTagTypes, key2);
                    if (tags2.ContainsKey(key2))
                    {
                        tags2[key2].TagHeadPosition = g;
                    }
                    else
                    {
                        AppMain.Settings.ActiveDoc.Create.NewTag(AppMain.Settings.ActiveDoc.ActiveView, joist, false, TagMode.TM_ADDBY_CATEGORY, TagOrientation.Horizontal, g).ChangeTypeId(t_fs.Id);
                    }
                }
            }
            else
            {
                // With tagging off, an existing tag for the load is deleted. For a drift load,
                // only its B end tag is looked up here.
                if (key == "drift1")
                {
                    key = "load1B";
                }
                else if (key == "drift2")
                {
                    key = "load2B";
                }
                Dictionary<string, IndependentTag> tags = GetTags(AppMain.Settings.ActiveDoc, joist.Id, lineTagTypes, key);
                if (tags.ContainsKey(key))
                {
                    ElementId tag_id = tags[key].Id;
                    AppMain.Settings.ActiveDoc.Delete(tag_id);
                }
            }

            // The component is handed back through symbol_fi so the caller can collect it for
            // dimensioning.
            symbol_fi = fi;
            return true;
        }


        /// <summary>
        /// Removes the component placed for key on this joist together with that load's tags,
        /// including both end tags of a drift load. When no component exists for the key, nothing
        /// is deleted, tags included. The method returns true in every case.
        /// </summary>
        private bool DeleteLoads(FamilyInstance joist, Dictionary<string, FamilyInstance> detailComponents, string key,
    Dictionary<string, FamilySymbol> tagTypes)
        {
            Document doc = AppMain.Settings.ActiveDoc;
            IndependentTag tag = null;
            if (detailComponents.ContainsKey(key))
            {
                ElementId id = detailComponents[key].Id;
                doc.Delete(id);
                string key2 = "";
                if (key == "drift1")
                {
                    key = "load1B";
                    key2 = "load1C";
                }
                else if (key == "drift2")
                {
                    key = "load2B";
                    key2 = "load2C";
                }
                Dictionary<string, IndependentTag> tags = GetTags(AppMain.Settings.ActiveDoc, joist.Id, tagTypes, key);
                // I had to do this twice because of  a weird bug where the second time failed
                tags = GetTags(doc, joist.Id, tagTypes, key);
                if (tags.ContainsKey(key))
                {
                    tag = tags[key];
                    doc.Delete(tag.Id);
                }
                // For a drift load, the C end tag is removed as well.
                if (key2 != "")
                {
                    tags = GetTags(doc, joist.Id, tagTypes, key2);
                    if (tags.ContainsKey(key2))
                    {
                        tag = tags[key2];
                        doc.Delete(tag.Id);
                    }
                }
            }
            return true;
        }
        #endregion

        #region Methods
        // create a Dictionary of detail components so we can search by key
        private Dictionary<string, FamilyInstance> GetDetailComponents(Document doc, string elem_id)
        {
            Dictionary<string, FamilyInstance> dict = new Dictionary<string, FamilyInstance>();
            // Only the active view is searched, so components belonging to the same joist in other
            // views are neither reused nor deleted.
            try
            {
                var a = new FilteredElementCollector(AppMain.Settings.ActiveDoc, AppMain.Settings.ActiveDoc.ActiveView.Id)
                                .OfCategory(BuiltInCategory.OST_DetailComponents)
                                .Select(e => new
                                {
                                    element = e,
                                    symb = e as FamilyInstance
                                })
                                .Select(a1 => a1.symb);

                foreach (FamilyInstance f in a)
                {
                    string name = f.Symbol.Family.Name;
                    // A component is recognised when its lower-cased family name contains either
                    // load family's name and its AssociatedElement equals the joist's UniqueId.
                    if (name.ToLower().Contains("jalnera pointload") || name.ToLower().Contains("jalnera lineload"))
                    {
                        if (clsGlobals.GetValueString(f.LookupParameter("AssociatedElement")) == elem_id.ToString())
                        {
                            string key = clsGlobals.GetValueString(f.LookupParameter("LoadType"));
                            // Two components with the same LoadType for one joist make Add throw,
                            // and the catch then returns null instead of a dictionary.
                            dict.Add(key, f);
                        }
                    }
                }
                return dict;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the joist's tag of the type stored under key, in a dictionary with at most that
        /// one entry, keyed by the key after drift1 and drift2 are mapped to their B keys. A key
        /// missing from the tag-type dictionary throws, and a second matching tag makes Add throw.
        /// </summary>
        private Dictionary<string, IndependentTag> GetTags(Document doc, ElementId elem_id, Dictionary<string, FamilySymbol> pointLoadTags, string key)
        {
            Dictionary<string, IndependentTag> dict = new Dictionary<string, IndependentTag>();
            if (key == "drift1")
            {
                key = "load1B";
            }
            else if (key == "drift2")
            {
                key = "load2B";
            }
            ElementId load_id = pointLoadTags[key].Id;
            var a = new FilteredElementCollector(doc, doc.ActiveView.Id)
                    .OfCategory(BuiltInCategory.OST_StructuralFramingTags)
                    .OfClass(typeof(IndependentTag))
                    .Select(e => new
                    {
                        element = e,
                        it = e as IndependentTag
                    })
                    .Select(a1 => a1.it);
            foreach (IndependentTag f in a)
            {
                Element tagFfi = doc.GetElement(f.GetTypeId());
                // The tagged element is compared through its integer id rendered as text, and the
                // tag's type must be exactly this load's type, so tags for other loads or other
                // joists are ignored.
                if (f.TaggedLocalElementId.IntegerValue.ToString().ToLower() == elem_id.ToString().ToLower() && f.GetTypeId() == load_id)
                {
                    dict.Add(key, f);
                }
            }
            return dict;
        }

        // get all the detail curves in the view
        private Dictionary<string, DetailCurve> GetPseudoEnds(Document doc)
        {
            Dictionary<string, DetailCurve> dict = new Dictionary<string, DetailCurve>();
            var a = new FilteredElementCollector(doc, doc.ActiveView.Id)
                    .OfCategory(BuiltInCategory.OST_DetailComponents)
                    .OfClass(typeof(DetailCurve))
                    .Select(e => new
                    {
                        element = e,
                        it = e as DetailCurve
                    })
                    .Select(a1 => a1.it);
            foreach (DetailCurve f in a)
            {
                dict.Add(f.UniqueId, f);
            }
            return dict;
        }

        /// <summary>
        /// Places or updates one point-load component at startDistance along joistLine. It records
        /// the same identifying parameters as LineLoad and moves, creates or deletes the joist's
        /// tag for this point key. It has no size threshold and returns true whenever it completes.
        /// </summary>
        private bool PointLoad(Line joistLine, Dictionary<string, FamilyInstance> detailComponents, string key, FamilySymbol component_fs,
            double startDistance, double bearingDepth, double pointLoad,
            FamilyInstance joist, double zOffset, bool tag, Dictionary<string, FamilySymbol> pointTagTypes, ref FamilyInstance symbol_fi,
            List<DetailCurve> pseudoEnds)
        {
            FamilyInstance fi = null;

            double loadScale = clsGlobals.GetValueDouble(component_fs.LookupParameter("Scale"));
            double viewScale = AppMain.Settings.ActiveDoc.ActiveView.Scale;

            XYZ d = GetLoadPlacementPoint(joistLine, startDistance, bearingDepth, zOffset);

            // Unlike LineLoad, the draw-order change comes after the parameters are set, and it
            // applies to reused and new components alike.
            if (detailComponents.ContainsKey(key))
            {
                fi = detailComponents[key];
                LocationPoint lp = fi.Location as LocationPoint;
                lp.Point = d;
            }
            else
            {
                fi = AppMain.Settings.ActiveDoc.Create.NewFamilyInstance(d, component_fs, AppMain.Settings.ActiveDoc.ActiveView);
            }
            // PointLoad holds the raw value read from the joist, without the conversion factor.
            clsGlobals.SetValueParameter(fi.LookupParameter("PointLoad"), pointLoad);
            clsGlobals.SetValueParameter(fi.LookupParameter("AssociatedElement"), joist.UniqueId);
            clsGlobals.SetValueParameter(fi.LookupParameter("LoadType"), key);
            DetailCurve c1 = null;
            DetailCurve c2 = null;
            if (pseudoEnds != null && pseudoEnds.Count > 1)
            {
                c1 = pseudoEnds[0];
                c2 = pseudoEnds[1];
                clsGlobals.SetValueParameter(fi.LookupParameter("Curve1"), c1.UniqueId);
                clsGlobals.SetValueParameter(fi.LookupParameter("Curve2"), c2.UniqueId);
            }
            else
            {
                clsGlobals.SetValueParameter(fi.LookupParameter("Curve1"), "");
                clsGlobals.SetValueParameter(fi.LookupParameter("Curve2"), "");
            }

            //To keep the annotation bringing them to back makes them appear behind the analytical view
            DetailElementOrderUtils.BringToFront(AppMain.Settings.ActiveDoc, AppMain.Settings.ActiveDoc.ActiveView, fi.Id);

            if (tag)
            {
                Element e = AppMain.Settings.ActiveDoc.GetElement(joist.GetTypeId());
                // The tag rises above d in step with the load and the point type's Scale; see
                // PointLoadTagPlacementPoint.
                XYZ l = PointLoadTagPlacementPoint(d, pointLoad, joist, component_fs);
                FamilySymbol t_fs = pointTagTypes[key];
                Dictionary<string, IndependentTag> tags = GetTags(AppMain.Settings.ActiveDoc, joist.Id, pointTagTypes, key);
                if (tags.ContainsKey(key))
                {
                    tags[key].TagHeadPosition = l;
                }
                else
                {
                    AppMain.Settings.ActiveDoc.Create.NewTag(AppMain.Settings.ActiveDoc.ActiveView, joist, false, TagMode.TM_ADDBY_CATEGORY, TagOrientation.Horizontal, l).ChangeTypeId(t_fs.Id);
                }
            }
            else
            {
                Dictionary<string, IndependentTag> tags = GetTags(AppMain.Settings.ActiveDoc, joist.Id, pointTagTypes, key);
                if (tags.ContainsKey(key))
                {
                    ElementId tag_id = tags[key].Id;
                    AppMain.Settings.ActiveDoc.Delete(tag_id);
                }
            }

            symbol_fi = fi;
            return true;
        }

        private void Scale(FamilySymbol fs, double scale)
        {
            clsGlobals.SetValueParameter(fs.LookupParameter("Scale"), scale);
        }

        /// <summary>
        /// Writes Scale on the family type rather than on an instance, so every line-load component
        /// of that type, on every joist, shares the value.
        /// </summary>
        private void AutoScaleLineLoad(FamilySymbol fs, double maxLineLoadSum, double Conversion)
        {
            double viewScale = AppMain.Settings.ActiveDoc.ActiveView.Scale;
            // Example: view scale 96 and max sum 100 give 0.1 × 14.5939 × 96 / 100 ≈ 1.40. With a
            // max sum of 0 there is nothing to size by, and the type keeps its Scale.
            if (maxLineLoadSum == 0) return;
            double scale = 0.1 * Conversion * viewScale / maxLineLoadSum;
            clsGlobals.SetValueParameter(fs.LookupParameter("Scale"), scale);
        }

        /// <summary>
        /// Like AutoScaleLineLoad, this writes the type's Scale, so all point-load components share
        /// it.
        /// </summary>
        private void AutoScalePointLoad(FamilySymbol fs, double maxLoad, double Conversion)
        {
            // The load is expressed per 1000 and divided by the conversion factor before scaling.
            // Example: 5000 gives about 0.3426, and view scale 96 then gives 96 / (12 × 0.3426) ≈
            // 23.35. With a max of 0 there is nothing to size by, and the type keeps its Scale.
            if (maxLoad == 0) return;
            maxLoad = maxLoad / 1000 / Conversion;
            double viewScale = AppMain.Settings.ActiveDoc.ActiveView.Scale;
            double scale = viewScale / (12 * maxLoad);
            clsGlobals.SetValueParameter(fs.LookupParameter("Scale"), scale);
        }

        /// <summary>
        /// Get the point to start placing the detail components
        /// </summary>
        /// <param name="l"></param>
        /// <param name="distance"></param>
        /// <param name="bearingDepth"></param>
        /// <returns></returns>
        #region Find Placement Points
        internal static XYZ GetLoadPlacementPoint(Line l, double distance, double bearingDepth, double zOffsetScaled) // For additional heights
        {
            // p1 starts as end point 0, the point from which distances are measured.
            XYZ p1 = l.GetEndPoint(0);
            XYZ p2 = l.GetEndPoint(1);

            // slopeAngle is the joist's angle to the horizontal. A NaN from Asin, such as for a
            // zero-length line, is treated as level.
            double slopeAngle = Math.Asin(Math.Abs(l.GetEndPoint(0).Z - l.GetEndPoint(1).Z) / l.Length);
            if (double.IsNaN(slopeAngle))
            {
                slopeAngle = 0;
            }

            // Only p1's height reaches the result, and it is raised to the higher end, so loads
            // sit level at the top of a sloped joist.
            if (p1.Z > p2.Z) // If we are on an incline from start to end
            {
                p2 = new XYZ(p2.X, p2.Y, p1.Z);
            }
            else if (p1.Z < p2.Z) // or if we are on a decline from start to end
            {
                p1 = new XYZ(p1.X, p1.Y, p2.Z);
            }

            double xDir = l.Direction.X;
            double yDir = l.Direction.Y;
            double zDir = l.Direction.Z;

            // Dividing the direction's X and Y by cos(slopeAngle) gives a unit vector in plan, so
            // distance is measured horizontally. Example: a line from (0,0,10) to (30,0,5) has
            // length ≈ 30.41, angle ≈ 9.46° and Direction.X ≈ 0.9864. A distance of 10 then gives
            // X = 10, at Z = 10 + bearing depth + zOffset.
            return new XYZ(p1.X + distance * xDir / Math.Cos(slopeAngle), p1.Y + distance * yDir / Math.Cos(slopeAngle), p1.Z + bearingDepth + zOffsetScaled);
        }

        /// <summary>
        /// Get the point to place the tag on the detail component 
        /// </summary>
        /// <param name="LoadPlacementPoint"></param>
        /// <param name="load"></param>
        /// <param name="joist"></param>
        /// <param name="pointLoad_fs"></param>
        /// <returns></returns>
        internal static XYZ PointLoadTagPlacementPoint(XYZ LoadPlacementPoint, double load, FamilyInstance joist, FamilySymbol pointLoad_fs)
        {
            // Example: view scale 96, load 5000 and Scale 23.35 give 1.008 + 116750 / 14593 ≈ 9.01
            // above the load point.
            double viewScale = AppMain.Settings.ActiveDoc.ActiveView.Scale;
            double loadScale = clsGlobals.GetValueDouble(pointLoad_fs.LookupParameter("Scale"));
            double triangleHeight = load * loadScale / (viewScale * 650);
            // scaling the offset height of the tag placment point in a similar to how line heights for line loads are found
            // and the 0.0105 inflates the placement point upwards.
            double pointTagZOffsetScaled = (0.0105 * viewScale + load * loadScale / (14593.0));

            return new XYZ(LoadPlacementPoint.X, LoadPlacementPoint.Y, LoadPlacementPoint.Z + pointTagZOffsetScaled);
        }

        internal static XYZ LineLoadTagPlacementPoint(XYZ LoadPlacementPoint, double load, FamilyInstance joist, FamilySymbol lineLoad_fs)
        {
            // The offset is 0.008 times the view scale plus load × Scale / 14.5. Example: view
            // scale 96, end value 72.97 and Scale 1.40 give 0.768 + 102.16 / 14.5 ≈ 7.81. With
            // load 0, as for a uniform load's mid-span tag, the offset is only 0.768.
            double viewScale = AppMain.Settings.ActiveDoc.ActiveView.Scale;
            double loadScale = clsGlobals.GetValueDouble(lineLoad_fs.LookupParameter("Scale"));
            double lineTagZOffset = (0.008 * viewScale + load * loadScale / (14.5));

            return new XYZ(LoadPlacementPoint.X, LoadPlacementPoint.Y, LoadPlacementPoint.Z + lineTagZOffset);
        }
        #endregion

        /// <summary>
        /// Builds one dimension string for a joist's point loads: two end references, then one
        /// reference per point-load component, drawn along a line above the joist. Any earlier
        /// dimension recorded on the components is deleted first, and the new one's UniqueId is
        /// written to each of them, so reruns replace it. Only exceptions inside the try give
        /// false; references are gathered before it.
        /// </summary>
        public bool placePointDimensions(FamilyInstance joist, List<FamilyInstance> pointSymbols_fi, List<DetailCurve> pseudoEnds)
        {
            // set the include non-visible object = true;
            Options opt = new Options();
            opt.ComputeReferences = true;
            opt.IncludeNonVisibleObjects = true;
            opt.View = AppMain.Settings.ActiveDoc.ActiveView;

            ReferenceArray ra = new ReferenceArray();

            LocationCurve location_c = joist.Location as LocationCurve;
            Line joistLine = location_c.Curve as Line;
            // A level joist is dimensioned from the start and end points of its analytical curve,
            // and that curve also becomes the dimension's base line. The loop stops once two
            // references are held.
            if (joistLine.GetEndPoint(0).Z == joistLine.GetEndPoint(1).Z)
            {
                AnalyticalModel analyticalModel = joist.GetAnalyticalModel();
                foreach (Curve curve in analyticalModel.GetCurves(AnalyticalCurveType.ActiveCurves))
                {
                    joistLine = curve as Line;
                    AnalyticalModelSelector m = new AnalyticalModelSelector(curve);
                    m.CurveSelector = AnalyticalCurveSelector.StartPoint;
                    ra.Append(analyticalModel.GetReference(m));
                    m.CurveSelector = AnalyticalCurveSelector.EndPoint;
                    ra.Append(analyticalModel.GetReference(m));
                    if (ra.Size == 2)
                    {
                        break;
                    }
                }
            }
            else
            {
                // A sloped joist uses the two end detail lines instead. Its base line runs level,
                // 5 above the lower end, between the joist's plan end points. With any other count
                // of end lines, no end references are added.
                if (pseudoEnds.Count == 2)
                {
                    Reference r = pseudoEnds[0].GeometryCurve.Reference;
                    ra.Append(r);
                    Reference r2 = pseudoEnds[1].GeometryCurve.Reference;
                    ra.Append(r2);
                    XYZ joist1 = joistLine.GetEndPoint(0);
                    XYZ joist2 = joistLine.GetEndPoint(1);
                    double zBump = 5.0;
                    XYZ p1 = new XYZ(joist1.X, joist1.Y, Math.Min(joist1.Z, joist2.Z) + zBump);
                    XYZ p2 = new XYZ(joist2.X, joist2.Y, Math.Min(joist1.Z, joist2.Z) + zBump);
                    joistLine = Line.CreateBound(p1, p2);
                }
            }

            double diff = 0;
            // Each component adds the reference of the line at index 9 of its symbol geometry.
            // diff keeps the largest LoadHeight among the components, and it raises the dimension
            // line below.
            foreach (FamilyInstance f in pointSymbols_fi)
            {
                Reference r = null;
                r = GetFamilyInstancePointReference(f, 9);
                ra.Append(r);
                double diffTemp = clsGlobals.GetValueDouble(f.LookupParameter("LoadHeight"));
                if (diffTemp > diff)
                {
                    diff = diffTemp;
                }
            }

            // The first non-empty AssociatedDimension found is taken as the previous dimension. If
            // it still resolves to an element, it is deleted before the new one is created.
            string guid = "";
            foreach (FamilyInstance f in pointSymbols_fi)
            {
                guid = clsGlobals.GetValueString(f.LookupParameter("AssociatedDimension"));
                if (guid != "")
                {
                    break;
                }
            }

            if (guid != "")
            {

                Element element = AppMain.Settings.ActiveDoc.GetElement(guid);
                if (element != null)
                {
                    ElementId id = element.Id;
                    AppMain.Settings.ActiveDoc.Delete(id);
                }
            }
            try
            {
                Document doc = m_revit.Application.ActiveUIDocument.Document;
                // The dimension line is raised by a quarter of the view scale plus diff. Example:
                // view scale 96 and a tallest LoadHeight of 2 give 26 above the base line.
                double zOffset = (doc.ActiveView.Scale * 0.25) + diff;
                XYZ dimOffset = new XYZ(joistLine.GetEndPoint(0).X, joistLine.GetEndPoint(0).Y, joistLine.GetEndPoint(0).Z + zOffset);
                XYZ dimOffset2 = new XYZ(joistLine.GetEndPoint(1).X, joistLine.GetEndPoint(1).Y, joistLine.GetEndPoint(1).Z + zOffset);
                Line l = Line.CreateBound(dimOffset, dimOffset2);
                Dimension dim = doc.Create.NewDimension(doc.ActiveView, l, ra);
                foreach (FamilyInstance f in pointSymbols_fi)
                {
                    // Every point-load component of this joist records the same dimension, so any
                    // one of them leads the next run to it.
                    clsGlobals.SetValueParameter(f.LookupParameter("AssociatedDimension"), dim.UniqueId);
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Follows the same scheme as placePointDimensions, for line loads. Every reference goes
        /// through AddReferenceIfDifferent so one already held is not added twice, and each
        /// component contributes two lines, at indexes 2 and 3 of its symbol geometry.
        /// </summary>
        public bool placeLineDimensions(FamilyInstance joist, List<FamilyInstance> lineSymbols_fi, List<DetailCurve> pseudoEnds)
        {
            View av = AppMain.Settings.ActiveDoc.ActiveView;
            // set the include non-visible object = true;
            Options opt = new Options();
            opt.ComputeReferences = true;
            opt.IncludeNonVisibleObjects = true;
            opt.View = AppMain.Settings.ActiveDoc.ActiveView;

            ReferenceArray ra = new ReferenceArray();

            LocationCurve location_c = joist.Location as LocationCurve;
            Line l_curve = location_c.Curve as Line;
            Line joistLine = l_curve;
            XYZ p2 = null;
            if (joistLine.GetEndPoint(0).Z == joistLine.GetEndPoint(1).Z)
            {
                AnalyticalModel analyticalModel = joist.GetAnalyticalModel();
                foreach (Curve curve in analyticalModel.GetCurves(AnalyticalCurveType.ActiveCurves))
                {
                    joistLine = curve as Line;
                    AnalyticalModelSelector m = new AnalyticalModelSelector(curve);
                    m.CurveSelector = AnalyticalCurveSelector.StartPoint;
                    ra = AddReferenceIfDifferent(analyticalModel.GetReference(m), ra);
                    m.CurveSelector = AnalyticalCurveSelector.EndPoint;
                    ra = AddReferenceIfDifferent(analyticalModel.GetReference(m), ra);
                    if (ra.Size == 2)
                    {
                        break;
                    }
                }
            }
            else
            {
                // For a sloped joist, the base line runs between the first end points of the two
                // end lines, each lifted 0.5 above that line's higher end point. The later drop of
                // 0.5 puts the dimension back at the tops of those lines.
                if (pseudoEnds.Count == 2)
                {
                    ra = AddReferenceIfDifferent(pseudoEnds[0].GeometryCurve.Reference, ra);
                    ra = AddReferenceIfDifferent(pseudoEnds[1].GeometryCurve.Reference, ra);
                    XYZ joist1 = joistLine.GetEndPoint(0);
                    XYZ joist2 = joistLine.GetEndPoint(1);
                    DetailCurve t = pseudoEnds[0];
                    XYZ p1 = new XYZ(pseudoEnds[0].GeometryCurve.GetEndPoint(0).X, pseudoEnds[0].GeometryCurve.GetEndPoint(0).Y, Math.Max(pseudoEnds[0].GeometryCurve.GetEndPoint(0).Z, pseudoEnds[0].GeometryCurve.GetEndPoint(1).Z) + 0.5);
                    p2 = new XYZ(pseudoEnds[1].GeometryCurve.GetEndPoint(0).X, pseudoEnds[1].GeometryCurve.GetEndPoint(0).Y, Math.Max(pseudoEnds[1].GeometryCurve.GetEndPoint(0).Z, pseudoEnds[1].GeometryCurve.GetEndPoint(1).Z) + 0.5);
                    joistLine = Line.CreateBound(p1, p2);
                }
            }

            foreach (FamilyInstance f in lineSymbols_fi)
            {
                ra = AddReferenceIfDifferent(GetFamilyInstanceLineReference(f, 2), ra);
                ra = AddReferenceIfDifferent(GetFamilyInstanceLineReference(f, 3), ra);
            }

            string guid = "";
            foreach (FamilyInstance f in lineSymbols_fi)
            {
                guid = clsGlobals.GetValueString(f.LookupParameter("AssociatedDimension"));
                if (guid != "")
                {
                    break;
                }
            }
            if (guid != "")
            {
                Element element = AppMain.Settings.ActiveDoc.GetElement(guid);
                ElementId id = element != null ? element.Id : null;
                if (id != null)
                {
                    AppMain.Settings.ActiveDoc.Delete(id);
                }
            }

            try
            {
                Document document = m_revit.Application.ActiveUIDocument.Document;
                double offset1 = 0.0;
                XYZ dimOffset2 = null;
                // Level joists place the dimension 0.15 times the view scale below the analytical
                // curve, which is 14.4 at a view scale of 96. Sloped joists drop by the fixed 0.5.
                if (l_curve.GetEndPoint(0).Z == l_curve.GetEndPoint(1).Z)
                {
                    offset1 = document.ActiveView.Scale * 0.15;
                }
                else
                {
                    offset1 = 0.5;
                }
                XYZ dimOffset = new XYZ(joistLine.GetEndPoint(0).X, joistLine.GetEndPoint(0).Y, joistLine.GetEndPoint(0).Z - offset1);
                dimOffset2 = new XYZ(joistLine.GetEndPoint(1).X, joistLine.GetEndPoint(1).Y, joistLine.GetEndPoint(1).Z - offset1);
                Line curve = Line.CreateBound(dimOffset, dimOffset2);
                Dimension dim = document.Create.NewDimension(document.ActiveView, curve, ra);
                foreach (FamilyInstance f in lineSymbols_fi)
                {
                    clsGlobals.SetValueParameter(f.LookupParameter("AssociatedDimension"), dim.UniqueId);
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Appends reference unless == reports a match with an entry already in the array. The same
        /// array is returned, so callers can reassign it.
        /// </summary>
        private static ReferenceArray AddReferenceIfDifferent(Reference reference, ReferenceArray refArray)
        {
            bool match = false;
            foreach (var existingReference in refArray)
            {
                if ((Reference)existingReference == reference)
                {
                    match = true;
                }
            }
            if (!match)
            {
                refArray.Append(reference);
            }
            return refArray;
        }

        private static Reference GetBeamReferencePoints(FamilyInstance fi)
        {
            return fi
                .get_Geometry(_opt)
                .OfType<Line>()
                .Select(x => x.Reference)
                .FirstOrDefault();
        }

        /// <summary>
        /// Returns the reference of the object at position A in the symbol geometry of the
        /// instance's geometry instance, read with references computed, non-visible objects
        /// included and the active view set. The count restarts for each geometry instance, and a
        /// later match overwrites an earlier one. The object at A must be a Line, or reading its
        /// Reference throws; with no geometry instance, the result is null.
        /// </summary>
        private static Reference GetFamilyInstancePointReference(FamilyInstance fi, int A)
        {
            // set the include non-visible object = true;
            _opt = new Options();
            _opt.ComputeReferences = true;
            _opt.IncludeNonVisibleObjects = true;
            _opt.View = AppMain.Settings.ActiveDoc.ActiveView;
            Reference pt1 = null;
            Autodesk.Revit.DB.GeometryObject ele;
            Autodesk.Revit.DB.Line l;

            foreach (Autodesk.Revit.DB.GeometryObject obj in fi.get_Geometry(_opt))
            {
                ele = obj as Autodesk.Revit.DB.Line;
                if (ele == null)
                {
                    Autodesk.Revit.DB.GeometryInstance ele2 = obj as Autodesk.Revit.DB.GeometryInstance;
                    if (ele2 != null)
                    {
                        Autodesk.Revit.DB.GeometryElement geoElement = ele2.GetSymbolGeometry();
                        int i = 0;
                        foreach (Autodesk.Revit.DB.GeometryObject obj2 in geoElement)
                        {
                            // i keeps counting past A, so only the object at position A is used.
                            if (i == A)
                            {
                                l = obj2 as Autodesk.Revit.DB.Line;
                                pt1 = l.Reference;
                            }
                            i++;
                        }
                    }
                }
            }
            return pt1;
        }

        /// <summary>
        /// Performs the same walk as GetFamilyInstancePointReference; placeLineDimensions calls it
        /// with 2 and 3 for each component.
        /// </summary>
        private static Reference GetFamilyInstanceLineReference(FamilyInstance fi, int A)
        {
            // set the include non-visible object = true;
            _opt = new Options();
            _opt.ComputeReferences = true;
            _opt.IncludeNonVisibleObjects = true;
            _opt.View = AppMain.Settings.ActiveDoc.ActiveView;
            Reference pt1 = null;
            Autodesk.Revit.DB.GeometryObject ele;
            Autodesk.Revit.DB.Line l;

            foreach (Autodesk.Revit.DB.GeometryObject obj in fi.get_Geometry(_opt))
            {
                ele = obj as Autodesk.Revit.DB.Line;
                if (ele == null)
                {
                    Autodesk.Revit.DB.GeometryInstance ele2 = obj as Autodesk.Revit.DB.GeometryInstance;
                    if (ele2 != null)
                    {
                        Autodesk.Revit.DB.GeometryElement geoElement = ele2.GetSymbolGeometry();
                        int i = 0;
                        foreach (Autodesk.Revit.DB.GeometryObject obj2 in geoElement)
                        {
                            if (i == A)
                            {
                                l = obj2 as Autodesk.Revit.DB.Line;
                                pt1 = l.Reference;
                            }
                            i++;
                        }
                    }
                }
            }
            return pt1;
        }



        /// <summary>
        /// Returns the starting height for a sloped joist's loads, chosen by the joist's
        /// lower-cased family name. Single-slope takes the larger end depth; double, arch and
        /// scissor take the ridge height less the larger end depth; multi-slope takes the larger of
        /// its two ridge heights; anything else gives 0. The tests run in that order, so the first
        /// matching word decides. Example: a double joist with Ridge Height 4 and end depths 2 and
        /// 2.5 gives 1.5.
        /// </summary>
        private double GetZOffset(FamilyInstance fi)
        {
            double result = 0.0;
            FamilySymbol symb = AppMain.Settings.ActiveDoc.GetElement(fi.GetTypeId()) as FamilySymbol;
            string joistType = symb.Family.Name.ToString().ToLower();
            double end1 = 0.0;
            double end2 = 0.0;
            if (symb != null)
            {
                if (joistType.Contains("single")) // If a single slope joist
                {
                    result = Math.Max(clsGlobals.GetValueDouble(fi.LookupParameter("End1 Depth")), clsGlobals.GetValueDouble(fi.LookupParameter("End2 Depth")));
                }
                else if (joistType.Contains("double") || joistType.Contains("arch") || joistType.Contains("scissor")) // If a double, arch, or scissor joist
                {
                    end1 = clsGlobals.GetValueDouble(fi.LookupParameter("End1 Depth"));
                    end2 = clsGlobals.GetValueDouble(fi.LookupParameter("End2 Depth"));
                    result = clsGlobals.GetValueDouble(fi.LookupParameter("Ridge Height")) - Math.Max(end1, end2);
                }
                else if (joistType.Contains("multi")) // If a multi slope joist
                {
                    result = Math.Max(clsGlobals.GetValueDouble(fi.LookupParameter("Ridge R1 Height")), clsGlobals.GetValueDouble(fi.LookupParameter("Ridge R2 Height")));

                }
                else
                {
                    result = 0.0;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the ridge rise above the shallower end. For double, arch, scissor and bow
        /// families it is the ridge height less the smaller end depth; for multi-slope, the larger
        /// of its two ridge parameters less the smaller end depth; otherwise 0. Example: Ridge
        /// Height 4 with ends 2 and 2.5 gives 2. The caller adds it to a sloped joist's end-line
        /// heights and uses it as a level joist's starting zOffset.
        /// </summary>
        private double GetRidgeHeight(FamilyInstance fi)
        {
            double result = 0.0;
            FamilySymbol symb = AppMain.Settings.ActiveDoc.GetElement(fi.GetTypeId()) as FamilySymbol;
            string joistType = symb.Family.Name.ToString().ToLower();
            double end1 = 0.0;
            double end2 = 0.0;
            if (symb != null)
            {
                if (joistType.Contains("double") || joistType.Contains("arch") || joistType.Contains("scissor") || joistType.Contains("bow")) // If a double, arch, bow, or scissor joist
                {
                    result = clsGlobals.GetValueDouble(fi.LookupParameter("Ridge Height"));
                    end1 = clsGlobals.GetValueDouble(fi.LookupParameter("End1 Depth"));
                    end2 = clsGlobals.GetValueDouble(fi.LookupParameter("End2 Depth"));
                    result -= Math.Min(end1, end2);
                }
                else if (joistType.Contains("multi")) // If a multi slope joist
                {
                    result = Math.Max(clsGlobals.GetValueDouble(fi.LookupParameter("Ridge Height R1")), clsGlobals.GetValueDouble(fi.LookupParameter("Ridge Height R2")));
                    end1 = clsGlobals.GetValueDouble(fi.LookupParameter("End1 Depth"));
                    end2 = clsGlobals.GetValueDouble(fi.LookupParameter("End2 Depth"));
                    result -= Math.Min(end1, end2);
                }
                else
                {
                    result = 0.0;
                }
            }
            return result;
        }

        /// <summary>
        /// Store distances and values for each load from 
        /// the joist so we can use it later
        /// </summary>
        /// <param name="fi"></param>
        /// <param name="conversion"></param>
        /// <param name="pointLoads"></param>
        /// <param name="lineLoads"></param>
        /// <param name="pointDistances"></param>
        /// <param name="lineDistances"></param>
        /// <param name="lineLengths"></param>
        /// <param name="maxPointLoad"></param>
        /// <param name="maxLineLoadSum"></param>
        private void AddJoistLoads(FamilyInstance fi, double conversion,
            ref Dictionary<ElementId, List<double>> pointLoads,
            ref Dictionary<ElementId, List<double>> lineLoads,
            ref Dictionary<ElementId, List<double>> pointDistances,
            ref Dictionary<ElementId, List<double>> lineDistances,
            ref Dictionary<ElementId, List<double>> lineLengths,
            ref double maxPointLoad, ref double maxLineLoadSum, double viewScale, int scaleOption, double loadDepth)
        {
            // add line loads to lists
            double driftLoad1B = clsGlobals.GetValueDouble(fi.LookupParameter("JalneraDistance1LoadB"));
            double driftLoad1C = clsGlobals.GetValueDouble(fi.LookupParameter("JalneraDistance1LoadC"));
            double driftLoad2B = clsGlobals.GetValueDouble(fi.LookupParameter("JalneraDistance2LoadB"));
            double driftLoad2C = clsGlobals.GetValueDouble(fi.LookupParameter("JalneraDistance2LoadC"));
            // add point loads to lists
            double pointLoad1 = clsGlobals.GetValueDouble(fi.LookupParameter("JalneraPoint1_Load"));
            double pointLoad2 = clsGlobals.GetValueDouble(fi.LookupParameter("JalneraPoint2_Load"));
            double pointLoad3 = clsGlobals.GetValueDouble(fi.LookupParameter("JalneraPoint3_Load"));
            double pointLoad4 = clsGlobals.GetValueDouble(fi.LookupParameter("JalneraPoint4_Load"));
            double pointLoad5 = clsGlobals.GetValueDouble(fi.LookupParameter("JalneraPoint5_Load"));
            // add total loads to lists
            double totalLoad = clsGlobals.GetValueDouble(fi.LookupParameter("Total Load")) * conversion;
            // add live loads to lists
            double liveLoad = clsGlobals.GetValueDouble(fi.LookupParameter("Live Load")) * conversion;
            // add compDead loads to lists
            double compLoadD = clsGlobals.GetValueDouble(fi.LookupParameter("Composite Dead Load")) * conversion;
            // add compLoadL loads to lists
            double compLoadL = clsGlobals.GetValueDouble(fi.LookupParameter("Composite Live Load")) * conversion;
            LocationCurve lc = fi.Location as LocationCurve;
            // bearing depth
            double depth = clsGlobals.GetValueDouble(fi.LookupParameter("Bearing Depth"));
            // add line locations to lists
            double lineLocation1 = clsGlobals.GetValueDouble(fi.LookupParameter("JalneraDistance1A"));
            double lineLocation2 = clsGlobals.GetValueDouble(fi.LookupParameter("JalneraDistance1D"));
            double lineLocation3 = clsGlobals.GetValueDouble(fi.LookupParameter("JalneraDistance2A"));
            double lineLocation4 = clsGlobals.GetValueDouble(fi.LookupParameter("JalneraDistance2D"));
            // add point locations to lists
            double pointLocation1 = clsGlobals.GetValueDouble(fi.LookupParameter("JalneraPoint1_Dist"));
            double pointLocation2 = clsGlobals.GetValueDouble(fi.LookupParameter("JalneraPoint2_Dist"));
            double pointLocation3 = clsGlobals.GetValueDouble(fi.LookupParameter("JalneraPoint3_Dist"));
            double pointLocation4 = clsGlobals.GetValueDouble(fi.LookupParameter("JalneraPoint4_Dist"));
            double pointLocation5 = clsGlobals.GetValueDouble(fi.LookupParameter("JalneraPoint5_Dist"));
            // add max line to loads to lists
            double lineloadMax = 0;
            // With a fixed line-load height (option 0), the joist's figure for maxLineLoadSum is
            // its largest drift end value, unconverted. With options 1 and 2, it is replaced below
            // by the sum of the four converted uniform loads.
            if (scaleOption == 0) // line load height is selected
            {
                // choose the greatest drift load to get the max load for the joist
                if (Math.Max(driftLoad1B, driftLoad1C) > Math.Max(driftLoad2B, driftLoad2C))
                {
                    lineloadMax = Math.Max(driftLoad1B, driftLoad1C);
                }
                else
                {
                    lineloadMax = Math.Max(driftLoad2B, driftLoad2C);
                }
            }
            // create local collections for the loads, these will go in the dictionaries to be returned
            List<double> loadsList2 = new List<double>();
            // Point loads and their distances are kept in point1 to point5 order, matching
            // pointLoadNames, without the conversion factor.
            loadsList2.Add(pointLoad1);
            loadsList2.Add(pointLoad2);
            loadsList2.Add(pointLoad3);
            loadsList2.Add(pointLoad4);
            loadsList2.Add(pointLoad5);

            List<double> locationsList2 = new List<double>();
            locationsList2.Add(pointLocation1);
            locationsList2.Add(pointLocation2);
            locationsList2.Add(pointLocation3);
            locationsList2.Add(pointLocation4);
            locationsList2.Add(pointLocation5);

            List<double> loadsList1 = new List<double>();

            // For auto or manual scaling, each uniform load is stored as both its B and its C end,
            // so it draws as a rectangle whose height follows the load. Example: live 5 and total
            // 8 with no composite loads store about 72.97, 72.97, 116.75, 116.75, 0, 0, 0, 0, and
            // this joist's sum becomes 189.72.
            if (scaleOption == 1 || scaleOption == 2) // Autoscale or checkbox loading section
            {
                loadsList1.Add(liveLoad);
                loadsList1.Add(liveLoad);
                loadsList1.Add(totalLoad);
                loadsList1.Add(totalLoad);
                loadsList1.Add(compLoadD);
                loadsList1.Add(compLoadD);
                loadsList1.Add(compLoadL);
                loadsList1.Add(compLoadL);

                lineloadMax = liveLoad + totalLoad + compLoadL + compLoadD;
            }
            else if (scaleOption == 0) // Line load height section
            {
                // A joist with no drift loads uses 1, so the division below stays finite.
                if (lineloadMax == 0) // If all drift loads are equal to Zero
                {
                    lineloadMax = 1;
                }
                // 0.1 is the max charge of the load block as defined by the width of the block.
                // 0.1 * conversion * viewScale = max height of the load in feet. Dividing this
                // number by the max load sum results in the correct ratio of height in terms of
                // the cell size. Height of cell size is found by calculating 2.75 in. = bearing
                // depth.
                double loadsScale = 0.1 * conversion * viewScale / lineloadMax;

                // loads between 1.5/2.75 in. offset from the joist, multiply that times the scale value # = 1.5/2.75 of the viewScale. (Should be able to get scaleLine value here)
                double lineHeight = loadDepth * conversion / loadsScale;

                // Example: view scale 96, largest drift end 2 and load height 0.5 give loadsScale
                // ≈ 70.05 and lineHeight = 0.5 × 14.5939 / 70.05 ≈ 0.104. Each non-zero uniform
                // load gets that height on both ends, whatever its magnitude, and zero loads stay
                // zero so the caller removes them. If this is the largest drift in the run, the
                // type Scale also becomes 70.05, and each stacked load rises 0.104 × 70.05 /
                // 14.5939 = 0.5.
                if (liveLoad > 0)
                {
                    loadsList1.Add(lineHeight);
                    loadsList1.Add(lineHeight);
                }
                else
                {
                    loadsList1.Add(0);
                    loadsList1.Add(0);
                }
                if (totalLoad > 0)
                {
                    loadsList1.Add(lineHeight);
                    loadsList1.Add(lineHeight);
                }
                else
                {
                    loadsList1.Add(0);
                    loadsList1.Add(0);
                }
                if (compLoadD > 0)
                {
                    loadsList1.Add(lineHeight);
                    loadsList1.Add(lineHeight);
                }
                else
                {
                    loadsList1.Add(0);
                    loadsList1.Add(0);
                }

                if (compLoadL > 0)
                {
                    loadsList1.Add(lineHeight);
                    loadsList1.Add(lineHeight);
                }
                else
                {
                    loadsList1.Add(0);
                    loadsList1.Add(0);
                }
            }
            // The two drift loads follow unconverted, B then C end for each, making twelve values
            // in all. Entries 2i and 2i+1 belong to lineLoadNames[i].
            loadsList1.Add(driftLoad1B);
            loadsList1.Add(driftLoad1C);
            loadsList1.Add(driftLoad2B);
            loadsList1.Add(driftLoad2C);

            List<double> locationsList = new List<double>();
            // Start distances: the four uniform loads begin at the joist's start (0), drift 1 at
            // the distance-1 A parameter and drift 2 at the distance-2 A parameter.
            locationsList.Add(0);
            locationsList.Add(0);
            locationsList.Add(0);
            locationsList.Add(0);
            locationsList.Add(lineLocation1);
            locationsList.Add(lineLocation3);

            List<double> lengthsList = new List<double>();
            // Uniform loads span the whole joist: the full length for a level joist, and the plan
            // length for a sloped one, which matches the horizontal measuring in
            // GetLoadPlacementPoint. For example, (0,0,10) to (30,0,5) gives 30, not 30.41. A
            // location that is not a Line leaves the length at 0.
            double lineLength = 0.0;
            if (lc.Curve is Line)
            {
                Line line = lc.Curve as Line;
                XYZ point1 = line.GetEndPoint(0);
                XYZ point2 = line.GetEndPoint(1);

                if (point1.Z == point2.Z)
                {
                    lineLength = line.Length;
                }
                else // Find length of joist along incline
                {
                    lineLength = Math.Sqrt(Math.Pow(point1.X - point2.X, 2) + Math.Pow(point1.Y - point2.Y, 2));
                }
            }

            lengthsList.Add(lineLength);
            lengthsList.Add(lineLength);
            lengthsList.Add(lineLength);
            lengthsList.Add(lineLength);
            // Drift lengths come from the distance-1 D and distance-2 D parameters, in the same
            // slot order as the names.
            lengthsList.Add(lineLocation2);
            lengthsList.Add(lineLocation4);

            // Add throws if this joist already has entries, so each joist can be processed only
            // once per run.
            pointLoads.Add(fi.Id, loadsList2);
            lineLoads.Add(fi.Id, loadsList1);
            pointDistances.Add(fi.Id, locationsList2);
            lineDistances.Add(fi.Id, locationsList);
            lineLengths.Add(fi.Id, lengthsList);
            // The running maxima feed the caller's auto-scaling: the largest of the five point
            // loads, and this joist's line figure from above.
            double maxLoad = loadsList2.Max();
            if (maxLoad > maxPointLoad)
            {
                maxPointLoad = maxLoad;
            }
            if (lineloadMax > maxLineLoadSum)
            {
                maxLineLoadSum = lineloadMax;
            }
        }
        #endregion
    }
}
