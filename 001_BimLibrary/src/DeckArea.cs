using System.Collections.Generic;

namespace BimLibrary
{
    /// <summary>
    /// A deck area, as its boundary points in model space; the list starts empty.
    /// </summary>
    public class DeckArea
    {
        private List<Point3d> _boundary = new List<Point3d>();

        public List<Point3d> Boundary
        {
            get { return _boundary; }
            set { _boundary = value; }
        }

        public void Offset(Vector3d offsetVector)
        {
            for (int i = 0; i < _boundary.Count; i++)
                _boundary[i] += offsetVector;
        }
    }
}
