using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace JoistPlacement.Data
{
    public partial class clsSettings
    {
        /// <summary>
        /// Every element of class T in the document, in collector order.
        /// </summary>
        public IEnumerable<T> GetElements<T>(Document doc) where T : Element
        {
            return new FilteredElementCollector(doc).OfClass(typeof(T)).Cast<T>().ToList();
        }
    }
}

// clsSettings.cs imports these two namespaces and clsJoistSettings.cs imports the third; nothing
// in them is used, so they are declared empty.
namespace JoistPlacement.Revit.Data { }
namespace JoistPlacement.Revit.Selection { }
namespace JoistPlacement.Presenter { }
