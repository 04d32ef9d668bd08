/*
 * Wraps one row of a joist load table held as an XElement. Designation, length and the plf
 * attributes are read from the element on each access. Depth is parsed once, in the constructor,
 * from the characters before the first letter of the designation. The Series getter picks a series
 * from letters in the designation and, as a side effect, stores a bearing seat length and a seat
 * depth, which BearingSeatLength and SeatDepth return after calling Series.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using JoistPlacement.Utility;

namespace JoistPlacement.Data
{
    public class clsEconomicJoist
    {
        private double _bsl;
        private double _sd;

        public XElement XmlItem { get; private set; }

        /// <summary>
        /// Example: designation 18K3 with LbsPlf 6.6, TotalPlf 300 and LivePlf 150 gives "18K3
        /// (6.6) lbs plf: [300 total plf, 150 live plf]".
        /// </summary>
        public string DisplayAll => Designation + " (" + LbsPlf + ") lbs plf: [" + TotalPlf + " total plf, " + LivePlf + " live plf]";

        public string Designation => XmlItem.Attribute("Designation").Value;

        /// <summary>
        /// The explicit cast of an XAttribute to double parses with XmlConvert, and a missing
        /// attribute makes it throw; the same holds for each numeric property.
        /// </summary>
        public double LengthFt => (double)XmlItem.Attribute("Length_FT");

        public double TotalPlf => (double)XmlItem.Attribute("Total_PLF");

        public double LivePlf => (double)XmlItem.Attribute("Live_PLF");

        public double LbsPlf => Math.Round((double)XmlItem.Attribute("LBS_PLF"), 2);
        
        /// <summary>
        /// Joist depth taken from the leading number of the designation
        /// </summary>
        public double Depth { get; private set; }

        /// <summary>
        /// Bearing Seat Length
        /// </summary>
        public double BearingSeatLength
        {
            // Series is read first because its getter sets _bsl; without that call the field would
            // still hold its default of 0.
            get
            {
                try
                {
                    if (!string.IsNullOrEmpty(Series))
                    {
                        return _bsl;
                    }
                }
                catch
                {
                    // ignored
                }

                return 0;
            }
        }

        public double SeatDepth
        {
            get
            {
                try
                {
                    if (!string.IsNullOrEmpty(Series))
                    {
                        return _sd;
                    }
                }
                catch
                {
                    // ignored
                }

                return 0;
            }
        }

        public string Series
        {
            get
            {
                try
                {
                    // DLH
                    if (Designation.ToUpper().Contains("DLH"))
                    {
                        _bsl = 6.0;
                        _sd = 7.5;
                        return "Jalnera DLH";
                    }
                    // LH
                    if (Designation.ToUpper().Contains("LH") && !Designation.ToUpper().Contains("DLH"))
                    {
                        _bsl = 6.0;
                        _sd = 5;
                        return "Jalnera LH";
                    }
                    // K
                    if (Designation.ToUpper().Contains("K"))
                    {
                        _bsl = 4.0;
                        _sd = 2.5;
                        return "Jalnera K";
                    }
                }
                catch
                {
                    // ignored
                }

                // With no match the fields keep whatever they held before, but both getters return
                // 0 because Series is empty.
                return string.Empty;
            }
        }

        public clsEconomicJoist(XElement x)
        {
            XmlItem = x;
            Depth = GetJoistDepthFromName(Designation);
        }

        /// <summary>
        /// Collects the characters up to the first letter and parses them, so 18K3 gives "18" and
        /// 18.0. A designation that starts with a letter gives an empty string, whose parse throws
        /// and yields 0.
        /// </summary>
        private double GetJoistDepthFromName(string val)
        {
            var result = 0.0;
            string numValue = "";
            foreach (var c in val.ToArray())
            {
                if (Char.IsLetter(c))
                {
                    break;
                }
                else
                {
                    numValue += c.ToString();
                }
            }
            try
            {
                result = System.Convert.ToDouble(numValue);
            }
            catch (Exception ex)
            {
                result = 0.0;
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }
            return result;
        }
    }
}
