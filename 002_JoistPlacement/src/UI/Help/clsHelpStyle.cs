using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace JoistPlacement.UI.Help
{
    /// <summary>
    /// The help windows use {StaticResource FontStyle} on the Window element itself and on its
    /// RichTextBox, Run and Button elements, and none of them defines it. A static lookup on a
    /// root element ends in the application's resources, and Revit has no WPF Application, so one
    /// is made (shut down only explicitly) and the style, with no TargetType, is added to its
    /// resources before a help window first loads its XAML.
    /// </summary>
    internal static class clsHelpStyle
    {
        internal static void AddFontStyle()
        {
            if (Application.Current == null)
                new Application { ShutdownMode = ShutdownMode.OnExplicitShutdown };
            if (Application.Current.Resources.Contains("FontStyle"))
                return;

            var style = new Style();
            style.Setters.Add(new Setter(TextElement.FontFamilyProperty, new FontFamily("Segoe UI")));
            Application.Current.Resources.Add("FontStyle", style);
        }
    }

    // Each help window's static constructor runs before its first instance calls InitializeComponent.
    public partial class form_help_BearingSeatLocation { static form_help_BearingSeatLocation() => clsHelpStyle.AddFontStyle(); }
    public partial class form_help_CompositeJoistDesignation { static form_help_CompositeJoistDesignation() => clsHelpStyle.AddFontStyle(); }
    public partial class form_help_ConceptualPreconfigured { static form_help_ConceptualPreconfigured() => clsHelpStyle.AddFontStyle(); }
    public partial class form_help_EconomicFilter { static form_help_EconomicFilter() => clsHelpStyle.AddFontStyle(); }
    public partial class form_help_GirderDesignationSeries { static form_help_GirderDesignationSeries() => clsHelpStyle.AddFontStyle(); }
    public partial class form_MatchProperties { static form_MatchProperties() => clsHelpStyle.AddFontStyle(); }
    public partial class form_help_Rotation { static form_help_Rotation() => clsHelpStyle.AddFontStyle(); }
    public partial class form_help_SpecialJoistDesignation { static form_help_SpecialJoistDesignation() => clsHelpStyle.AddFontStyle(); }
    public partial class form_help_SpecialProfile { static form_help_SpecialProfile() => clsHelpStyle.AddFontStyle(); }
    public partial class form_help_Terms { static form_help_Terms() => clsHelpStyle.AddFontStyle(); }
    public partial class form_help_TotalLiveDesignation { static form_help_TotalLiveDesignation() => clsHelpStyle.AddFontStyle(); }
}
