using System;

namespace BimLibrary.Mathmatics
{
    public static class Precision
    {
        /// <summary>
        /// Each value is the number of steps in one inch.
        /// </summary>
        public enum InchPrecision
        {
            Whole = 1,
            Quarter = 4,
        }

        /// <summary>
        /// Rounds inches to the nearest step, halves away from zero: 479.5 to Whole gives 480, and
        /// 4.125 to Quarter gives 4.25.
        /// </summary>
        public static double SetInchPrecision(this double value, InchPrecision precision)
        {
            int steps = (int)precision;
            return Math.Round(value * steps, MidpointRounding.AwayFromZero) / steps;
        }
    }
}
