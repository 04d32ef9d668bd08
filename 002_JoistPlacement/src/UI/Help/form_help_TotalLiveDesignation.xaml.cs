#region Namespaces
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
#endregion

namespace JoistPlacement.UI.Help
{
    /// <summary>
    ///     Help window describing the total live load values of a joist
    /// </summary>
    public partial class form_help_TotalLiveDesignation : Window
    {
        #region Constructor

        /// <summary>
        ///     Help window describing the total live load values of a joist
        /// </summary>
        public form_help_TotalLiveDesignation()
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
    }
}
