using System;

namespace JoistPlacement.ViewModels
{
    /// <summary>
    /// The settings of one joist end. Lengths are feet-inch text such as "0' - 2.5\"", or
    /// "**mult values**" where the selected joists disagree. Setting a value to a new one raises
    /// PropertyChanged, so the window's end boxes follow JoistInstParams.SetDefaultValues.
    /// </summary>
    public class EndParams : clsViewModel, ICloneable
    {
        private string endTC;
        private string seatDepth;
        private string endBC;
        private string seatRotation;
        private bool bcx;
        private bool hasSquareEnd;
        private bool isBolted;
        private string endDepth;

        /// <summary>
        /// Raised when a value that JoistInstParams.Designation reads changes; of an end's values
        /// that is only EndDepth.
        /// </summary>
        public event EventHandler DesignationyChanged;

        public string EndTC { get { return endTC; } set { SetProperty(ref endTC, value); } }
        public string SeatDepth { get { return seatDepth; } set { SetProperty(ref seatDepth, value); } }
        public string EndBC { get { return endBC; } set { SetProperty(ref endBC, value); } }
        public string SeatRotation { get { return seatRotation; } set { SetProperty(ref seatRotation, value); } }
        public bool BCX { get { return bcx; } set { SetProperty(ref bcx, value); } }
        public bool HasSquareEnd { get { return hasSquareEnd; } set { SetProperty(ref hasSquareEnd, value); } }
        public bool IsBolted { get { return isBolted; } set { SetProperty(ref isBolted, value); } }

        public string EndDepth
        {
            get
            {
                return endDepth;
            }
            set
            {
                SetProperty(ref endDepth, value);
                DesignationyChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// A copy with the same values. It keeps the handlers of both events, so the
        /// JoistInstParams that the copy is given to still hears its EndDepth changes; the
        /// window's bindings move to the copy when JoistInstParams announces the new End1/End2.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
