// Plays Revit's part for the add-in: reads the add-in manifest beside this program, loads the
// assembly it names and calls the external application's OnStartup, opens a model file, presses a
// ribbon button once its availability class allows it, and prints the command's result and the
// model's Jalnera joists. What the command asks (task dialogs, placements) is answered on
// standard input through the Revit API stand-in; a WinForms dialog it opens is filled from --fill.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Application = Autodesk.Revit.ApplicationServices.Application;

namespace RevitHost
{
    internal static class Program
    {
        /// <summary>
        /// RevitHost.exe &lt;model.rvt&gt; &lt;button name or text&gt; [--select all-joists | id,id,...]
        /// [--fill "Control=value;...;Button"]. Exits with 0 when the command succeeded.
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            var options = new Dictionary<string, string>();
            for (var i = 2; i + 1 < args.Length; i += 2) options[args[i]] = args[i + 1];
            if (args.Length < 2 || args.Length % 2 != 0 || options.Keys.Except(new[] { "--select", "--fill" }).Any())
            {
                Console.Error.WriteLine("Usage: RevitHost.exe <model.rvt> <button> [--select all-joists | id,id,...] [--fill \"Control=value;...;Button\"]");
                return 2;
            }
            var app = new Application();
            var ribbon = new UIControlledApplication(app);
            if (!StartAddIns(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JoistPlacement.addin"), ribbon)) return 1;

            var uiApp = new UIApplication(app);
            var uiDoc = uiApp.OpenAndActivateDocument(args[0]);
            if (options.TryGetValue("--select", out var select))
                uiDoc.Selection.SetElementIds(select == "all-joists"
                    ? JalneraJoists(uiDoc.Document).Select(j => j.Id).ToList()
                    : select.Split(',').Select(id => new ElementId(int.Parse(id))).ToList());
            if (options.TryGetValue("--fill", out var fill)) FillDialog(fill);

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

        /// <summary>
        /// Plays the user at the first WinForms dialog the command opens, once the dialog is idle:
        /// each "Name=value" sets the control of that name (a text box's text, a combo box's item by
        /// its shown text, a check box or radio button by true/false), a bare "Name" clicks it, and
        /// with no click the dialog's AcceptButton is pressed. A dialog still open after that has
        /// refused the entry (its checks say why): it is closed, as the user would. Any other form
        /// that opens meanwhile is shown by its title and closed.
        /// </summary>
        private static void FillDialog(string fill)
        {
            Form dialog = null;
            var seen = new HashSet<Form>();
            System.Windows.Forms.Application.Idle += (sender, e) =>
            {
                var open = System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList();
                var fresh = open.Where(seen.Add).ToList();
                if (dialog == null && fresh.Any())
                {
                    dialog = fresh[0];
                    Console.WriteLine($"Filling '{dialog.Text}': {fill}");
                    var entries = fill.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(f => f.Split(new[] { '=' }, 2)).ToList();
                    try
                    {
                        foreach (var entry in entries)
                        {
                            var control = dialog.Controls.Find(entry[0].Trim(), true).FirstOrDefault() ?? throw new ArgumentException($"No control '{entry[0]}'.");
                            if (entry.Length == 1) Click(control);
                            else if (control is ComboBox combo) combo.SelectedIndex = combo.FindStringExact(entry[1]) is var i && i >= 0 ? i : throw new ArgumentException($"'{entry[1]}' is not an item of {combo.Name}.");
                            else if (control is CheckBox check) check.Checked = bool.Parse(entry[1]);
                            else if (control is RadioButton radio) radio.Checked = bool.Parse(entry[1]);
                            else control.Text = entry[1];
                        }
                        if (entries.All(entry => entry.Length > 1)) Click((Control)dialog.AcceptButton ?? throw new ArgumentException("The dialog has no AcceptButton: name the button to click."));
                    }
                    catch (Exception ex)
                    {
                        // Mostly what the dialog's own handlers throw; the dialog stays open.
                        Console.WriteLine($"Filling stopped: {ex.GetType().Name}: {ex.Message}");
                    }
                    return;
                }
                foreach (var form in fresh)
                {
                    Console.WriteLine($"A window opened: '{form.Text}'; closing it.");
                    form.Close();
                }
                if (!fresh.Any() && open.Count == 1 && open[0] == dialog)
                {
                    Console.WriteLine($"'{dialog.Text}' is still open: closing it.");
                    dialog.Close();
                }
            };
        }

        private static void Click(Control button)
        {
            Console.WriteLine($"Clicking '{button.Text}'");
            ((IButtonControl)button).PerformClick();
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
                // What the insert command writes, for the joists whose family has its parameters.
                if (joist.LookupParameter("JoistProfile")?.AsString() is string profile && profile.Length > 0)
                    Console.WriteLine("        " + string.Join("  ", new[] { "JoistType", "JoistProfile", "Depth", "End1 Seat Depth", "End2 Seat Depth",
                        "Start Level Offset", "End Level Offset", "End1 BCX", "E1_Bolted", "Cross-Section Rotation" }
                        .Select(n => $"{n}={joist.LookupParameter(n)?.AsValueString() ?? "(none)"}")));
            }
        }
    }
}
