/*
 * Dialog that edits one clsJoist, which the constructor links to the "VmMain" data provider so the
 * XAML bindings read and write it. Picking a series resets the joist and reloads its profile list
 * from the config file. It then sets seat depths and calls DataInputVisibility to show the girder,
 * CJ/E or plain-joist inputs, and rebuilds the designation. _editCount is taken from the joists
 * already selected when the window loads, and it turns the place captions into "Update N ..."
 * text. Both place buttons copy the plate/panel choice into PanelModelKind, set IsBeamSystem and
 * close the dialog with DialogResult true.
 */
using Visibility = System.Windows.Visibility;

namespace JoistPlacement.UI
{
    using JoistPlacement.Data;
    using JoistPlacement.Utility;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using JoistPlacement.UI.Help;

    /// <summary>
    /// Interaction logic for form_InsertJoist.xaml
    /// </summary>
    public partial class form_InsertJoist : System.IDisposable
    {
        /// <summary>
        /// The joist being edited, and also the object behind the "VmMain" provider, so form
        /// bindings and code-behind change the same instance.
        /// </summary>
        public clsJoist FenvenorJoist;
        /// <summary>
        /// Zero means new placement; above zero, the captions read "Update N ..." and the
        /// joist-system button stays hidden.
        /// </summary>
        private int _editCount;

        public form_InsertJoist()
        {
            InitializeComponent();
            
            // Defaults are set before the object is handed to the provider, so the first binding
            // pass already sees complete values.
            FenvenorJoist = new clsJoist();
            FenvenorJoist.SetDefaults();
            // The "as" cast gives null if the resource is some other type; then the link is
            // skipped and the bindings do not target this joist.
            var obj = this.FindResource("VmMain") as System.Windows.Data.ObjectDataProvider;
            if (obj != null)
            {
                obj.ObjectInstance = FenvenorJoist;
            }

            // Runs after SetDefaults, so saved values take precedence over the defaults.
            FenvenorJoist.LoadSavedSettings();
        }

        /// <summary>
        /// Shows the inputs for one member kind: "Girder", "Joist" or "CJE". Any other string
        /// changes only the total/live row and the special name box. A null SelectedProfile
        /// collapses the total/live row.
        /// </summary>
        private void DataInputVisibility(string controlKind)
        {
            // Girder mode hides the joist-system button whatever _editCount is; with _editCount 3
            // the caption becomes "Update 3 Girders".
            switch (controlKind)
            {
                case "Girder":
                    ButtonPlaceJoistSystem.Visibility = Visibility.Hidden;
                    GridSpecialProfile.Visibility = Visibility.Hidden;
                    GridRowTotalLiveLoad.Visibility = Visibility.Hidden;
                    GridGirderSeries.Visibility = Visibility.Visible;
                    GridCjeTotalLoad.Visibility = Visibility.Hidden;
                    GridCjeLiveLoad.Visibility = Visibility.Hidden;
                    GridCjeDeadLoad.Visibility = Visibility.Hidden;
                    ButtonPlaceJoist.Content = _editCount > 0 ? $"Update {_editCount} Girders" : "Place Girders";
                    break;
                case "Joist":
                    GridSpecialProfile.Visibility = Visibility.Visible;
                    GridRowTotalLiveLoad.Visibility = Visibility.Visible;
                    GridGirderSeries.Visibility = Visibility.Hidden;
                    GridCjeTotalLoad.Visibility = Visibility.Hidden;
                    GridCjeLiveLoad.Visibility = Visibility.Hidden;
                    GridCjeDeadLoad.Visibility = Visibility.Hidden;
                    if (_editCount > 0)
                    {
                        ButtonPlaceJoistSystem.Visibility = Visibility.Hidden;
                        ButtonPlaceJoist.Content = $"Update {_editCount} Joists";
                    }
                    else
                    {
                        ButtonPlaceJoistSystem.Visibility = Visibility.Visible;
                        ButtonPlaceJoist.Content = "Place Joists";
                    }
                    break;
                case "CJE":
                    GridSpecialProfile.Visibility = Visibility.Hidden;
                    GridRowTotalLiveLoad.Visibility = Visibility.Hidden;
                    GridGirderSeries.Visibility = Visibility.Hidden;
                    GridCjeTotalLoad.Visibility = Visibility.Visible;
                    GridCjeLiveLoad.Visibility = Visibility.Visible;
                    GridCjeDeadLoad.Visibility = Visibility.Visible;
                    if (_editCount > 0)
                    {
                        ButtonPlaceJoistSystem.Visibility = Visibility.Hidden;
                        ButtonPlaceJoist.Content = $"Update {_editCount} Joists";
                    }
                    else
                    {
                        ButtonPlaceJoistSystem.Visibility = Visibility.Visible;
                        ButtonPlaceJoist.Content = "Place Joists";
                    }
                    break;
            }

            // Overrides the row's visibility set in the switch: the row shows only when the
            // profile contains "(TOTAL/LIVE)" in any letter case, so a profile ending in
            // "(Total/Live)" shows it, and a null profile collapses it.
            GridRowTotalLiveLoad.Visibility = FenvenorJoist.SelectedProfile?.ToUpper().Contains("(TOTAL/LIVE)") == true ? Visibility.Visible : Visibility.Collapsed;
            // Reuses the checkbox handler to line up the special-name box's enabled state with the
            // checkbox; it ignores both arguments, so nulls are fine.
            CheckBoxSpecialProfile_OnAnychecked(null, null);
        }

