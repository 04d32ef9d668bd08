// Plays Revit's part for the add-in: reads the add-in manifest beside this program, loads the
// assembly it names and calls the external application's OnStartup, opens a model file, presses a
// ribbon button once its availability class allows it, and prints the command's result and the
// model's Jalnera joists. What the command asks (task dialogs, placements) is answered on
// standard input through the Revit API stand-in.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace RevitHost
{
    internal static class Program
    {
        /// <summary>
        /// RevitHost.exe &lt;model.rvt&gt; &lt;button name or text&gt; [--select all-joists | id,id,...]
        /// Exits with 0 when the command succeeded.
        /// </summary>
        private static int Main(string[] args)
        {
            if (args.Length != 2 && !(args.Length == 4 && args[2] == "--select"))
            {
                Console.Error.WriteLine("Usage: RevitHost.exe <model.rvt> <button> [--select all-joists | id,id,...]");
                return 2;
            }
            var app = new Application();
            var ribbon = new UIControlledApplication(app);
            if (!StartAddIns(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JoistPlacement.addin"), ribbon)) return 1;

            var uiApp = new UIApplication(app);
            var uiDoc = uiApp.OpenAndActivateDocument(args[0]);
            if (args.Length == 4)
                uiDoc.Selection.SetElementIds(args[3] == "all-joists"
                    ? JalneraJoists(uiDoc.Document).Select(j => j.Id).ToList()
                    : args[3].Split(',').Select(id => new ElementId(int.Parse(id))).ToList());

            var button = ribbon.GetRibbonPanels().SelectMany(p => p.GetItems()).FirstOrDefault(b => b.Name == args[1] || b.Text == args[1]);
            if (button == null)
            {
                Console.Error.WriteLine($"No ribbon button '{args[1]}'.");
                return 1;
            }
            var result = Press(button, uiApp);
            if (result == null) return 1;
            PrintJoists(uiDoc.Document);
            // Revit stays open after a command, so what the add-in sends in the background (its
            // usage log) gets through; give it a moment before this process ends.
            Thread.Sleep(1000);
            return result == Result.Succeeded ? 0 : 1;
        }

        /// <summary>
        /// Starts each external application of the manifest, reporting one whose startup throws or
        /// fails, as Revit does.
        /// </summary>
        private static bool StartAddIns(string manifest, UIControlledApplication ribbon)
        {
            foreach (var addIn in XDocument.Load(manifest).Root.Elements("AddIn").Where(a => (string)a.Attribute("Type") == "Application"))
            {
                var name = (string)addIn.Element("FullClassName");
                try
                {
                    var assembly = Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(manifest), (string)addIn.Element("Assembly")));
                    var application = (IExternalApplication)Activator.CreateInstance(assembly.GetType(name, true));
                    var result = application.OnStartup(ribbon);
                    if (result == Result.Succeeded) continue;
                    Console.Error.WriteLine($"The add-in '{name}' did not start: OnStartup returned {result}.");
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine($"The add-in '{name}' failed to start: {ex}");
                }
                return false;
            }
            return true;
        }

        /// <summary>Asks the button's availability class, then runs its command; null when unavailable.</summary>
        private static Result? Press(PushButtonData button, UIApplication uiApp)
        {
            var assembly = Assembly.LoadFrom(button.AssemblyName);
            var doc = uiApp.ActiveUIDocument.Document;
            if (!string.IsNullOrEmpty(button.AvailabilityClassName))
            {
                var categories = new CategorySet();
                foreach (var id in uiApp.ActiveUIDocument.Selection.GetElementIds()) categories.Insert(doc.GetElement(id)?.Category);
                var availability = (IExternalCommandAvailability)Activator.CreateInstance(assembly.GetType(button.AvailabilityClassName, true));
                if (!availability.IsCommandAvailable(uiApp, categories))
                {
                    Console.WriteLine($"'{button.Text}' is not available here ({button.AvailabilityClassName}).");
                    return null;
                }
            }
            Console.WriteLine($"Pressing '{button.Text}' ({button.ClassName}) on {doc.Title}");
            var command = (IExternalCommand)Activator.CreateInstance(assembly.GetType(button.ClassName, true));
            var message = "";
            Result result;
            try
            {
                result = command.Execute(new ExternalCommandData(uiApp), ref message, new ElementSet());
            }
            catch (Exception ex)
            {
                result = Result.Failed;
                message = $"The command threw: {ex}";
            }
            Console.WriteLine($"Result: {result}");
            if (!string.IsNullOrEmpty(message)) Console.WriteLine($"Message: {message}");
            return result;
        }

        private static IEnumerable<FamilyInstance> JalneraJoists(Document doc) =>
            new FilteredElementCollector(doc).OfCategory(BuiltInCategory.OST_StructuralFraming).OfClass(typeof(FamilyInstance))
                .Cast<FamilyInstance>().Where(j => j.Symbol.FamilyName.ToLower().Contains("jalnera"));

        /// <summary>Each Jalnera joist with its type, length, JalneraMark and its tags in the active view.</summary>
        private static void PrintJoists(Document doc)
        {
            var view = doc.ActiveView;
            var tags = new FilteredElementCollector(doc, view.Id).OfClass(typeof(IndependentTag)).Cast<IndependentTag>().ToList();
            Console.WriteLine($"Jalnera joists of {doc.Title}, with their tags in the view '{view.Name}':");
            foreach (var joist in JalneraJoists(doc))
            {
                var joistTags = tags.Where(t => t.TaggedLocalElementId == joist.Id)
                    .Select(t => $"{t.Id} ({((FamilySymbol)doc.GetElement(t.GetTypeId())).FamilyName})").ToList();
                Console.WriteLine($"  {joist.Id,4}  {joist.Symbol.FamilyName}: {joist.Symbol.Name,-9} " +
                                  $"{joist.LookupParameter("Length")?.AsValueString(),-9} JalneraMark={joist.LookupParameter("JalneraMark")?.AsString() ?? "(none)",-6} " +
                                  $"tags: {(joistTags.Any() ? string.Join(", ", joistTags) : "none")}");
            }
        }
    }
}
