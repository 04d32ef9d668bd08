using System;
using System.IO;
using System.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using JoistPlacement.Data;
using JoistPlacement.Entry;
using Xunit;

namespace JoistPlacement.Tests
{
    /// <summary>
    /// Stand-in models written inline, and ribbon buttons pressed as the host (example/RevitHost)
    /// presses them. Tests that answer on the console belong to the "Console" collection.
    /// </summary>
    internal static class TestModels
    {
        /// <summary>
        /// Opens the model text (the stand-in's format) as the active document: saved from a .rvt
        /// file, unsaved from a .rte template.
        /// </summary>
        public static UIApplication Open(string model, string extension = ".rvt")
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);
            File.WriteAllText(path, model);
            try
            {
                var uiApp = new UIApplication(new Application());
                uiApp.OpenAndActivateDocument(path);
                return uiApp;
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// Opens the model, selects the elements of those ids and makes the settings as a command
        /// does first; returns the document.
        /// </summary>
        public static Document Start(string model, params int[] selected)
        {
            var uiApp = Open(model);
            uiApp.ActiveUIDocument.Selection.SetElementIds(selected.Select(i => new ElementId(i)).ToList());
            AppMain.Settings = new clsSettings(new ExternalCommandData(uiApp));
            return uiApp.ActiveUIDocument.Document;
        }

        /// <summary>
        /// Starts AppMain, takes the button of that text from its ribbon, asserts that its
        /// availability class allows it and runs its command with the answers on standard input.
        /// </summary>
        public static (Result Result, string Message) Press(UIApplication uiApp, string buttonText, string answers)
        {
            var ribbon = new UIControlledApplication(uiApp.Application);
            Assert.Equal(Result.Succeeded, new AppMain().OnStartup(ribbon));
            var button = ribbon.GetRibbonPanels().SelectMany(p => p.GetItems()).Single(b => b.Text == buttonText);
            var assembly = typeof(AppMain).Assembly;
            var categories = new CategorySet();
            foreach (var id in uiApp.ActiveUIDocument.Selection.GetElementIds())
                categories.Insert(uiApp.ActiveUIDocument.Document.GetElement(id).Category);
            var availability = (IExternalCommandAvailability)Activator.CreateInstance(assembly.GetType(button.AvailabilityClassName, true));
            Assert.True(availability.IsCommandAvailable(uiApp, categories), $"'{buttonText}' is not available.");

            var command = (IExternalCommand)Activator.CreateInstance(assembly.GetType(button.ClassName, true));
            return Answering(answers, () =>
            {
                var message = "";
                var result = command.Execute(new ExternalCommandData(uiApp), ref message, new ElementSet());
                return (result, message);
            });
        }

        /// <summary>
        /// Runs the code with the answers on standard input, where the stand-in reads what Revit
        /// would ask (task dialogs, placements).
        /// </summary>
        public static T Answering<T>(string answers, Func<T> run)
        {
            var input = Console.In;
            Console.SetIn(new StringReader(answers));
            try
            {
                return run();
            }
            finally
            {
                Console.SetIn(input);
            }
        }
    }
}
