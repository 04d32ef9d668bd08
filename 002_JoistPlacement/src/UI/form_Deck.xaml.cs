/*
 * A WPF dialog for configuring a steel deck profile and, optionally, choosing an existing Revit
 * floor type or naming a new one to apply it to. The constructor builds a clsViewModelDeckConfig
 * and binds it through the "VmMain" ObjectDataProvider. The deck-type, profile and kind selections
 * each rebuild or refresh that view model. Picking an existing floor type copies its stored deck
 * parameters back into the controls. On OK, the chosen floor type, or a new name and thickness, is
 * left in public fields, a log entry is sent, and DialogResult is set to true.
 */
using Autodesk.Revit.UI;
using JoistPlacement.API;
using JoistPlacement.Data;
using JoistPlacement.Entry;
using JoistPlacement.Utility;
using JoistPlacement.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Autodesk.Revit.DB;

namespace JoistPlacement.UI
{
    public partial class form_Deck : IDisposable
    {
        /// <summary>
        /// Bound view model; JalneraOrDradavan replaces this instance, so code must read it through
        /// the field rather than keep a copy.
        /// </summary>
        public clsViewModelDeckConfig ViewModelDeck;
        /// <summary>
        /// Set when an existing floor type is selected, and reset to null when a new floor is
        /// chosen.
        /// </summary>
        public FloorType FloorType;
        /// <summary>
        /// Filled by ButtonOk_Click only when a new floor is requested; it stays empty otherwise.
        /// </summary>
        public string FloorTypeName = string.Empty;
        /// <summary>
        /// Thickness for a new floor type: the view model's thickness string parsed by
        /// clsUnitConversion.CalculateDoubleLength and multiplied by 12.
        /// </summary>
        public double FloorTypeThickness;

        public form_Deck(clsDeck nDeck)
        {
            InitializeComponent();
            try
            {
                ViewModelDeck = new clsViewModelDeckConfig(nDeck, false);
                // Any bindings in the XAML that use "VmMain" show this view model once
                // ObjectInstance is set.
                var viewModelMain = FindResource("VmMain") as ObjectDataProvider;
                if (viewModelMain is not null) viewModelMain.ObjectInstance = ViewModelDeck;
                Title = $"NuBIM ™ - Joist | Jalnera Deck Profiler v{Assembly.GetExecutingAssembly().GetName().Version}";
                // Sets which floor controls are visible and the window size from the checkbox's
                // initial state, before any user input.
                ApplyToFloor(null, null);
                // Floor types from the shared settings; the combo shows each one's Name.
                ComboBoxElementType.ItemsSource = AppMain.Settings.FloorTypes;
                ComboBoxElementType.DisplayMemberPath = "Name";
                ComboBoxDeckType.SelectedItem = ViewModelDeck.DeckTypes.FirstOrDefault();
                // Errors while setting up are swallowed, so the dialog can open only partly
                // filled.
                ComboBoxProfileName.SelectedItem = ViewModelDeck.DeckProfiles.FirstOrDefault();
            }
            catch
            {
                // Ignored
            }
        }

        private void ButtonOk_Click(object sender, RoutedEventArgs e)
        {
            // A blank profile name stops the dialog with an error box and leaves it open.
            if (string.IsNullOrEmpty(ViewModelDeck.DisplayNewProfileName))
            {
                using (var nTaskDialog = new TaskDialog("Error"))
                {
                    nTaskDialog.TitleAutoPrefix = false;
                    nTaskDialog.MainInstruction = "Jalnera/Fenvenor Joist Placement";
                    nTaskDialog.MainContent = "A deck selection was not made, please try again.";
                    nTaskDialog.Show();
                }

                return;
            }

            // The else below binds to the inner if, so new-floor values are computed only when the
            // apply-to-floor checkbox is checked and the existing-floor option is not.
            if (CheckBoxApplyToFloor.IsChecked is not null && CheckBoxApplyToFloor.IsChecked.Value)
                if (RadioButtonFloorExisting.IsChecked is not null && RadioButtonFloorExisting.IsChecked.Value)
                    try
                    {
                        // With no selection, FloorType keeps any value it already has.
                        if (ComboBoxElementType.SelectedIndex > -1)
                        {
                            FloorType = ComboBoxElementType.SelectedItem as FloorType;
                        }
                    }
                    catch
                    {
                        // ignored
                    }
                else
                {
                    FloorTypeThickness = clsUnitConversion.CalculateDoubleLength(ViewModelDeck.Thickness) * 12;
                    FloorTypeName = TextBoxElementTypeName.Text;
                }

            // The anonymous object's ToString lists each property name and value, and that text
            // becomes the log message.
            var request = new
            {
                Deck = JsonHelper.ToJSON(ViewModelDeck),
                FamilyName = TextBoxElementTypeName.Text,
                FamilyThickness = ViewModelDeck.Thickness,
                FloorIsNew = RadioButtonFloorNew.IsChecked.Value
            };

            RestSharpClient.SendLogAsync("info", "Deck", request.ToString());
            DialogResult = true;
            Close();
        }

