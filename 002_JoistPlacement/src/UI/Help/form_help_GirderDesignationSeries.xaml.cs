#region Namespaces
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
#endregion

namespace JoistPlacement.UI.Help
{
    /// <summary>
    ///     Help window describing the girder designation series setting
    /// </summary>
    public partial class form_help_GirderDesignationSeries : Window
    {
        #region Constructor

        /// <summary>
        ///     Help window describing the girder designation series setting
        /// </summary>
        public form_help_GirderDesignationSeries()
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