        private void Form_InsertJoist_OnLoaded(object sender, RoutedEventArgs e)
        {
            this.Title = $@"NuBIM ™ - Joist | Insert {clsGlobals.ToolVersion()}";
           
            // Read once at load; the selection count drives the "Update N" captions used later by
            // DataInputVisibility.
            _editCount = JoistPlacement.Entry.AppMain.Settings.JoistsSelected.Count;

            // Any panel kind other than Flat starts with the plate option checked; Flat leaves the
            // radio buttons as the XAML sets them.
            if (FenvenorJoist.PanelModelKind != EnumJoistPanel.Flat)
            {
                RadioButtonPlate.IsChecked = true;
            }

        }

        private void ButtonPlaceJoist_OnClick(object sender, RoutedEventArgs e)
        {
            // Plate maps to Conceptual and panel to Precon; if neither is checked, PanelModelKind
            // keeps the value it already has.
            if (RadioButtonPlate.IsChecked == true)
            {
                FenvenorJoist.PanelModelKind = EnumJoistPanel.Conceptual; ;
            }
            if (RadioButtonPanel.IsChecked == true)
            {
                FenvenorJoist.PanelModelKind = EnumJoistPanel.Precon;
            }

            // False marks single-member placement; the system button sets true and is otherwise
            // identical.
            FenvenorJoist.IsBeamSystem = false;
            // Setting DialogResult closes a window opened with ShowDialog and returns this value
            // to the caller.
            DialogResult = true;
        }

        private void ButtonPlaceJoistSystem_OnClick(object sender, RoutedEventArgs e)
        {
            if (RadioButtonPlate.IsChecked == true)
            {
                FenvenorJoist.PanelModelKind = EnumJoistPanel.Conceptual; 
            }
            if (RadioButtonPanel.IsChecked == true)
            {
                FenvenorJoist.PanelModelKind = EnumJoistPanel.Precon;
            }

            // True marks placement as a joist system rather than individual members.
            FenvenorJoist.IsBeamSystem = true;
            DialogResult = true;
        }

        private void ButtonCancel_OnClick(object sender, RoutedEventArgs e)
        {
            // False closes the dialog without changing PanelModelKind or IsBeamSystem.
            DialogResult = false;
        }

        private void ComboBoxSeries_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Resets the joist before filling it from the new series; SelectedSeries must be
            // non-null here, because it is read below with no check.
            FenvenorJoist.SetDefaults();

