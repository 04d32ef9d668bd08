#region Namespaces
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
#endregion

namespace JoistPlacement.UI.Help
{
    /// <summary>
    ///     Help window describing the bearing seat location setting of a joist
    /// </summary>
    public partial class form_help_BearingSeatLocation : Window
    {
        #region Constructor

        /// <summary>
        ///     Help window describing the bearing seat location setting of a joist
        /// </summary>
        public form_help_BearingSeatLocation()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// Closing is the window's only action. It sets no DialogResult and keeps no state, so
        /// callers have nothing to read back afterwards.
        /// </summary>
        private void ButtonOk_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        #endregion
    }
}
