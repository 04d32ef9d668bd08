/*
 * Collects joist settings from a dialog, saves them as JSON, loads the needed family symbols, and
 * then either retypes the joists passed to the constructor or lets the user place new ones. New
 * joists are placed with a placeholder type. A DocumentChanged handler captures the new element
 * ids, and each one is then converted to the chosen type and optionally tagged. ShowForm(clsJoist)
 * sets _joist and LoadSymbols sets the symbol fields, and both must run before JoistEdit or
 * InsertJoist, which read them. Every path returns an empty string on success or cancel, or a
 * message on failure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;

using JoistPlacement.Entry;
using JoistPlacement.UI;
using JoistPlacement.Utility;
using Newtonsoft.Json;

namespace JoistPlacement.Data
{
  public class clsJoistManager
  {
        #region Properties
        /// <summary>
        /// Joist settings returned by the dialog; its values are applied to every instance that is
        /// updated.
        /// </summary>
        clsJoist _joist;
        /// <summary>
        /// Existing joists to edit; empty when new joists are being placed.
        /// </summary>
        List<clsJoist> _joists;
        bool _isEdit;
        /// <summary>
        /// Ids of elements added while the placement prompt runs, filled by OnDocumentChanged.
        /// </summary>
        List<ElementId> _newElementIds = new List<ElementId>();
        clsBimLibrary _bimLibrary;
        /// <summary>
        /// Target symbol for conceptual panels, chosen in LoadSymbols from the series and panel
        /// kind.
        /// </summary>
        FamilySymbol _symbolConceptualPanel;
        /// <summary>
        /// Target symbol for preconfigured panels; assigned only when that panel kind is selected,
        /// so otherwise it stays null for a new manager.
        /// </summary>
        FamilySymbol _symbolPreconfigured;
        /// <summary>
        /// Placeholder symbol the user places before each instance is converted to its real type.
        /// </summary>
        FamilySymbol _fsTemp;
        #endregion

        #region SendMessage to Revit
        /// <summary>
        /// Win32 SendMessage import; the constants below are the standard WM_COMMAND, WM_SETTEXT
        /// and WM_SETFOCUS message codes.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(int hWnd, uint msg, int wParam, int lParam);
        public const int WmCommand = 0x111;
        public const int WmSettext = 0x000C;
        public const int WmSetfocus = 0x0007;
        public const int IdBeamSystem = 42398;
        #endregion
        
        #region Constructor
        public clsJoistManager( List<clsJoist> joists )
        {
            _joists = joists;
            // A non-empty list switches to edit mode: two selected joists mean edit, an empty list
            // means insert.
            _isEdit = joists.Count > 0;
        }
        #endregion

        #region ShowForm
        internal string ShowForm()
        {
            clsJoist joist = new clsJoist();
            // Defaults are set first so that saved settings only override the values they actually
            // contain.
            joist.SetDefaults();
            joist.LoadSavedSettings();
            using (form_Joist frmInsert = new form_Joist(joist, _joists.Count))
            {
                // Cancel, or closing the window, returns no joist.
                if (frmInsert.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return "";
                }
                // The beam-system choice is kept on the form, so it is copied onto the returned
                // joist before that joist drives the next step.
                frmInsert.FenvenorJoist.IsBeamSystem = frmInsert.IsBeamSystem;
                return ShowForm(frmInsert.FenvenorJoist);
            }
        }

        /// <summary>
        /// What follows the dialog, given the joist it returned (null counts as a cancel).
        /// </summary>
        internal string ShowForm(clsJoist fenvenorJoist)
        {
            try
            {
                if (fenvenorJoist != null)
                {
                    _joist = fenvenorJoist;

                    if (AppMain.Settings.JoistSettings == null)
                    {
                        AppMain.Settings.JoistSettings = new clsJoistSettings();
                    }

                    // Stores the chosen joist in the shared settings so SaveSettings writes the
                    // latest choices.
                    AppMain.Settings.JoistSettings.SetJoist(_joist);
                }
                else
                {
                    return "";
                }
                // Settings are saved before symbols load, so the user's choices persist even if
                // loading fails.
                SaveSettings();

                if (!LoadSymbols(_joist))
                {
                    string message = "Failed to load required Jalnera Family Symbols";

                    Logger.WriteLine("ShowForm() " + message);
                    return message;
                }

                // Edit mode takes precedence over the beam-system choice.
                if (_isEdit)
                {
                    return JoistEdit();
                }

                if (_joist.IsBeamSystem)
                {
                    return InsertJoistSystem();
                }

                return InsertJoist();
            }
            catch (Exception ex)
            {
                // Exceptions are returned as the message text rather than thrown to the caller.
                return ex.Message;
            }
        }
        #endregion

        private void SaveSettings()
        {
            // With no configured folder, nothing is saved and nothing is reported.
            if (string.IsNullOrEmpty(AppMain.Settings.SavedSettingsPath))
            {
                return;
            }

            try
            {
                var filename = Path.Combine(AppMain.Settings.SavedSettingsPath,"FenvenorJoistSettings.json");
                if (!Directory.Exists(AppMain.Settings.SavedSettingsPath))
                {
                    Directory.CreateDirectory(AppMain.Settings.SavedSettingsPath);
                    // If the folder still doesn't exist after creation, saving is skipped quietly.
                    if (!Directory.Exists(AppMain.Settings.SavedSettingsPath))
                    {
                        return;
                    }
                }

                // The false argument overwrites the file, so it always holds only the latest
                // settings.
                using (StreamWriter writer = new StreamWriter(filename, false))
                {
                    writer.WriteLine(JsonConvert.SerializeObject(AppMain.Settings.JoistSettings));
                }
            }
            catch (Exception ex)
            {
                // Save failures are logged only and do not stop placement.
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }
        }

        #region Private Methods
        bool LoadSymbols(clsJoist joist)
        {
            // All lookups share one transaction; any early return leaves it uncommitted, and
            // disposing an uncommitted Revit transaction rolls back whatever it changed.
            using (Transaction t = new Transaction(AppMain.Settings.ActiveDoc, "NuBIM Joist Symbol Load"))
            {
                if (t.Start() == TransactionStatus.Started)
                {
                    try
                    {
                        string tempType = AppMain.Settings.CfgFile.GetTempJoist();
                        // The configured placeholder name is used as both the family name and the
                        // type name.
                        _fsTemp = AppMain.Settings.GetSymbolByName(AppMain.Settings.Joists,tempType,tempType, true) as FamilySymbol;
                        if (_fsTemp == null)
                        {
                            return false;
                        }

                        // Spaces are removed so the designation matches type names, for example
                        // "12 K 5" becomes "12K5".
                        joist.Designation = joist.Designation.Replace(" ", "");
                        // The series name is compared upper-cased, so differently cased names
                        // still select the config-driven family.
                        if (joist.SelectedSeries.Name.ToUpper() == "2.5 K SERIES")
                        {
                            _symbolConceptualPanel = AppMain.Settings.GetSymbolByName(AppMain.Settings.Joists, AppMain.Settings.CfgFile.GetRevitFamilyName(joist.JoistDepth, joist.SelectedSeries.Name, false, true), joist.Designation, true) as FamilySymbol;
                        }
                        else
                        {
                            _symbolConceptualPanel = AppMain.Settings.GetSymbolByName(AppMain.Settings.Joists, "Jalnera Conceptual Joist", joist.Designation, true) as FamilySymbol;
                        }
                        // For conceptual panels this overrides the series-based choice above,
                        // always using the config family name.
                        if (joist.PanelModelKind == EnumJoistPanel.ConceptualPanel)
                        {
                            _symbolConceptualPanel = AppMain.Settings.GetSymbolByName(AppMain.Settings.Joists, AppMain.Settings.CfgFile.GetRevitFamilyName(joist.JoistDepth, joist.SelectedSeries.Name, false, true), joist.Designation, true) as FamilySymbol;
                        }

                        if (joist.PanelModelKind == EnumJoistPanel.PreconfiguredPanel)
                        {
                            // Preconfigured types are looked up with a "PC_" prefix and the
                            // opposite pair of flags to the conceptual lookup.
                            _symbolPreconfigured = AppMain.Settings.GetSymbolByName(AppMain.Settings.Joists, AppMain.Settings.CfgFile.GetRevitFamilyName(joist.JoistDepth, joist.SelectedSeries.Name, true, false), "PC_"+ joist.Designation, true) as FamilySymbol;
                        }

                        t.Commit();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        // Errors are logged and fall through to the false return.
                        Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Verifies an ElementId is of Structural Framing category and casts it as a 
        /// FamilyInstance. Returns null if either check fails.
        /// </summary>
        FamilyInstance ValidateElement(ElementId eId)
        {
            try
            {
                Element e = AppMain.Settings.ActiveDoc.GetElement(eId);
                // Elements outside Structural Framing are rejected; a missing element or category
                // throws and is caught, also giving null.
                if (e.Category.Id.IntegerValue != (int)BuiltInCategory.OST_StructuralFraming)
                {
                    return null;
                }
                return e as FamilyInstance;
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                return null;
            }
        }

        string JoistEdit()
        {
            // All existing joists are updated in one transaction, so one failure rolls back every
            // change.
            using (Transaction t = new Transaction(AppMain.Settings.ActiveDoc))
            {
                if (t.Start("Updating Joists") == TransactionStatus.Started)
                {
                    try
                    {
                        foreach (clsJoist joist in _joists)
                        {
                            // The dialog's settings in _joist are applied to each existing
                            // instance, passing false where placement passes true.
                            _joist.UpdateJoist(joist.FamInst, _symbolConceptualPanel, _symbolPreconfigured, false);
                        }
                        t.Commit();
                        return "";
                    }
                    catch (Exception ex)
                    {
                        return ex.Message;
                    }
                }
            }
            // A transaction that fails to start returns an empty string, the same as success.
            return "";
        }

        string InsertJoist()
        {
            try
            {
                _newElementIds = new List<ElementId>();

                // The handler is subscribed before prompting so every element added during
                // placement is recorded.
                AppMain.Settings.App.DocumentChanged += OnDocumentChanged;

                try
                {
                    // the user will have to hit the place prompt then hit escape ONLY when they are done placing joists
                    AppMain.Settings.UiDoc.PromptForFamilyInstancePlacement(_fsTemp);
                }
                catch (Autodesk.Revit.Exceptions.OperationCanceledException)
                {
                }
                finally
                {
                    // Unsubscribed in finally so later document changes stop being collected even
                    // if the prompt fails.
                    AppMain.Settings.App.DocumentChanged -= OnDocumentChanged;
                }
                
                // Placing nothing is treated as a cancel.
                if (_newElementIds.Count < 1)
                {
                    return "";
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                return ex.ToString();
            }

            //newElements Added
            List<FamilyInstance> fis = new List<FamilyInstance>();

            // Convert ElementId to FamilyInstance
            foreach (ElementId id in _newElementIds)
            {
                // The event reports every added element, so anything that isn't a framing instance
                // is skipped.
                FamilyInstance fi = ValidateElement(id);
                if (fi != null)
                {
                    // update FamilyInstance to type being placed by the user
                    using (Transaction t = new Transaction(AppMain.Settings.ActiveDoc, "NuBIM Joist " + _joist.Designation))
                    {
                        if (t.Start() != TransactionStatus.Started)
                        {
                            return "Failed to start new transaction...";
                        }

                        try
                        {
                            // UpdateJoist returns an empty string on success; any other text is an
                            // error.
                            string err = _joist.UpdateJoist(fi, _symbolConceptualPanel, _symbolPreconfigured, true);

                            if (string.IsNullOrEmpty(err))
                            {
                                fis.Add(fi);
                            }
                            else
                            {
                                // An instance that fails conversion is deleted so no placeholder
                                // joist remains in the model.
                                AppMain.Settings.ActiveDoc.Delete(fi.Id);
                            }

                            t.Commit();
                        }
                        catch (Exception ex)
                        {
                            Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                            return ex.ToString();
                        }
                    }
                }
            }

            // Tags are added only when requested and at least one instance was converted.
            if (_joist.TagOnPlacement && fis.Count >= 1)
            {
                try
                {
                    TagSymbolLoad();

                    ElementId idTag = null;

                    FilteredElementCollector col = new FilteredElementCollector(AppMain.Settings.ActiveDoc).OfCategory(BuiltInCategory.OST_StructuralFramingTags).OfClass(typeof(FamilySymbol));

                    // If several tag types match the family name filter, the last one found is
                    // used.
                    foreach (FamilySymbol fs in col.Select(e => new {e,fs = e as FamilySymbol}).Where(a=>a.fs.Family.Name.ToLower().Contains("jalnera tag")).Select(a=> a.fs))
                    {
                        idTag = fs.Id;
                    }

                    // The library is built from the document's file name and a fresh Guid, and it
                    // processes joists before marks are set inside the transaction.
                    _bimLibrary = new clsBimLibrary(Path.GetFileName(AppMain.Settings.ActiveDoc.PathName), "", Guid.NewGuid());

                    _bimLibrary.ProcessJoists();

                    using (Transaction t = new Transaction(AppMain.Settings.ActiveDoc))
                    {
                        if (t.Start("Tag New Joists") != TransactionStatus.Started)
                        {
                            return "";
                        }

                        _bimLibrary.SetJoistsMarks();

                        // set tag marks
                        foreach (FamilyInstance fi in fis)
                        {
                            LocationCurve lc = fi.Location as LocationCurve;
                            // Only joists located by a straight line are tagged; arc-located ones
                            // are left untagged.
                            if (lc != null && lc.Curve is Line)
                            {
                                // The tag position is derived from the joist line and the active
                                // view's scale.
                                XYZ tagPoint = clsGlobals.GetTagPoint((Line)lc.Curve,AppMain.Settings.ActiveDoc.ActiveView.Scale);
                                // The tag is created in the active view without a leader and then
                                // switched to the tag type found above.
                                IndependentTag tag = AppMain.Settings.ActiveDoc.Create.NewTag(AppMain.Settings.ActiveDoc.ActiveView, fi, false, TagMode.TM_ADDBY_CATEGORY, TagOrientation.Horizontal, tagPoint);
                                tag.ChangeTypeId(idTag);
                            }
                        }

                        t.Commit();
                        return "";
                    }
                }
                catch (Exception ex)
                {
                    // Tagging errors are logged only; placement still reports success.
                    Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                }
            }

            return "";
        }

        /// <summary>
        /// Loads the tag family in its own transaction; if loading fails, tagging is turned off for
        /// this joist and the user is told.
        /// </summary>
        void TagSymbolLoad()
        {
            using (Transaction t = new Transaction(AppMain.Settings.ActiveDoc))
            {
                if (t.Start("Loading Tag Familiy") != TransactionStatus.Started)
                {
                    return;
                }

                try
                {
                    FamilySymbol fs = clsGlobals.LoadTag(AppMain.Settings.ActiveDoc, 1);
                    // Committed before checking the result, so whatever loaded is kept either way.
                    t.Commit();

                    if (fs != null)
                    {
                        return;
                    }

                    _joist.TagOnPlacement = false;

                    using (TaskDialog td = new TaskDialog("Error"))
                    {
                        td.TitleAutoPrefix = false;
                        td.MainInstruction = "Joist Marking Error";
                        td.MainContent = "Failed to load Jalnera tag family.";
                        td.Show();
                    }
                }
                catch (Exception ex)
                {
                    Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                }
            }
        }

        string InsertJoistSystem()
        {
            return "";
        }
        #endregion

        #region Event Methods
        void OnDocumentChanged(object sender, DocumentChangedEventArgs e)
        {
            // Called for each document change while subscribed; ids from successive changes
            // accumulate.
            _newElementIds.AddRange(e.GetAddedElementIds());
        }
        #endregion
    }
}