            var currentSeriesList = JoistPlacement.Entry.AppMain.Settings.CfgFile.GetJoistProfiles(FenvenorJoist.SelectedSeries.Name);
            // The existing Profiles collection is refilled in place, so anything bound to it keeps
            // the same instance.
            FenvenorJoist.Profiles.Clear();
            foreach (var currentSeries in currentSeriesList)
            {
                FenvenorJoist.Profiles.Add(currentSeries);
            }

            // The first profile becomes selected, or null when the series has none, which later
            // collapses the total/live row.
            FenvenorJoist.SelectedProfile = FenvenorJoist.Profiles.FirstOrDefault();

            FenvenorJoist.End1.SeatDepth = FenvenorJoist.SelectedSeries.SeatDepth;
            FenvenorJoist.End2.SeatDepth = FenvenorJoist.SelectedSeries.SeatDepth;

            // Series names are compared upper-cased, so "Joist Girder" and "JOIST GIRDER" both
            // take this branch.
            if (FenvenorJoist.SelectedSeries.Name.ToUpper() == "JOIST GIRDER")
            {
                DataInputVisibility("Girder");

                // Girders start with the first girder series, or null if the list is empty.
                FenvenorJoist.SelectedGirderSeries = FenvenorJoist.GirderSeries.FirstOrDefault();
                // Girders start with both bottom-chord extensions checked and editable.
                CheckBoxEndOfBc1.IsChecked = true;
                CheckBoxEndOfBc2.IsChecked = true;
                CheckBoxEndOfBc1.IsEnabled = true;
                TextBoxEndOfBc1.IsEnabled = true;
                CheckBoxEndOfBc2.IsEnabled = true;
                TextBoxEndOfBc2.IsEnabled = true;
            }
            else if (FenvenorJoist.SelectedSeries.Name.ToUpper() == "CJ SERIES" || FenvenorJoist.SelectedSeries.Name.ToUpper() == "E SERIES")
            {
                // CJ and E series get their own total, live and dead load rows and no
                // special-profile or girder-series inputs.
                DataInputVisibility("CJE");
            }
            else
            {
                DataInputVisibility("Joist");

                // Forced off after DataInputVisibility has matched it to the checkbox, so a new
                // joist series always starts with the special name locked.
                TextBoxSpecialJoistName.IsEnabled = false;
                // Matching is exact, so "2.5 K SERIES" does not count as "K SERIES" and gets no
                // special profile.
                CheckBoxSpecialProfile.IsEnabled = FenvenorJoist.SelectedSeries.Name.ToUpper() == "K SERIES" ||
                    FenvenorJoist.SelectedSeries.Name.ToUpper() == "LH SERIES" ||
                    FenvenorJoist.SelectedSeries.Name.ToUpper() == "DLH SERIES";


                // Panel/Conceptual option
                bool isk =  FenvenorJoist.SelectedSeries.Name.ToUpper() == "K SERIES" ||
                    FenvenorJoist.SelectedSeries.Name.ToUpper() == "LH SERIES" ||
                    FenvenorJoist.SelectedSeries.Name.ToUpper() == "KCS SERIES" ||
                    FenvenorJoist.SelectedSeries.Name.ToUpper() == "DLH SERIES";
                // KCS is included here but not for special profiles, so KCS gets the plate/panel
                // choice and terms yet keeps the special checkbox disabled.
                RadioButtonPanel.IsEnabled = isk;
                RadioButtonPlate.IsEnabled = isk;
                ButtonTerms.IsEnabled = isk;

                // 2.5 K joists cannot extend the bottom chord, so both ends get "No" and both
                // checkboxes are locked unchecked.
                if (FenvenorJoist.SelectedSeries.Name.ToUpper() == "2.5 K SERIES")
                {
                    FenvenorJoist.End1.BcExtension = "No";
                    CheckBoxEndOfBc1.IsChecked = false;
                    CheckBoxEndOfBc1.IsEnabled = false;
                    TextBoxEndOfBc1.IsEnabled = false;

                    FenvenorJoist.End2.BcExtension = "No";
                    CheckBoxEndOfBc2.IsChecked = false;
                    CheckBoxEndOfBc2.IsEnabled = false;
                    TextBoxEndOfBc2.IsEnabled = false;
                }
                else
                {
                    // Re-enabled because an earlier 2.5 K selection may have disabled these
                    // controls.
                    CheckBoxEndOfBc1.IsEnabled = true;
                    TextBoxEndOfBc1.IsEnabled = true;
                    CheckBoxEndOfBc2.IsEnabled = true;
                    TextBoxEndOfBc2.IsEnabled = true;
                }



            }


