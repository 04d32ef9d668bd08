using System.Collections.Generic;

namespace BimLibrary
{
    /// <summary>
    /// A field splice at Location (inches). Plates keep the order they were added in; their
    /// numbers run from 1.
    /// </summary>
    public class FieldSplice
    {
        private List<FieldSplicePlate> _plates = new List<FieldSplicePlate>();

        public string Designation { get; set; }
        public double Location { get; set; }

        public List<FieldSplicePlate> Plates
        {
            get { return _plates; }
            set { _plates = value; }
        }
    }
}
