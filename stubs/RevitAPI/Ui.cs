// Stand-in for the Revit UI API (RevitAPIUI.dll), without WPF types: the application and
// document the add-in sees, commands, the ribbon, dockable panes, external events, and what
// Revit asks the person at the keyboard, asked on the console instead.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public enum Result { Succeeded, Failed, Cancelled }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    public interface IExternalCommandAvailability
    {
        bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories);
    }

    public interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);
        Result OnShutdown(UIControlledApplication application);
    }

    public interface IExternalEventHandler
    {
        void Execute(UIApplication app);
        string GetName();
    }

    public class ExternalCommandData
    {
        public ExternalCommandData(UIApplication application) { Application = application; }
        public UIApplication Application { get; }
    }

    public class UIApplication
    {
        /// <summary>The latest UI application made; external events run under it.</summary>
        internal static UIApplication Current;

        public UIApplication(Application application)
        {
            Application = application;
            Current = this;
        }

        public Application Application { get; }
        /// <summary>Null until a document is opened and activated.</summary>
        public UIDocument ActiveUIDocument { get; private set; }

        /// <summary>Opens a model file and makes it the active document.</summary>
        public UIDocument OpenAndActivateDocument(string fileName) =>
            ActiveUIDocument = new UIDocument(Application.OpenDocumentFile(fileName));

        public DockablePane GetDockablePane(DockablePaneId id) => DockablePane.Of(Application, id);
    }

    public class UIDocument
    {
        internal UIDocument(Document document) { Document = document; }
        public Document Document { get; }
        public Autodesk.Revit.UI.Selection.Selection Selection { get; } = new Autodesk.Revit.UI.Selection.Selection();

        /// <summary>Views are not drawn: nothing to show.</summary>
        public void ShowElements(ICollection<ElementId> elementIds) { }

        /// <summary>
        /// Reads placements from standard input, one per line as "x1 y1 z1 x2 y2 z2" (start and end
        /// point in feet), until an empty line or the end of input, which is where the user would
        /// press Escape. Each becomes an instance of the symbol on the active view's level (or the
        /// lowest level) and raises DocumentChanged with its id; the end throws
        /// OperationCanceledException, as Escape does.
        /// </summary>
        public void PromptForFamilyInstancePlacement(FamilySymbol familySymbol)
        {
            var doc = Document;
            if (doc.Open != null) throw new InvalidOperationException("Placement cannot start inside an open transaction.");
            var level = doc.GetElement(new ElementId(doc.ActiveView?.GenLevelId ?? -1)) as Level
                        ?? doc.Elements.OfType<Level>().OrderBy(l => l.Elevation).FirstOrDefault();
            Console.WriteLine($"Place {familySymbol.FamilyName}: {familySymbol.Name} - one \"x1 y1 z1 x2 y2 z2\" (feet) per line, an empty line to finish:");
            string line;
            while (!string.IsNullOrWhiteSpace(line = Console.In.ReadLine()))
            {
                var n = line.Split(new[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(s => double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : double.NaN).ToArray();
                if (n.Length != 6 || n.Any(double.IsNaN) || new XYZ(n[0], n[1], n[2]).DistanceTo(new XYZ(n[3], n[4], n[5])) < 1e-6)
                {
                    Console.WriteLine("Not a placement: give two different points as six numbers.");
                    continue;
                }
                doc.Unrecorded = true;
                var placed = doc.Place(familySymbol, new LocationCurve(Line.CreateBound(new XYZ(n[0], n[1], n[2]), new XYZ(n[3], n[4], n[5]))), level?.IdValue ?? -1, -1);
                doc.Unrecorded = false;
                doc.Application.OnDocumentChanged(new List<ElementId> { placed.Id });
            }
            throw new Autodesk.Revit.Exceptions.OperationCanceledException("The user cancelled the placement.");
        }
    }

    #region Ribbon and dockable panes

    /// <summary>What an external application gets at startup; the host reads the ribbon back.</summary>
    public class UIControlledApplication
    {
        private readonly Application _app;
        private readonly List<RibbonPanel> _panels = new List<RibbonPanel>();

        public UIControlledApplication(Application application) { _app = application; }

        public RibbonPanel CreateRibbonPanel(string panelName)
        {
            var panel = new RibbonPanel();
            _panels.Add(panel);
            return panel;
        }

        public List<RibbonPanel> GetRibbonPanels() => _panels.ToList();

        /// <summary>Records the pane's id; its window is not built (the provider is not called).</summary>
        public void RegisterDockablePane(DockablePaneId id, string title, IDockablePaneProvider provider) => _app.Panes.Add(id);

        public DockablePane GetDockablePane(DockablePaneId id) => DockablePane.Of(_app, id);
    }

    public class RibbonPanel
    {
        private readonly List<PushButtonData> _items = new List<PushButtonData>();
        internal RibbonPanel() { }
        public PushButtonData AddItem(PushButtonData itemData)
        {
            _items.Add(itemData);
            return itemData;
        }
        public IList<PushButtonData> GetItems() => _items.ToList();
    }

    public class PushButtonData
    {
        public PushButtonData(string name, string text, string assemblyName, string className)
        {
            Name = name;
            Text = text;
            AssemblyName = assemblyName;
            ClassName = className;
        }
        public string Name { get; }
        public string Text { get; }
        public string AssemblyName { get; }
        public string ClassName { get; }
        public string AvailabilityClassName { get; set; }
    }

    public class DockablePaneId
    {
        private readonly Guid _guid;
        public DockablePaneId(Guid value) { _guid = value; }
        public override bool Equals(object obj) => obj is DockablePaneId o && o._guid == _guid;
        public override int GetHashCode() => _guid.GetHashCode();
    }

    /// <summary>A registered pane; its window is not built, so showing and hiding change nothing.</summary>
    public class DockablePane
    {
        private DockablePane() { }
        public void Show() { }
        public void Hide() { }

        internal static DockablePane Of(Application app, DockablePaneId id) =>
            app.Panes.Contains(id) ? new DockablePane() : throw new ArgumentException("No dockable pane is registered with this id.");
    }

    public enum DockPosition { Right }

    public class DockablePaneState
    {
        public DockPosition DockPosition { get; set; }
    }

    public interface IDockablePaneProvider
    {
        void SetupDockablePane(DockablePaneProviderData data);
    }

    public class UIView
    {
        public void ZoomToFit() { }
    }

    #endregion

    #region External events

    public enum ExternalEventRequest { Accepted }

    /// <summary>Raise runs the handler at once, under the latest UI application made.</summary>
    public class ExternalEvent
    {
        private readonly IExternalEventHandler _handler;
        private ExternalEvent(IExternalEventHandler handler) { _handler = handler; }

        public static ExternalEvent Create(IExternalEventHandler handler) => new ExternalEvent(handler);

        public ExternalEventRequest Raise()
        {
            _handler.Execute(UIApplication.Current);
            return ExternalEventRequest.Accepted;
        }
    }

    #endregion

    #region Task dialog

    public enum TaskDialogResult { Ok, Cancel, Close, CommandLink1, CommandLink2, CommandLink3 }
    public enum TaskDialogCommandLinkId { CommandLink1, CommandLink2, CommandLink3 }
    public enum TaskDialogCommonButtons { None, Ok }

    /// <summary>
    /// Show prints the title, instruction, content and the command links numbered 1..n, then reads
    /// a link number from standard input (anything else is asked again); end of input means Cancel.
    /// A dialog without links offers no choice: it prints its button, [Ok] or else [Close], and
    /// returns that.
    /// </summary>
    public class TaskDialog : IDisposable
    {
        private readonly string _title;
        private readonly List<(TaskDialogCommandLinkId Id, string Text)> _links = new List<(TaskDialogCommandLinkId, string)>();

        public TaskDialog(string title) { _title = title; }

        public TaskDialogCommonButtons CommonButtons { get; set; }
        public TaskDialogResult DefaultButton { get; set; }
        public bool TitleAutoPrefix { get; set; }
        public string MainContent { get; set; } = "";
        public string MainInstruction { get; set; } = "";

        public void AddCommandLink(TaskDialogCommandLinkId id, string mainContent) => _links.Add((id, mainContent));

        public TaskDialogResult Show()
        {
            Console.WriteLine($"== {_title} ==");
            if (!string.IsNullOrEmpty(MainInstruction)) Console.WriteLine(MainInstruction);
            if (!string.IsNullOrEmpty(MainContent)) Console.WriteLine(MainContent);
            for (var i = 0; i < _links.Count; i++) Console.WriteLine($"  {i + 1}. {_links[i].Text}");
            if (_links.Count == 0)
            {
                var button = CommonButtons == TaskDialogCommonButtons.Ok ? TaskDialogResult.Ok : TaskDialogResult.Close;
                Console.WriteLine($"[{button}]");
                return button;
            }
            while (true)
            {
                Console.Write("Choice: ");
                var answer = Console.In.ReadLine();
                if (answer == null) return TaskDialogResult.Cancel;
                if (int.TryParse(answer.Trim(), out var n) && n >= 1 && n <= _links.Count)
                    return TaskDialogResult.CommandLink1 + (int)_links[n - 1].Id;
            }
        }

        public void Dispose() { }
    }

    #endregion
}

namespace Autodesk.Revit.UI.Selection
{
    public class Selection
    {
        private List<ElementId> _ids = new List<ElementId>();
        public ICollection<ElementId> GetElementIds() => _ids.ToList();
        public void SetElementIds(ICollection<ElementId> elementIds) => _ids = elementIds.ToList();
    }

    public interface ISelectionFilter
    {
        bool AllowElement(Element elem);
        bool AllowReference(Reference reference, XYZ position);
    }
}
