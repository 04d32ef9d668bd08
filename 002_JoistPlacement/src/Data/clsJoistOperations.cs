/*
 * Handles joists in one Revit document: it finds or loads a structural framing family from the
 * add-in's Content folder and finds or creates a named type. The type's parameters come from a
 * per-family text table that GetTypeParams reads. InsertJoist lets the user place instances while
 * a DocumentChanged handler collects the ids of added elements, and SwapJoistFamily changes
 * existing joists to another type by deleting and recreating them. Instance parameters move both
 * ways between Revit elements and JoistInstParams objects, and seat rotation and level offsets are
 * worked out from the support heights found under each end. Tagging loads a tag type, then tags or
 * retags straight joists in the active view and restores the category's default tag type after
 * each change.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using Autodesk.Revit.ApplicationServices;
using JoistPlacement.API;
using JoistPlacement.Entry;
using JoistPlacement.Utility;
using JoistPlacement.ViewModels;

namespace JoistPlacement.Data
{
    /// <summary>
    /// Works on a single document. LoadBaseFamily, GetFamilyType, SwapJoistFamily,
    /// SetJoistsInstParams and TagJoists open their own transactions, so they must be called with
    /// no transaction open. SetJoistsInstParamsNoTrans, SetSeatRotation, SetJalneraMarkParameter
    /// and TagJoistsSub need the caller's transaction.
    /// </summary>
    public class clsJoistOperations
    {
        /// <summary>
        /// Ids gathered during one InsertJoist call. InsertJoist replaces the list at the start of
        /// each placement, and OnDocumentChanged appends to it while the handler is attached.
        /// </summary>
        private List<ElementId> newJoistIds;
        private Document _doc;
        /// <summary>
        /// The application is used only to attach and detach the DocumentChanged handler, and the
        /// UI document only to prompt for placement, both in InsertJoist.
        /// </summary>
        private Application _app;
        private UIDocument _uidoc;

        public clsJoistOperations(Document doc, Application app, UIDocument uidoc)
        {
            _doc = doc;
            _app = app;
            _uidoc = uidoc;
        }

        /**
         * Load the base family with the given name into the Autodesk Revit document.  Duplicates already
         * loaded into the project will be ignored.
         */
        public FamilySymbol LoadBaseFamily(string FamilyName)
        {
            try
            {
                // Looks only at element types in the structural framing category, so a family that
                // has been loaded shows up through its symbols and not through any instances.
                FilteredElementCollector collector = new FilteredElementCollector(_doc)
                    .OfCategory( BuiltInCategory.OST_StructuralFraming)
                    .WhereElementIsElementType();
                // Family names are compared ignoring case, so "K-Series" and "k-series" count as
                // the same family.
                var familySymbols = collector.Select(e => new { e, fs = e as FamilySymbol })
                    .Where(a => string.Equals(a.fs.Family.Name, FamilyName, StringComparison.CurrentCultureIgnoreCase))
                    .Select(a =>  a.fs);
                // If the family is already in the project, the first of its symbols is returned
                // and nothing is loaded.
                if (familySymbols.Any()) return familySymbols.FirstOrDefault();
                // Loading a family changes the document, so it must run inside its own
                // transaction; the caller must not have one open.
                using (Transaction t = new Transaction(_doc))
                {
                    if (t.Start("Load Family") == TransactionStatus.Started)
                    {
                        try
                        {
                            // The .rfa file is expected in a "Content" folder beside the executing
                            // add-in assembly, named exactly after the family.
                            string fileLoc = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Content", FamilyName + ".rfa");
                            if (File.Exists(fileLoc))
                            {
                                // The transaction is committed before the recursive call, so the
                                // new symbols are part of the document when the collector runs
                                // again.
                                _doc.LoadFamily(fileLoc);
                                t.Commit();
                                // The second pass then finds the symbols through the collector
                                // branch above and returns the first of them.
                                return LoadBaseFamily(FamilyName);
                            }
                            else
                            {
                                // When the file is missing, the transaction is disposed without a
                                // commit, so Revit rolls it back, and the method falls through to
                                // return null.
                                using (TaskDialog td2 = new TaskDialog("Error"))
                                {
                                    td2.TitleAutoPrefix = false;
                                    td2.MainInstruction = "File not found";
                                    td2.MainContent = "Could not find Family file " + FamilyName + ".rfa";
                                    td2.Show();
                                }
                                // The missing family and the path that was tried are sent to the
                                // remote log as JSON after the user has seen the dialog.
                                RestSharpClient.SendLogAsync("warining", "File not found", JsonHelper.ToJSON(new {Family = FamilyName, FilePath =fileLoc}));
                            }
                            
                        }
                        catch (Exception e)
                        {
                            Logger.WriteLine("GetSymbolByName", e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLine("GetSymbolByName", ex);
            }

            // Null means the family could not be found or loaded. Exceptions are only logged, so
            // callers must check for null.
            return null;
        }

        /**
         * Get the FamilySymbol for the given family name and type name.
         */

        public FamilySymbol GetFamilyType(string FamilyName, string ProfileName, Dictionary<string, string> TypeParamsList)
        {
            // Holds the last symbol seen in the loop. If no symbol name matches, this one becomes
            // the template that is duplicated into the new type.
            FamilySymbol fs_temp = null;
            try
            {
                FilteredElementCollector collector = new FilteredElementCollector(_doc)
                    .OfCategory(BuiltInCategory.OST_StructuralFraming)
                    .WhereElementIsElementType();
                // Family names are compared through ToLower here, which gives the same effect as
                // the case-insensitive match in LoadBaseFamily.
                var familySymbols = collector.Select(e => new { e, fs = e as FamilySymbol })
                    .Where(a => a.fs.Family.Name.ToLower() == FamilyName.ToLower())
                    .Select(a => a.fs);

                // A blank or whitespace profile means "any type" and returns the first symbol. A
                // null profile throws here, and the catch below reports it and returns null.
                if (string.IsNullOrEmpty(ProfileName.Trim()) && familySymbols.Any())
                    return familySymbols.FirstOrDefault();

                // Type names are compared after trimming and ignoring case, so " k12 " matches a
                // type named "K12".
                foreach (FamilySymbol fs in familySymbols)
                {
                    fs_temp = fs;
                    if (string.Equals(fs.Name.Trim(), ProfileName.Trim(), StringComparison.CurrentCultureIgnoreCase))
                        return fs;
                }
                
                // No symbols at all for this family means there is nothing to duplicate. The
                // family must already be loaded, for example by LoadBaseFamily.
                if (fs_temp == null) return null;

                using (Transaction t = new Transaction(_doc))
                {
                    if (t.Start("Create new Type") == TransactionStatus.Started)
                    {
                        // The new type takes the untrimmed ProfileName, so stray spaces from the
                        // caller become part of the type name.
                        FamilySymbol newFs = fs_temp.Duplicate(ProfileName) as FamilySymbol;

                        // Returning here leaves the transaction uncommitted, so disposing it rolls
                        // the change back.
                        if (newFs == null) return null;
                        
                        if (TypeParamsList != null)
                        {
                            foreach (KeyValuePair<string, string> keyValuePair in TypeParamsList)
                            {
                                // "Name" is the first key that GetTypeParams adds, and it holds
                                // the row's type name, not a parameter value.
                                if (keyValuePair.Key != "Name")
                                {
                                    // Values are parsed in the current culture. A value that does
                                    // not parse throws, the transaction rolls back and the catch
                                    // shows the error. Every key except those containing "Joist
                                    // Girder" is divided by 12, so "24" is written as 2.0, while a
                                    // "Joist Girder" value is written unchanged.
                                    double value = Convert.ToDouble(keyValuePair.Value);
                                    if (!keyValuePair.Key.Contains("Joist Girder"))
                                        value /= 12.0;
                                    // GetParameters returns every parameter with that name, so the
                                    // helper gets the whole list, which may be empty when the type
                                    // has no such parameter.
                                    clsGlobals.SetValueParameter(newFs.GetParameters(keyValuePair.Key), value);
                                }
                            }
                        }

                        t.Commit();
                        return newFs;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLine("GetFamilyType", ex);
                using (TaskDialog taskDialog = new TaskDialog("Error"))
                {
                    taskDialog.TitleAutoPrefix = false;
                    taskDialog.MainInstruction = "Get Family Type Error";
                    taskDialog.MainContent = ex.Message;
                    taskDialog.Show();
                }
                return null;
            }
            // Reached when the "Create new Type" transaction fails to start.
            return null;
        }
        /**
         * Insert single joist into document.
         */
        public List<ElementId> InsertJoist(FamilySymbol _fs)
        {
            try
            {
                if (_fs != null)
                {
                    // A fresh list is made for each placement session so that ids from an earlier
                    // call are not carried over.
                    newJoistIds = new List<ElementId>();

                    // The handler must be attached before the prompt, because each placed instance
                    // raises DocumentChanged while the prompt is still running.
                    _app.DocumentChanged += OnDocumentChanged;
                    try
                    {
                        // The user can place several instances in a row; pressing Escape ends the
                        // prompt by throwing OperationCanceledException, which is the normal way
                        // out and is ignored.
                        _uidoc.PromptForFamilyInstancePlacement(_fs);
                    }
                    catch (Autodesk.Revit.Exceptions.OperationCanceledException)
                    {
                    }
                    finally
                    {
                        // Detaching in finally means that later document changes are never added
                        // to the list, even when placement fails.
                        _app.DocumentChanged -= OnDocumentChanged;
                    }
                }

            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                using (TaskDialog taskDialog = new TaskDialog("Error"))
                {
                    taskDialog.TitleAutoPrefix = false;
                    taskDialog.MainInstruction = "Joist Placement Error";
                    taskDialog.MainContent = ex.Message;
                    taskDialog.Show();
                }
            }

            // Holds the id of every element added during placement, not only joists. When _fs is
            // null the list is not replaced, so the previous call's list comes back, or null
            // before any placement.
            return newJoistIds;
        }

        /**
         * Swap Join Family for selected joists.
         */
        public List<ElementId> SwapJoistFamily(List<FamilyInstance> JoistsToEdit, FamilySymbol newFs)
        {
            List<ElementId> newArr = new List<ElementId>();
            try
            {
                foreach (FamilyInstance joistInst in JoistsToEdit)
                {
                    // Only joists placed on a curve can be recreated. Other instances in the list
                    // are skipped and produce no id.
                    LocationCurve location = joistInst.Location as LocationCurve;
                    Level lvl = _doc.GetElement(joistInst.LevelId) as Level;

                    // A joist with no valid level falls back to the first Level the collector
                    // returns, so the new instance may sit on a different level than the old one.
                    if (lvl == null)
                    {
                        FilteredElementCollector fec = new FilteredElementCollector(_doc);
                        fec.OfCategory(BuiltInCategory.OST_Levels);
                        fec.OfClass(typeof (Level));
                        lvl = fec.FirstElement() as Level;
                    }
                    if (location != null)
                    {
                        // The curve is read before the delete, because the old instance can no
                        // longer be read once it has been deleted.
                        Curve crv = location.Curve;
                        using (Transaction t = new Transaction(_doc, "Swap joists"))
                        {
                            t.Start();
                            // Each joist is deleted and recreated as a beam in its own
                            // transaction. The new instance gets only the curve, type and level,
                            // so instance parameters such as loads and seat values are not carried
                            // over.
                            _doc.Delete(joistInst.Id);
                            FamilyInstance newFI = _doc.Create.NewFamilyInstance(crv, newFs, lvl,
                                StructuralType.Beam);
                            newArr.Add(newFI.Id);
                            t.Commit();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops the loop. Joists already swapped stay committed and their new
                // ids are still returned.
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                using (TaskDialog taskDialog = new TaskDialog("Error"))
                {
                    taskDialog.TitleAutoPrefix = false;
                    taskDialog.MainInstruction = "Swap Joist Family";
                    taskDialog.MainContent = ex.Message;
                    taskDialog.Show();
                }
            }

            return newArr;
        }

        /**
         * Check UI values to figure multiple value problems.Then update JoistsToEditParams
         */
        public void FixMultipleValuesUpdateParams(JoistInstParams UiInstParams, List<JoistInstParams> JoistsToEditParams)
        {
            try
            {
                // A null UI object leaves every joist unchanged.
                if (UiInstParams == null)
                    return;
                // The UI shows this placeholder when the selected joists disagree on a field. Only
                // fields the user has set to a real value are copied onto every joist.
                const string multipleValues = "**mult values**";
                foreach (JoistInstParams joistInstParams in JoistsToEditParams)
                {
                    if (joistInstParams != null)
                    {
                        // For example, if End1 TC reads "**mult values**" and End2 TC reads "4",
                        // each joist keeps its own End1 TC and every joist gets "4" for End2 TC.
                        if (UiInstParams.End1.EndTC != multipleValues)
                            joistInstParams.End1.EndTC = UiInstParams.End1.EndTC;
                        if (UiInstParams.End2.EndTC != multipleValues)
                            joistInstParams.End2.EndTC = UiInstParams.End2.EndTC;

                        if (UiInstParams.End1.SeatDepth != multipleValues)
                            joistInstParams.End1.SeatDepth = UiInstParams.End1.SeatDepth;
                        if (UiInstParams.End2.SeatDepth != multipleValues)
                            joistInstParams.End2.SeatDepth = UiInstParams.End2.SeatDepth;

                        if (UiInstParams.End1.EndBC != multipleValues)
                            joistInstParams.End1.EndBC = UiInstParams.End1.EndBC;
                        if (UiInstParams.End2.EndBC != multipleValues)
                            joistInstParams.End2.EndBC = UiInstParams.End2.EndBC;

                        // Only these load strings and the TC, seat depth and BC strings for each
                        // end are merged. Boolean flags and the other fields in the UI object are
                        // not copied here.
                        if (UiInstParams.TotalLoad != multipleValues)
                            joistInstParams.TotalLoad = UiInstParams.TotalLoad;
                        if (UiInstParams.LiveLoad != multipleValues)
                            joistInstParams.LiveLoad = UiInstParams.LiveLoad;
                        if (UiInstParams.CompLiveLoad != multipleValues)
                            joistInstParams.CompLiveLoad = UiInstParams.CompLiveLoad;
                        if (UiInstParams.CompDeadLoad != multipleValues)
                            joistInstParams.CompDeadLoad = UiInstParams.CompDeadLoad;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                using (TaskDialog taskDialog = new TaskDialog("Error"))
                {
                    taskDialog.TitleAutoPrefix = false;
                    taskDialog.MainInstruction = "Update Multiple Joist from UI";
                    taskDialog.MainContent = ex.Message;
                    taskDialog.Show();
                }
            }
        }

        /**
         * Set joist instance parameters.
         */
        public void SetJoistsInstParams(List<ElementId> joistIds, List<JoistInstParams> joistParams, bool doDepth, bool calcSeatRotation)
        {
            // Ids and parameter objects are paired by position, so joistParams must have at least
            // as many entries as joistIds and be in the same order.
            int index = 0;
            foreach (ElementId joistId in joistIds)
            {
                // One transaction per joist means that a joist that fails to commit does not roll
                // back the others.
                using (Transaction t = new Transaction(_doc))
                {
                    if (t.Start("Update Joist Instance Parameters") == TransactionStatus.Started)
                    {
                        List<ElementId> elementId_Arr = new List<ElementId>();
                        elementId_Arr.Add(joistId);
                        List<JoistInstParams> joistInstParams_Arr = new List<JoistInstParams>();
                        joistInstParams_Arr.Add(joistParams[index]);
                        // The single joist is wrapped in one-element lists so that the code shared
                        // with the no-transaction path can be reused.
                        SetJoistsInstParamsNoTrans(elementId_Arr, joistInstParams_Arr, calcSeatRotation);
                        // A failed commit is reported in a dialog and the loop goes on with the
                        // next joist.
                        if (t.Commit() != TransactionStatus.Committed)
                        {
                            using (TaskDialog taskDialog2 = new TaskDialog("Cannot Continue"))
                            {
                                taskDialog2.TitleAutoPrefix = false;
                                taskDialog2.MainInstruction = "Can't make type";
                                taskDialog2.MainContent = string.Format("The parameters cannot be changed for this joist.");
                                taskDialog2.Show();
                            }
                        }
                    }
                }
                index++;
            }
        }
        /**
         * Set joist instance parameters without transaction, use when using UI.
         */
        public void SetJoistsInstParamsNoTrans(List<ElementId> joistIds, List<JoistInstParams> joistParams, bool calcSeatRotation)
        {
            try
            {
                // Entry i of joistParams is applied to joistIds[i]. The caller must already have a
                // transaction open.
                for (int i = 0; i < joistIds.Count; ++i)
                    SetSingleJoistInstParams(joistIds[i], joistParams[i], calcSeatRotation);
            }
            catch (Exception ex)
            {
                // SetSingleJoistInstParams catches its own errors, so this handler mainly sees
                // indexing failures, such as joistParams being shorter than joistIds.
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                using (TaskDialog taskDialog = new TaskDialog("Error"))
                {
                    taskDialog.TitleAutoPrefix = false;
                    taskDialog.MainInstruction = "Update Parameters Error";
                    taskDialog.MainContent = ex.Message;
                    taskDialog.Show();
                }
            }
        }

        /**
         * Set single joist instance parameters.
         */
        private void SetSingleJoistInstParams(
            ElementId joistId,
            JoistInstParams joistInstParams,
            bool calcSeatRotation)
        {
            try
            {
                // Get joist instance
                FamilyInstance joistInst = _doc.GetElement(joistId) as FamilyInstance;
                // Ids that no longer resolve to a family instance are skipped without a message.
                if (joistInst == null)
                    return;

                // Z justification and z offset are written as 2.0 and 0.0 on every call, whatever
                // the values in joistInstParams are.
                clsGlobals.SetValueParameter(joistInst.GetParameters("z Justification"), 2.0);
                clsGlobals.SetValueParameter(joistInst.GetParameters("z Offset Value"), 0.0);
                // Rotation and level offsets are written before the other parameters; the seat
                // depths in joistInstParams are replaced only when the rotation result holds depth
                // keys.
                if (calcSeatRotation)
                {
                    // Calculate and set seat depth
                    Dictionary<string, double> dictionary = CalcSeatRotation(joistInst);
                    SetSeatRotation(joistInst, dictionary);
                    if (dictionary.ContainsKey("End1 Seat Depth"))
                        joistInstParams.End1.SeatDepth = dictionary["End1 Seat Depth"].ToString();
                    if (dictionary.ContainsKey("End2 Seat Depth"))
                        joistInstParams.End2.SeatDepth = dictionary["End2 Seat Depth"].ToString();
                }
                
                // Set remaining parameters
                clsGlobals.SetValueParameter(joistInst.GetParameters("End1 TC Extension"), joistInstParams.End1.EndTC);
                clsGlobals.SetValueParameter(joistInst.GetParameters("End2 TC Extension"), joistInstParams.End2.EndTC);
                clsGlobals.SetValueParameter(joistInst.GetParameters("End1 Seat Depth"), joistInstParams.End1.SeatDepth);
                clsGlobals.SetValueParameter(joistInst.GetParameters("End2 Seat Depth"), joistInstParams.End2.SeatDepth);
                clsGlobals.SetValueParameter(joistInst.GetParameters("End1 BC Offset"), joistInstParams.End1.EndBC);
                clsGlobals.SetValueParameter(joistInst.GetParameters("End2 BC Offset"), joistInstParams.End2.EndBC);
                // Boolean flags are written as integer 1 or 0.
                clsGlobals.SetValueParameter(joistInst.GetParameters("End1 Square End"), joistInstParams.End1.HasSquareEnd ? 1 : 0);
                clsGlobals.SetValueParameter(joistInst.GetParameters("End2 Square End"), joistInstParams.End2.HasSquareEnd ? 1 : 0);
                clsGlobals.SetValueParameter(joistInst.GetParameters("BCX1"), joistInstParams.End1.BCX ? 1 : 0);
                clsGlobals.SetValueParameter(joistInst.GetParameters("BCX2"), joistInstParams.End2.BCX ? 1 : 0);
                clsGlobals.SetValueParameter(joistInst.GetParameters("End1 Bolted"), joistInstParams.End1.IsBolted ? 1 : 0);
                clsGlobals.SetValueParameter(joistInst.GetParameters("End2 Bolted"), joistInstParams.End2.IsBolted ? 1 : 0);
                clsGlobals.SetValueParameter(joistInst.GetParameters("End1 Depth"), joistInstParams.End1.EndDepth);
                clsGlobals.SetValueParameter(joistInst.GetParameters("End2 Depth"), joistInstParams.End2.EndDepth);
                clsGlobals.SetValueParameter(joistInst.GetParameters("Bottom Chord Bearing"), joistInstParams.HasBottomChordBearing ? 1 : 0);
                clsGlobals.SetValueParameter(joistInst.GetParameters("Ridge Central"), joistInstParams.CenterRidge ? 1 : 0);
                clsGlobals.SetValueParameter(joistInst.GetParameters("Ridges At Third Points"), joistInstParams.RidgesThirds ? 1 : 0);
                clsGlobals.SetValueParameter(joistInst.GetParameters("Total Load"), joistInstParams.TotalLoad);
                clsGlobals.SetValueParameter(joistInst.GetParameters("Live Load"), joistInstParams.LiveLoad);
                clsGlobals.SetValueParameter(joistInst.GetParameters("Composite Live Load"), joistInstParams.CompLiveLoad);
                clsGlobals.SetValueParameter(joistInst.GetParameters("Composite Dead Load"), joistInstParams.CompDeadLoad);
                clsGlobals.SetValueParameter(joistInst.GetParameters("Ridge Height"), joistInstParams.RidgeHeight);
                clsGlobals.SetValueParameter(joistInst.GetParameters("Ridge Depth"), joistInstParams.RidgeDepth);
                clsGlobals.SetValueParameter(joistInst.GetParameters("Joist Depth"), joistInstParams.JoistDepth);
                clsGlobals.SetValueParameter(joistInst.GetParameters("End Depth"), joistInstParams.EndDepth);
                clsGlobals.SetValueParameter(joistInst.GetParameters("Ridge Location R1"), joistInstParams.Ridge1Location);
                clsGlobals.SetValueParameter(joistInst.GetParameters("Ridge Location R2"), joistInstParams.Ridge2Location);
                clsGlobals.SetValueParameter(joistInst.GetParameters("End1 to Ridge"), joistInstParams.End1toRidge);
                // The number of spaces is written only when the string parses as an integer.
                // Otherwise the joist keeps its current value.
                int result = 0;
                if (!string.IsNullOrEmpty(joistInstParams.NumberOfSpaces) &&
                    int.TryParse(joistInstParams.NumberOfSpaces, out result))
                    clsGlobals.SetValueParameter(joistInst.GetParameters("Number of Equal Spaces"), result);
                clsGlobals.SetValueParameter(joistInst.GetParameters("Point Load"), joistInstParams.PointLoad);
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                using (TaskDialog taskDialog = new TaskDialog("Error"))
                {
                    taskDialog.TitleAutoPrefix = false;
                    taskDialog.MainInstruction = "Update Parameters Error";
                    taskDialog.MainContent = ex.Message;
                    taskDialog.Show();
                }
            }
        }

        /**
         * Set Seat Rotation. The fromCurve bool set to true means that we are going to change also the coordinates of the
         * curve depending on the height given.
        */
        public void SetSeatRotation(FamilyInstance m_fi, Dictionary<string, double> rotation, bool fromCrurve = false)
        {
            try
            {
                // Writing an explicit seat rotation for either end also sets "Seat Rotation
                // Default" to 0.
                if (rotation.ContainsKey("End1 Seat Rotation"))
                {
                    clsGlobals.SetValueParameter(m_fi.LookupParameter("End1 Seat Rotation"), rotation["End1 Seat Rotation"]);
                    clsGlobals.SetValueParameter(m_fi.LookupParameter("Seat Rotation Default"), 0);
                }
                if (rotation.ContainsKey("End2 Seat Rotation"))
                {
                    clsGlobals.SetValueParameter(m_fi.LookupParameter("End2 Seat Rotation"), rotation["End2 Seat Rotation"]);
                    clsGlobals.SetValueParameter(m_fi.LookupParameter("Seat Rotation Default"), 0);
                }
                // Offsets within 0.0001 of zero are skipped, so a joist that already sits at its
                // support height keeps its current offset parameters.
                if (rotation.ContainsKey("End Level Offset") && Math.Abs(rotation["End Level Offset"]) > 0.0001)
                {
                    clsGlobals.SetValueParameter(m_fi.GetParameters("End Level Offset"), rotation["End Level Offset"]);
                }
                if (rotation.ContainsKey("Start Level Offset") && Math.Abs(rotation["Start Level Offset"]) > 0.0001)
                {
                    clsGlobals.SetValueParameter(m_fi.GetParameters("Start Level Offset"), rotation["Start Level Offset"]);
                }

                // When fromCrurve is true the location line is rebuilt with the same XY endpoints
                // and with Z taken from the support heights.
                if (fromCrurve)
                {
                    LocationCurve lc = m_fi.Location as LocationCurve;
                    Curve currentCurver = lc.Curve;
                    // Parameters 0 and 1 are normalized, so p_0 and p_1 are the start and end
                    // points of the curve.
                    XYZ p_0 = currentCurver.Evaluate(0, true);
                    XYZ p_0_new = p_0;
                    XYZ p_1 = currentCurver.Evaluate(1, true);
                    XYZ p_1_new = p_1;

                    double x_0 = p_0.X;
                    double x_1 = p_1.X;
                    double y_0 = p_0.Y;
                    double y_1 = p_1.Y;

                    if (rotation.ContainsKey("End1 Height"))
                    {
                        p_0_new = new XYZ(x_0, y_0, rotation["End1 Height"]);
                    }
                    if (rotation.ContainsKey("End2 Height"))
                    {
                        p_1_new = new XYZ(x_1, y_1, rotation["End2 Height"]);
                    }

                    // Only the Z values change. If both endpoints end up within Revit's
                    // short-curve tolerance, CreateBound throws and the catch below only logs it.
                    Curve cIni = Line.CreateBound(p_0_new, p_1_new);
                    lc.Curve = cIni;
                }
                
            }
            catch (Exception e)
            {
                // Failures are logged and not shown, so the joist keeps whichever parameters were
                // set before the error.
                Logger.WriteLine("SetSeatRotation", e);
            }
        }

        /**
         * Calculate Seat Rotation. We follow the view dependant as the height for the End 1 changes depending on the direction
         * that the joist is pointing, ie.ii start from left to right or right to left.
         */
        public Dictionary<string, double> CalcSeatRotation(FamilyInstance m_fi)
        {
            // On error the dictionary comes back holding whatever was added before the exception,
            // possibly nothing.
            Dictionary<string, double> dictionary = new Dictionary<string, double>();
            try
            {
                // Get curve and joist direction
                LocationCurve lc = m_fi.Location as LocationCurve;
                Curve currentCurver = lc.Curve;

                // Start and end points of the location curve, which correspond to End1 and End2.
                XYZ p_0 = currentCurver.Evaluate(0, true);
                XYZ p_1 = currentCurver.Evaluate(1, true);
                double z_p_0, z_p_1;
                // Support heights are found in AppMain.Settings.ActiveDoc through the 3D view it
                // supplies, not through _doc.
                using (View3D v3 = AppMain.Settings.GetView3D(""))
                {
                    // Get the supporting height at both ends
                    z_p_0 = clsGlobals.FindBraceHeight(p_0, m_fi, AppMain.Settings.ActiveDoc, v3);
                    z_p_1 = clsGlobals.FindBraceHeight(p_1, m_fi, AppMain.Settings.ActiveDoc, v3);
                }
                // h is the vertical difference between the two supports, and l is the current
                // curve length, used as the hypotenuse.
                double h = Math.Abs(z_p_0 - z_p_1);

                // For example, supports at 10 and 12 with l = 20 give h = 2 and angle = asin(0.1)
                // ≈ 0.1002 rad. If h were larger than l, Math.Asin would return NaN.
                double l = lc.Curve.Length;
                // Calculate angle
                double angle = Math.Asin(h / l);

                // The offsets are support height minus curve Z at each end. A start point at Z 9.5
                // over a support at 10 gives a Start Level Offset of 0.5.
                dictionary.Add("Start Level Offset", z_p_0 - p_0.Z);
                dictionary.Add("End Level Offset", z_p_1 - p_1.Z);
                dictionary.Add("End1 Height", z_p_0);
                dictionary.Add("End2 Height", z_p_1);

                // End1 gets -angle and End2 gets +angle when End2's support is higher, and the
                // reverse when End1's is higher. With level supports no rotation keys are added,
                // so SetSeatRotation leaves the rotation parameters as they are.
                if (z_p_1 > z_p_0)
                {
                    dictionary.Add("End1 Seat Rotation", angle * -1);
                    dictionary.Add("End2 Seat Rotation", angle);
                }
                else if (z_p_0 > z_p_1)
                {
                    dictionary.Add("End1 Seat Rotation", angle);
                    dictionary.Add("End2 Seat Rotation", angle * -1);
                }
                
            }
            catch (Exception e)
            {
                Logger.WriteLine("SetSeatRotation", e);
            }

            return dictionary;
        }

        /**
         * Get joist instance parameters.
         */
        public List<JoistInstParams> GetJoistInstParams(List<ElementId> _newJoistIds)
        {
            List<JoistInstParams> joistParmsArr = new List<JoistInstParams>();

            // An empty id list returns an empty list at once.
            if (_newJoistIds.Count < 1) return joistParmsArr;

            try
            {
                foreach (ElementId elementId in _newJoistIds)
                {
                    JoistInstParams joistInstParams = new JoistInstParams();
                    FamilyInstance fi = _doc.GetElement(elementId) as FamilyInstance;
                    // Ids that are not family instances add no entry, so the result can be shorter
                    // than the input and no longer line up by position with the ids.
                    if (fi != null)
                    {
                        joistInstParams.EndDepth = clsGlobals.GetValueString(fi.GetParameters("End Depth"));
                        joistInstParams.RidgeDepth = clsGlobals.GetValueString(fi.GetParameters("Ridge Depth"));
                        joistInstParams.RidgeHeight = clsGlobals.GetValueString(fi.GetParameters("Ridge Height"));
                        joistInstParams.Ridge1Location = clsGlobals.GetValueString(fi.GetParameters("Ridge Location R1"));
                        joistInstParams.Ridge2Location = clsGlobals.GetValueString(fi.GetParameters("Ridge Location R2"));
                        joistInstParams.End1toRidge = clsGlobals.GetValueString(fi.GetParameters("End1 to Ridge"));
                        joistInstParams.CenterRidge = clsGlobals.GetValueBool(fi.GetParameters("Ridge Central"));
                        joistInstParams.RidgesThirds = clsGlobals.GetValueBool(fi.GetParameters("Ridges At Third Points"));
                        joistInstParams.TotalLoad = clsGlobals.GetValueString(fi.GetParameters("Total Load"));
                        joistInstParams.LiveLoad = clsGlobals.GetValueString(fi.GetParameters("Live Load"));
                        joistInstParams.CompLiveLoad = clsGlobals.GetValueString(fi.GetParameters("Composite Live Load"));
                        joistInstParams.CompDeadLoad = clsGlobals.GetValueString(fi.GetParameters("Composite Dead Load"));
                        joistInstParams.NumberOfSpaces = clsGlobals.GetValueString(fi.GetParameters("Number of Equal Spaces"));
                        joistInstParams.PointLoad = clsGlobals.GetValueString(fi.GetParameters("Point Load"));

                        joistInstParams.End2.EndTC = clsGlobals.GetValueString(fi.GetParameters("End2 TC Extension"));
                        joistInstParams.End2.SeatDepth = clsGlobals.GetValueString(fi.GetParameters("End2 Seat Depth"));
                        joistInstParams.End2.EndBC = clsGlobals.GetValueString(fi.GetParameters("End2 BC Offset"));
                        joistInstParams.End2.HasSquareEnd = clsGlobals.GetValueBool(fi.GetParameters("End2 Square End"));
                        joistInstParams.End2.BCX = clsGlobals.GetValueBool(fi.GetParameters("BCX2"));
                        joistInstParams.End2.EndDepth = clsGlobals.GetValueString(fi.GetParameters("End2 Depth"));

                        joistInstParams.End1.EndTC = clsGlobals.GetValueString(fi.GetParameters("End1 TC Extension"));
                        joistInstParams.End1.SeatDepth = clsGlobals.GetValueString(fi.GetParameters("End1 Seat Depth"));
                        joistInstParams.End1.EndBC = clsGlobals.GetValueString(fi.GetParameters("End1 BC Offset"));
                        joistInstParams.End1.HasSquareEnd = clsGlobals.GetValueBool(fi.GetParameters("End1 Square End"));
                        joistInstParams.End1.BCX = clsGlobals.GetValueBool(fi.GetParameters("BCX1"));
                        joistInstParams.End1.EndDepth = clsGlobals.GetValueString(fi.GetParameters("End1 Depth"));

                        joistInstParams.HasBottomChordBearing = clsGlobals.GetValueBool(fi.GetParameters("Bottom Chord Bearing"));

                        // Seat rotation, z justification, z offset and the level offsets are read
                        // here, but SetSingleJoistInstParams does not write them back from this
                        // object.
                        joistInstParams.End1.SeatRotation = clsGlobals.GetValueString(fi.GetParameters("End1 Seat Rotation"));
                        joistInstParams.End2.SeatRotation = clsGlobals.GetValueString(fi.GetParameters("End2 Seat Rotation"));
                        joistInstParams.ZJustification = clsGlobals.GetValueString(fi.GetParameters("z Justification"));
                        joistInstParams.ZOffset = clsGlobals.GetValueString(fi.GetParameters("z Offset Value"));
                        joistInstParams.EndLeveloffset = clsGlobals.GetValueString(fi.GetParameters("End Level Offset"));
                        joistInstParams.StartLevelOffset = clsGlobals.GetValueString(fi.GetParameters("Start Level Offset"));


                        joistParmsArr.Add(joistInstParams);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                using (TaskDialog taskDialog = new TaskDialog("Error"))
                {
                    taskDialog.TitleAutoPrefix = false;
                    taskDialog.MainInstruction = "Get Parameters Error";
                    taskDialog.MainContent = ex.Message;
                    taskDialog.Show();
                }
            }

            // After an exception the list holds the joists read before the failure.
            return joistParmsArr;
        }

        /// <summary>
        /// Numbers every instance in the category whose family name contains "jalnera"
        /// (case-insensitive) as J1, J2, … in collector order. Numbering restarts at J1 on each
        /// call, so marks can shift when joists are added or removed. It needs an open transaction,
        /// and each matching family must have a "JalneraMark" parameter.
        /// </summary>
        public void SetJalneraMarkParameter()
        {
            // The search is in the structural connection symbols category, not the framing
            // category that the joists use.
            FilteredElementCollector fec = new FilteredElementCollector(_doc);
            fec.OfCategory(BuiltInCategory.OST_StructConnectionSymbols);
            fec.OfClass(typeof (FamilyInstance));
            string initialStr = "J";
            int counterJoist = 1;
            foreach (FamilyInstance fi in fec)
            {
                if (fi.Symbol.FamilyName.ToLower().Contains("jalnera"))
                {
                    // The third matching instance the collector returns gets "J3".
                    string currentValue = initialStr + Convert.ToString(counterJoist);
                    fi.LookupParameter("JalneraMark").Set(currentValue);
                    counterJoist++;
                }
            }
        }

        /**
         * Tag joists.
         * We must use a Transaction before the SubTransaction to change the tag type.
         */
        public void TagJoists(List<ElementId> _newJoistIds)
        {
            // The category's current default tag type is read first so that ResetTagType can
            // restore it after tags have been created or retyped.
            ElementId defaultTagId = _doc.GetDefaultFamilyTypeId(new ElementId(BuiltInCategory.OST_StructuralFramingTags));
            using (Transaction t = new Transaction(_doc))
            {
                if (t.Start("Loading Tag Family") == TransactionStatus.Started)
                {
                    try
                    {
                        // The tag family is loaded and committed in a plain transaction first; the
                        // tag type it returns here is only checked for null, and TagJoistsSub
                        // loads it again.
                        FamilySymbol tagType = clsGlobals.LoadTag(_doc, 1);
                        // The commit comes before the null check, so a failed load is committed
                        // too and only reported.
                        t.Commit();
                        if (tagType == null)
                        {
                            using (TaskDialog taskDialog = new TaskDialog("Error"))
                            {
                                taskDialog.TitleAutoPrefix = false;
                                taskDialog.MainInstruction = "Failed to Load Tag";
                                taskDialog.MainContent = "Cannot tag elements...";
                                taskDialog.Show();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                        using (TaskDialog taskDialog = new TaskDialog("Error"))
                        {
                            taskDialog.TitleAutoPrefix = false;
                            taskDialog.MainInstruction = "Tagging Error";
                            taskDialog.MainContent = ex.Message;
                            taskDialog.Show();
                        }
                    }
                }
            }
            // Tagging runs in a second top-level transaction, and TagJoistsSub opens
            // subtransactions inside it.
            using (Transaction t1 = new Transaction(_doc))
            {
                if (t1.Start("Loading Tag Family") == TransactionStatus.Started)
                {
                    try
                    {
                        // If TagJoistsSub throws, t1 is disposed without a commit, so everything
                        // from this second transaction is rolled back.
                        TagJoistsSub(_newJoistIds, defaultTagId);
                        t1.Commit();
                    }
                    catch (Exception ex)
                    {
                        Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                        using (TaskDialog taskDialog = new TaskDialog("Error"))
                        {
                            taskDialog.TitleAutoPrefix = false;
                            taskDialog.MainInstruction = "Tagging Error";
                            taskDialog.MainContent = ex.Message;
                            taskDialog.Show();
                        }
                    }
                }
            }
        }

        private void ChangeTagType(List<ElementId> _newJoistIds, ElementId tag_id, ElementId defaultTagId)
        {
            // For each joist that already has a tag in the active view, the tag's type is switched
            // and the category default is restored.
            foreach (ElementId joist_id in _newJoistIds)
            {
                // The key is the joist's id as a string, which is how GetTags indexes its result.
                Dictionary<string, IndependentTag> tags = GetTags(_doc, joist_id);
                if (tags.ContainsKey(joist_id.ToString()))
                {
                    IndependentTag it = tags[joist_id.ToString()];
                    it.ChangeTypeId(tag_id);
                    ResetTagType(defaultTagId);
                }
            }
        }

        private void ResetTagType(ElementId defaultTagId)
        {
            // The default is restored only when the saved type is still valid for the structural
            // framing tag category.
            ElementId id = new ElementId(BuiltInCategory.OST_StructuralFramingTags);
            FamilySymbol restoreFS = _doc.GetElement(defaultTagId) as FamilySymbol;
            if (restoreFS.IsValidDefaultFamilyType(id))
            {
                // The default is set on AppMain.Settings.ActiveDoc, while the saved type is looked
                // up in _doc.
                AppMain.Settings.ActiveDoc.SetDefaultFamilyTypeId(id, defaultTagId);
            }
        }

        /**
         * This is called from inside a transaction.
         */
        public void TagJoistsSub(List<ElementId> _newJoistIds, ElementId defaultTagId)
        {
            // Stays null if loading fails. The tagging loop below then throws on tagType.Id, and
            // its catch shows the error.
            FamilySymbol tagType = null;
            using (SubTransaction st = new SubTransaction(_doc))
            {
                if (st.Start() == TransactionStatus.Started)
                {
                    try
                    {
                        // The tag family is loaded in its own subtransaction and committed before
                        // any tags are made, so the tag type exists when the loop uses it.
                        tagType = clsGlobals.LoadTag(_doc, 1);
                        st.Commit();
                        if (tagType == null)
                        {
                            using (TaskDialog taskDialog = new TaskDialog("Error"))
                            {
                                taskDialog.TitleAutoPrefix = false;
                                taskDialog.MainInstruction = "Failed to Load Tag";
                                taskDialog.MainContent = "Cannot tag elements...";
                                taskDialog.Show();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                        using (TaskDialog taskDialog = new TaskDialog("Error"))
                        {
                            taskDialog.TitleAutoPrefix = false;
                            taskDialog.MainInstruction = "Tagging Error";
                            taskDialog.MainContent = ex.Message;
                            taskDialog.Show();
                        }
                    }
                }
            }
            // All tag creation and retyping happens in one subtransaction, so an error on any
            // joist rolls back every tag change made in this loop.
            using (SubTransaction st1 = new SubTransaction(_doc))
            {
                if (st1.Start() == TransactionStatus.Started)
                {
                    try
                    {
                        foreach (ElementId elementId in _newJoistIds)
                        {
                            FamilyInstance fi = _doc.GetElement(elementId) as FamilyInstance;
                            if (fi != null)
                            {
                                LocationCurve lc = fi.Location as LocationCurve;
                                if (lc != null)
                                {
                                    Curve curve = lc.Curve;
                                    // Only joists whose location curve is a straight line get
                                    // tagged, because GetTagPoint works on a Line.
                                    if (curve as Line != null)
                                    {
                                        Dictionary<string, IndependentTag> tags = GetTags(_doc, elementId);
                                        // A joist that is already tagged in the active view keeps
                                        // its tag, which is switched to the loaded type, so
                                        // running this again does not add a second tag.
                                        if (tags.ContainsKey(elementId.ToString()))
                                        {
                                            tags[elementId.ToString()].ChangeTypeId(tagType.Id);
                                            ResetTagType(defaultTagId);
                                        }
                                        else
                                        {
                                            // The tag point comes from the joist line and the
                                            // active view's scale.
                                            XYZ tagPoint = clsGlobals.GetTagPoint(curve as Line, _doc.ActiveView.Scale);
                                            // The tag is added by category, placed horizontally
                                            // with no leader, in the active view, then retyped to
                                            // the loaded tag type.
                                            IndependentTag it = _doc.Create.NewTag(_doc.ActiveView, fi, false, TagMode.TM_ADDBY_CATEGORY, TagOrientation.Horizontal, tagPoint);
                                            it.ChangeTypeId(tagType.Id);
                                            ResetTagType(defaultTagId);
                                        }
                                    }
                                }
                            }
                        }
                        st1.Commit();
                    }
                    catch (Exception ex)
                    {
                        // Errors end up here, including a null tagType. The subtransaction is then
                        // rolled back when it is disposed.
                        Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                        using (TaskDialog taskDialog = new TaskDialog("Error"))
                        {
                            taskDialog.TitleAutoPrefix = false;
                            taskDialog.MainInstruction = "Joist Tagging Error";
                            taskDialog.MainContent = ex.Message;
                            taskDialog.Show();
                        }
                    }
                }
            }
        }

        public Dictionary<string, IndependentTag> GetTags(Document doc, ElementId elem_id)
        {
            Dictionary<string, IndependentTag> dictionary = new Dictionary<string, IndependentTag>();
            // Only tags owned by the active view are collected, so a tag on the same joist in
            // another view is not found.
            FilteredElementCollector fec = new FilteredElementCollector(doc, doc.ActiveView.Id);
            fec.OfCategory(BuiltInCategory.OST_StructuralFramingTags);
            fec.OfClass(typeof (IndependentTag));
            foreach (IndependentTag tag in fec.Select(e => new { e, it = e as IndependentTag }).Select(a => a.it))
            {
                // Keys are the tagged element's integer id as a string, to match the ElementId
                // string form that callers pass in.
                string s = tag.TaggedLocalElementId.IntegerValue.ToString().ToLower();
                // At most one key can match. A second tag on the same element in this view would
                // make Add throw on the duplicate key.
                if (s == elem_id.ToString().ToLower())
                    dictionary.Add(s, tag);
            }
            return dictionary;
        }

        /**
         * Get joist type params for given FamilyName and ProfileName.
         */
        public Dictionary<string, string> GetTypeParams(string FamilyName, string ProfileName)
        {
            Dictionary<string, string> typeParamsList = new Dictionary<string, string>();
            // The type table for a family is "Content/Types/<FamilyName>.txt" beside the add-in
            // assembly.
            string fileLoc = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Content", "Types", FamilyName + ".txt");

            // With no table file an empty dictionary is returned, so GetFamilyType creates the
            // type without setting any parameters.
            if (!File.Exists(fileLoc)) return typeParamsList;

            // The first line must be a header. An empty file makes Regex.Matches throw on the null
            // line.
            StreamReader streamReader = new StreamReader(fileLoc);
            // c# extra for regex to find REGEX LOOKBEHIND AND LOOKAHEAD
            List<string> list = (from match in Regex.Matches(streamReader.ReadLine(), "(?<=,)(.*?)(?=##)").Cast<Match>() select match.Value).ToList();
            // The header regex takes each text that follows a comma and ends before "##";
            // "Type,Depth##,Weight##" gives Depth and Weight. "Name" is put first to stand for
            // column 0, so the keys become Name, Depth, Weight.
            list.Insert(0, "Name");
            string[] strArray;
            for (string str = streamReader.ReadLine(); str != null; str = streamReader.ReadLine())
            {
                strArray = str.Split(',');
                // Column 0 must equal ProfileName exactly, including case. Only the first matching
                // row is used.
                if (strArray[0] == ProfileName)
                {
                    for (int index = 0; index < strArray.Length; ++index)
                    {
                        // Row fields beyond the header's column count are ignored. A shorter row
                        // just sets fewer keys.
                        if (index >= list.Count)
                            break;
                        // For the row "K12,24,7" the result is {Name: K12, Depth: 24, Weight: 7},
                        // all as strings, which GetFamilyType later converts.
                        typeParamsList.Add(list[index], strArray[index]);
                    }
                    break;
                }
            }
            streamReader.Close();
            return typeParamsList;
        }

        /// <summary>
        /// Appends every element added by each document change while InsertJoist has the handler
        /// attached.
        /// </summary>
        private void OnDocumentChanged(object sender, DocumentChangedEventArgs e)
        {
            this.newJoistIds.AddRange(e.GetAddedElementIds());
        }
    }

}
