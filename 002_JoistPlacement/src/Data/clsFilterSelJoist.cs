/*
 * Revit selection filter that lets the user pick only elements in the Structural Framing category.
 * AllowReference accepts every reference, so only the element check narrows what can be picked.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;

namespace JoistPlacement.Data
{
    internal class clsFilterSelJoist : ISelectionFilter
    {
        private const BuiltInCategory _bicJoists = BuiltInCategory.OST_StructuralFraming;

        public bool AllowElement(Element e)
        {
            // Elements with no category are rejected before their category id is read.
            return e.Category != null && e.Category.Id.IntegerValue == (int)_bicJoists;
        }

        public bool AllowReference(Reference reference, XYZ position)
        {
            return true;
        }
    }
}
