/*
 * Prepares a named 3D view for showing joists by status. Inside one Revit transaction it turns on
 * the Structural Framing category and finds or creates four parameter filters on that category. It
 * rewrites their rules against the manufacturer and model type parameters and gives each filter a
 * solid colour override. Set3DView is the only entry point: it reads the active document and the
 * view through AppMain.Settings, logs every caught error through Logger, and returns the view or
 * null.
 */
using Autodesk.Revit.DB;
using JoistPlacement.Entry;
using JoistPlacement.Utility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JoistPlacement.Data
{
    public class clsJoistFilterView
    {
        #region Constructors

        public clsJoistFilterView()
        {

        }

        #endregion

        #region Public Functions

        /// <summary>
        /// Gets the view from AppMain.Settings.GetView3D by name. If the transaction cannot start,
        /// nothing is changed and null is returned. If the view lookup gives null, the transaction
        /// commits with no edits and null is returned.
        /// </summary>
        public View3D Set3DView(string viewName)
        {
            View3D vw = null;
            // Holds the category id to assign to every filter; it gains at most one entry, since
            // only one category has the Structural Framing id.
            List<ElementId> joists = new List<ElementId>();

            // All model edits happen inside this transaction. If an exception reaches the outer
            // catch, Commit is skipped and disposing the started transaction rolls its changes
            // back, yet vw keeps the view already found and is still returned.
            using(var tr = new Transaction(AppMain.Settings.ActiveDoc))
            { 
            if(tr.Start("PelleRa Joist Status View") == TransactionStatus.Started)
                {
                    try
                    {
                        vw = AppMain.Settings.GetView3D(viewName);
                        if(vw != null)
                        {
                            #region Grab All Joists And Set Them Visible
                            foreach(Category c in AppMain.Settings.ActiveDoc.Settings.Categories)
                            {
                                // Caught per category, so one failing category is logged and the
                                // scan goes on.
                                try
                                {
                                    //If It's A Joist Set Visibility To True
                                    if(c.Id.IntegerValue == (int)BuiltInCategory.OST_StructuralFraming)
                                    {
                                        //Cares About Joist Category. Not Subcategories
                                        vw.SetVisibility(c, true);
                                        if (!joists.Contains(c.Id)) { joists.Add(c.Id); }
                                    }                                    
                                }
                                catch(Exception err) { Logger.WriteLine(clsGlobals.GetCurrentMethod(), err); }
                            }
                            #endregion

                            //Holders For Our Parameters
                            ParameterFilterElement pfeTemp = null;
                            ParameterFilterElement pfeConceptual = null;
                            ParameterFilterElement pfePreconfig = null;
                            ParameterFilterElement pfeOther = null;

                            #region Create Or Locate Our Parameter Filter Elements
                            //Create Parameters Based On Our Criteria If There's Not Already Some
                            List<ParameterFilterElement> filters = new FilteredElementCollector(AppMain.Settings.ActiveDoc).OfClass(typeof(ParameterFilterElement))
                                .Select(e => new { e, pf = e as ParameterFilterElement })
                                .Where(a => a.pf.Name.ToLower().StartsWith("joists_"))
                                .Select(a => a.pf)
                                .ToList();
                            // Existing filters are matched by exact lower-case name, so one
                            // renamed in the model, even with the joists_ prefix kept, stays
                            // unmatched and a new filter with the standard name is made below.
                            // Each match has its categories reset to the joists list.
                            foreach(ParameterFilterElement pfe in filters)
                            {
                                try
                                {
                                    switch(pfe.Name.ToLower())
                                    {
                                        case "joists_jalnera_conceptual": pfeConceptual = pfe; pfeConceptual.SetCategories(joists); break;
                                        case "joists_jalnera_temp": pfeTemp = pfe; pfeTemp.SetCategories(joists); break;
                                        case "joists_jalnera_preconfig": pfePreconfig = pfe; pfePreconfig.SetCategories(joists); break;
                                        case "joists_other": pfeOther = pfe; pfeOther.SetCategories(joists); break;    
                                    }
                                }
                                catch(Exception err) { Logger.WriteLine(clsGlobals.GetCurrentMethod(), err); }
                            }

                            //Create Them If They Weren't Found
                            if(pfeConceptual == null)
                            {
                                // Only filters still null after the scan are created, using the
                                // same names in mixed case, so later runs find and reuse them.
                                pfeConceptual = ParameterFilterElement.Create(AppMain.Settings.ActiveDoc, "Joists_Jalnera_Conceptual", joists);
                            }
                            if(pfeTemp == null)
                            {
                                pfeTemp = ParameterFilterElement.Create(AppMain.Settings.ActiveDoc, "Joists_Jalnera_Temp", joists);
                            }
                            if(pfePreconfig == null)
                            {
                                pfePreconfig = ParameterFilterElement.Create(AppMain.Settings.ActiveDoc, "Joists_Jalnera_Preconfig", joists);
                            }
                            if(pfeOther == null)
                            {
                                pfeOther = ParameterFilterElement.Create(AppMain.Settings.ActiveDoc, "Joists_Other", joists);
                            }

                            #endregion

                            #region Gather Our Paramters To Filter On And Set Our Rules
                            // Both parameters come from the first Structural Framing element type
                            // found and are used only for their ids. With no framing type loaded,
                            // FirstElement gives null, the call throws, and the outer catch leaves
                            // the whole transaction to roll back.
                            Parameter p1 = new FilteredElementCollector(AppMain.Settings.ActiveDoc).OfCategory(BuiltInCategory.OST_StructuralFraming).WhereElementIsElementType().FirstElement().get_Parameter(BuiltInParameter.ALL_MODEL_MANUFACTURER); //Manufacturer Name
                            Parameter p2 = new FilteredElementCollector(AppMain.Settings.ActiveDoc).OfCategory(BuiltInCategory.OST_StructuralFraming).WhereElementIsElementType().FirstElement().get_Parameter(BuiltInParameter.ALL_MODEL_MODEL); //Model Name

                            // Rules are cleared before being set, so each run replaces the
                            // filter's rules rather than adding to older ones. Every rule passes
                            // false for case sensitivity.
                            pfePreconfig.ClearRules();
                            // An element matches only if all listed rules hold: the manufacturer
                            // contains the shared text and lacks conceptual and temp, and the
                            // model starts with pc_ and has no slash.
                            List<FilterRule> filterRules = new List<FilterRule>()
                            {
                                ParameterFilterRuleFactory.CreateContainsRule(p1.Id, "jalnera", false)   ,
                                ParameterFilterRuleFactory.CreateBeginsWithRule(p2.Id, "pc_", false)    ,
                                ParameterFilterRuleFactory.CreateNotContainsRule(p1.Id, "conceptual", false)    ,
                                ParameterFilterRuleFactory.CreateNotContainsRule(p2.Id, "/", false),
                                ParameterFilterRuleFactory.CreateNotContainsRule(p1.Id, "temp", false)
                            };
                            pfePreconfig.SetRules(filterRules);

                            pfeConceptual.ClearRules();
                            // Differs from the preconfig set by requiring the model not to start
                            // with pc_, which keeps the two groups apart. Manufacturers containing
                            // temp are left to the temp filter.
                            List<FilterRule> filterRules2 = new List<FilterRule>()
                            {
                                ParameterFilterRuleFactory.CreateContainsRule(p1.Id, "jalnera", false),
                                ParameterFilterRuleFactory.CreateNotBeginsWithRule(p2.Id, "pc_", false),
                                ParameterFilterRuleFactory.CreateNotContainsRule(p2.Id, "/", false),
                                ParameterFilterRuleFactory.CreateNotContainsRule(p1.Id, "temp", false)
                            };
                            pfeConceptual.SetRules(filterRules2);

                            pfeTemp.ClearRules();
                            // Same as the conceptual rules except that the last one requires temp
                            // in the manufacturer. So a type whose manufacturer has the shared
                            // text plus temp, and whose model does not start with pc_, lands here
                            // and not in conceptual.
                            List<FilterRule> filterRules3 = new List<FilterRule>()
                            {
                                ParameterFilterRuleFactory.CreateContainsRule(p1.Id, "jalnera", false),
                                ParameterFilterRuleFactory.CreateNotBeginsWithRule(p2.Id, "pc_", false),
                                ParameterFilterRuleFactory.CreateNotContainsRule(p2.Id, "/", false),
                                ParameterFilterRuleFactory.CreateContainsRule(p1.Id, "temp", false)
                            };
                            pfeTemp.SetRules(filterRules3);

                            pfeOther.ClearRules();
                            // A single rule: the manufacturer lacks the shared text. A type with
                            // the shared text whose model contains a slash, or a pc_ model whose
                            // manufacturer contains temp, matches none of the four filters.
                            List<FilterRule> filterRules4 = new List<FilterRule>()
                            {
                                ParameterFilterRuleFactory.CreateNotContainsRule(p1.Id, "jalnera", false)
                            };
                            pfeOther.SetRules(filterRules4);

                            #endregion

                            #region Setup Overrides For Our Color-ish Filters
                            // Matched by lower-case name, with or without the angle brackets of the
                            // built-in pattern's name. If no "solid fill" pattern exists, no
                            // overrides are set, but the detail level and display style below are
                            // still applied.
                            List<FillPatternElement> fillPatterns = new FilteredElementCollector(AppMain.Settings.ActiveDoc)
                                .OfClass(typeof(FillPatternElement))
                                .Select(e => new { e, p = e as FillPatternElement }).Where(a => a.p.Name.ToLower().Trim('<', '>') == "solid fill")
                                .Select(a => a.p).ToList();

                            // Only the first matching pattern is used, since the loop breaks after
                            // one pass; any further matches are ignored.
                            foreach(FillPatternElement fpe in fillPatterns)
                            {
                                //Preconfigured - Yellow
                                OverrideGraphicSettings setting_one = new OverrideGraphicSettings();
                                // Each override sets the projection fill pattern, fill colour and
                                // line colour, and is keyed to one filter's id on this view.
                                setting_one.SetProjectionFillPatternId(fpe.Id);
                                setting_one.SetProjectionFillColor(new Color(237, 249, 06));
                                setting_one.SetProjectionLineColor(new Color(138, 146, 03));
                                vw.SetFilterOverrides(pfePreconfig.Id, setting_one);

                                //Conceptual - Green
                                OverrideGraphicSettings setting_two = new OverrideGraphicSettings();
                                setting_two.SetProjectionFillPatternId(fpe.Id);
                                setting_two.SetProjectionFillColor(new Color(12, 243, 29));
                                setting_two.SetProjectionLineColor(new Color(07, 139, 17));
                                vw.SetFilterOverrides(pfeConceptual.Id, setting_two);

                                //Temp - Blue
                                OverrideGraphicSettings setting_three = new OverrideGraphicSettings();
                                setting_three.SetProjectionFillPatternId(fpe.Id);
                                setting_three.SetProjectionFillColor(new Color(09, 128, 247));
                                setting_three.SetProjectionLineColor(new Color(05, 73, 141));
                                vw.SetFilterOverrides(pfeTemp.Id, setting_three);

                                //Other - Obnoxious ORANGE!!!
                                OverrideGraphicSettings setting_four = new OverrideGraphicSettings();
                                setting_four.SetProjectionFillPatternId(fpe.Id);
                                setting_four.SetProjectionFillColor(new Color(252, 66, 3));
                                setting_four.SetProjectionLineColor(new Color(155, 40, 02));
                                vw.SetFilterOverrides(pfeOther.Id, setting_four);

                                break;
                            }

                            vw.DetailLevel = ViewDetailLevel.Medium;
                            vw.DisplayStyle = DisplayStyle.HLR;


                            #endregion
                        }

                        // Reached only when no exception escaped the steps above.
                        tr.Commit();
                    }
                    catch (Exception err) { Logger.WriteLine(clsGlobals.GetCurrentMethod(), err); }
                }
            }

            return vw;
        }

        #endregion
    }
}
