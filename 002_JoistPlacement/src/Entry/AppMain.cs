using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using Autodesk.Revit.UI;
using JoistPlacement.Data;
using JoistPlacement.UI;
using JoistPlacement.Utility;

namespace JoistPlacement.Entry
{
    /// <summary>
    /// The add-in's application: builds the ribbon panel, registers the Economic pane and holds the
    /// settings of the last command run.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class AppMain : IExternalApplication
    {
        #region Properties

        /// <summary>Set by every command from its command data.</summary>
        public static clsSettings Settings { get; set; }

        /// <summary>
        /// The pane is held as an object so that only the members that show it load WPF.
        /// </summary>
        private static object _dockableJoistEconomic;

        public static form_DockableEconomic DockableJoistEconomic => (form_DockableEconomic)_dockableJoistEconomic;

        private static UIControlledApplication _application;

        #endregion

        #region IExternalApplication Members

        public Result OnStartup(UIControlledApplication application)
        {
            _application = application;
            var panel = application.CreateRibbonPanel(clsGlobals.ToolPanelName());
            // Each button names its command class and the class that decides when it is enabled.
            AddButton(panel, "Insert Joist", typeof(CmdJoistInsert), typeof(AvailViews3DSelected));
            AddButton(panel, "Economic Joist", typeof(CmdJoistEconomic), typeof(CmdJoistEconomic));
            AddButton(panel, "Deck Profiler", typeof(CmdDeck), typeof(CmdDeck));
            AddButton(panel, "Joist Tags", typeof(CmdJoistTags), typeof(AvailViews));
            AddButton(panel, "Quote Report", typeof(CmdQuoteReport), typeof(CmdQuoteReport));
            AddButton(panel, "Load Diagram", typeof(CmdDynamicLoadDiagram), typeof(AvailViewsPlanSection));
            AddButton(panel, "End Tags", typeof(CmdJoistTagButton), typeof(AvailViewsSection));
            AddButton(panel, "Joist Loading", typeof(CmdJoistLoading), typeof(AvailViews3D));
            AddButton(panel, "Jalnera Joists", typeof(CmdJalneraJoists), typeof(AvailViews3DSelected));
            try
            {
                RegisterEconomicPane(application);
            }
            catch (Exception ex)
            {
                // Without WPF the pane cannot be built; the other buttons still work.
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }
            return Result.Succeeded;
        }

        public Result OnShutdown(UIControlledApplication application)
        {
            return Result.Succeeded;
        }

        #endregion

        private static void AddButton(RibbonPanel panel, string text, Type command, Type availability)
        {
            var data = new PushButtonData(command.Name, text, Assembly.GetExecutingAssembly().Location, command.FullName)
            {
                AvailabilityClassName = availability.FullName
            };
            panel.AddItem(data);
        }

        /// <summary>
        /// The pane is created at startup because its constructor creates an external event.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RegisterEconomicPane(UIControlledApplication application)
        {
            var pane = new form_DockableEconomic();
            _dockableJoistEconomic = pane;
            application.RegisterDockablePane(clsGlobals.DockableIdEconimic, "Economic Joist", pane);
        }

        public static void HidePage(DockablePaneId id)
        {
            _application?.GetDockablePane(id).Hide();
        }
    }
}
