/*
 * Places new special-profile joists, or swaps existing ones onto a special-profile family, in the
 * active Revit document, then writes their load, seat, offset and profile parameters. Both public
 * entry points run the same chain. The profile name picks a family name, and the matching
 * structural framing type is found in the document or loaded from a Content folder beside the
 * assembly. The joists are then created, and the new element ids collected along the way drive the
 * parameter update and the optional tagging. Placement collects ids by listening to
 * DocumentChanged while the user places instances; updating collects them by deleting each joist
 * in JoistsToEdit and recreating it on the same curve and level. Each step opens its own
 * transaction on AppMain.Settings.ActiveDoc, and most failures are logged and shown in a task
 * dialog rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Documents;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using JoistPlacement.Entry;
using JoistPlacement.Utility;
using Newtonsoft.Json.Serialization;

namespace JoistPlacement.Data
{
    /// <summary>
    /// Holds one profile's settings plus the state its steps pass to each other: _famName, then
    /// _fs, then _newJoistIds, each written by an earlier step and read by a later one.
    /// </summary>
    public class clsSpecialProfileJoist
    {
        /// <summary>
        /// Name of both the family and its type, set by SetFamilyName from SpecialProfileName;
        /// stays null when the profile name matches none of that method's cases.
        /// </summary>
        private string _famName;
        /// <summary>
        /// Type found or loaded by GetFamilySymbol; InsertJoist places nothing while it is null.
        /// </summary>
        private FamilySymbol _fs;
        /// <summary>
        /// Ids of the joists created in a run, filled by SwapJoistFamily or by OnDocumentChanged
        /// and read by UpdateParameters and TagJoists. Items are only ever appended, so a second
        /// run on the same object also revisits the joists from earlier runs.
        /// </summary>
        private List<ElementId> _newJoistIds;
        /// <summary>
        /// Only the placement constructor sets this; TagJoists clears it when the tag family fails
        /// to load.
        /// </summary>
        private bool _doTag;
        /// <summary>
        /// Joists to replace; it must be assigned before UpdateSpecialProfileJoists is called,
        /// because SwapJoistFamily enumerates it directly.
        /// </summary>
        public List<FamilyInstance> JoistsToEdit;

        /// <summary>
        /// Display name such as "Double Pitch"; SetFamilyName and UpdateParameters compare it
        /// exactly and case-sensitively against their fixed strings.
        /// </summary>
        public string SpecialProfileName { get; set; }
        public double TotalLoad { get; set; }
        public double LiveLoad { get; set; }
        public double RidgeHeight { get; set; }
        public double EndDepth { get; set; }
        public double End1Depth { get; set; }
        public double End2Depth { get; set; }
        public double RidgeLocation { get; set; }
        public bool RidgeCenter { get; set; }
        public double E1SeatDepth { get; set; }
        public double E2SeatDepth { get; set; }
        public double E1BCOffset { get; set; }
        public double E2BCOffset { get; set; }

        //for updates
        public clsSpecialProfileJoist(FamilyInstance joist)
        {
            // Reads the current values back from an existing joist so that they can be written
            // onto its replacement.
            _newJoistIds = new List<ElementId>();

            // These three read through LookupParameter(...).AsDouble() directly, so the joist must
            // carry parameters with exactly these names.
            TotalLoad = joist.LookupParameter("Total Load").AsDouble();
            LiveLoad = joist.LookupParameter("Live Load").AsDouble();
            RidgeHeight = joist.LookupParameter("Ridge Height").AsDouble();

            E1SeatDepth = clsGlobals.GetValueDouble(joist.LookupParameter("End1 Seat Depth"));
            E2SeatDepth = clsGlobals.GetValueDouble(joist.LookupParameter("End2 Seat Depth"));
            E1BCOffset = clsGlobals.GetValueDouble(joist.LookupParameter("End1 BC Offset"));
            E2BCOffset = clsGlobals.GetValueDouble(joist.LookupParameter("End2 BC Offset"));

            // The lowercased type name chooses which depth parameters are read. Single pitch types
            // give End1 and End2 Depth; bowstring, double pitch and multi pitch also give Ridge
            // Location; every other name, arch and scissor included, falls through to End Depth.
            var lowerName = joist.Name.ToLower();

            if (lowerName == "jalnera single pitch" || lowerName == "jalnera single pitch bc bearing")
            {
                End1Depth = joist.LookupParameter("End1 Depth").AsDouble();
                End2Depth = joist.LookupParameter("End2 Depth").AsDouble();
            }
            else if (lowerName == "jalnera bow string" || lowerName == "jalnera bow string bc bearing" ||
                     lowerName == "jalnera double pitch" || lowerName == "jalnera double pitch bc bearing" ||
                     lowerName == "jalnera multi pitch" || lowerName == "jalnera multi pitch bc bearing")
            {
                RidgeLocation = clsGlobals.GetValueDouble(joist.LookupParameter("Ridge Location"));
                End1Depth = joist.LookupParameter("End1 Depth").AsDouble();
                End2Depth = joist.LookupParameter("End2 Depth").AsDouble();
            }
            else
            {
                EndDepth = joist.LookupParameter("End Depth").AsDouble();
            }

            // This is the inverse of SetFamilyName: each case label is one of that method's family
            // names in lowercase, so a swap keeps the same family unless SpecialProfileName is
            // changed first. An unlisted name leaves SpecialProfileName null.
            switch (joist.Name.ToLower())
            {
                case "jalnera arch":
                    SpecialProfileName = "Arched Chord";
                    break;
                case "jalnera bow string":
                    SpecialProfileName = "Bowstring";
                    break;
                case "jalnera bow string bc bearing":
                    SpecialProfileName = "Bowstring (Bottom Chord Bearing)";
                    break;
                case "jalnera double pitch":
                    SpecialProfileName = "Double Pitch";
                    break;
                case "jalnera double pitch bc bearing":
                    SpecialProfileName = "Double Pitch (Bottom Chord Bearing)";
                    break;
                case "jalnera multi pitch":
                    SpecialProfileName = "Multi Pitch";
                    break;
                case "jalnera multi pitch bc bearing":
                    SpecialProfileName = "Multi Pitch (Bottom Chord Bearing)";
                    break;
                case "jalnera scissor":
                    SpecialProfileName = "Scissor";
                    break;
                case "jalnera single pitch":
                    SpecialProfileName = "Single Pitch";
                    break;
                case "jalnera single pitch bc bearing":
                    SpecialProfileName = "Single Pitch (Bottom Chord Bearing)";
                    break;
            }
        }

        //for placement
        public clsSpecialProfileJoist(string specialprofilename, double totalload, double liveload, double joistdepth, double enddepth,
                                      double seatdepth1, double endofbc1, double seatdepth2, double endofbc2, double ridgelocation, bool ridgecenter, bool tagjoists)
        {
            SpecialProfileName = specialprofilename;
            TotalLoad = totalload;
            LiveLoad = liveload;
            // joistdepth is stored as RidgeHeight, which is the value later written to the Ridge
            // Height parameter.
            RidgeHeight = joistdepth;
            EndDepth = enddepth;
            RidgeLocation = ridgelocation;
            RidgeCenter = ridgecenter;
            _doTag = tagjoists;
            E1SeatDepth = seatdepth1;
            E1BCOffset = endofbc1;
            E2SeatDepth = seatdepth2;
            E2BCOffset = endofbc2;
            _newJoistIds = new List<ElementId>();
        }

        /// <summary>
        /// The order matters. The family name must be set before the type lookup, which may load
        /// the family. The swap then fills _newJoistIds, which the parameter and tag steps read.
        /// </summary>
        public void UpdateSpecialProfileJoists()
        {
            SetFamilyName();
            GetFamilySymbol();
            SwapJoistFamily();
            UpdateParameters();
            if(_doTag) TagJoists();
        }

        /// <summary>
        /// Follows the same chain as the update, but the joists come from interactive placement of
        /// _fs, so nothing is placed or updated when the type could not be found or loaded.
        /// </summary>
        public void PlaceSpecialProfileJoists()
        {
            SetFamilyName();
            GetFamilySymbol();
            InsertJoist();
            UpdateParameters();
            if(_doTag) TagJoists();
        }

        private void SwapJoistFamily()
        {
            foreach (var joist in JoistsToEdit)
            {
                var lc = joist.Location as LocationCurve;
                var lvl = AppMain.Settings.ActiveDoc.GetElement(joist.LevelId) as Level;

                // Joists without a location curve are skipped and stay as they are.
                if(lc == null) continue;

                // The curve is kept before the transaction because the original joist is deleted
                // before its replacement is created from this curve.
                var curve = lc.Curve;

                FamilySymbol fsr = null;
                // The type is searched again for every joist, independently of the _fs found
                // earlier.
                var fec = new FilteredElementCollector(AppMain.Settings.ActiveDoc);
                fec.OfCategory(BuiltInCategory.OST_StructuralFraming);
                fec.OfClass(typeof(FamilySymbol));
                var feir = fec.GetElementIdIterator();
                feir.Reset();
                while (feir.MoveNext())
                {
                    var id = feir.Current;
                    var fs = AppMain.Settings.ActiveDoc.GetElement(id) as FamilySymbol;
                    if (fs == null) continue;
                    // The type and its family must both carry _famName, compared ignoring case.
                    // When several types match, the last one found is used.
                    if (string.Equals(fs.Name, _famName, StringComparison.OrdinalIgnoreCase) &&
                        string.Equals(fs.Family.Name, _famName, StringComparison.OrdinalIgnoreCase)) fsr = fs;
                }
                // Each joist gets its own transaction, so joists swapped before a failure stay
                // swapped, and the exception leaves UpdateSpecialProfileJoists.
                using (var tx = new Transaction(AppMain.Settings.ActiveDoc, "Swap joists"))
                {
                    tx.Start();

                    AppMain.Settings.ActiveDoc.Delete(joist.Id);
                    // The replacement is a beam-type structural instance on the old curve and
                    // level; its id is the one the later steps update and tag.
                    var joistNew = AppMain.Settings.ActiveDoc.Create.NewFamilyInstance(curve, fsr, lvl, StructuralType.Beam);
                    _newJoistIds.Add(joistNew.Id);

                    tx.Commit();
                }
            }
        }

        private void SetFamilyName()
        {
            
            // The match is exact and case-sensitive; an unlisted name leaves _famName at its
            // previous value, which is null on a fresh object.
            try
            {
                if (SpecialProfileName == "Arched Chord")
                {
                    _famName = "Jalnera Arch";
                }
                else if (SpecialProfileName == "Bowstring")
                {
                    _famName = "Jalnera Bow String";
                }
                else if (SpecialProfileName == "Bowstring (Bottom Chord Bearing)")
                {
                    _famName = "Jalnera Bow String BC Bearing";
                }
                else if (SpecialProfileName == "Double Pitch")
                {
                    _famName = "Jalnera Double Pitch";
                }
                else if (SpecialProfileName == "Double Pitch (Bottom Chord Bearing)")
                {
                    _famName = "Jalnera Double Pitch BC Bearing";
                }
                else if (SpecialProfileName == "Multi Pitch")
                {
                    _famName = "Jalnera Multi Pitch";
                }
                else if (SpecialProfileName == "Multi Pitch (Bottom Chord Bearing)")
                {
                    _famName = "Jalnera Multi Pitch BC Bearing";
                }
                else if (SpecialProfileName == "Scissor")
                {
                    _famName = "Jalnera Scissor";
                }
                else if (SpecialProfileName == "Single Pitch")
                {
                    _famName = "Jalnera Single Pitch";
                }
                else if (SpecialProfileName == "Single Pitch (Bottom Chord Bearing)")
                {
                    // The lowercase "bearing" makes no difference, because every lookup of
                    // _famName ignores case.
                    _famName = "Jalnera Single Pitch BC bearing";
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                using (var td = new TaskDialog("Error"))
                {
                    td.TitleAutoPrefix = false;
                    td.MainInstruction = "Set Family Error";
                    td.MainContent = ex.Message;
                    td.Show();
                }
            }
        }

        private FamilySymbol GetFamilySymbol()
        {
            try
            {
                // Matches element types of the structural framing category whose family name and
                // type name both equal _famName, ignoring case, so the family must contain a type
                // named like the family itself.
                var sym = from e in
                    (from e in new FilteredElementCollector(AppMain.Settings.ActiveDoc)
                     .OfCategory(BuiltInCategory.OST_StructuralFraming)
                     .WhereElementIsElementType()
                     select new { e, fs = e as FamilySymbol })
                            where e.fs.Family.Name.ToLower() == _famName.ToLower()
                            && e.e.Name.ToLower() == _famName.ToLower()
                            select e.fs;
                var symlist = sym.ToList<FamilySymbol>();

                // Unlike SwapJoistFamily, which keeps the last match, this keeps the first.
                // InsertJoist uses _fs, while the return value lets the recursive call below pass
                // its result up.
                if (symlist.Any())
                {
                    _fs = symlist.First();
                    return symlist.First();
                }
                using (var tx = new Transaction(AppMain.Settings.ActiveDoc))
                {
                    if (tx.Start("Load Special Profile Family") == TransactionStatus.Started)
                    {
                        try
                        {
                            // The family file is expected as Content/<family name>.rfa in the
                            // folder of the running assembly, for example Content/Jalnera
                            // Scissor.rfa.
                            var storedname = Path.Combine(
                            Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                            "Content", _famName + ".rfa");
                            // When the file is missing, the transaction is disposed without a
                            // commit, which rolls it back, and the method returns null with _fs
                            // unchanged.
                            if (File.Exists(storedname))
                            {
                                AppMain.Settings.ActiveDoc.LoadFamily(storedname);
                                tx.Commit();
                                // Commits first so that the loaded family is in the document, then
                                // runs the same query again.
                                return GetFamilySymbol();
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here, such as a null _famName failing at ToLower while the list is built,
                // are only logged: no dialog is shown and null is returned.
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }
            return null;
        }

        private void InsertJoist()
        {
            try
            {
                if (_fs != null)
                {
                    // PromptForFamilyInstancePlacement returns no ids, so every element added
                    // during the prompt is recorded through OnDocumentChanged instead.
                    AppMain.Settings.App.DocumentChanged += OnDocumentChanged;
                    try
                    {
                        // Cancelling the prompt raises OperationCanceledException, which is
                        // treated as the normal end of placement and swallowed.
                        AppMain.Settings.UiDoc.PromptForFamilyInstancePlacement(_fs);
                    }
                    catch (Autodesk.Revit.Exceptions.OperationCanceledException)
                    {
                    }
                    finally
                    {
                        // Unsubscribing in finally keeps later document changes out of
                        // _newJoistIds, even when the prompt throws.
                        AppMain.Settings.App.DocumentChanged -= OnDocumentChanged;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                using (var td = new TaskDialog("Error"))
                {
                    td.TitleAutoPrefix = false;
                    td.MainInstruction = "Joist Placement Error";
                    td.MainContent = ex.Message;
                    td.Show();
                }
            }
        }

        private void UpdateParameters()
        {
            // With no new joists, no transaction is opened.
            if (_newJoistIds.Count > 0)
            {
                // A single transaction covers every joist. An exception on any of them skips the
                // commit, so all parameter and curve changes from this call are rolled back.
                using (var tx = new Transaction(AppMain.Settings.ActiveDoc))
                {
                    if (tx.Start("Update Special Profile Data") == TransactionStatus.Started)
                    {
                        try
                        {
                            foreach (var newjoistid in _newJoistIds)
                            {
                                var joist = AppMain.Settings.ActiveDoc.GetElement(newjoistid) as FamilyInstance;
                                if (joist == null) continue;

                                clsGlobals.SetValueParameter(joist.LookupParameter("Total Load"), TotalLoad);
                                clsGlobals.SetValueParameter(joist.LookupParameter("Live Load"), LiveLoad);
                                clsGlobals.SetValueParameter(joist.LookupParameter("z Justification"), 2);
                                clsGlobals.SetValueParameter(joist.LookupParameter("z Offset Value"), 0);
                                clsGlobals.SetValueParameter(joist.LookupParameter("End Level Offset"), 0);
                                clsGlobals.SetValueParameter(joist.LookupParameter("Start Level Offset"), 0);
                                clsGlobals.SetValueParameter(joist.LookupParameter("End1 Seat Depth"), E1SeatDepth);
                                clsGlobals.SetValueParameter(joist.LookupParameter("End2 Seat Depth"), E2SeatDepth);
                                clsGlobals.SetValueParameter(joist.LookupParameter("End1 BC Offset"), E1BCOffset);
								clsGlobals.SetValueParameter(joist.LookupParameter("End2 BC Offset"), E2BCOffset);
                                
                                // The mark is the two loads in parentheses: TotalLoad 300 and
                                // LiveLoad 150 give "(300/150)". string.Format applies the current
                                // culture's number format.
                                var jMark = string.Format("({0}/{1})", TotalLoad, LiveLoad);
                                clsGlobals.SetValueParameter(joist.LookupParameter("JalneraMark"), jMark);
                                
                                var lc = joist.Location as LocationCurve;
                                var c = lc.Curve;
                                double joist1x, joist1y, joist2x, joist2y, joist1z, joist2z, yspan, j1ht, j2ht;

                                using (var view3d = AppMain.Settings.GetView3D(""))
                                {
                                    // Normalized parameters 0 and 1 give the curve's start and end
                                    // points.
                                    var p1 = c.Evaluate(0, true);
                                    var p2 = c.Evaluate(1, true);
                                    joist1x = p1.X;
                                    joist2x = p2.X;
                                    joist1y = p1.Y;
                                    joist2y = p2.Y;
                                    joist1z = p1.Z;
                                    joist2z = p2.Z;

                                    // Each end keeps its X and Y but takes the height that
                                    // FindBraceHeight returns at that point with the 3D view. The
                                    // joist's curve is then replaced by a straight line between
                                    // the adjusted points.
                                    j1ht = clsGlobals.FindBraceHeight(p1, joist, AppMain.Settings.ActiveDoc, view3d);
                                    j2ht = clsGlobals.FindBraceHeight(p2, joist, AppMain.Settings.ActiveDoc, view3d);

                                    p1 = new XYZ(joist1x, joist1y, j1ht);
                                    p2 = new XYZ(joist2x, joist2y, j2ht);

                                    lc.Curve = Line.CreateBound(p1, p2);
                                }

                                // The slope is the height difference over the new line's full 3D
                                // length. For example, ends at heights 10 and 12 that are 20 apart
                                // in plan give a length of about 20.10 and a slope of about
                                // 0.0995.
                                yspan = Math.Abs(j1ht - j2ht);
                                
                                var xspan = lc.Curve.Length;
                                var joistslope = yspan/xspan;

                                // The higher end gets the positive rotation and the lower end the
                                // negative one. In the example above End1 gets -0.0995 and End2
                                // gets 0.0995. With equal heights neither parameter is written,
                                // and earlier values stay.
                                if (j2ht > j1ht)
                                {
                                    clsGlobals.SetValueParameter(joist.LookupParameter("End1 Seat Rotation"), joistslope*-1);
                                    clsGlobals.SetValueParameter(joist.LookupParameter("End2 Seat Rotation"), joistslope);
                                }
                                else if(j1ht > j2ht)
                                {
                                    clsGlobals.SetValueParameter(joist.LookupParameter("End1 Seat Rotation"), joistslope);
                                    clsGlobals.SetValueParameter(joist.LookupParameter("End2 Seat Rotation"), joistslope * -1);
                                }

                                // Arched Chord and Scissor use the single End Depth. The
                                // bowstring, double pitch, multi pitch and single pitch profiles
                                // use End1 Depth and End2 Depth.
                                if (SpecialProfileName == "Arched Chord")
                                {
                                    clsGlobals.SetValueParameter(joist.LookupParameter("Ridge Height"), RidgeHeight);
                                    clsGlobals.SetValueParameter(joist.LookupParameter("End Depth"), EndDepth);
                                }
                                if (SpecialProfileName == "Bowstring")
                                {
                                    clsGlobals.SetValueParameter(joist.LookupParameter("Ridge Height"), RidgeHeight);
                                    clsGlobals.SetValueParameter(joist.LookupParameter("End1 Depth"), End1Depth);
									clsGlobals.SetValueParameter(joist.LookupParameter("End2 Depth"), End2Depth);
                                }
                                if (SpecialProfileName == "Bowstring (Bottom Chord Bearing)")
                                {
                                    clsGlobals.SetValueParameter(joist.LookupParameter("Ridge Height"), RidgeHeight);
                                    clsGlobals.SetValueParameter(joist.LookupParameter("End1 Depth"), End1Depth);
                                    clsGlobals.SetValueParameter(joist.LookupParameter("End2 Depth"), End2Depth);
                                }
                                if (SpecialProfileName == "Double Pitch")
                                {
                                    clsGlobals.SetValueParameter(joist.LookupParameter("Ridge Height"), RidgeHeight);
                                    clsGlobals.SetValueParameter(joist.LookupParameter("End1 Depth"), End1Depth);
                                    clsGlobals.SetValueParameter(joist.LookupParameter("End2 Depth"), End2Depth);
                                    // Only the double pitch profiles write Ridge Location,
                                    // although the update constructor also reads it for bowstring
                                    // and multi pitch.
                                    clsGlobals.SetValueParameter(joist.LookupParameter("Ridge Location"), RidgeLocation);
                                }
                                if (SpecialProfileName == "Double Pitch (Bottom Chord Bearing)")
                                {
                                    clsGlobals.SetValueParameter(joist.LookupParameter("Ridge Height"), RidgeHeight);
                                    clsGlobals.SetValueParameter(joist.LookupParameter("End1 Depth"), End1Depth);
                                    clsGlobals.SetValueParameter(joist.LookupParameter("End2 Depth"), End2Depth);
                                    clsGlobals.SetValueParameter(joist.LookupParameter("Ridge Location"), RidgeLocation);
                                }
                                if (SpecialProfileName == "Multi Pitch")
                                {
                                    clsGlobals.SetValueParameter(joist.LookupParameter("Ridge Height"), RidgeHeight);
                                    clsGlobals.SetValueParameter(joist.LookupParameter("End1 Depth"), End1Depth);
                                    clsGlobals.SetValueParameter(joist.LookupParameter("End2 Depth"), End2Depth);
                                }
                                if (SpecialProfileName == "Multi Pitch (Bottom Chord Bearing)")
                                {
                                    clsGlobals.SetValueParameter(joist.LookupParameter("Ridge Height"), RidgeHeight);
                                    clsGlobals.SetValueParameter(joist.LookupParameter("End1 Depth"), End1Depth);
                                    clsGlobals.SetValueParameter(joist.LookupParameter("End2 Depth"), End2Depth);
                                }
                                if (SpecialProfileName == "Single Pitch" || SpecialProfileName == "Single Pitch (Bottom Chord Bearing)")
                                {
                                    clsGlobals.SetValueParameter(joist.LookupParameter("Ridge Height"), RidgeHeight);
                                    clsGlobals.SetValueParameter(joist.LookupParameter("End1 Depth"), End1Depth);
                                    clsGlobals.SetValueParameter(joist.LookupParameter("End2 Depth"), End2Depth);
                                }
                                if (SpecialProfileName == "Scissor")
                                {
                                    clsGlobals.SetValueParameter(joist.LookupParameter("Ridge Height"), RidgeHeight);
                                    clsGlobals.SetValueParameter(joist.LookupParameter("End Depth"), EndDepth);
                                }
                            }
                            tx.Commit();
                        }
                        catch (Exception ex)
                        {
                            Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                            using (var td = new TaskDialog("Error"))
                            {
                                td.TitleAutoPrefix = false;
                                td.MainInstruction = "Update Parameters Error";
                                td.MainContent = ex.Message;
                                td.Show();
                            }
                        }
                    }
                }
            }
        }

        private void TagJoists()
        {
            // Both entry points already check the flag; this check also covers any other caller.
            if (!_doTag) return;

            using (var tx = new Transaction(AppMain.Settings.ActiveDoc))
            {
                if (tx.Start("Loading Tag Family") == TransactionStatus.Started)
                {
                    try
                    {
                        // The tag family is loaded and committed in its own transaction before any
                        // tag is created, so it stays loaded even if tagging fails later.
                        var ft = clsGlobals.LoadTag(AppMain.Settings.ActiveDoc, 1); //signifies joist tag
                        tx.Commit();
                        if (ft == null)
                        {
                            _doTag = false;
                            using (var td = new TaskDialog("Error"))
                            {
                                td.TitleAutoPrefix = false;
                                td.MainInstruction = "Failed to Load Tag";
                                td.MainContent = "Cannot tag elements...";
                                td.Show();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                        using (var td = new TaskDialog("Error"))
                        {
                            td.TitleAutoPrefix = false;
                            td.MainInstruction = "Tagging Error";
                            td.MainContent = ex.Message;
                            td.Show();
                        }
                    }
                }
            }

            using (var tx = new Transaction(AppMain.Settings.ActiveDoc))
            {
                // If this transaction cannot start, no tags are placed.
                if (tx.Start("Tag Joists") != TransactionStatus.Started) return;
                try { 
                foreach (var newJoistId in _newJoistIds)
                {
                    var joist = AppMain.Settings.ActiveDoc.GetElement(newJoistId) as FamilyInstance;
                    if (joist == null) continue;
                    
                    var lc = joist.Location as LocationCurve;

                    // Tags go only on joists whose location is a straight line. UpdateParameters
                    // makes each processed joist a line when its transaction commits.
                    if (lc == null || !(lc.Curve is Line)) continue;

                    // The tag point is computed from the line and the active view's scale. The tag
                    // is created in the active view, by category, horizontal and without a leader.
                    var ltpt = clsGlobals.GetTagPoint(lc.Curve as Line, AppMain.Settings.ActiveDoc.ActiveView.Scale);
                    AppMain.Settings.ActiveDoc.Create.NewTag(AppMain.Settings.ActiveDoc.ActiveView, joist, false, TagMode.TM_ADDBY_CATEGORY, TagOrientation.Horizontal, ltpt);
                }
                // A failure on any tag skips this commit, so every tag from this pass is removed.
                tx.Commit();
                }
                catch(Exception ex)
                {
                    Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                    using (var td = new TaskDialog("Error"))
                    {
                        td.TitleAutoPrefix = false;
                        td.MainInstruction = "Joist Tagging Error";
                        td.MainContent = ex.Message;
                        td.Show();
                    }
                }
            }
        }

        private void OnDocumentChanged(object sender, DocumentChangedEventArgs e)
        {
            // Every added element is recorded, not only joists, with no duplicate check. Ids that
            // do not resolve to a FamilyInstance are skipped later by UpdateParameters and
            // TagJoists.
            _newJoistIds.AddRange(e.GetAddedElementIds());
        }
        
    }
}
