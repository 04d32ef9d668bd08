/*
 * Holds the dimensions, end, section and slot list of an Emem joist part behind IJoistPart and
 * ISlottedPart, with no behavior beyond storing values.
 */
using System.Collections.Generic;

namespace BimLibrary
{
    public class EmemPart : IJoistPart, ISlottedPart
    {
        public string PartName
        {
            get;
            set;
        }

        public double Length
        {
            get;
            set;
        }

        public double Depth
        {
            get;
            set;
        }

        public double Holdback
        {
            get;
            set;
        }

        public bool Lapped
        {
            get;
            set;
        }

        public End End
        {
            get;
            set;
        }

        public int Section
        {
            get;
            set;
        }

        public double HorizontalLeg { get; set; }
        public double VerticalLeg { get; set; }
        public double Thickness { get; set; }

        /// <summary>
        /// Starts as an empty list so Slots is usable without assignment, though the setter accepts
        /// any list, including null.
        /// </summary>
        private List<Slot> _slots = new List<Slot>();

        public List<Slot> Slots
        {
            get
            {
                return _slots;
            }
            set
            {
                _slots = value;
            }
        }
    }
}
