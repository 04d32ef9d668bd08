/*
 * Sets up Revit floor types for steel deck. CreateFloorType duplicates the first floor type in the
 * settings and gives the copy a single structural layer of the requested thickness. AddDeckProfile
 * appends a structural deck layer that points at a profile symbol, replacing any deck already in
 * last place, and commits. It then calls UpdateParameters, which adds any missing shared
 * parameters to the Floors category and writes the deck's string properties into them. Each method
 * opens its own transaction on AppMain.Settings.ActiveDoc and logs the exceptions it catches.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using JoistPlacement.Entry;
using JoistPlacement.Utility;

namespace JoistPlacement.Data
{
    /// <summary>
    /// The public strings hold the deck choices, and UpdateParameters copies seven of them into the
    /// floor type's shared parameters.
    /// </summary>
    public class clsDeck
    {
        public string Kind { get; set; }
        public string Designation { get; set; }
        public string DeckSelection { get; set; }
        public string DeckType { get; set; }
        public string ProfileType { get; set; }
        public string Gauge { get; set; }
        public string Galvanizing { get; set; }
        public string PrimerTop { get; set; }
        public string PrimerBottom { get; set; }

        public clsDeck()
        {

        }

        /// <summary>
        /// Runs in a transaction of its own, so it is called only after AddDeckProfile has
        /// committed; if the transaction cannot start, nothing is added or written.
        /// </summary>
        private void UpdateParameters(FloorType ft)
        {
            using (var tx = new Transaction(AppMain.Settings.ActiveDoc))
            {
                if (tx.Start("Update Jalnera Deck Parameters") != TransactionStatus.Started)
                {
                    return;
                }
                try
                {
                    var paramNames = new List<string>
                    {
                        "JalneraDeckKind",
                        "JalneraDeckProfileName",
                        "JalneraDeckType",
                        "JalneraDeckFinishBottom",
                        "JalneraDeckFinishTop",
                        "JalneraDeckGauge",
                        "JalneraDeckGalvanizing"
                    };
                    // The parameters must exist on the type before the LookupParameter calls below
                    // can find them, so they are added first, inside the same transaction.
                    AddParameters(ft, "Decking", paramNames);

                    // Set values
                    clsGlobals.SetValueParameter(ft.LookupParameter("JalneraDeckKind"), Kind);
                    clsGlobals.SetValueParameter(ft.LookupParameter("JalneraDeckProfileName"), ProfileType);
                    // JalneraDeckType takes its value from DeckSelection.
                    clsGlobals.SetValueParameter(ft.LookupParameter("JalneraDeckType"), DeckSelection);
                    clsGlobals.SetValueParameter(ft.LookupParameter("JalneraDeckFinishBottom"), PrimerBottom);
                    clsGlobals.SetValueParameter(ft.LookupParameter("JalneraDeckFinishTop"), PrimerTop);
                    clsGlobals.SetValueParameter(ft.LookupParameter("JalneraDeckGauge"), Gauge);
                    clsGlobals.SetValueParameter(ft.LookupParameter("JalneraDeckGalvanizing"), Galvanizing);

                    // Commits only after all seven values are set. An exception skips the commit,
                    // and disposing the transaction rolls back the added parameters and the values
                    // alike.
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                }
            }
        }

        /// <summary>
        /// Adds each name the floor type lacks to the Floors category, under groupName in the Data
        /// group. Names already found on the type are skipped, so repeated runs add nothing twice.
        /// </summary>
        private void AddParameters(FloorType ft, string groupName, IEnumerable<string> paramNames)
        {
            var pm = new clsSharedParamFile();

            try
            {
                foreach (var name in paramNames)
                {
                    if (ft.LookupParameter(name) == null)
                    {
                        pm.AddParameterToCategory(BuiltInCategory.OST_Floors, groupName, name, BuiltInParameterGroup.PG_DATA, false);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception ends the loop, so names after the failing one are not added in this
                // call.
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Returns true only when the deck layer has been committed; any failure is logged and
        /// gives false.
        /// </summary>
        public bool AddDeckProfile(FloorType ft, FamilySymbol profile, bool isNew)
        {
            try
            {
                var cs = ft.GetCompoundStructure();
                using (var tx = new Transaction(AppMain.Settings.ActiveDoc))
                {
                    if (tx.Start("Adding Deck Profile") != TransactionStatus.Started)
                    {
                        return false;
                    }

                    try
                    {
                        var layers = cs.GetLayers();

                        // Check if a deck layer has already been added
                        var hasLayer = false;
                        // A deck layer counts only when it is the last one, with LayerId equal to
                        // LayerCount - 1 and function StructuralDeck. With three layers, only the
                        // layer with id 2 is checked.
                        foreach (var o in cs.GetLayers())
                        {
                            if (o.LayerId == cs.LayerCount-1 && o.Function == MaterialFunctionAssignment.StructuralDeck)
                            {
                                hasLayer = true;
                            }
                        }

                        // Remove last layer (if it is a deck)
                        if (hasLayer)
                        {
                            // Removing the old trailing deck means a second call replaces the deck
                            // instead of stacking another one.
                            layers.RemoveAt(layers.Count - 1);
                        }

                        // This layer is your deck
                        var newLayer = new CompoundStructureLayer
                        {
                            Function = MaterialFunctionAssignment.StructuralDeck,
                            DeckProfileId = profile.Id,
                            DeckEmbeddingType = StructDeckEmbeddingType.Embedded
                        };

                        // Add new layer with deck settings
                        layers.Add(newLayer);

                        // Apply to Floor Type
                        cs.SetLayers(layers);
                        ft.SetCompoundStructure(cs);

                        // Committed before UpdateParameters, which opens its own transaction on
                        // the same document.
                        tx.Commit();

                        // Create shared parameters (if needed)
                        UpdateParameters(ft);

                        // Provide success message with selected values
                        using (var td = new TaskDialog("Success")
                        {
                            TitleAutoPrefix = false,
                            MainInstruction = isNew ? "Created New Floor Type" : "Updated Existing Floor Type",
                            MainContent = "Floor Type:" + "\n"
                                          + ft.Name + "\n\n"
                                          + "Deck Profile: " + "\n"
                                          + profile.Family.Name + ": " + profile.Name
                        })
                        {
                            td.Show();
                        }

                        return true;
                    }
                    catch (Exception ex)
                    {
                        // Once caught here, the transaction is disposed uncommitted and rolled
                        // back, and the method falls through to return false.
                        Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the transaction, such as those from
                // GetCompoundStructure.
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }

            return false;
        }

        /// <summary>
        /// Duplicates the first entry of AppMain.Settings.FloorTypes. The loop makes one attempt
        /// and breaks on success or on exception. With no floor types or on an exception, whose
        /// rollback removes the copy, it returns null.
        /// </summary>
        public FloorType CreateFloorType(string floorName, double floorThickness)
        {
            FloorType floorType = null;

            using (var tx = new Transaction(AppMain.Settings.ActiveDoc))
            {
                if (tx.Start("Create New Floor Type") != TransactionStatus.Started)
                {
                    return null;
                }

                foreach (var ft in AppMain.Settings.FloorTypes)
                {
                    try
                    {
                        // The copy is named floorName. If the result is not a FloorType, the
                        // structure step is skipped but the transaction still commits.
                        floorType = ft.Duplicate(floorName) as FloorType;
                        if (floorType != null)
                        {
                            // Get compound structure
                            var cs = floorType.GetCompoundStructure();
                            // A fresh list drops every layer the copy inherited, leaving one
                            // structural layer.
                            var layers = new List<CompoundStructureLayer>();

                            // Add substantive material 
                            var baseLayer = new CompoundStructureLayer(floorThickness / 12, MaterialFunctionAssignment.Structure, ElementId.InvalidElementId);
                            layers.Add(baseLayer);


                            cs.SetLayers(layers);
                            floorType.SetCompoundStructure(cs);
                        }
                        tx.Commit();
                        break;
                    }
                    catch (Exception ex)
                    {
                        Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
                        floorType = null;
                        break;
                    }
                }
            }

            return floorType;
        }
    }
}
