#region Namespaces
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
#endregion

namespace JoistPlacement.UI.Help
{
    /// <summary>
    ///     Help window describing the economic filter
    /// </summary>
    public partial class form_help_EconomicFilter : Window, IDisposable
    {
        #region Constructor

        /// <summary>
        ///     Help window describing the economic filter
        /// </summary>
        public form_help_EconomicFilter()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        private void ButtonOk_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        #endregion

        /// <summary>
        /// Lets the window sit in a using block. It frees nothing, so Close still has to be called
        /// to dismiss the window.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
