/*
 * Loads the JoistPlacement.config XML file from the assembly folder once, at construction, and
 * answers lookups for joist family names, floor and deck profiles, deck finishes, girder series
 * and joist types from its sections. Every public lookup wraps its LINQ query in try/catch, logs
 * any exception through Logger and returns a fallback (empty string, empty list, "0" or null)
 * instead of throwing. When the file is missing, FileFound is false and _xmlDoc stays null, so
 * each lookup throws inside its try and returns that fallback. The deck methods all read the same
 * section, chosen by IsDradavan.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using JoistPlacement.Utility;
// ReSharper disable CompareOfFloatsByEqualityOperator
// ReSharper disable SpacingForBracesOrSquareBrackets

namespace JoistPlacement.Data
{
    public class clsConfig
    {
        /// <summary>
        /// Stays null when the config file does not exist; no lookup checks FileFound first, so
        /// they rely on their catch blocks.
        /// </summary>
        private XDocument _xmlDoc;

        public bool FloorsOff { get; set; }
        public bool FileFound { get; set; }

        public bool IsDradavan { get; set; }

        public clsConfig()
        {
            var configFile = Path.Combine(clsGlobals.GetAssemblyPath(),"JoistPlacement.config");
            if (!File.Exists(configFile))
            {
                FileFound = false;
                return;
            }
            FileFound = true;
            _xmlDoc = XDocument.Load(configFile);
        }
        /// <summary>
        /// Returns the revitname of the first RevitJoists child whose type is TEMP, compared
        /// case-insensitively. If no child matches, FirstOrDefault yields null rather than an empty
        /// string; the empty string comes only when the root or section is missing or an exception
        /// occurs.
        /// </summary>
        public string GetTempJoist()
        {
            try
            {
                if (_xmlDoc.Root != null)
                {
                    var revitJoist = _xmlDoc.Root.Element("RevitJoists");
                    if (revitJoist != null)
                    {
                        // Any child lacking a type attribute makes .Value throw, which ends the
                        // whole query in the catch block.
                        return revitJoist.Elements()
                                         .Where(elem => elem.Attribute("type").Value.ToUpper() == "TEMP")
                                         .Select(elem => elem.Attribute("revitname").Value)
                                         .FirstOrDefault();
                    }
                }
            }
            catch(Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(),ex);
            }
            return string.Empty;
        }
        /// <summary>
        /// Same lookup as GetTempJoist but on the RevitFloorProfiles section with type
        /// FLOORPROFILE; it likewise yields null when no child matches.
        /// </summary>
        public string GetFloorProfileName()
        {
            try
            {
                if (_xmlDoc.Root != null)
                {
                    var revitFloor = _xmlDoc.Root.Element("RevitFloorProfiles");
                    if (revitFloor != null)
                    {
                        return revitFloor.Elements()
                                         .Where(elem => elem.Attribute("type").Value.ToUpper() == "FLOORPROFILE")
                                         .Select(elem => elem.Attribute("revitname").Value)
                                         .FirstOrDefault();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }
            return string.Empty;
        }
        /// <summary>
        /// Picks the Revit family name for a joist. Candidates are RevitJoists children whose type
        /// equals jType ignoring case and whose preconfigured attribute matches the flag or is NA.
        /// A single candidate is returned without checking depth; otherwise the first whose
        /// inclusive rangemin..rangemax holds jDepth wins. For example, with candidates 8–16 and
        /// 18–30, a depth of 18 returns the second. No candidates, or no range that fits, gives an
        /// empty string.
        /// </summary>
        public string GetRevitFamilyName(double jDepth, string jType, bool joistPrecon, bool asConceptual)
        {
            bool preconfigured = joistPrecon;
            // A conceptual request always looks up the non-preconfigured family, whatever
            // joistPrecon says.
            if (asConceptual)
            {
                preconfigured = false;
            }
            try
            {
                if (_xmlDoc.Root == null)
                    return string.Empty;

                var revitjoist = _xmlDoc.Root.Element("RevitJoists");
                if (revitjoist == null)
                    return string.Empty;

                // bool.ToString() gives True or False, so after ToUpper it compares against TRUE
                // or FALSE in the file.
                var lstRevitJoists = revitjoist.Elements()
                                               .Where(e => e.Attribute("type").Value.ToUpper() == jType.ToUpper() && (e.Attribute("preconfigured").Value.ToUpper() == preconfigured.ToString().ToUpper() || e.Attribute("preconfigured").Value.ToUpper() == "NA"))
                                               .ToList();
                if (lstRevitJoists.Count() == 1)
                {
                    return lstRevitJoists[0].Attribute("revitname").Value;
                }
                foreach (var elem in lstRevitJoists)
                {
                    // A candidate whose range attributes are missing or not numeric is logged and
                    // skipped, so later candidates are still tried.
                    try
                    {
                        var rmin = Convert.ToDouble(elem.Attribute("rangemin").Value);
                        var rmax = Convert.ToDouble(elem.Attribute("rangemax").Value);
                        if (jDepth >= rmin && jDepth <= rmax)
                        {
                            return elem.Attribute("revitname").Value;
                        }
                    }
                    catch(Exception ex)
                    {
                        Logger.WriteLine(clsGlobals.GetCurrentMethod(),ex);
                    }
                }
            }
            catch(Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(),ex);
            }
            return string.Empty;
        }
        /// <summary>
        /// Returns the deck profile element whose name matches exactly (case-sensitive), or null
        /// when none matches or the section is absent.
        /// </summary>
        private XElement GetDeckProfileDetails(string deckProfileType)
        {
            try
            {
                // IsDradavan selects the DradavanDeckProfileDetails section instead of
                // DeckProfileDetails. It must be set before any deck lookup, because it is never
                // read from the file.
                return (from elem in _xmlDoc.Root.Element((IsDradavan ? "Dradavan" :"") + "DeckProfileDetails").Elements()
                        where (elem.Attribute("name").Value == deckProfileType)
                        select elem).FirstOrDefault();
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }
            return null;
        }
        /// <summary>
        /// Unlike the other deck lookups this returns null, not an empty string, when no profile
        /// has the given name.
        /// </summary>
        public string GetDeckProfileRevitName(string profileName)
        {
            try
            {
                return (from e in _xmlDoc.Root.Element((IsDradavan ? "Dradavan" : "") + "DeckProfileDetails").Elements()
                        where (e.Attribute("name").Value == profileName)
                        select e.Attribute("revitname").Value)
                        .FirstOrDefault();
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }
            return string.Empty;
        }
        /// <summary>
        /// A name that matches no profile makes GetDeckProfileDetails return null, so .Element
        /// throws and the result is an empty list. The three finish lookups below follow the same
        /// pattern on their own child sections.
        /// </summary>
        public List<string> GetGaugeTypes(string deckProfileType)
        {
            try
            {
                return (from elem in GetDeckProfileDetails(deckProfileType).Element("GaugeTypes").Elements()
                        select elem.Attribute("name").Value)
                        .ToList();
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }
            return new List<string> { };
        }
        public List<string> GetGalvanizedTypes(string deckProfileType)
        {
            try
            {
                return (from elem in GetDeckProfileDetails(deckProfileType).Element("GalvanizedTypes").Elements()
                        select elem.Attribute("name").Value)
                        .ToList();
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }
            return new List<string> { };
        }
        public List<string> GetPrimerTopTypes(string deckProfileType)
        {
            try
            {
                return (from elem in GetDeckProfileDetails(deckProfileType).Element("PrimerTopTypes").Elements()
                        select elem.Attribute("name").Value)
                        .ToList();
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }
            return new List<string> { };
        }
        public List<string> GetPrimerBottomTypes(string deckProfileType)
        {
            try
            {
                return (from elem in GetDeckProfileDetails(deckProfileType).Element("PrimerBottomTypes").Elements()
                        select elem.Attribute("name").Value)
                        .ToList();
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }
            return new List<string> { };
        }
        /// <summary>
        /// Lists each distinct type attribute across the selected deck profile section, so profiles
        /// sharing a type appear once.
        /// </summary>
        public List<string> GetDeckTypes()
        {
            try
            {
                var flist = from e in _xmlDoc.Root.Element((IsDradavan ? "Dradavan" : "") + "DeckProfileDetails").Elements()
                            select e.Attribute("type").Value;

                return flist.Distinct().ToList();
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }
            return new List<string> { };
        }
        /// <summary>
        /// The type comparison is case-sensitive, unlike the joist-type lookups below.
        /// </summary>
        public List<string> GetDeckProfilesByType(string deckType)
        {
            try
            {
                return (from elem in _xmlDoc.Root.Element((IsDradavan ? "Dradavan" : "") + "DeckProfileDetails").Elements()
                        where (elem.Attribute("type").Value == deckType)
                        select elem.Attribute("name").Value)
                        .ToList();
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }
            return new List<string> { };
        }
        /// <summary>
        /// Does the same as GetGaugeTypes but searches the section inline; an unknown deck name
        /// makes FirstOrDefault return null and the result is an empty list.
        /// </summary>
        public List<string> GetGaugeTypesByName(string deckName)
        {
            try
            {
                return (from gauge in (from elem in _xmlDoc.Root.Element((IsDradavan ? "Dradavan" : "") + "DeckProfileDetails").Elements()
                                       where elem.Attribute("name").Value == deckName
                                       select elem.Element("GaugeTypes")).FirstOrDefault().Elements()
                        select gauge.Attribute("name").Value)
                        .ToList();
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }
            return new List<string> { };
        }
        /// <summary>
        /// Includes every RevitJoists child, TEMP entries included, in file order.
        /// </summary>
        public List<string> GetAllRevitJoistNames()
        {
            try
            {
                return (from elem in _xmlDoc.Root.Element("RevitJoists").Elements()
                        select elem.Attribute("revitname").Value)
                        .ToList();
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }
            return new List<string> { };
        }
        public List<string> GetGirderSeriesTypes()
        {
            try
            {
                return (from elem in _xmlDoc.Root.Element("GirderTypes").Elements()
                        select elem.Attribute("name").Value).ToList();
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }
            return new List<string> { };
        }
        public List<string> GetJoistTypes()
        {
            try
            {
                return (from elem in _xmlDoc.Root.Element("JoistTypes").Elements()
                        select elem.Attribute("name").Value).ToList();
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }
            return new List<string> { };
        }
        /// <summary>
        /// Returns the raw JoistTypes elements so callers can read any attribute; on failure it
        /// returns null, not an empty list.
        /// </summary>
        public List<XElement> GetJoistKinds()
        {
            try
            {
                return (from elem in _xmlDoc.Root.Element("JoistTypes").Elements()
                        select elem).ToList();
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }
            return null;
        }
        /// <summary>
        /// Matches the joist name case-insensitively and returns its seatdepth text. An unknown
        /// name gives null; "0" is returned only when an exception occurs.
        /// </summary>
        public string GetDefaultSeatDepth(string joistName)
        {
            try
            {
                return (from elem in _xmlDoc.Root.Element("JoistTypes").Elements()
                        where (elem.Attribute("name").Value.ToUpper() == joistName.ToUpper())
                        select elem.Attribute("seatdepth").Value)
                        .FirstOrDefault();
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }
            return "0";
        }
        /// <summary>
        /// Same as GetDefaultSeatDepth but reads bearingseatlength.
        /// </summary>
        public string GetDefaultSeatLength(string joistName)
        {
            try
            {
                return (from elem in _xmlDoc.Root.Element("JoistTypes").Elements()
                        where (elem.Attribute("name").Value.ToUpper() == joistName.ToUpper())
                        select elem.Attribute("bearingseatlength").Value)
                        .FirstOrDefault();
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }
            return "0";
        }
        /// <summary>
        /// Finds the first joist type whose name matches ignoring case and lists the names of the
        /// children of its JoistProfiles elements. An unknown type gives an empty list.
        /// </summary>
        public List<string> GetJoistProfiles(string joistType)
        {
            try
            {
                var joist = (from elem1 in _xmlDoc.Root.Element("JoistTypes").Elements()
                             where (elem1.Attribute("name").Value.ToUpper() == joistType.ToUpper())
                             select elem1).FirstOrDefault();

                if (joist != null)
                {
                    // Elements("JoistProfiles") gathers every JoistProfiles child, so profiles
                    // from several such groups are merged in order.
                    var joistprofiles = (from elem2 in joist.Elements("JoistProfiles").Elements()
                                         select elem2.Attribute("name").Value).ToList();
                    return joistprofiles;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }
            return new List<string> { };
        }
    }
}
