using System.Collections.Generic;

namespace BimLibrary.Model
{
    /// <summary>
    /// The joists and girders taken from a Revit model, kept apart because they are marked apart.
    /// </summary>
    public class BIMModel
    {
        public List<ModelObjects.Joist> Joists { get; } = new List<ModelObjects.Joist>();
        public List<ModelObjects.Joist> Girders { get; } = new List<ModelObjects.Joist>();
    }
}
