/*
 * A WPF page hosted as a Revit dockable pane lists straight-line structural framing instances and
 * lets the user check rows and apply each row's chosen economic joist designation. The instances
 * come either from the active view or from the Revit selection remembered on mouse-enter.
 * GetEconomicSelections rebuilds the list by reloading config, clearing the view model's Joists
 * and passing each instance to AddToEconomicMaster. The update button packs the checked rows into
 * clsJalneraJoist objects, hands them to the ievJoistEconomic handler and raises its ExternalEvent
 * so the model change runs when Revit calls the handler. The handler's completion event then
 * triggers a fresh rebuild of the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using JoistPlacement.API;
using JoistPlacement.Automation.Entry;
using JoistPlacement.Data;
using JoistPlacement.Entry;
using JoistPlacement.Utility;
using JoistPlacement.ViewModels;
using System.Windows.Controls;
using TextBox = System.Windows.Controls.TextBox;

namespace JoistPlacement.UI
{
    public partial class form_DockableEconomic : Page, IDockablePaneProvider, IDisposable
    {
        #region Private Members

        /// <summary>
        /// Handler that receives the prepared joists through m_joist; JoistEconomicEE is the
        /// ExternalEvent that makes Revit run it.
        /// </summary>
        private ievJoistEconomic JoistEconomicH;
        private ExternalEvent JoistEconomicEE;

        /// <summary>
        /// Lower-cased title of the document the list belongs to; a refresh compares it with the
        /// active document to detect a switch.
        /// </summary>
        private string _docName = "";

        /// <summary>
        /// Set only by SetupFromCommand; while false, the visibility handler hides the pane.
        /// </summary>
        private bool _wasLoadedByCommand;
        private bool _privateEvents;

        private int _viewId;
        /// <summary>
        /// Ids from the last Revit selection seen on mouse-enter. They are kept after Revit's
        /// selection is cleared, so the Selection scope still has something to list. Null until the
        /// first mouse-enter.
        /// </summary>
        private ICollection<ElementId> ActiveSelection;
        public clsViewModelEconomic ViewModel;
        #endregion

        #region Constructor

        public form_DockableEconomic()
        {
            InitializeComponent();
            // Class handlers fire for every TextBox instance, not only the ones on this page.
            // Together they make a click, keyboard focus or double-click select the box's whole
            // text.
            EventManager.RegisterClassHandler(typeof(TextBox),
                PreviewMouseLeftButtonDownEvent,
                new MouseButtonEventHandler(SelectivelyIgnoreMouseButton));
            EventManager.RegisterClassHandler(typeof(TextBox),
                GotKeyboardFocusEvent,
                new RoutedEventHandler(SelectAllText));
            EventManager.RegisterClassHandler(typeof(TextBox),
                Control.MouseDoubleClickEvent,
                new RoutedEventHandler(SelectAllText));

            try
            {
                _wasLoadedByCommand = false;
                ViewModel = new clsViewModelEconomic();
                // The XAML bindings resolve through the VmMain provider, so its ObjectInstance
                // must point at this view model. FindResource throws if the key is missing, and
                // that is caught below.
                ObjectDataProvider odp = FindResource("VmMain") as ObjectDataProvider;
                if (odp != null) odp.ObjectInstance = ViewModel;

                JoistEconomicH = new ievJoistEconomic();
                JoistEconomicEE = ExternalEvent.Create(JoistEconomicH);
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                using (var td = new TaskDialog("Error")
                {
                    TitleAutoPrefix = false, MainInstruction = "Update Economic Joist Initialization",
                    MainContent = ex.Message
                })
                    td.Show();
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Records the active view id and the lower-cased document title as the baseline for later
        /// refreshes. It also marks the pane as opened by command.
        /// </summary>
        internal void SetupFromCommand()
        {
            try
            {
                _wasLoadedByCommand = true;
                _viewId = AppMain.Settings.ActiveDoc.ActiveView.Id.IntegerValue;
                _docName = AppMain.Settings.ActiveDoc.Title.ToLower();
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                using (var td = new TaskDialog("Error")
                {
                    TitleAutoPrefix = false, MainInstruction = "Update Economic Joist from Command",
                    MainContent = ex.Message
                })
                    td.Show();
            }
        }

        private void RefreshJoistListBtn_OnClick(object sender, RoutedEventArgs e)
        {
            try
            {
                // When the document changed (say the title went from "a.rvt" to "b.rvt"), it
                // stores the new title and empties the list. Otherwise it only records the current
                // view id.
                if (_docName != AppMain.Settings.ActiveDoc.Title.ToLower())
                {
                    _docName = AppMain.Settings.ActiveDoc.Title.ToLower();
                    ViewModel.Joists.Clear();
                }
                else if (_viewId != AppMain.Settings.ActiveDoc.ActiveView.Id.IntegerValue)
                    _viewId = AppMain.Settings.ActiveDoc.ActiveView.Id.IntegerValue;

                GetEconomicSelections();
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                using (var td = new TaskDialog("Error")
                {
                    TitleAutoPrefix = false, MainInstruction = "Refresh Joist List", MainContent = ex.Message
                })
                    td.Show();
            }
        }

        private void SetScaling()
        {
            try
            {
                // The device transform gives the DPI factor. At 150% scaling M11 is 1.5, so a page
                // 600 wide gets a 400-wide grid.
                var m = PresentationSource.FromVisual(this).CompositionTarget.TransformToDevice;
                var dpiWidthFactor = m.M11;
                var dpiHeightFactor = m.M22;
                GridMain.Width = Width / dpiWidthFactor;
                GridMain.Height = Height / dpiHeightFactor;
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }

            try
            {
                // Above 480 the lower grid takes what is left after 508 units of fixed content; a
                // 700-high page gives 192. Any failure here is ignored.
                if (Height > 480)
                    GridLowerSelection.Height = Height - 160 - 348;
                else
                    GridLowerSelection.Height = 30;
            }
            catch
            {
                // ignored
            }
        }

        internal void GetEconomicSelections()
        {
            try
            {
                AppMain.Settings.GetEconomicConfigData();

                // The list is cleared before either scope is checked, so an early return below
                // leaves the grid empty.
                ViewModel.Joists.Clear();
                IEnumerable<FamilyInstance> joists = null;

                // View scope collects only elements in the active view. Both branches keep
                // FamilyInstances of structural framing whose location is a LocationCurve holding
                // a Line, so arcs and point-placed framing drop out.
                if (ScopeViewButton.IsChecked.Value)
                {
                    joists = new FilteredElementCollector(AppMain.Settings.ActiveDoc, AppMain.Settings.ActiveDoc.ActiveView.Id)
                        .OfClass(typeof(FamilyInstance))
                        .OfCategory(BuiltInCategory.OST_StructuralFraming)
                        .Select(e => new {e, fs = e as FamilyInstance})
                        .Select(a => new {a, lc = a.fs.Location as LocationCurve})
                        .Where(a => a.lc != null && a.lc.Curve is Line)
                        .Select(x => x.a.fs);
                }
                else
                {
                    if (ActiveSelection == null) return;
                    // Ids whose elements were deleted since they were selected are dropped.
                    // Nothing is listed when none remain.
                    ActiveSelection = ActiveSelection.Where(x => AppMain.Settings.ActiveDoc.GetElement(x) != null).ToList();
                    if (ActiveSelection.Count == 0) return;

                    joists = new FilteredElementCollector(AppMain.Settings.ActiveDoc, ActiveSelection)
                        .OfClass(typeof(FamilyInstance))
                        .OfCategory(BuiltInCategory.OST_StructuralFraming)
                        .Select(e => new { e, fs = e as FamilyInstance })
                        .Select(a => new { a, lc = a.fs.Location as LocationCurve })
                        .Where(a => a.lc != null && a.lc.Curve is Line)
                        .Select(x => x.a.fs);
                }

                // The query is lazy; ToList runs the collector once before any rows are added.
                if (joists == null) return;
                foreach (var joist in joists.ToList())
                    ViewModel.AddToEconomicMaster(joist);

                // Sorting by CurrentType groups rows that share a type.
                ViewModel.Joists.Sort(a => a.CurrentType);
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }
        }

        internal void UpdatePage()
        {
            GetEconomicSelections();
        }

        private void Form_DockableEconomic_OnLoaded(object sender, RoutedEventArgs e)
        {
            // The assembly version is appended to the title.
            Title = $"PelleRa ™ - Joist | Economic Joist v{Assembly.GetExecutingAssembly().GetName().Version}";
        }

        private void Form_DockableEconomic_OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            SetScaling();
        }

        #region Table Events

        private void ButtonCheckAll_OnClick(object sender, RoutedEventArgs e)
        {
            foreach (var joist in ViewModel.Joists)
                joist.IsChecked = true;
        }

        private void ButtonCheckNone_OnClick(object sender, RoutedEventArgs e)
        {
            foreach (var joist in ViewModel.Joists)
                joist.IsChecked = false;
        }
        #endregion

        #region Update Event

        private void ButtonUpdate_OnClick(object sender, RoutedEventArgs e)
        {
            try
            {
                // Each checked row becomes one clsJalneraJoist holding just its own instance. It
                // carries the series derived from the selected designation, that instance's
                // parameters and the type parameters for the designation.
                var select = new List<clsJalneraJoist>();

                foreach (var x in ViewModel.Joists)
                {
                    if (!x.IsChecked) continue;

                    var joistType = x.JoistEconomicSelected.Designation;
                    var joistInstances = new List<FamilyInstance>();
                    joistInstances.Add(x.FamInst);

                    var series = FindMatchingSeries(joistType);
                    var operations = new clsJoistOperations(AppMain.Settings.ActiveDoc, AppMain.Settings.App, AppMain.Settings.UiDoc);
                    var revitInstParams = operations.GetJoistInstParams(joistInstances.Select(o => o.Id).ToList());
                    var typeParams = operations.GetTypeParams(x.JoistEconomicSelected.Series, joistType);

                    var vJoist = new clsJalneraJoist(series, joistType, typeParams, true, false)
                    {
                        joistInstances = joistInstances, joistsInstParams = revitInstParams
                    };

                    select.Add(vJoist);
                }

                // Removing before adding keeps exactly one subscription, however many times Update
                // is clicked. Removing a handler that is not subscribed does nothing.
                JoistEconomicH.JoistUpdateComplete -= JoistUpdateCallback;
                JoistEconomicH.JoistUpdateComplete += JoistUpdateCallback;
                // Raise only queues the handler. Revit runs it after this method returns, so the
                // log below is sent before the update happens.
                JoistEconomicH.m_joist = select;
                JoistEconomicEE.Raise();

                // The anonymous object's ToString gives text such as "{ isSelection = True, size =
                // 3 }".
                var data = new {isSelection = ScopeSelectionButton.IsChecked.Value, size = select.Count};
                RestSharpClient.SendLogAsync("info", "Economic", data.ToString());
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                using (var td = new TaskDialog("Error")
                {
                    TitleAutoPrefix = false, MainInstruction = "Update Economic Joist Types", MainContent = ex.Message
                })
                    td.Show();
            }
        }

        private void JoistUpdateCallback(object sender, EventArgs e)
        {
            // Rebuilding after the handler finishes makes the rows show the newly applied types.
            GetEconomicSelections();
        }

        private string FindMatchingSeries(string designation)
        {
            // Takes the first run of non-digit characters. For "12K5" that is "K", giving "Jalnera
            // K"; a Match object appends its matched text when concatenated.
            var match = Regex.Match(designation, @"\D+");

            try
            {
                if (match != null)
                    return "Jalnera " + match;
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                using (var td = new TaskDialog("Error")
                {
                    TitleAutoPrefix = false, MainInstruction = "Find Matching Series", MainContent = ex.Message
                })
                    td.Show();
            }

            return "";
        }
        #endregion

        #region Additional Events

        private void Form_DockableEconomic_OnIsVisibleChanged(object sender,
            DependencyPropertyChangedEventArgs e)
        {
            // Unless the pane was opened through SetupFromCommand, any visibility change hides it
            // again.
            if (_wasLoadedByCommand == true) return;
            AppMain.HidePage(clsGlobals.DockableIdEconimic);
        }
        #endregion
        #endregion

        #region IDockablePaneProvider Members

        /// <summary>
        /// Set up data for form docking at startup.
        /// </summary>
        public void SetupDockablePane(DockablePaneProviderData data)
        {
            // The page itself is the pane's content, docked on the right at first.
            data.FrameworkElement = this;
            data.InitialState = new DockablePaneState
            {
                DockPosition = DockPosition.Right
            };
        }
        #endregion

        public void Dispose()
        {
        }

        private void Form_DockableEconomic_OnMouseEnter(object sender, MouseEventArgs e)
        {
            try
            {
                // If Revit's selection is empty but an earlier one was remembered, the earlier ids
                // are kept minus any deleted elements. Otherwise the current selection replaces
                // them. The button then shows the count, for example "Selection (4)".
                if (AppMain.Settings.UiDoc.Selection.GetElementIds().Count == 0 && ActiveSelection != null)
                {
                    ActiveSelection = ActiveSelection.Where(x => AppMain.Settings.ActiveDoc.GetElement(x) != null).ToList();
                }
                else ActiveSelection = AppMain.Settings.UiDoc.Selection.GetElementIds();

                ScopeSelectionButton.Content = string.Format("Selection ({0})", ActiveSelection.Count);
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }
        }

        #region Copied to allow select all

        private void SelectivelyIgnoreMouseButton(object sender,
            MouseButtonEventArgs e)
        {
            // Walks up the visual tree from the clicked element to the TextBox that contains it,
            // if there is one.
            DependencyObject parent = e.OriginalSource as UIElement;
            while (parent != null && !(parent is TextBox))
                parent = VisualTreeHelper.GetParent(parent);

            if (parent != null)
            {
                var textBox = (TextBox) parent;
                // A first click on an unfocused box only focuses it and marks the event handled.
                // This stops the click from placing the caret and undoing the select-all done on
                // focus.
                if (!textBox.IsKeyboardFocusWithin)
                {
                    textBox.Focus();
                    e.Handled = true;
                }
            }
        }

        private void SelectAllText(object sender, RoutedEventArgs e)
        {
            // Only acts when the event's original source is itself a TextBox.
            var tb = e.OriginalSource as TextBox;
            if (tb != null)
                tb.SelectAll();
        }
        #endregion
    }
}
