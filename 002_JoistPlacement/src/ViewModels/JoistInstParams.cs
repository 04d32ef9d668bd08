/*
 * Holds the editable parameters of one joist instance and exposes them for data binding: two end
 * parameter sets, the loads, the ridge and depth geometry, the girder spacing and point load, and
 * a special flag. Most setters raise their own name and then "Designation", so a bound view
 * re-reads the derived designation whenever one of its inputs changes. The constructor creates
 * both ends and forwards their DesignationyChanged events the same way. SetDefaultValues resets
 * loads, geometry and flags, then applies overrides chosen by the exact series name. Designation
 * builds its label from these values on every read.
 */
using JoistPlacement.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace JoistPlacement.ViewModels
{
    public class JoistInstParams: INotifyPropertyChanged
    {
        /// <summary>
        /// The field target keeps the event's backing delegate, and so its subscribers, out of
        /// binary serialization.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Private backing stores for the notifying public properties below; assigning these
        /// directly raises no PropertyChanged.
        /// </summary>
        private Dictionary<string, string> profile { get; set; }
        private EndParams end1 { get; set; }
        private EndParams end2 { get; set; }
        private string totalLoad { get; set; }
        private string liveLoad { get; set; }
        private string compDeadLoad { get; set; }
        private string compLiveLoad { get; set; }
        private bool isSpecial { get; set; }
        private int special { get; set; }
        private bool loads { get; set; }

        private bool hasBottomChordBearing { get; set; }
        private bool centerRidge { get; set; }


        private bool ridgesThirds { get; set; }

        /// <summary>
        /// These four are plain auto-properties: changing them raises no notification, and
        /// SetDefaultValues does not reset them.
        /// </summary>
        public string ZJustification { get; set; }
        public string ZOffset  { get; set; }
        public string EndLeveloffset { get; set; }
        public string StartLevelOffset { get; set; }
        private string ridgeHeight { get; set; }
        private string ridgeDepth { get; set; }

        private string joistDepth { get; set; }

        private string endDepth { get; set; }

        private string ridge1Location { get; set; }

        private string ridge2Location { get; set; }

        private string end1toRidge { get; set; }

        private string numberOfSpaces { get; set; }

        private string pointLoad { get; set; }

        /// <summary>
        /// Read only by Designation, whose code is the fallback when Profile is null or its "Name"
        /// value is empty; setting Series raises no notification.
        /// </summary>
        public JoistSeries Series { get; set; }


        /// <summary>
        /// Both ends must exist before SetDefaultValues or Designation run, because those
        /// dereference End1 and End2 without null checks.
        /// </summary>
        public JoistInstParams()
        {
            End1 = new EndParams();
            End2 = new EndParams();
            // Subscribing here makes an edit inside either end re-raise "Designation" on this
            // object; the subscriptions belong to these two instances only.
            End1.DesignationyChanged += (a, b) =>
            {
                NotifyPropertyChanged("Designation");
            };
            End2.DesignationyChanged += (a, b) =>
            {
                NotifyPropertyChanged("Designation");
            };
        }
        /// <summary>
        /// sets endparams to **mult values** for end1, end2, liveload, and totalload
        /// </summary>
        public void SetMultipleValues()
        {
            string value = "**mult values**";
            // These new EndParams instances do not carry the constructor's DesignationyChanged
            // subscriptions.
            End1 = new EndParams() { EndBC = value, SeatDepth = value, EndTC = value };
            End2 = new EndParams() { EndBC = value, SeatDepth = value, EndTC = value };
            // With these placeholders, Designation shows TotalLoad and then "/" plus LiveLoad, so
            // both placeholder strings appear in the label.
            LiveLoad = value;
            TotalLoad = value;
        }
        /// <summary>
        /// sets the default values for the given joist series
        /// </summary>
        /// <param name="series"></param>
        /// <param name="profile"></param>
        /// <param name="isspecial"></param>
        public void SetDefaultValues(string series, Dictionary<string, string> profile, bool isspecial)
        {

            //reset everything
            End1.EndBC = End2.EndBC = "0\' - 0\"";
            // Every assignment goes through the notifying setters, so one call raises many
            // Designation notifications; all lengths are feet-inches strings such as "1' - 6\"".
            End1.EndTC = End2.EndTC = "0\' - 0\"";
            End1.EndDepth = "6\' - 0\"";
            End2.EndDepth = "7\' - 0\"";

            // The "0" loads make Designation leave out every load segment until the user enters
            // values.
            TotalLoad = "0";
            LiveLoad = "0";
            CompDeadLoad = "0";
            CompLiveLoad = "0";

            RidgeHeight = "3\' - 0\"";
            RidgeDepth = "1\' - 6\"";
            JoistDepth = "1\' - 6\"";
            EndDepth = "1' - 6\"";

            Ridge1Location = "5\' - 6\"";
            Ridge2Location = "8\' - 0\"";
            End1toRidge = "16\' - 0\"";

            CenterRidge = true;
            RidgesThirds = true;
            NumberOfSpaces = "7";
            PointLoad = "0";

            IsSpecial = false;
            Special = 0;
            Loads = false;

             // Default used only by the LH and DLH branches; GetLHSeatDepth may replace it.
             string seatDepthInches = "5";

            // Series names must match exactly; any unknown name takes the default 3-inch seat
            // depth. The pitch, bow string and scissor cases set no SeatDepth, so the ends keep
            // whatever seat depth they already had.
            switch (series)
            {
                case "Jalnera Double Pitch":
                case "Jalnera Double Pitch BC Bearing":
                case "Jalnera Multi Pitch":
                case "Jalnera Multi Pitch BC Bearing":
                    End1.EndDepth = "2' - 0\"";
                    End2.EndDepth = "3' - 0\"";
                    RidgeDepth = "4\' - 6\"";
                    break;
                case "Jalnera Bow String":
                case "Jalnera Bow String BC Bearing":
                    End1.EndDepth = "2' - 0\"";
                    End2.EndDepth = "3' - 0\"";
                    RidgeHeight = "5\' - 0\"";
                    break;
                case "Jalnera K":
                case "Jalnera KCS":
                    End1.SeatDepth = End2.SeatDepth = "0' - 2.5\"";
                    break;
                case "Jalnera E":
                    End1.SeatDepth = End2.SeatDepth = "0' - 2.5\"";
                    Loads = true;
                    break;
                case "Jalnera LH":
                    // This checks the profile argument, not the Profile property; a null argument
                    // throws here, but only for LH and DLH.
                    if (profile.ContainsKey("Name"))
                    {
                        seatDepthInches = GetLHSeatDepth(profile["Name"]);
                    }
                    // For example, a profile name ending in "24" gives "0' - 7.5\"", and one
                    // ending in "16" gives "0' - 5\"".
                    End1.SeatDepth = End2.SeatDepth = "0' - " + seatDepthInches + "\"";
                    break;
                case "Jalnera DLH":
                    if (profile.ContainsKey("Name"))
                    {
                        seatDepthInches = GetLHSeatDepth(profile["Name"]);
                    }
                    End1.SeatDepth = End2.SeatDepth = "0' - " + seatDepthInches + "\"";
                    break;
                case "Jalnera CJ":
                    End1.SeatDepth = End2.SeatDepth = "0' - 5\"";
                    Loads = true;
                    break;
                case "Jalnera Joist Girder":                
                    End1.SeatDepth = End2.SeatDepth = "0' - 7.5\"";
                    // BCX is set only in this branch; the reset above does not clear it, so it
                    // stays true if another series is chosen later.
                    End1.BCX= true;
                    End2.BCX = true;
                    break;
                case "Jalnera Scissor":
                    RidgeHeight = "4\' - 0\"";
                    break;
                default:
                    End1.SeatDepth = End2.SeatDepth = "0' - 3\"";
                    break;
            }
            // Applied after the switch so that it overrides every series seat depth; the IsSpecial
            // property, set to false above, is independent of this argument.
            if (isspecial)
            {
                End1.SeatDepth = End2.SeatDepth = "0' - 5\"";
            }
        }
        /// <summary>
        /// Parses the last two characters of the profile name as an integer: below 18 gives "5", 18
        /// or more gives "7.5", and a name of two characters or fewer, or a non-numeric ending,
        /// gives "5". A null name throws.
        /// </summary>
        private string GetLHSeatDepth(string source)
        {
            if(source.Length <= 2)
            {
                return "5";
            }

            // For "XY30" the substring is "30", which parses to 30, so the result is "7.5".
            string size = source.Substring(source.Length - 2);
            int result = 0;
            if(Int32.TryParse(size, out result))
            {
                if(result < 18)
                {
                    return "5";
                }
                else
                {
                    return "7.5";
                }
            }
            else
            {
                return "5";
            }
             
        }
        /// <summary>
        /// Read-only and rebuilt on every get; callers learn of changes only through the
        /// "Designation" notifications raised by the setters.
        /// </summary>
        public string Designation
        {
            get
            {

                // Any exception yields an empty designation; for example, a Profile without a
                // "Name" key throws from the indexer and gives "" instead of falling back to
                // Series.code.
                try
                {
                    // The profile name wins when it is present and non-empty; otherwise the series
                    // code is used, and a null Series then throws into the catch.
                    string designation = (Profile != null && Profile["Name"] != null
                        && !string.IsNullOrEmpty(Profile["Name"])) ? Profile["Name"] : Series.code;


                    // The base designation is compared by exact string to pick which depth becomes
                    // the inch suffix, using clsUnitConversion.StringToInches.
                    if (designation == "ARCH")
                    {
                        // Archs get their depth from the end depth
                        designation += " " + clsUnitConversion.StringToInches(EndDepth) + "LH";
                    }
                    else if (designation == "BWS" || designation =="BWSBC")
                    {
                        // Bowstrings depths come from Ridge Height
                        designation += " " + clsUnitConversion.StringToInches(RidgeHeight) + "LH";
                    }
                    else if (designation == "DBP" || designation == "MP" || designation == "DBPBC" || designation == "MPBC")
                    {
                        designation += " " + clsUnitConversion.StringToInches(RidgeDepth) + "LH";
                    }
                    else if (designation == "SCR")
                    {
                        designation += " " + clsUnitConversion.StringToInches(JoistDepth) + "LH";
                    }
                    else if (designation == "SGP" || designation == "SGPBC")
                    {
                        // The suffix is the mean of the two end depths after conversion to inches.
                        designation += " " + ((clsUnitConversion.StringToInches(End1.EndDepth) + clsUnitConversion.StringToInches(End2.EndDepth)) / 2.0) + "LH";
                    }
                    else  if (Profile != null && Profile.ContainsKey("VG Joist Girder"))
                    {
                       designation += " " + NumberOfSpaces + "N" + PointLoad +"K";
                    }

                    // Loads are joined with the first kept value unprefixed and later ones
                    // prefixed by "/", skipping "0" or empty values. For example, base "18K3",
                    // TotalLoad "300", LiveLoad "150", the others "0", and Special 2 with
                    // IsSpecial give "18K3 300/150 SP2". With no loads and no special, Trim drops
                    // the trailing spaces; with special only, Replace collapses the double space.
                    return
                        string.Format("{0} {1}{2}{3}{4} {5}",
                            designation,
                            (TotalLoad != "0" && !string.IsNullOrEmpty(TotalLoad)) ? TotalLoad : "",
                            (LiveLoad != "0" && !string.IsNullOrEmpty(LiveLoad)) ? "/" + LiveLoad : "",
                            (CompLiveLoad != "0" && !string.IsNullOrEmpty(CompLiveLoad)) ? "/" + CompLiveLoad : "",
                            (CompDeadLoad != "0" && !string.IsNullOrEmpty(CompDeadLoad)) ? "/" + CompDeadLoad : "",
                            IsSpecial == true ? "SP" + Special.ToString() : ""
                            ).Trim().Replace("(TL/LL)", "").Replace("  ", " ");
                }
                catch
                {
                    return "";
                }
            }

        }
        /// <summary>
        /// Each assignment notifies, even when the value is unchanged, because no equality check is
        /// made.
        /// </summary>
        public Dictionary<string, string> Profile
        {
            get
            {
                return profile;
            }
            set
            {
                profile = value;

                NotifyPropertyChanged("Profile");
                NotifyPropertyChanged("Designation");
            }
        }
        /// <summary>
        /// Assigning a new end replaces the object but attaches no DesignationyChanged handler to
        /// it.
        /// </summary>
        public EndParams End1
        {
            get
            {
                return end1;
            }
            set
            {
                end1 = value;
                NotifyPropertyChanged("End1");
                NotifyPropertyChanged("Designation");
            }
        }
        public EndParams End2
        {
            get
            {
                return end2;
            }
            set
            {
                end2 = value;
                NotifyPropertyChanged("End2");
                NotifyPropertyChanged("Designation");
            }
        }
        public string TotalLoad
        {
            get
            {
                return totalLoad;
            }
            set
            {
                totalLoad = value;
                NotifyPropertyChanged("TotalLoad");
                NotifyPropertyChanged("Designation");
            }
        }
        public string LiveLoad
        {
            get
            {
                return liveLoad;
            }
            set
            {
                liveLoad = value;
                NotifyPropertyChanged("LiveLoad");
                NotifyPropertyChanged("Designation");
            }
        }
        public string CompLiveLoad
        {
            get
            {
                return compLiveLoad;
            }
            set
            {
                compLiveLoad = value;
                NotifyPropertyChanged("CompLiveLoad");
                NotifyPropertyChanged("Designation");
            }
        }

        public string CompDeadLoad
        {
            get
            {
                return compDeadLoad;
            }
            set
            {
                compDeadLoad = value;
                NotifyPropertyChanged("CompDeadLoad");
                NotifyPropertyChanged("Designation");
            }
        }

        /// <summary>
        /// Ridge height For Bow-Str
        /// </summary>
        public string RidgeHeight
        {
            get
            {
                return ridgeHeight;
            }
            set
            {
                ridgeHeight = value;
                NotifyPropertyChanged("RidgeHeight");
                NotifyPropertyChanged("Designation");
            }
        }
        public bool IsSpecial
        {
            get
            {
                return isSpecial;
            }
            set
            {
                isSpecial = value;
                NotifyPropertyChanged("IsSpecial");
                NotifyPropertyChanged("Designation");
            }
        }
        public bool Loads
        {
            get
            {
                return loads;
            }
            set
            {
                loads = value;
                NotifyPropertyChanged("Loads");
                NotifyPropertyChanged("Designation");
            }
        }

        /// <summary>
        /// Not read by Designation, so only its own name is raised; SetDefaultValues leaves it
        /// untouched.
        /// </summary>
        public bool HasBottomChordBearing
        {
            get
            {
                return hasBottomChordBearing;
            }
            set
            {
                hasBottomChordBearing = value;
                NotifyPropertyChanged("HasBottomChordBearing");
            }
        }
        /// <summary>
        /// CenterRidge and RidgesThirds are not read by Designation, so they raise only their own
        /// names.
        /// </summary>
        public bool CenterRidge
        {
            get
            {
                return centerRidge;
            }
            set
            {
                centerRidge = value;
                NotifyPropertyChanged("CenterRidge");
            }
        }
        public bool RidgesThirds
        {
            get
            {
                return ridgesThirds;
            }
            set
            {
                ridgesThirds = value;
                NotifyPropertyChanged("RidgesThirds");
            }
        }


        /// <summary>
        /// Ridge depth for DPE DPM SPR
        /// </summary>
        public string RidgeDepth
        {
            get
            {
                return ridgeDepth;
            }
            set
            {
                ridgeDepth = value;
                NotifyPropertyChanged("RidgeDepth");
                NotifyPropertyChanged("Designation");
            }
        }

        /// <summary>
        /// joist depth for SCR
        /// </summary>
        public string JoistDepth
        {
            get
            {
                return joistDepth;
            }
            set
            {
                joistDepth = value;
                NotifyPropertyChanged("JoistDepth");
                NotifyPropertyChanged("Designation");
            }
        }

        /// <summary>
        /// depth to use actual end
        /// </summary>
        public string EndDepth
        {
            get 
            {
                return endDepth;
            }
            set
            {
                endDepth = value;
                NotifyPropertyChanged("EndDepth");
                NotifyPropertyChanged("Designation");
            }
        }

        /// <summary>
        /// offset value for ridge1 location
        /// </summary>
        public string Ridge1Location
        {
            // Ridge locations and End1toRidge are not part of Designation and raise only their own
            // names.
            get
            {
                return ridge1Location;
            }
            set
            {
                ridge1Location = value;
                NotifyPropertyChanged("Ridge1Location");
            }
        }

        /// <summary>
        /// offset value for ridge2 location
        /// </summary>
        public string Ridge2Location
        {
            get
            {
                return ridge2Location;
            }
            set
            {
                ridge2Location = value;
                NotifyPropertyChanged("Ridge2Location");
            }
        }

        /// <summary>
        /// start point for SPR's
        /// </summary>
        public string End1toRidge
        {
            get
            {
                return end1toRidge;
            }
            set
            {
                end1toRidge = value;
                NotifyPropertyChanged("End1toRidge");
            }
        }

        /// <summary>
        /// number of spaces for joist girders
        /// </summary>
        public string NumberOfSpaces
        {
            get
            {
                return numberOfSpaces;
            }
            set
            {
                numberOfSpaces = value;
                NotifyPropertyChanged("NumberOfSpaces");
                NotifyPropertyChanged("Designation");
            }
        }

        /// <summary>
        /// Point load for Joist Girders
        /// </summary>
        public string PointLoad
        {
            get
            {
                return pointLoad;
            }
            set
            {
                pointLoad = value;
                NotifyPropertyChanged("PointLoad");
                NotifyPropertyChanged("Designation");
            }
        }

        public int Special
        {
            get
            {
                return special;
            }
            set
            {
                special = value;
                NotifyPropertyChanged("Special");
                NotifyPropertyChanged("Designation");
            }
        }

        /// <summary>
        /// Raises PropertyChanged for the given name and does nothing when there are no
        /// subscribers. Names are string literals, so renaming a property means updating every
        /// matching string.
        /// </summary>
        private void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

    }

}