            // update Joist's nubim designation
            FenvenorJoist.UpdateDesignation();
        }

        private void ComboBoxProfiles_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Any exception is swallowed, so a failure partway leaves the seat depths and loads
            // only partly updated.
            try
            {
                // Guards against the profile list raising a change before any series is chosen.
                if (FenvenorJoist.SelectedSeries == null)
                    return;
                
                // Unlike the series handler, seat depths here are passed through DisplayFormat
                // before being stored.
                FenvenorJoist.End1.SeatDepth = clsUnitConversion.DisplayFormat(FenvenorJoist.SelectedSeries.SeatDepth);
                FenvenorJoist.End2.SeatDepth = clsUnitConversion.DisplayFormat(FenvenorJoist.SelectedSeries.SeatDepth);

                // A new profile clears both entered loads, so values typed for the previous
                // profile are not carried over.
                FenvenorJoist.TotalLiveLoading = 0;
                FenvenorJoist.TotalLoading = 0;

                // For 2.5 K the seat depth equals the joist depth and replaces the series seat
                // depth set just above.
                if (FenvenorJoist.SelectedSeries.Name.ToUpper() == "2.5 K SERIES")
                {
                    FenvenorJoist.End1.SeatDepth = clsUnitConversion.DisplayFormat(FenvenorJoist.JoistDepth.ToString());
                    FenvenorJoist.End2.SeatDepth = clsUnitConversion.DisplayFormat(FenvenorJoist.JoistDepth.ToString());
                }


            }
            catch
            {
                // ignore
            }
        }

        #region Revit Page

        private void CheckBoxSpecialProfile_OnAnychecked(object sender, RoutedEventArgs e)
        {
            // IsChecked is nullable, so an unchecked or indeterminate box disables the name field.
            TextBoxSpecialJoistName.IsEnabled = CheckBoxSpecialProfile.IsChecked == true;
        }

        #endregion // Revit

        private void ButtonReset_OnClick(object sender, RoutedEventArgs e)
        {
            // Resets only the joist's values; control visibility and enabled states stay as the
            // last series selection left them.
            FenvenorJoist.SetDefaults();
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Each help button opens its own help window modally, and the form stays blocked until
        /// that window closes.
        /// </summary>
        private void ButtonHelpRotation_OnClick(object sender, RoutedEventArgs e)
        {
            var helpWindow = new form_help_Rotation();
            helpWindow.ShowDialog();
        }

        private void ButtonHelpPanels_OnClick(object sender, RoutedEventArgs e)
        {
            var helpWindow = new form_help_ConceptualPreconfigured();
            helpWindow.ShowDialog();
        }

        private void ButtonHelpSpecial_OnClick(object sender, RoutedEventArgs e)
        {
            var helpWindow = new form_help_SpecialJoistDesignation();
            helpWindow.ShowDialog();
        }

        private void ButtonHelpLoading_OnClick(object sender, RoutedEventArgs e)
        {
            var helpWindow = new form_help_TotalLiveDesignation();
            helpWindow.ShowDialog();
        }

        private void ButtonHelpGirder_OnClick(object sender, RoutedEventArgs e)
        {
            var helpWindow = new form_help_GirderDesignationSeries();
            helpWindow.ShowDialog();
        }

        private void ButtonHelpDesignation_OnClick(object sender, RoutedEventArgs e)
        {
            var helpWindow = new form_help_CompositeJoistDesignation();
            helpWindow.ShowDialog();
        }

        private void ButtonHelpBearingSeat_OnClick(object sender, RoutedEventArgs e)
        {
            var helpWindow = new form_help_BearingSeatLocation();
            helpWindow.ShowDialog();
        }
    }
}
