#region Namespaces
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
#endregion

namespace JoistPlacement.UI.Help
{
    /// <summary>
    ///     This window is displayed to the user when they first launch the program.  It contains information about the
    ///     application, as well as a field for the user to agree to the included terms of use
    /// </summary>
    public partial class form_help_Terms : Window
    {
        #region Properties

        /// <summary>
        /// Read by the caller after the dialog closes. It keeps the constructor value until a
        /// button sets it, so closing the window another way leaves it unchanged.
        /// </summary>
        public bool AgreeToTerms = false;

        #endregion

        #region Constructor

        /// <summary>
        ///     This window is displayed to the user when they first launch the program.  It contains information about the
        ///     application, as well as a field for the user to agree to the included terms of use
        /// </summary>
        /// <param name="x">Set to true if user has already agreed to program terms</param>
        public form_help_Terms(bool x)
        {
            InitializeComponent();
            // The agree button starts enabled only for a user who has already agreed. Otherwise
            // ticking the checkbox enables it.
            ButtonOk.IsEnabled = x;
            AgreeToTerms = x;
        }

        #endregion

        #region Events

        private void ButtonOk_Click(object sender, RoutedEventArgs e)
        {
            AgreeToTerms = true;
            DialogResult = true;
            Close();
        }

        private void ButtonCancel_Click(object sender, RoutedEventArgs e)
        {
            AgreeToTerms = false;
            DialogResult = false;
            Close();
        }

        private void cbAgree_Check(object sender, RoutedEventArgs e)
        {
            try
            {
                // IsChecked is a nullable bool. Reading Value when it is null throws, and the
                // empty catch then leaves the button as it was.
                ButtonOk.IsEnabled = cbAgree.IsChecked.Value;
            }
            catch
            {
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                cbAgree.IsChecked = AgreeToTerms;
                // Setting IsChecked to the value it already has raises no Checked or Unchecked
                // event, so the button state is synced by this direct call.
                cbAgree_Check(null, null);
            }
            catch
            {
            }
        }

        #endregion
    }
}
