using System.Windows;
using JoistPlacement.Data;

namespace JoistPlacement.UI
{
    /// <summary>
    /// Asks for the job information of the quote report. The text boxes edit info directly, so
    /// info holds the entries once ShowDialog returns true; Cancel returns false.
    /// </summary>
    public partial class WinJobInfo : Window
    {
        public clsJobInfo info = new clsJobInfo();

        public WinJobInfo()
        {
            InitializeComponent();
            DataContext = info;
        }

        private void ButtonOk_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
