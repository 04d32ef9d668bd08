using System.Collections.ObjectModel;
using Autodesk.Revit.DB;
using JoistPlacement.Data;
using JoistPlacement.Entry;

namespace JoistPlacement.ViewModels
{
    /// <summary>
    /// View model of the Economic pane: one row per straight framing member, with the economic
    /// joist options for its span.
    /// </summary>
    public class clsViewModelEconomic
    {
        public ObservableCollection<clsJoistBatch> Joists { get; } = new ObservableCollection<clsJoistBatch>();

        /// <summary>
        /// Adds the member's row, whose options come from AppMain.Settings.CfgEconomic, so
        /// GetEconomicConfigData must have filled it first.
        /// </summary>
        public void AddToEconomicMaster(FamilyInstance joist)
        {
            Joists.Add(new clsJoistBatch(joist, AppMain.Settings.CfgEconomic));
        }
    }
}
