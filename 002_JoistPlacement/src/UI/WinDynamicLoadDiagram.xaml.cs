/*
 * Code-behind for a dialog that sets up a dynamic load diagram. The all and update buttons each
 * store a new CmdDynamicLoadDiagram in _dld and set DialogResult to true, which closes the window
 * when it was opened with ShowDialog. The update button ticks CheckBox_update first, so that box's
 * state tells the two buttons apart after the dialog closes. The three scale check boxes act as
 * one choice. Errors are logged and shown in a Revit TaskDialog, and the window stays open.
 */
using System;
using System.Windows;
using Case.CaseUtils.Converter;
using JoistPlacement.Entry;
using JoistPlacement.Utility;
using Autodesk.Revit.UI;

namespace JoistPlacement.UI
{
    public partial class WinDynamicLoadDiagram
    {
        /// <summary>
        /// Public so the code that opened the window can read it afterwards; it stays null until
        /// one of the two buttons succeeds.
        /// </summary>
        public CmdDynamicLoadDiagram _dld;
        public WinDynamicLoadDiagram()
        {
            InitializeComponent();
        }

        private void Button_all_OnClick(object sender, RoutedEventArgs e)
        {
            try
            {
                _dld = new CmdDynamicLoadDiagram();
                // Setting DialogResult on a window not shown with ShowDialog throws
                // InvalidOperationException, which is handled by the catch below.
                DialogResult = true;
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                using (var td = new TaskDialog("Error"))
                {
                    td.TitleAutoPrefix = false;
                    td.MainInstruction = "Create dynamic load diagram";
                    td.MainContent = ex.Message;
                    td.Show();
                }
            }
        }

        private void Button_cancel_OnClick(object sender, RoutedEventArgs e)
        {
            // DialogResult is left unset, so ShowDialog returns false and _dld keeps whatever
            // value it already had.
            Close();
        }

        private void CheckBox_LineLoadHeight_Checked(object sender, RoutedEventArgs e)
        {
            // Clearing the other boxes raises only their Unchecked events, not these handlers, so
            // at most one of the three stays checked.
            CheckBox_autoScale.IsChecked = false;
            CheckBox_manualScale.IsChecked = false;
        }

        private void CheckBox_autoScale_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_manualScale.IsChecked = false;
            CheckBox_LineLoadHeight.IsChecked = false;
        }

        private void CheckBox_manualScale_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_autoScale.IsChecked = false;
            CheckBox_LineLoadHeight.IsChecked = false;
        }

        private void Button_update_Click(object sender, RoutedEventArgs e)
        {
            // This is set before the try, so it remains checked even when creating the command
            // fails.
            CheckBox_update.IsChecked = true;
            try
            {
                _dld = new CmdDynamicLoadDiagram();
                DialogResult = true;
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                using (var td = new TaskDialog("Error"))
                {
                    td.TitleAutoPrefix = false;
                    td.MainInstruction = "Create dynamic load diagram";
                    td.MainContent = ex.Message;
                    td.Show();
                }
            }
        }
    }
}
