using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace JoistPlacement.Utility
{
    /// <summary>
    /// Reads and writes lengths as feet-inch text in Revit's style, F' - I". Accepted input: an
    /// optional leading minus that negates the whole length (- 6", -1' - 6"), then feet marked
    /// with ' and/or inches with an optional ". A number without a mark means inches, so "6" and
    /// 6" are the same length. Numbers may be decimal (2.5) or carry a fraction (2 1/2, 1/2);
    /// a point is the decimal separator whatever the culture. For any other text StringToInches
    /// and DisplayFormat throw a FormatException, which their callers catch, and
    /// CalculateDoubleLength gives 0.
    /// </summary>
    public static class clsUnitConversion
    {
        private const string Number = @"(?:\d+(?:\.\d+)?|\.\d+)(?:\s+\d+/\d+)?|\d+/\d+";

        private static readonly Regex FeetInches = new Regex(
            @"^\s*(?<neg>-)?\s*(?:(?<ft>" + Number + @")\s*'\s*-?\s*)?(?:(?<in>" + Number + @")\s*""?)?\s*$");

        /// <summary>
        /// The length in feet: 1' - 6" gives 1.5, and "6" (inches) gives 0.5. Text that holds no
        /// length (empty or unreadable) gives 0, so the callers' own checks answer it.
        /// </summary>
        public static double CalculateDoubleLength(string text)
        {
            try
            {
                return StringToInches(text) / 12.0;
            }
            catch (FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        /// The length as display text, with inches rounded to three decimals: "18" gives
        /// 1' - 6", - 6" gives -0' - 6", and 0' - 2.5" stays as it is.
        /// </summary>
        public static string DisplayFormat(string text)
        {
            var inches = StringToInches(text);
            var total = Math.Round(Math.Abs(inches), 3);
            var feet = Math.Floor(total / 12);
            var sign = inches < 0 && total > 0 ? "-" : "";
            return string.Format(CultureInfo.InvariantCulture, "{0}{1}' - {2:0.###}\"", sign, feet, Math.Round(total - feet * 12, 3));
        }

        /// <summary>
        /// Rewrites text typed into a feet-inch box in display form, as DisplayFormat does.
        /// </summary>
        public static string RewriteImperialString(string text)
        {
            return DisplayFormat(text);
        }

        /// <summary>
        /// The length in inches: 1' - 6" gives 18.
        /// </summary>
        public static double StringToInches(string text)
        {
            var match = FeetInches.Match(text ?? "");
            var feet = match.Groups["ft"];
            var inches = match.Groups["in"];
            // A failed match leaves both groups unsuccessful; a zero divisor gives no number.
            var value = (feet.Success ? ParseNumber(feet.Value) * 12 : 0) + (inches.Success ? ParseNumber(inches.Value) : 0);
            if ((!feet.Success && !inches.Success) || double.IsNaN(value) || double.IsInfinity(value))
                throw new FormatException($"'{text}' is not a feet-inch length.");
            return match.Groups["neg"].Success ? -value : value;
        }

        /// <summary>
        /// A decimal, a fraction, or a whole number and a fraction separated by spaces.
        /// </summary>
        private static double ParseNumber(string text)
        {
            double value = 0;
            foreach (var part in text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
            {
                var fraction = part.Split('/');
                value += fraction.Length == 2
                    ? double.Parse(fraction[0], CultureInfo.InvariantCulture) / double.Parse(fraction[1], CultureInfo.InvariantCulture)
                    : double.Parse(part, CultureInfo.InvariantCulture);
            }
            return value;
        }
    }
}
