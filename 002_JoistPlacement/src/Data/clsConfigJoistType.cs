/*
 * Read-only record of one configured joist type, set once by the constructor: a name, a seat depth
 * and a bearing seat length kept as text, and a list of joist profile names. The constructor
 * assigns the passed list itself, not a copy.
 */
using System.Collections.Generic;

namespace JoistPlacement.Data
{
    public class clsConfigJoistType
    {
        #region Constructors

        public clsConfigJoistType(string n, string sd, string bsl, List<string> jp)
        {
            Name = n;
            SeatDepth = sd;
            BearingSeatLength = bsl;
            JoistProfiles = jp;
        }

        #endregion

        #region Public Properties

        public string Name { get; private set; }
        public string SeatDepth { get; private set; }
        public string BearingSeatLength { get; private set; }
        public List<string> JoistProfiles { get; private set; }

        #endregion
    }
}
