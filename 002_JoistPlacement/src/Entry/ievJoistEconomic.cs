using System;
using System.Collections.Generic;
using Autodesk.Revit.UI;
using JoistPlacement.Data;
using JoistPlacement.Utility;

namespace JoistPlacement.Automation.Entry
{
    /// <summary>
    /// Runs the Economic pane's joist updates in Revit's API context, where the pane's own
    /// handlers cannot change the model.
    /// </summary>
    public class ievJoistEconomic : IExternalEventHandler
    {
        /// <summary>
        /// The joists to update, set by the pane before it raises the event.
        /// </summary>
        public List<clsJalneraJoist> m_joist;

        /// <summary>
        /// Raised after every joist has been updated, or after a failure stopped the updates.
        /// </summary>
        public event EventHandler JoistUpdateComplete;

        public void Execute(UIApplication app)
        {
            try
            {
                // Each entry swaps its instances to the chosen type, then renumbers and tags them.
                foreach (var joist in m_joist)
                {
                    joist.UpdateJoists();
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }

            JoistUpdateComplete?.Invoke(this, EventArgs.Empty);
        }

        public string GetName()
        {
            return "Jalnera Economic Joist Update";
        }
    }
}
