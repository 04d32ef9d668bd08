/*
 * Loads and holds the state a joist placement command works from: the add-in's config data, the
 * active document and application, and lists of Revit elements and types gathered from the model.
 * Both constructors run DoSetup. DoSetup creates the per-user settings folder, reads joist kinds
 * and girder series from the config file, then fills the joist instance, joist symbol, floor type,
 * level and profile lists. Methods that write to the model either need a transaction opened by
 * their caller, or open their own Transaction or SubTransaction. The shared-parameter helpers
 * point the application at the add-in's own parameter file for a while, and callers restore the
 * user's file afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.IO;
using System.Reflection;
using System.Windows;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using JoistPlacement.Properties;
using JoistPlacement.Revit.Data;
using JoistPlacement.Revit.Selection;
using JoistPlacement.Utility;
using BindingFlags = System.Reflection.BindingFlags;

namespace JoistPlacement.Data
{
    public partial class clsSettings
    {

        #region Properties

        /// <summary>
        /// Set only by the command constructor, so it is null for objects built from a document and
        /// application; UiApplication, UiDoc and ZoomToElements depend on it.
        /// </summary>
        private readonly ExternalCommandData _cmd;
        /// <summary>
        /// Built with the object, before either constructor body runs, so DoSetup can read
        /// CfgFile.FileFound straight away.
        /// </summary>
        private readonly clsConfig _config = new clsConfig();

        public List<string> CfgGirderTypes { get; set; }
        public List<clsConfigJoistType> CfgJoistTypes { get; set; }
        public List<clsEconomicJoist> CfgEconomic { get; set; }

        public string SavedSettingsPath { get; set; }
        public clsJoistSettings JoistSettings { get; set; }
        public ElementSet SelectedElements { get; set; }

        /// <summary>
        /// Always the same clsConfig instance; it is never replaced after construction.
        /// </summary>
        public clsConfig CfgFile
        {
            get { return _config; }
        }
        public UIApplication UiApplication
        {
            // Null-propagating, so without a command this returns null instead of throwing.
            get { return _cmd?.Application; }
        }

        public Autodesk.Revit.ApplicationServices.Application App { get => _app; }
        public UIDocument UiDoc
        {
            // Null when there is no command or no active UI document. GetJoistInstances checks
            // this before reading the selection.
            get { return UiApplication?.ActiveUIDocument; }
        }
        public Document ActiveDoc
        {
            get { return _doc; }
        }
        /// <summary>
        /// JoistsAll, JoistsInView and JoistsSelected are replaced with new lists each time
        /// GetJoistInstances runs, so a reference taken before a refresh keeps the old contents.
        /// </summary>
        public List<FamilyInstance> JoistsAll { get; set; }
        public List<FamilyInstance> JoistsInView { get; set; }
        public List<FamilyInstance> JoistsSelected { get; set; }
        /// <summary>
        /// Read-only access to lists that the Get* loaders rebuild; a list obtained earlier is not
        /// updated by a later reload.
        /// </summary>
        public List<FamilySymbol> Joists
        {
            get { return _joists; }
        }
        public List<FloorType> FloorTypes
        {
            get { return _floorTypes; }
        }
        public List<FamilySymbol> DeckProfiles
        {
            get { return _deckProfiles; }
        }
        public List<Level> Levels
        {
            get { return _levels; }
        }
        public bool TermsAccepted { get; set; }
        #endregion Properties

        private Autodesk.Revit.ApplicationServices.Application _app;
        private Document _doc;
        private List<FamilySymbol> _joists;
        private List<FloorType> _floorTypes;
        private List<FamilySymbol> _deckProfiles;
        private List<Level> _levels;

        #region Constructor

        /// <summary>
        /// _cmd is assigned before _app because UiApplication reads _cmd to reach the application.
        /// </summary>
        public clsSettings(ExternalCommandData cmd)
        {
            _cmd = cmd;
            _app = UiApplication.Application;
            _doc = cmd.Application.ActiveUIDocument.Document;
            DoSetup();
                       
        }

        /// <summary>
        /// Without an ExternalCommandData, the UI members stay null. The selection part of
        /// GetJoistInstances is skipped, so JoistsSelected stays empty.
        /// </summary>
        public clsSettings(Document d, Autodesk.Revit.ApplicationServices.Application a)
        {
            _doc = d;
            _app = a;
            DoSetup();
        }

        /// <summary>
        /// DoSetup sets the configuration lists to empty before reading the file, so a missing
        /// config file leaves them empty rather than null. The element loaders run either way.
        /// </summary>
        private void DoSetup()
        {
            TermsAccepted = false;
            CfgGirderTypes = new List<string>();
            CfgJoistTypes = new List<clsConfigJoistType>();
            CfgEconomic = new List<clsEconomicJoist>();
            CreateSetttingsDirectory();
            //Config File
            if (!CfgFile.FileFound)
            {
                using (TaskDialog td = new TaskDialog("Error"))
                {
                    td.TitleAutoPrefix = false;
                    td.MainInstruction = "Missing File Error";
                    td.MainContent = "Config File not Found: 'JoistPlacement.config'";
                    td.Show();
                }
            }
            else
            {
                // Each joist kind element must have name, seatdepth and bearingseatlength
                // attributes. A missing one makes .Value throw, and nothing in DoSetup catches it,
                // so the exception leaves the constructor. The profile names come from the name
                // attributes of the children of JoistProfiles.
                var joists = CfgFile.GetJoistKinds();
                foreach (var joist in joists)
                {
                    var profCol = joist.Elements("JoistProfiles").Elements().Select(elem => elem.Attribute("name").Value).ToList();
                    CfgJoistTypes.Add(new clsConfigJoistType(joist.Attribute("name").Value, joist.Attribute("seatdepth").Value, joist.Attribute("bearingseatlength").Value, profCol));
                }
                CfgGirderTypes = CfgFile.GetGirderSeriesTypes();
            }

            // The order of these loaders does not matter to them, because each reads only the
            // document. LoadJoistFamily and GetSymbolByName rely on the joist symbol list being
            // filled here first.
            GetJoistInstances();
            GetJoistSymbols();
            GetFloorTypes();
            GetLevels();
            GetProfiles();
        }

        /// <summary>
        /// Sets SavedSettingsPath to a fixed folder under roaming application data and creates the
        /// folder if it is missing. If any step fails, the path becomes an empty string and the
        /// error is logged, so callers must treat an empty path as having no settings folder.
        /// </summary>
        private void CreateSetttingsDirectory()
        {
            try
            {
                // The folder sits under the roaming application data folder, for example
                // %AppData%\FenvenorJoistPlacement.
                SavedSettingsPath = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                    "FenvenorJoistPlacement");
                if (!Directory.Exists(SavedSettingsPath)) Directory.CreateDirectory(SavedSettingsPath);
            }
            catch (Exception ex)
            {
                SavedSettingsPath = "";
                Logger.WriteLine($"{nameof(clsSettings)} {nameof(CreateSetttingsDirectory)}()", ex);
            }
        }

        #endregion Constructor

        /// <summary>
        /// Replaces the current UI selection with the given elements and asks Revit to show them.
        /// An empty list clears the selection. Without a command, the null _cmd makes the call
        /// throw; that is caught and logged.
        /// </summary>
        public void ZoomToElements(List<Element> elements)
        {
            try
            {
                //Select the element in the Revit
                var ids = new List<ElementId>();
                foreach (Element elem in elements)
                {
                    ids.Add(elem.Id);
                }
                _cmd.Application.ActiveUIDocument.Selection.SetElementIds(ids);
                _cmd.Application.ActiveUIDocument.ShowElements(ids);
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }
        }

        #region Load Data

        #region Configuration Data

        /// <summary>
        /// Reads the config from the assembly folder directly instead of through CfgFile. The list
        /// is reset first, so a missing file, or a missing EconomicJoists element, which throws on
        /// the null root child and is logged, leaves it empty. An entry that clsEconomicJoist
        /// rejects is logged and skipped, and the rest still load.
        /// </summary>
        public void GetEconomicConfigData()
        {
            CfgEconomic = new List<clsEconomicJoist>();

            try
            {

                var path = Path.Combine(clsGlobals.GetAssemblyPath(), "JoistPlacement.config");
                if (!File.Exists(path)) return;

                var doc = XDocument.Load(path);
                var economicJoists = doc.Root.Element("EconomicJoists");
                var joistCollection = from elem in economicJoists.Elements() select elem;

                //Create and Add Element to Data
                foreach (XElement elem in joistCollection)
                {
                    try
                    {
                        clsEconomicJoist e = new clsEconomicJoist(elem);
                        CfgEconomic.Add(e);
                    }
                    catch (Exception ex)
                    {
                        Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                        //Failed to create Element trying to add to Data, continue to next element
                        continue;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Returns the PreConfigured_Checked yes/no parameter of the project information element,
        /// adding it to the model when it is missing. It returns null if the parameter cannot be
        /// found or bound. It opens its own Transaction, so it must not be called while another
        /// transaction is open.
        /// </summary>
        public Parameter GetProjectInfoPreconfigStatus()
        {

            try
            {
                //First try to get 'PreConfigured_Checked'
                var elements = new FilteredElementCollector(ActiveDoc).OfCategory(BuiltInCategory.OST_ProjectInformation).Select(e => e);
                if (elements != null)
                {
                    foreach (Element elem in elements.ToList())
                    {
                        // If the element already has the parameter, it is returned at once and no
                        // transaction is started.
                        var p = elem.LookupParameter("PreConfigured_Checked");
                        if (p != null) return p;

                        //Add
                        using (Transaction t = new Transaction(_doc))
                        {
                            // If the transaction does not start, this element is passed over and
                            // the loop moves to the next project information element.
                            if (t.Start("Loading Parameter") == TransactionStatus.Started)
                            {
                                try
                                {
                                    //Load the Jalnera Parameters File
                                    var saveParameterFilePath = _app.SharedParametersFilename;
                                    // For an unsaved document SetSharedParameterFile returns null.
                                    // The transaction then commits with nothing added, and the
                                    // lookup below returns null.
                                    var f = SetSharedParameterFile();
                                    if (f != null)
                                    {
                                        //Add the Parameter to the families
                                        AddInstanceParameterToCategory(BuiltInCategory.OST_ProjectInformation,
                                                                        "PreConfigured_Checked",
                                                                        BuiltInParameterGroup.PG_DATA,
                                                                        ParameterType.YesNo,
                                                                        true);
                                    }

                                    //Reset the User Shared Parameter file
                                    _app.SharedParametersFilename = saveParameterFilePath;
                                    // Reopens the user's own shared parameter file after the
                                    // switch, so the application is pointed back at it.
                                    _app.OpenSharedParameterFile();

                                    t.Commit();
                                    // The lookup is done again after the commit because the
                                    // binding only appears on the element once the transaction has
                                    // been committed.
                                    return elem.LookupParameter("PreConfigured_Checked");
                                }
                                catch (Exception ex)
                                {
                                    Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                                    // On failure the transaction is disposed without a commit, so
                                    // Revit rolls back any binding made inside it. The loop then
                                    // tries the next element.
                                    continue;
                                }
                            }
                        }

                    }
                }

            }
            catch (Exception ex) { Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex); }
            return null;
        }
        #endregion Configuration Data


        #region Revit Instances / Symbols / FloorTypes
        /// <summary>
        /// Each of the three lists is filled in its own try block, so a failure in one leaves only
        /// that list empty. All three keep only structural framing family instances placed along a
        /// straight Line.
        /// </summary>
        public void GetJoistInstances()
        {
            JoistsAll = new List<FamilyInstance>();
            JoistsInView = new List<FamilyInstance>();
            JoistsSelected = new List<FamilyInstance>();

            //Selected Joists Only
            if (UiDoc != null && UiDoc.Selection.GetElementIds().Any())
            {
                foreach (ElementId id in UiDoc.Selection.GetElementIds())
                {
                    try
                    {
                        var e = ActiveDoc.GetElement(id);
                        // Any error for one selected id, for example an element with no category,
                        // is logged, and only that id is skipped.
                        if (e.Category.Id.IntegerValue != (int)BuiltInCategory.OST_StructuralFraming) continue;

                        var fi = e as FamilyInstance;
                        if (fi == null) continue;

                        var loc = fi.Location as LocationCurve;
                        if (loc == null || !(loc.Curve is Line)) continue;

                        JoistsSelected.Add(fi);
                    }
                    catch (Exception ex) { Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex); }
                }
            }

            //All Joists (Ordered by Lowest Z Coordinate, then Lowest X Coordinate)
            try
            {
                // Sorting by the start point's Z and then X puts the lowest joists first. For
                // example, starts at (5,0,10), (2,0,10) and (9,0,0) come out in the order (9,0,0),
                // (2,0,10), (5,0,10).
                var fams = from e in new FilteredElementCollector(ActiveDoc)
                                .OfClass(typeof(FamilyInstance)).OfCategory(BuiltInCategory.OST_StructuralFraming)
                           select new { fs = e as FamilyInstance } into a
                           let loc = a.fs.Location as LocationCurve
                           where loc.Curve is Line
                           select new { lc = loc, fs = a.fs } into b
                           let line = b.lc.Curve as Line
                           orderby line.GetEndPoint(0).Z, line.GetEndPoint(0).X
                           select b.fs;

                JoistsAll = fams.ToList();

            }
            catch (Exception ex) { Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex); }

            //All Joists Visible in Active View
            try
            {
                // Scoped to the active view's id, so only framing visible in that view is
                // collected. Unlike JoistsAll, no order is applied.
                var famsv = from e in new FilteredElementCollector(ActiveDoc, ActiveDoc.ActiveView.Id)
                                .OfClass(typeof(FamilyInstance)).OfCategory(BuiltInCategory.OST_StructuralFraming)
                            select new { fs = e as FamilyInstance } into a
                            let loc = a.fs.Location as LocationCurve
                            where loc.Curve is Line
                            select new { lc = loc, fs = a.fs } into b
                            select b.fs;

                JoistsInView = famsv.ToList();

            }
            catch (Exception ex) { Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex); }
        }

        /// <summary>
        /// Loads all structural framing family symbols into the list behind Joists. When vid is
        /// given, the collector is scoped to that view. On error the list stays empty.
        /// </summary>
        public void GetJoistSymbols(ElementId vid = null)
        {
            _joists = new List<FamilySymbol>();

            try
            {
                FilteredElementCollector colTypes = new FilteredElementCollector(_doc);
                if (vid != null) colTypes = new FilteredElementCollector(_doc, vid);
                colTypes.OfClass(typeof(FamilySymbol));
                colTypes.OfCategory(BuiltInCategory.OST_StructuralFraming);

                _joists = colTypes.Cast<FamilySymbol>().ToList();
            }
            catch (Exception ex) { Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex); }
        }

        public void GetProfiles()
        {
            _deckProfiles = new List<FamilySymbol>();

            try
            {
                // Keeps profile family symbols whose family name starts with either of two fixed
                // prefixes. Lowercasing both sides makes the test case-insensitive.
                var modular = from e in new FilteredElementCollector(ActiveDoc)
                        .OfClass(typeof(FamilySymbol))
                        .OfCategory(BuiltInCategory.OST_ProfileFamilies) select new { fs = e as FamilySymbol } into f
                             where f.fs.Family.Name.ToLower().StartsWith("dradavan") || f.fs.Family.Name.ToLower().StartsWith("jalnera")
                             select f.fs;

                _deckProfiles = modular.ToList();
            }
            catch (Exception ex) { Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex); }

        }

        public void GetFloorTypes()
        {
            _floorTypes = new List<FloorType>();

            try
            {
                // Foundation slab types are excluded, and the rest are sorted by name for display.
                var floorTypes = from e in new FilteredElementCollector(ActiveDoc)
                            .OfClass(typeof(FloorType))
                                 select new { ft = e as FloorType } into f
                                 where !f.ft.IsFoundationSlab
                                 orderby f.ft.Name
                                 select f.ft;

                _floorTypes = floorTypes.ToList();
            }
            catch (Exception ex) { Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex); }

        }
        #endregion Revit Instances / Symbols / FloorTypes


        public void GetLevels()
        {
            _levels = new List<Level>();
            try
            {
                // Collects every Level in the document in collector order, with no sorting by
                // elevation.
                using (var collector = new FilteredElementCollector(_doc))
                {
                    collector.OfClass(typeof(Level));
                    _levels = collector.Cast<Level>().ToList();

                }
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }

        }

        /// <summary>
        /// Returns the first symbol whose family and type names both match famName and typeName,
        /// ignoring case. If there is none and createType is set, it makes one. If the family is
        /// present, its last symbol seen in the list is duplicated under typeName. If it is absent,
        /// the family is loaded and the search is repeated on the reloaded joist list. Duplicating
        /// or loading needs an open transaction.
        /// </summary>
        public ElementType GetSymbolByName(List<FamilySymbol> symbolsList, string famName, string typeName, bool createType = false, string imed = "")
        {
            FamilySymbol findFamily = null;
            try
            {
                // findFamily ends up as the last symbol of the matching family, and that is the
                // one duplicated when no type name matches.
                foreach (FamilySymbol sym in symbolsList)
                {
                    if (sym.Family.Name.ToLower() == famName.ToLower())
                    {
                        findFamily = sym;
                        if (sym.Name.ToLower() == typeName.ToLower()) return sym;
                    }
                }

                //create type fail-safe
                if (createType && imed != "XX")
                {
                    //try and find family, duplicate type
                    if (findFamily != null)
                    {
                        try { return findFamily.Duplicate(typeName); }
                        catch (Exception ex)
                        {
                            Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                        }
                    }
                    else
                    {
                        // imed gains one "X" per retry and creation stops once it reads "XX".
                        // Tracing from the default "": the search loads and retries with "X", may
                        // load and retry once more with "XX", and that last pass only searches,
                        // returning null if nothing is found. The retry searches _joists, not the
                        // list that was passed in.
                        LoadJoistFamily(famName);
                        return GetSymbolByName(_joists, famName, typeName, createType, imed + "X");
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }

            return null;
        }
        #endregion Load Data

        #region View Creation
        /// <summary>
        /// Filters the input views to return only non-template views.
        /// </summary>
        /// <typeparam name="T">Any type that inherits from View</typeparam>
        /// <param name="views">List of views to filter.</param>
        /// <returns>A subset list containing only views that are not templates.</returns>
        private List<T> GetNonTemplateViews<T>(IEnumerable<T> views) where T : Autodesk.Revit.DB.View
        {
            // Null entries are dropped along with templates, so callers only get real views.
            return views.Where(v => v != null && !v.IsTemplate).ToList();
        }

        /// <summary>
        /// Finds or creates a 3D view, then turns on every category in it and sets
        /// shaded-with-edges and fine detail. Creating the view and changing its settings modifies
        /// the document, so the caller must have a transaction open. It returns null if no view is
        /// found and no 3D view family type exists.
        /// </summary>
        public View3D GetView3D(string viewName = "")
        {
            View3D returnVal = null;
            try
            {
                // Template views are filtered out, so a template with a matching name is never
                // returned.
                List<View3D> views = GetNonTemplateViews(GetElements<View3D>(ActiveDoc));
                if (string.IsNullOrEmpty(viewName))
                {
                    viewName = "Jalnera - Analysis";
                }
                // The name match is a case-insensitive substring test, so the default name also
                // matches a view called "Jalnera - Analysis 2". The first match in collector
                // order wins.
                returnVal = views.Where(v => v.ViewName.ToLower().Contains(viewName.ToLower())).FirstOrDefault();
                if (returnVal == null)
                {
                    // The first three-dimensional ViewFamilyType found is used to create the
                    // isometric view.
                    var viewType = (from e in new FilteredElementCollector(ActiveDoc)
                                    .OfClass(typeof(ViewFamilyType))
                                    select new { vt = e as ViewFamilyType } into a
                                    where a.vt.ViewFamily == ViewFamily.ThreeDimensional
                                    select a.vt).FirstOrDefault();
                    if (viewType != null)
                    {
                        returnVal = View3D.CreateIsometric(ActiveDoc, viewType.Id);
                        returnVal.Name = viewName;
                    }
                }
                if (returnVal != null)
                {
                    // A category whose visibility cannot be set in this view throws; that throw is
                    // ignored, so the remaining categories are still turned on.
                    foreach (Category c in ActiveDoc.Settings.Categories)
                    {
                        try
                        {
                            returnVal.SetVisibility(c, true);
                        }
                        catch (Exception)
                        {

                        }
                    }
                    returnVal.DisplayStyle = DisplayStyle.ShadingWithEdges;
                    returnVal.DetailLevel = ViewDetailLevel.Fine;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }
            return returnVal;
        }
        #endregion

        #region Set Values

        /// <summary>
        /// Works only for a saved document (non-empty PathName); otherwise it returns null. It
        /// creates an empty parameter file in the add-in's Content folder if none exists, points
        /// the application at it, and returns the opened DefinitionFile. Any error is logged and
        /// null is returned.
        /// </summary>
        private DefinitionFile SetSharedParameterFile()
        {
            string addinParameterFilePath = string.Empty;

            try
            {
                //Only Check for File Parameters if Document has been Saved.
                if (!String.IsNullOrEmpty(_doc.PathName))
                {
                    //Create and/or Open File
                    addinParameterFilePath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Content", "Jalnera NuBIM Parameters.txt");
                    if (!File.Exists(addinParameterFilePath))
                        File.Create(addinParameterFilePath).Close();

                    // This leaves the application pointed at the add-in's file.
                    // GetProjectInfoPreconfigStatus and CreateSharedParameter restore the user's
                    // path afterwards.
                    _app.SharedParametersFilename = addinParameterFilePath;
                    return _app.OpenSharedParameterFile();
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }

            return null;

        }

        /// <summary>
        /// Ensures a shared parameter definition named pName exists in the add-in's group, creating
        /// the group or the definition as needed. It then binds the definition as an instance
        /// parameter of project information under PG_GEOMETRY. The finally block restores the
        /// user's shared parameter file path on every exit, including the early return when no file
        /// could be opened.
        /// </summary>
        private void CreateSharedParameter(string pName, ParameterType pType)
        {
            var saveParameterFilePath = _app.SharedParametersFilename;
            try
            {
                var f = SetSharedParameterFile();
                if (f == null) return;

                DefinitionGroups definitionGroups = f.Groups;
                DefinitionGroup vulgroup = null;

                // Group and definition lookups return null when absent, so each is created and
                // then looked up again to get the new object.
                vulgroup = definitionGroups.get_Item("JalneraParameters");
                if (vulgroup == null)
                {
                    definitionGroups.Create("JalneraParameters");
                    vulgroup = definitionGroups.get_Item("JalneraParameters");
                }

                Definition definition = vulgroup.Definitions.get_Item(pName);
                if (definition == null)
                {
                    vulgroup.Definitions.Create(new ExternalDefinitionCreationOptions(pName, pType));
                    definition = vulgroup.Definitions.get_Item(pName);
                }

                CategorySet categorySet = _app.Create.NewCategorySet();
                var category = _doc.Settings.Categories.get_Item(BuiltInCategory.OST_ProjectInformation);
                categorySet.Insert(category);

                Binding binding = _app.Create.NewInstanceBinding(categorySet);

                //native Transaction causes duplicate binding to projectsettings and sheetsettings...
                using (SubTransaction st = new SubTransaction(_doc))
                {
                    try
                    {
                        // A SubTransaction only starts inside an open Transaction, so callers such
                        // as GetCalculatedString must already be in one. A failed bind is logged
                        // and the method simply returns.
                        st.Start();
                        _doc.ParameterBindings.Insert(definition, binding, BuiltInParameterGroup.PG_GEOMETRY);
                        st.Commit();
                        return;
                    }
                    catch (Exception ex)
                    {
                        Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                    }
                }
            }
            catch (Exception ex) { Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex); }
            finally
            {
                //Reset the User Shared Parameter file
                _app.SharedParametersFilename = saveParameterFilePath;
            }
        }

        /// <summary>
        /// Same find-or-create steps as CreateSharedParameter, but the category, group and type
        /// come from the caller. It returns true only when the binding SubTransaction commits, and
        /// false when no parameter file opens or the insert throws. It does not restore the user's
        /// parameter file; the caller must do that, as GetProjectInfoPreconfigStatus does.
        /// </summary>
        public bool AddInstanceParameterToCategory(BuiltInCategory bic, string pName, BuiltInParameterGroup grp, ParameterType pType, bool isVisible)
        {
            var f = SetSharedParameterFile();
            if (f == null) return false;
            DefinitionGroups definitionGroups = f.Groups;
            DefinitionGroup vulgroup = null;

            vulgroup = definitionGroups.get_Item("JalneraParameters");
            if (vulgroup == null)
            {
                definitionGroups.Create("JalneraParameters");
                vulgroup = definitionGroups.get_Item("JalneraParameters");
            }
            // If a definition with this name already exists in the group, it is reused as it is.
            // In that case pType has no effect.
            Definition d = vulgroup.Definitions.get_Item(pName);
            if (d == null)
            {
                vulgroup.Definitions.Create(new ExternalDefinitionCreationOptions(pName, pType));
                d = vulgroup.Definitions.get_Item(pName);
            }
            CategorySet categorySet = _app.Create.NewCategorySet();
            Autodesk.Revit.DB.Category cat = null;
            cat = _doc.Settings.Categories.get_Item(bic);
            categorySet.Insert(cat);

            Binding binding = _app.Create.NewInstanceBinding(categorySet);

            //native Transaction causes duplicate binding to projectsettings and sheetsettings...
            using (SubTransaction st = new SubTransaction(_doc))
            {
                try
                {
                    st.Start();
                    // Needs an open outer Transaction because a SubTransaction is used here.
                    _doc.ParameterBindings.Insert(d, binding, grp);
                    st.Commit();
                    return true;
                }
                catch (Exception ex)
                {
                    Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                }
            }

            return false;
        }

        /// <summary>
        /// Print to 8th Inch Value Conversion
        /// </summary>
        public string GetCalculatedString(double val)
        {
            // Writes val into the ValueConversion length parameter on project information and
            // returns that value as text from clsGlobals.GetValueString. It returns an empty
            // string when the parameter cannot be created. The parameter is created on first use,
            // and the written value stays in the document once the surrounding transaction
            // commits.
            string s = string.Empty;

            var fpi = _doc.ProjectInformation.LookupParameter("ValueConversion");
            if (fpi == null) CreateSharedParameter("ValueConversion", ParameterType.Length);
            fpi = _doc.ProjectInformation.LookupParameter("ValueConversion");
            if (fpi != null)
            {
                // The SubTransaction needs the caller's open Transaction; without one, Start
                // throws and nothing here catches it.
                var t = new SubTransaction(_doc);
                t.Start();
                fpi.Set(val);
                t.Commit();
                // The parameter is read again after the commit, so the string is built from the
                // value as stored.
                fpi = _doc.ProjectInformation.LookupParameter("ValueConversion");
                s = clsGlobals.GetValueString(fpi);
            }
            return s;
        }


        /// <summary>
        /// Returns true if a joist symbol already has this name, or if the family file loads. Only
        /// then is the joist symbol list rebuilt. The file looked for is name + ".rfa" in the
        /// add-in's Content folder. Loading needs an open transaction.
        /// </summary>
        public bool LoadJoistFamily(string name)
        {
            bool familyLoaded = false;
            string path = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Content", name + ".rfa");
            Logger.WriteLine("LoadJoistFamily() " + path);
            // The check compares name with symbol (type) names, ignoring case, not with family
            // names. So a family is only treated as already present when one of its types shares
            // the family's name.
            foreach (var fs in Joists)
            {
                if (fs.Name.ToUpper() == name.ToUpper()) return true;
            }

            // A missing file or a load that throws gives false, and the symbol list is not
            // refreshed.
            if (File.Exists(path))
            {
                try
                {
                    ActiveDoc.LoadFamily(path);
                    familyLoaded = true;
                    GetJoistSymbols();
                }
                catch (Exception ex)
                {
                    Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                }
            }
            return familyLoaded;
        }

        #endregion Set Values

    }
}
