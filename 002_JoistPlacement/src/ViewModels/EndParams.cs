using System;

namespace JoistPlacement.ViewModels
{
    /// <summary>
    /// The settings of one joist end. Lengths are feet-inch text such as "0' - 2.5\"", or
    /// "**mult values**" where the selected joists disagree.
    /// </summary>
    public class EndParams : ICloneable
    {
        private string endDepth;

        /// <summary>
        /// Raised when a value that JoistInstParams.Designation reads changes; of an end's values
        /// that is only EndDepth.
        /// </summary>
        public event EventHandler DesignationyChanged;

        public string EndTC { get; set; }
        public string SeatDepth { get; set; }
        public string EndBC { get; set; }
        public string SeatRotation { get; set; }
        public bool BCX { get; set; }
        public bool HasSquareEnd { get; set; }
        public bool IsBolted { get; set; }

        public string EndDepth
        {
            get
            {
                return endDepth;
            }
            set
            {
                endDepth = value;
                DesignationyChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// A copy with the same values. It keeps the DesignationyChanged handlers, so the
        /// JoistInstParams that the copy is given to still hears its EndDepth changes.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