        private void ButtonCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }

        /// <summary>
        /// Reloads the profile list for the chosen deck type; selecting its first entry then runs
        /// ComboBoxProfileName_SelectionChanged.
        /// </summary>
        private void ComboBoxDeckType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ComboBoxDeckType.SelectedValue is null) return;
            List<string> nDeckProfiles = AppMain.Settings.CfgFile.GetDeckProfilesByType(ComboBoxDeckType.SelectedValue.ToString());
            ViewModelDeck.DeckProfiles = new ObservableCollection<string>(nDeckProfiles);
            ComboBoxProfileName.SelectedItem = ViewModelDeck.DeckProfiles.FirstOrDefault();
        }

        private void ComboBoxProfileName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Loads the options for the selected profile, using the Dradavan flag, then resets
            // each option combo to its first entry.
            ViewModelDeck.GetOptions(RadioButtonDradavan.IsChecked.HasValue && RadioButtonDradavan.IsChecked.Value);
            ComboBoxFinishBottom.SelectedIndex = 0;
            ComboBoxFinishTop.SelectedIndex = 0;
            ComboBoxGalvanizingType.SelectedIndex = 0;
            ComboBoxGaugeType.SelectedIndex = 0;
        }

        private void JalneraOrDradavan(object sender, RoutedEventArgs e)
        {
            // The Jalnera radio fires Checked during InitializeComponent, before the constructor
            // has built a view model.
            if (ViewModelDeck is null) return;
            try
            {
                // The flag is true only for Dradavan; the new view model starts from the same
                // FenvenorDeck.
                ViewModelDeck = new clsViewModelDeckConfig(ViewModelDeck.FenvenorDeck, RadioButtonDradavan.IsChecked.HasValue && RadioButtonDradavan.IsChecked.Value);
                var viewModelMain = FindResource("VmMain") as ObjectDataProvider;
                if (viewModelMain is not null) viewModelMain.ObjectInstance = ViewModelDeck;
            }
            catch
            {
                // Ignored
            }
        }

        /// <summary>
        /// Toggles the floor controls and resizes the window: 532 high when applying to a floor,
        /// 443 when not, 89 units of extra height for those controls.
        /// </summary>
        private void ApplyToFloor(object sender, RoutedEventArgs e)
        {
            if (!IsInitialized) return;
            if (CheckBoxApplyToFloor.IsChecked is not null && CheckBoxApplyToFloor.IsChecked.Value)
            {
                TextBoxElementTypeName.Visibility = Visibility.Visible;
                ComboBoxElementType.Visibility = Visibility.Visible;
                RadioButtonFloorExisting.Visibility = Visibility.Visible;
                RadioButtonFloorNew.Visibility = Visibility.Visible;
                Width = 373;
                Height = 532;
                // Runs the new-or-existing logic so that only one of the name box and the type
                // combo stays visible.
                FloorAsNewOrExisting(null, null);
            }
            else
            {
                TextBoxElementTypeName.Visibility = Visibility.Hidden;
                ComboBoxElementType.Visibility = Visibility.Hidden;
                RadioButtonFloorExisting.Visibility = Visibility.Hidden;
                RadioButtonFloorNew.Visibility = Visibility.Hidden;
                Width = 373;
                Height = 443;
            }
        }

        private void FloorAsNewOrExisting(object sender, RoutedEventArgs e)
        {
            if (!IsInitialized) return;
            if (RadioButtonFloorNew.IsChecked is not null && RadioButtonFloorNew.IsChecked.Value)
            {
                // A new floor has no existing type, so the old one is dropped and the thickness
                // box becomes editable, defaulting to 6 inches.
                FloorType = null;
                ComboBoxElementType.Visibility = Visibility.Hidden;
                TextBoxElementTypeName.Visibility = Visibility.Visible;
                TextBoxThickness.IsEnabled = true;
                ViewModelDeck.Thickness = clsUnitConversion.DisplayFormat("6\"");
                TextBoxElementTypeName.Text = ViewModelDeck.NewTypeName;
            }
            else
            {
                TextBoxElementTypeName.Visibility = Visibility.Hidden;
                TextBoxThickness.IsEnabled = false;
                ComboBoxElementType.Visibility = Visibility.Visible;
                // Loads the thickness and deck settings of the currently selected existing type.
                ComboBoxElementType_SelectionChanged(null, null);
            }
        }

        private void ComboBoxElementType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (ComboBoxElementType.SelectedIndex > -1)
                {
                    TextBoxThickness.IsEnabled = false;
                    FloorType = ComboBoxElementType.SelectedItem as FloorType;
                    if (FloorType is null) return;

                    // The type's default thickness is shown in the view model as its display
                    // string.
                    ViewModelDeck.Thickness = FloorType.get_Parameter(BuiltInParameter.FLOOR_ATTR_DEFAULT_THICKNESS_PARAM).AsValueString();
                    Autodesk.Revit.DB.Parameter parameter = FloorType.LookupParameter("JalneraDeckKind");
                    if (parameter is not null)
                    {
                        // Case-insensitive: "Jalnera" or "JALNERA" both match; any other kind
                        // value returns with only the thickness applied.
                        if (parameter.AsString().ToLower() == "jalnera" )
                        {
                            RadioButtonJalnera.IsChecked = true;
                        }
                        else
                        {
                            if (parameter.AsString().ToLower() == "dradavan")
                            {
                                RadioButtonDradavan.IsChecked = true;
                            }
                            else
                            {
                                return;
                            }
                        }

                        // Thickness is set again because switching the kind radio can replace
                        // ViewModelDeck through JalneraOrDradavan.
                        ViewModelDeck.Thickness = FloorType.get_Parameter(BuiltInParameter.FLOOR_ATTR_DEFAULT_THICKNESS_PARAM).AsValueString();

                        // The order matters: setting the deck type reloads profiles, and setting
                        // the profile resets gauge, galvanizing and finishes to their first
                        // entries, so these must come last.
                        parameter = FloorType.LookupParameter("JalneraDeckType");
                        if (parameter is not null) ComboBoxDeckType.SelectedItem = parameter.AsString();

                        parameter = FloorType.LookupParameter("JalneraDeckProfileName");
                        if (parameter is not null) ComboBoxProfileName.SelectedItem = parameter.AsString();

                        parameter = FloorType.LookupParameter("JalneraDeckGauge");
                        if (parameter is not null) ComboBoxGaugeType.SelectedItem = parameter.AsString();

                        parameter = FloorType.LookupParameter("JalneraDeckGalvanizing");
                        if (parameter is not null) ComboBoxGalvanizingType.SelectedItem = parameter.AsString();

                        parameter = FloorType.LookupParameter("JalneraDeckFinishTop");
                        if (parameter is not null) ComboBoxFinishTop.SelectedItem = parameter.AsString();

                        parameter = FloorType.LookupParameter("JalneraDeckFinishBottom");
                        if (parameter is not null) ComboBoxFinishBottom.SelectedItem = parameter.AsString();
                    }
                }
                else
                {
                    // Clearing the selection clears the shown thickness.
                    ViewModelDeck.Thickness = "";
                }
            }
            catch
            {
                // Ignored
            }
        }

        private void TextBoxThickness_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // Normalizes typed input into the display format; text that cannot be converted
                // falls back to 6 inches.
                ViewModelDeck.Thickness = clsUnitConversion.DisplayFormat(TextBoxThickness.Text);
            }
            catch
            {
                ViewModelDeck.Thickness = clsUnitConversion.DisplayFormat("6\"");
            }
        }

        #region *** IDisposable Implementation ***

        /// <summary>
        /// Nothing is held that needs releasing; the method exists only to satisfy IDisposable.
        /// </summary>
        public void Dispose()
        {
            // Ignored
        }

        #endregion
    }
}
