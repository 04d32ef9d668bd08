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
        internal readonly List<ElementId> Shown = new List<ElementId>();

        public UIDocument(Document document) { Document = document; }
        public Document Document { get; }
        public Autodesk.Revit.UI.Selection.Selection Selection { get; } = new Autodesk.Revit.UI.Selection.Selection();

        /// <summary>Views are not drawn: the ids are only recorded.</summary>
        public void ShowElements(ICollection<ElementId> elementIds) => Shown.AddRange(elementIds);

        /// <summary>
        /// Reads placements from standard input, one per line as "x1 y1 z1 x2 y2 z2" (start and end
        /// point in feet), until an empty line or the end of input, which is where the user would
        /// press Escape. Each becomes an instance of the symbol on the active view's level (or the
        /// lowest level) and raises DocumentChanged with its id; then the call returns.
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
                FamilyInstance placed;
                try
                {
                    var curve = Line.CreateBound(new XYZ(n[0], n[1], n[2]), new XYZ(n[3], n[4], n[5]));
                    placed = doc.Place(familySymbol, new LocationCurve(curve), level?.IdValue ?? -1, -1);
                }
                finally { doc.Unrecorded = false; }
                doc.Application.OnDocumentChanged(doc, new List<ElementId> { placed.Id });
            }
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
            if (_panels.Any(p => p.Name == panelName)) throw new ArgumentException($"The panel '{panelName}' already exists.");
            var panel = new RibbonPanel(panelName);
            _panels.Add(panel);
            return panel;
        }

        public List<RibbonPanel> GetRibbonPanels() => _panels.ToList();

        /// <summary>Records the pane; its window is not built (the provider is not called).</summary>
        public void RegisterDockablePane(DockablePaneId id, string title, IDockablePaneProvider provider)
        {
            if (_app.Panes.ContainsKey(id)) throw new ArgumentException("A dockable pane with this id is already registered.");
            _app.Panes[id] = new DockablePane(title);
        }

        public DockablePane GetDockablePane(DockablePaneId id) => DockablePane.Of(_app, id);
    }

    public class RibbonPanel
    {
        private readonly List<PushButtonData> _items = new List<PushButtonData>();
        internal RibbonPanel(string name) { Name = name; }
        public string Name { get; }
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
        public DockablePaneId(Guid value) { Guid = value; }
        public Guid Guid { get; }
        public override bool Equals(object obj) => obj is DockablePaneId o && o.Guid == Guid;
        public override int GetHashCode() => Guid.GetHashCode();
    }

    /// <summary>A registered pane; showing and hiding only set its state.</summary>
    public class DockablePane
    {
        private bool _shown;
        internal DockablePane(string title) { Title = title; }
        internal string Title { get; }
        public void Show() => _shown = true;
        public void Hide() => _shown = false;
        public bool IsShown() => _shown;

        internal static DockablePane Of(Application app, DockablePaneId id) =>
            app.Panes.TryGetValue(id, out var pane) ? pane : throw new ArgumentException("No dockable pane is registered with this id.");
    }

    public enum DockPosition { Top, Left, Right, Bottom, Floating, Tabbed }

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

    public enum ExternalEventRequest { Accepted, Pending, Denied, TimedOut }

    /// <summary>Raise runs the handler at once, under the UI application current at creation (or now).</summary>
    public class ExternalEvent
    {
        private readonly IExternalEventHandler _handler;
        private readonly UIApplication _app = UIApplication.Current;
        private ExternalEvent(IExternalEventHandler handler) { _handler = handler; }

        public static ExternalEvent Create(IExternalEventHandler handler) => new ExternalEvent(handler);

        public ExternalEventRequest Raise()
        {
            var app = _app ?? UIApplication.Current;
            if (app == null) return ExternalEventRequest.Denied;
            _handler.Execute(app);
            return ExternalEventRequest.Accepted;
        }
    }

    #endregion

    #region Task dialog

    public enum TaskDialogResult { None, Ok, Cancel, Retry, Yes, No, Close, CommandLink1, CommandLink2, CommandLink3, CommandLink4 }
    public enum TaskDialogCommandLinkId { CommandLink1, CommandLink2, CommandLink3, CommandLink4 }

    [Flags]
    public enum TaskDialogCommonButtons { None = 0, Ok = 1, Yes = 2, No = 4, Cancel = 8, Retry = 16, Close = 32 }

    /// <summary>
    /// Show prints the title, instruction, content, the command links numbered 1..n and the
    /// common buttons in brackets, then reads a line from standard input: a link number or a
    /// button name (an empty line takes DefaultButton if one is set; anything else is asked
    /// again). End of input means Cancel. A dialog offering no choice (no links, at most an OK or
    /// Close button) only prints and returns.
    /// </summary>
    public class TaskDialog : IDisposable
    {
        private readonly string _title;
        private readonly List<Tuple<TaskDialogCommandLinkId, string>> _links = new List<Tuple<TaskDialogCommandLinkId, string>>();

        public TaskDialog(string title) { _title = title; }

        public TaskDialogCommonButtons CommonButtons { get; set; }
        public TaskDialogResult DefaultButton { get; set; }
        public bool TitleAutoPrefix { get; set; } = true;
        public string MainContent { get; set; } = "";
        public string MainInstruction { get; set; } = "";

        public void AddCommandLink(TaskDialogCommandLinkId id, string mainContent) => _links.Add(Tuple.Create(id, mainContent));

        public TaskDialogResult Show()
        {
            var buttons = Enum.GetValues(typeof(TaskDialogCommonButtons)).Cast<TaskDialogCommonButtons>()
                .Where(b => b != TaskDialogCommonButtons.None && CommonButtons.HasFlag(b)).Select(b => b.ToString()).ToList();
            Console.WriteLine($"== {_title} ==");
            if (!string.IsNullOrEmpty(MainInstruction)) Console.WriteLine(MainInstruction);
            if (!string.IsNullOrEmpty(MainContent)) Console.WriteLine(MainContent);
            for (var i = 0; i < _links.Count; i++) Console.WriteLine($"  {i + 1}. {_links[i].Item2}");
            if (_links.Count == 0 && buttons.Count <= 1 && !buttons.Except(new[] { "Ok", "Close" }).Any())
            {
                Console.WriteLine($"[{(buttons.Count == 0 ? "Close" : buttons[0])}]");
                return buttons.Count == 0 ? TaskDialogResult.Close : (TaskDialogResult)Enum.Parse(typeof(TaskDialogResult), buttons[0]);
            }
            if (buttons.Count > 0) Console.WriteLine("[" + string.Join("] [", buttons) + "]");
            while (true)
            {
                Console.Write("Choice: ");
                var answer = Console.In.ReadLine()?.Trim();
                if (answer == null) return TaskDialogResult.Cancel;
                if (answer.Length == 0 && DefaultButton != TaskDialogResult.None) return DefaultButton;
                if (int.TryParse(answer, out var n) && n >= 1 && n <= _links.Count)
                    return (TaskDialogResult)Enum.Parse(typeof(TaskDialogResult), _links[n - 1].Item1.ToString());
                var button = buttons.FirstOrDefault(b => b.Equals(answer, StringComparison.OrdinalIgnoreCase));
                if (button != null) return (TaskDialogResult)Enum.Parse(typeof(TaskDialogResult), button);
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
