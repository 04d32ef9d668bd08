using System.Collections.Generic;

namespace BimLibrary
{
    /// <summary>
    /// A bearing seat at one end of a mark. Lengths are in inches; the slot list starts empty.
    /// </summary>
    public class SeatPart : IJoistPart, ISlottedPart
    {
        private List<Slot> _slots = new List<Slot>();

        public string PartName { get; set; }
        public Chord Chord { get; set; }
        public End End { get; set; }
        public double Length { get; set; }
        public SeatType Type { get; set; }
        public bool Lapped { get; set; }
        public double AxialCope { get; set; }
        public double InsideDepth { get; set; }
        public double InsideDepthTC { get; set; }
        public double OutsideDepth { get; set; }
        public double OutsideDepthTC { get; set; }
        public double Holdback { get; set; }
        public double HoldbackTC { get; set; }
        public double Width { get; set; }
        public double SeatDepth { get; set; }
        public double SupportSlope { get; set; }
        public double SeatExtension { get; set; }
        public double PitchRate { get; set; }

        public List<Slot> Slots
        {
            get { return _slots; }
            // Takes the list as given; assigning null leaves Slots null, not empty.
            set { _slots = value; }
        }

        /// <summary>
        /// No explicit values, so TPlate is 0 and the Type of a new SeatPart.
        /// </summary>
        public enum SeatType
        {
            TPlate,
            BackToBack,
        }
    }
}
