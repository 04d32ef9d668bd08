/*
 * Dialog that gathers joist tag options from check boxes; the tag button creates a
 * CmdJoistTagButton and closes the window with a true result for the caller. The top-chord
 * handlers copy their check box state into TCX1. Errors while creating the command are logged and
 * shown in a Revit task dialog instead of escaping the handler.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Autodesk.Revit.UI;
using JoistPlacement.Entry;
using JoistPlacement.Utility;

namespace JoistPlacement.UI
{
    public partial class WinTag : Window
    {
        /// <summary>
        /// Stays null unless the tag button succeeds, so a caller gets null after a cancel.
        /// </summary>
        public CmdJoistTagButton _tag = null;
        bool TCX1;
        private readonly List<Control> _controlsToSave = new List<Control>();

        public WinTag()
        {
            InitializeComponent();
            // Built after InitializeComponent because the named check boxes are null until the
            // XAML has loaded.
            _controlsToSave = new List<Control>()
            {
                CheckBox_all1,
                CheckBox_all2,
                CheckBox_TCX1,
                CheckBox_TCX2,
                CheckBox_BCX1,
                CheckBox_BCX2,
                CheckBox_seat1,
                CheckBox_seat2,
                CheckBox_updateTagPositions,
                CheckBox_selectedJoistsOnly
            };
        }
        private void All1(object sender, RoutedEventArgs e)
        {
            bool x = (bool)CheckBox_all1.IsChecked;
        }

        private void cbTCX1(object sender, RoutedEventArgs e)
        {
            TCX1 = CheckBox_TCX1.IsChecked.Value;

        }
        private void TopChordExtension(object sender, RoutedEventArgs e)
        {
            TCX1 = Handle((sender as CheckBox));
        }
        private bool Handle(CheckBox checkBox)
        {
            // Casting a null IsChecked, which an indeterminate three-state box has, throws
            // InvalidOperationException.
            return (bool)checkBox.IsChecked;
        }

        private void Button_tagAll_OnClick(object sender, RoutedEventArgs e)
        {
            try
            {
                _tag=new CmdJoistTagButton();
                // Setting DialogResult closes a window opened with ShowDialog and makes that call
                // return true.
                DialogResult=true;
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                using (TaskDialog taskDialog = new TaskDialog("Error"))
                {
                    taskDialog.TitleAutoPrefix = false;
                    taskDialog.MainInstruction = "Place tag";
                    taskDialog.MainContent = ex.Message;
                    taskDialog.Show();
                }
            }
        }
        private void CancelButton_OnClick(object sender, RoutedEventArgs e)
        {
            // Closing without setting DialogResult makes ShowDialog return false.
            Close();
        }

    }
}
