using System.Reflection;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace JoistPlacement.Entry
{
    /// <summary>
    /// This command checks if the active view is a section view.  If it is, the 
    /// button can be pressed.  If not, the button is not active
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class AvailViewsSection : IExternalCommandAvailability
    {
        /// <summary>
        /// Restrict button activation to section views only
        /// </summary>
        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            // Null when no document is open, so there is no active view to test.
            if (applicationData.ActiveUIDocument == null)
                return false;
            // Buttons stay disabled in the family editor whatever view is active.
            if(applicationData.ActiveUIDocument.Document.IsFamilyDocument)
                return false;
            return applicationData.ActiveUIDocument.Document.ActiveView.ViewType == ViewType.Section;
        }
    }

    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class AvailViewsPlanSection : IExternalCommandAvailability
    {
        /// <summary>
        /// Restrict button activation to plan and section views only
        /// </summary>
        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            if (applicationData.ActiveUIDocument == null)
                return false;

            if (applicationData.ActiveUIDocument.Document.IsFamilyDocument)
                return false;

            var activeView = applicationData.ActiveUIDocument.Document.ActiveView;

            return activeView.ViewType == ViewType.FloorPlan
                || activeView.ViewType == ViewType.CeilingPlan
                || activeView.ViewType == ViewType.EngineeringPlan
                || activeView.ViewType == ViewType.Section;
        }
    }

    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class AvailViews3DSelected : IExternalCommandAvailability
    {
        /// <summary>
        /// Restrict button activation to plan views, or to 3D views when structural framing is selected
        /// </summary>
        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            if (applicationData.ActiveUIDocument == null)
                return false;

            if (applicationData.ActiveUIDocument.Document.IsFamilyDocument)
                return false;

            var activeView = applicationData.ActiveUIDocument.Document.ActiveView;

            // The category is looked up from the document, because CategorySet.Contains compares
            // Category objects rather than BuiltInCategory values.
            var targetElementCategory = applicationData.ActiveUIDocument.Document.
                Settings.Categories.get_Item(BuiltInCategory.OST_StructuralFraming);

            // selectedCategories is empty when nothing is selected, so a 3D view on its own never
            // enables the button.
            var selectedElementsCheck = !selectedCategories.IsEmpty && 
                selectedCategories.Contains(targetElementCategory);

            // Plan views enable the button whatever is selected. A 3D view needs at least one
            // structural framing element in the selection, and other categories may be selected
            // alongside it.
            return activeView.ViewType == ViewType.FloorPlan ||
                activeView.ViewType == ViewType.CeilingPlan ||
                activeView.ViewType == ViewType.EngineeringPlan ||
                (activeView.ViewType == ViewType.ThreeD &&
                selectedElementsCheck);
        }
    }
}
