/*
 * Handles the zoom button of a WPF user control: a click takes the joist batch stored in the
 * button's Tag and passes its family instance to AppMain.Settings.ZoomToElements.
 */
using Autodesk.Revit.DB;
using JoistPlacement.Data;
using JoistPlacement.Entry;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace JoistPlacement.UI
{
    /// <summary>
    /// Interaction logic for control_EconomicJoist.xaml
    /// </summary>
    public partial class control_EconomicJoist : UserControl
    {
        public control_EconomicJoist()
        {
            InitializeComponent();
        }

        private void ButtonZoom_OnClick(object sender, RoutedEventArgs e)
        {
            try
            {
                // A sender that is not a Button makes this cast throw, and the empty catch below
                // swallows it.
                var button = (Button) sender;

                if (button == null)
                    return;

                // The Tag must hold a clsJoistBatch; any other value ends the click silently.
                var clsBatch = button.Tag as clsJoistBatch;

                if (clsBatch == null)
                    return;

                var elementIds = new List<Element>() {clsBatch.FamInst};

                AppMain.Settings.ZoomToElements(elementIds);
            }
            catch
            {
                // ignored
            }
        }
    }
}
