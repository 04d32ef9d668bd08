// Stand-in for the Revit UI API (RevitAPIUI.dll): the only two classes that name WPF types, kept
// apart so nothing else loads WPF (which does not run under Mono). Neither draws anything.
using System;
using System.Windows;
using System.Windows.Controls;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    /// <summary>An empty control in place of Revit's view preview.</summary>
    public class PreviewControl : UserControl, IDisposable
    {
        public PreviewControl(Document document, ElementId viewId) { }
        public UIView UIView { get; } = new UIView();
        public void Dispose() { }
    }

    public class DockablePaneProviderData
    {
        public FrameworkElement FrameworkElement { get; set; }
        public DockablePaneState InitialState { get; set; }
    }
}
