#region Namespaces
using System.Windows;
using System.Windows.Controls;
using System.Reflection;
using System.Windows.Markup;
#endregion

namespace JoistPlacement.UI.Help
{
    /// <summary>
    ///     Instruction window for the Match Joist Properties command
    /// </summary>
    public partial class form_MatchProperties : Window
    {
        #region Constructor

        /// <summary>
        ///     Instruction window for the Match Joist Properties command
        /// </summary>
        public form_MatchProperties()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because TextBlockRules and the title exist only
            // after the XAML has loaded.
            doSetup();
        }

        #endregion

        #region Events

        /// <summary>
        /// Set the window title and pass the instructions to the textblock
        /// </summary>
        private void doSetup()
        {
            this.Title = "PelleRa ™ - Joist | Match Joist Properties v" + Assembly.GetExecutingAssembly().GetName().Version;

             //Display the instructions in the UI
            TextBlockRules.Text = "Select each joist that you wish to update properties for from the source joist selection. \n\n";
            TextBlockRules.Text += "Click the 'Finish' button after you have completed your selection as shown in the image to the left.";
        }

        private void buttonOK_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        #endregion
    }
}
