#region Namespaces
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;
using System.Windows.Markup;
#endregion

namespace JoistPlacement.UI.Help
{
    /// <summary>
    ///     Help window describing special joist profiles, with a link to further information
    /// </summary>
    public partial class form_help_SpecialProfile : Window
    {
        #region Constructor

        /// <summary>
        ///     Help window describing special joist profiles, with a link to further information
        /// </summary>
        public form_help_SpecialProfile()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        private void ButtonOk_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Hyperlink_RequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            // The link raises this only because the RichTextBox has IsDocumentEnabled set. The
            // address is handed to the shell, which opens it in the default browser.
            Process.Start(e.Uri.ToString());
        }

        #endregion
    }
}
