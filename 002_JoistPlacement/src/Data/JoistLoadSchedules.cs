/*
 * Copies every schedule view from a sample Revit project in the add-in's Content folder into the
 * active document, all at construction. The sample is opened in the background, its ViewSchedule
 * ids are collected, then copied inside one transaction whose commit uses a custom failure
 * preprocessor, and the sample is closed afterwards.
 */
using System.Reflection;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using JoistPlacement.Utility;

namespace JoistPlacement.Data
{
    public class JoistLoadSchedules
    {
        public JoistLoadSchedules(UIDocument uidoc)
        {
            // The sample file is found relative to the running assembly, so it must ship in a
            // Content subfolder next to the add-in DLL.
            string folder = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            var content = System.IO.Path.Combine(folder, "Content", "LoadDiagram_ScheduleSample.rvt");
            var currentDoc = uidoc.Document;
            var sampleDoc = currentDoc.Application.OpenDocumentFile(content);
            var scheduleIds = (new FilteredElementCollector(sampleDoc)).OfClass(typeof(ViewSchedule)).ToElementIds();
            using (Transaction t = new Transaction(currentDoc, "Create Load Schedules"))
            {
                t.Start();
                // Transform.Identity keeps the copied elements unchanged in position; schedules
                // are views, so nothing is moved.
                ElementTransformUtils.CopyElements(sampleDoc, scheduleIds, currentDoc, Transform.Identity, new CopyPasteOptions());
                var failOpt = t.GetFailureHandlingOptions();
                // The preprocessor is attached before Commit so it is applied to failures raised
                // while committing the pasted schedules.
                failOpt.SetFailuresPreprocessor(new HidePasteDuplicateTypesPreprocessor());
                t.Commit(failOpt);
                // Passing false closes the sample without saving it, so the bundled file is left
                // unchanged.
                sampleDoc.Close(false);
            }
        }
    }
}
