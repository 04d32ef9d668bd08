/*
 * Builds a comparable summary of one model joist for a quote. The constructor stores the joist and
 * runs Calc once, which reads a BomJoist table and the joist itself into result properties and
 * into small snapshot classes for ends, loads and special profiles. Only QuoteMarkNumber stays
 * live, reading and writing the joist directly; the other results keep the values they had at
 * construction. IsEqualTo then compares two summaries field by field with tolerances, handling the
 * snapshots through the IEqual interface.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BimLibrary.Mathmatics;
using BimLibrary.Model.ModelObjects;
using BimLibrary.Model.Nodes;
using BimLibrary.Model.DataTypes;

namespace BimLibrary.Quotes
{
    /// <summary>
    /// Acted as a container for a joist represented in a Quote
    /// </summary>
    public class QuoteJoist
    {
        #region Private data
        /// <summary>
        /// Kept after Calc so QuoteMarkNumber can pass through to it.
        /// </summary>
        private Model.ModelObjects.Joist _refJoist;
        #endregion

        internal QuoteJoist() { }
        
        public QuoteJoist(Model.ModelObjects.Joist joist)
        {
            _refJoist = joist;
            Calc();
        }

        #region Public Properties
        // Inputs
        public string QuoteMarkNumber 
        {
            // Changes made here land on the wrapped joist, so every summary built from the same
            // joist sees the same mark number.
            get { return _refJoist.QuoteMarkNumber; }
            set { _refJoist.QuoteMarkNumber = value; }
        }
        
        // Results
        public double OAL { get; set; }
        public double BaseLength { get; set; }
        public string Designation { get; set; }
        public bool IsPreconfigured { get; set; }
        public double Slope { get; set; }
        public bool IsBolted { get; set; }
        public JoistEnd.BCXCondition BCXType { get; set; }
        public OtherLoads LoadParams { get; set; }
        public Drift DriftLoads { get; set; }
        public Point PointLoads { get; set; }
        public double Adload { get; set; }
        public double UpLift { get; set; }
        public Bowstring BowstringData { get; set; }
        public SinglePitch SinglePitchData { get; set; }
        public DoublePitch DoublePitchData { get; set; }
        public MultiPitch MultiPitchData { get; set; }
        public ArchChord ArchChordData { get; set; }
        public Scissor ScissorData { get; set; }
        public End End1 { get; set; }
        public End End2 { get; set; }
        #endregion
        
        #region Private Methods
        private void Calc()
        {
            // Length, designation, slope, panel and end data come from this table; the joist is
            // read directly only for bolting, BCX, uplift, added load, loads and profiles.
            BomJoist table = new BomJoist(_refJoist);
            // OAL passes through SetInchPrecision at whole-inch precision before it is stored or
            // compared.
            OAL = table.OverallLength.SetInchPrecision(Precision.InchPrecision.Whole);
            Designation = table.Designation;
            // The slope rate is rounded to three decimals, for example 0.04167 becomes 0.042.
            Slope = Math.Round(table.Slope.Rate, 3);
            // Preconfigured means only that the table has a panel configuration.
            IsPreconfigured = table.PanelConfiguration != null;
            
            // Bolted when either end is bolted; the single | evaluates both ends.
            IsBolted = _refJoist.End1.IsBolted | _refJoist.End2.IsBolted;
            
            // None only when neither end has BCX, TwoAngle when either end's type is TwoAngle,
            // otherwise OneAngle; for example OneAngle at End1 and TwoAngle at End2 gives
            // TwoAngle.
            if (!_refJoist.End1.HasBCX & !_refJoist.End2.HasBCX)
                BCXType = JoistEnd.BCXCondition.None;
            else if (_refJoist.End1.BCXType == JoistEnd.BCXCondition.TwoAngle | _refJoist.End2.BCXType == JoistEnd.BCXCondition.TwoAngle)
                BCXType = JoistEnd.BCXCondition.TwoAngle;
            else
                BCXType = JoistEnd.BCXCondition.OneAngle;

            // The ends must be built before BaseLength, which subtracts their TCX values.
            End1 = new End(table.LeftEnd);
            End2 = new End(table.RightEnd);
            // For example an OAL of 480 with end TCX values of 4 and 4.5 gives a BaseLength of
            // 471.5.
            BaseLength = OAL - End1.TCX - End2.TCX;

            UpLift = _refJoist.NetUplift;
            Adload = _refJoist.Adload;

            // Drift and point loads are kept only when the list has entries and its first entry is
            // not empty; later entries are not checked here, and otherwise the property stays
            // null.
            if (_refJoist.DriftLoads != null && _refJoist.DriftLoads.Any() && !_refJoist.DriftLoads[0].IsEmptyLoad)
                DriftLoads = new Drift(_refJoist.DriftLoads);
            if (_refJoist.PointLoadsTC != null && _refJoist.PointLoadsTC.Any() && !_refJoist.PointLoadsTC[0].IsEmptyLoad)
                PointLoads = new Point(_refJoist.PointLoadsTC);
            // LoadParams is built whenever the list has any entry, even if every entry is empty;
            // that gives an empty Loads list, which compares unequal to a null LoadParams.
            if (_refJoist.LoadParameters != null && _refJoist.LoadParameters.Any())
                LoadParams = new OtherLoads(_refJoist.LoadParameters);

            // Each special profile is copied independently, so several profile snapshots may be
            // set at once, and an absent profile leaves its property null.
            if (_refJoist.SpecialProfileDoublePitch != null)
                DoublePitchData = new DoublePitch(_refJoist.SpecialProfileDoublePitch);
            if (_refJoist.SpecialProfileSinglePitch != null)
                SinglePitchData = new SinglePitch(_refJoist.SpecialProfileSinglePitch);
            if (_refJoist.SpecialProfileBowstring != null)
                BowstringData = new Bowstring(_refJoist.SpecialProfileBowstring);
            if (_refJoist.SpecialProfileMultiPitch != null)
                MultiPitchData = new MultiPitch(_refJoist.SpecialProfileMultiPitch);
            if (_refJoist.SpecialProfileArchChord != null)
                ArchChordData = new ArchChord(_refJoist.SpecialProfileArchChord);
            if (_refJoist.SpecialProfileScissor != null)
                ScissorData = new Scissor(_refJoist.SpecialProfileScissor);
        }

        internal bool IsEqualTo(QuoteJoist other)
        {
            // Any differing field makes the summaries unequal. Designation must match exactly, and
            // Slope uses a 0.01 tolerance instead of the 0.001 default used for OAL, Adload and
            // UpLift, so slopes of 0.042 and 0.050 match. BaseLength and QuoteMarkNumber are not
            // compared.
            bool isNotEqual = Designation != other.Designation ||
                              !Tolerance.AreEqual(OAL, other.OAL) ||
                              IsPreconfigured != other.IsPreconfigured ||
                              IsBolted != other.IsBolted ||
                              BCXType != other.BCXType ||
                              !Tolerance.AreEqual(Slope, other.Slope, 0.01) ||
                              !End1.IsEqualTo(other.End1) ||
                              !End2.IsEqualTo(other.End2) ||
                              !Tolerance.AreEqual(Adload, other.Adload) ||
                              !Tolerance.AreEqual(UpLift, other.UpLift) ||
                              !TestClassEquality(DriftLoads, other.DriftLoads) ||
                              !TestClassEquality(PointLoads, other.PointLoads) ||
                              !TestClassEquality(LoadParams, other.LoadParams) ||
                              !TestClassEquality(DoublePitchData, other.DoublePitchData) ||
                              !TestClassEquality(SinglePitchData, other.SinglePitchData) ||
                              !TestClassEquality(MultiPitchData, other.MultiPitchData) ||
                              !TestClassEquality(ArchChordData, other.ArchChordData) ||
                              !TestClassEquality(ScissorData, other.ScissorData) ||
                              !TestClassEquality(BowstringData, other.BowstringData);
            return !isNotEqual;
        }

        /// <summary>
        /// Two nulls count as equal and one null as unequal; only when both exist is the comparison
        /// handed to the snapshot's own IsEqualTo, which therefore never receives null from here.
        /// </summary>
        private bool TestClassEquality(IEqual x, IEqual y)
        {
            if (x != null && y != null)
                return x.IsEqualTo(y);
            else
                return (x == null) == (y == null);
        }
        #endregion

        #region Inner Class
        /// <summary>
        /// Snapshot of one joist end: its TCX at quarter-inch precision and the reference end's
        /// seat depth.
        /// </summary>
        public class End
        {
            
            internal End() { }
            
            public End(BomJoistEnd endData)
            {
                TCX = endData.TCX.SetInchPrecision(Precision.InchPrecision.Quarter);
                SeatDepth = endData.ReferenceEnd.SeatDepth;
            }

            public double TCX { get; set; }
            public double SeatDepth { get; set; }

            public bool IsEqualTo(End other)
            {
                // Both values must be within 0.001; the single & evaluates both checks.
                return Tolerance.AreEqual(TCX, other.TCX) & Tolerance.AreEqual(SeatDepth, other.SeatDepth);
            }
        }

        /// <summary>
        /// Snapshot of up to two drift loads, keeping distances as numbers and loads as strings.
        /// </summary>
        public class Drift : IEqual
        {
            internal Drift() { }
            
            public Drift(List<DriftLoad> driftLoads)
            {
                // A null or empty list leaves every field at its default, 0 for distances and null
                // for loads.
                if (driftLoads == null || !driftLoads.Any()) return;
                startDistance1 = driftLoads[0].StartDistance;
                endDistance1 = driftLoads[0].EndDistance;
                startLoad1 = driftLoads[0].StartLoad;
                endLoad1 = driftLoads[0].EndLoad;
                // The second set is copied only when the list holds exactly two loads; with three
                // or more, the second set stays at its defaults.
                if (driftLoads.Count == 2)
                {
                    startDistance2 = driftLoads[1].StartDistance;
                    endDistance2 = driftLoads[1].EndDistance;
                    startLoad2 = driftLoads[1].StartLoad;
                    endLoad2 = driftLoads[1].EndLoad;
                }
            }
            
            public double startDistance1 { get; set; }
            public double endDistance1 { get; set; }
            public string startLoad1 { get; set; }
            public string endLoad1 { get; set; }

            public double startDistance2 { get; set; }
            public double endDistance2 { get; set; }
            public string startLoad2 { get; set; }
            public string endLoad2 { get; set; }

            public bool IsEqualTo(IEqual y)
            {
                // Expects another Drift; load strings must match exactly, so two unset loads, both
                // null, count as equal.
                Drift other = y as Drift;
                return Tolerance.AreEqual(startDistance1, other.startDistance1) &&
                       startLoad1 == other.startLoad1 &&
                       Tolerance.AreEqual(endDistance1, other.endDistance1) &&
                       endLoad1 == other.endLoad1 &&
                       Tolerance.AreEqual(startDistance2, other.startDistance2) &&
                       startLoad2 == other.startLoad2 &&
                       Tolerance.AreEqual(endDistance2, other.endDistance2) &&
                       endLoad2 == other.endLoad2;
            }
        }

        /// <summary>
        /// Snapshot of up to five point loads, with one location and one load string per slot.
        /// </summary>
        public class Point : IEqual
        {
            internal Point() { }
            
            public Point(List<PointLoad> pointLoads)
            {
                if (pointLoads == null || !pointLoads.Any()) return;
                    loadLocation1 = pointLoads[0].Location;
                    loadValue1 = pointLoads[0].Load;
                    // Each further slot is filled when the list is long enough, but the fifth only
                    // when the count is exactly five; with six or more, the fifth slot also stays
                    // empty.
                    if (pointLoads.Count >= 2)
                    {
                        loadLocation2 = pointLoads[1].Location;
                        loadValue2 = pointLoads[1].Load;
                    }
                    if (pointLoads.Count >= 3)
                    {
                        loadLocation3 = pointLoads[2].Location;
                        loadValue3 = pointLoads[2].Load;
                    }
                    if (pointLoads.Count >= 4)
                    {
                        loadLocation4 = pointLoads[3].Location;
                        loadValue4 = pointLoads[3].Load;
                    }
                    if (pointLoads.Count == 5)
                    {
                        loadLocation5 = pointLoads[4].Location;
                        loadValue5 = pointLoads[4].Load;
                    }
            }
             
            public double loadLocation1 { get; set; }
            public string loadValue1 { get; set; }
            public double loadLocation2 { get; set; }
            public string loadValue2 { get; set; }
            public double loadLocation3 { get; set; }
            public string loadValue3 { get; set; }
            public double loadLocation4 { get; set; }
            public string loadValue4 { get; set; }
            public double loadLocation5 { get; set; }
            public string loadValue5 { get; set; }

            public bool IsEqualTo(IEqual y)
            {
                var other = y as Point;
                // Slots are compared position by position, so the same loads listed in a different
                // order compare unequal.
                return Tolerance.AreEqual(loadLocation1, other.loadLocation1) &&
                       loadValue1 == other.loadValue1 &&
                       Tolerance.AreEqual(loadLocation2, other.loadLocation2) &&
                       loadValue2 == other.loadValue2 &&
                       Tolerance.AreEqual(loadLocation3, other.loadLocation3) &&
                       loadValue3 == other.loadValue3 &&
                       Tolerance.AreEqual(loadLocation4, other.loadLocation4) &&
                       loadValue4 == other.loadValue4 &&
                       Tolerance.AreEqual(loadLocation5, other.loadLocation5) &&
                       loadValue5 == other.loadValue5;
            }
        }
        /// <summary>
        /// Snapshot of the named load parameters, keeping the name and value of each entry that is
        /// not empty.
        /// </summary>
        public class OtherLoads : IEqual
        {
            internal OtherLoads() { }
            
            public OtherLoads(List<Loads> loadParams)
            {
                // Loads stays null for a null or empty input; it is created only when there is
                // something to copy, though it may still end up empty.
                if (loadParams == null || !loadParams.Any()) return;
                Loads = new List<Loads>();
                foreach (var load in loadParams)
                {
                    if (!load.IsEmptyLoad)
                    {
                        Loads.Add(new Loads(load.Name, load.Value));
                    }
                }
            }
            
            public List<Loads> Loads { get; set; }
            
            public bool IsEqualTo(IEqual y)
            {
                var other = y as OtherLoads;
                bool isEqual = true;
                // Equal only when both lists have the same count and each of this list's loads
                // finds an entry with the same name and value in the other; order does not matter.
                // Names are looked up, not paired, so duplicates can all match one entry: {A, A}
                // against {A, B} with equal A values counts as equal.
                if (Loads.Count == other.Loads.Count)
                {
                    foreach (var load in Loads)
                    {
                        var test = other.Loads.FirstOrDefault(l => l.Name.Equals(load.Name));
                        // A name missing from the other list or a differing value ends the search
                        // at once.
                        if (test == null || load.Value != test.Value)
                        {
                            isEqual = false;
                            break;
                        }
                    }
                }
                else
                    isEqual = false;
                
                return isEqual;
            }
        }

        /// <summary>
        /// Snapshot of a double pitch profile: ridge location, joist depth and end depth, each
        /// compared within 0.001.
        /// </summary>
        public class DoublePitch : IEqual
        {
            internal DoublePitch() { }
            
            public DoublePitch(SpecialProfileDoublePitch doublePitch)
            {
                RidgeLocation = doublePitch.RidgeLocation;
                JoistDepth = doublePitch.JoistDepth;
                EndDepth = doublePitch.EndDepth;
             }
            
            public double RidgeLocation { get; set; }
            public double JoistDepth { get; set; }
            public double EndDepth { get; set; }

            public bool IsEqualTo(IEqual y)
            {
                var other = y as DoublePitch;
                return Tolerance.AreEqual(RidgeLocation, other.RidgeLocation) &&
                       Tolerance.AreEqual(JoistDepth, other.JoistDepth) &&
                       Tolerance.AreEqual(EndDepth, other.EndDepth);
            }
        }

        /// <summary>
        /// Snapshot of a bowstring profile's ridge and end depths, equal when both are within
        /// 0.001.
        /// </summary>
        public class Bowstring : IEqual
        {
            internal Bowstring() { }
            
            public Bowstring(SpecialProfileBowstring bowString)
            {
                RidgeDepth = bowString.RidgeDepth;
                EndDepth = bowString.EndDepth;
            }
            
            public double RidgeDepth { get; set; }
            public double EndDepth { get; set; }

            public bool IsEqualTo(IEqual y)
            {
                var other = y as Bowstring;
                return Tolerance.AreEqual(RidgeDepth, other.RidgeDepth) &&
                       Tolerance.AreEqual(EndDepth, other.EndDepth);
            }
        }

        /// <summary>
        /// Snapshot of the two end depths of a single pitch profile, equal when both are within
        /// 0.001.
        /// </summary>
        public class SinglePitch : IEqual
        {
            internal SinglePitch() { }
            
            public SinglePitch(SpecialProfileSinglePitch singlePitch)
            {
                End1Depth = singlePitch.End1Depth;
                End2Depth = singlePitch.End2Depth;
            }
            
            public double End1Depth { get; set; }
            public double End2Depth { get; set; }

            public bool IsEqualTo(IEqual y)
            {
                var other = y as SinglePitch;
                return Tolerance.AreEqual(End1Depth, other.End1Depth) &&
                       Tolerance.AreEqual(End2Depth, other.End2Depth);
            }
        }

        /// <summary>
        /// Snapshot of a multi pitch profile: two ridge values plus ridge and end depths, all
        /// compared within 0.001.
        /// </summary>
        public class MultiPitch : IEqual
        {
            internal MultiPitch() { }
            
            public MultiPitch(SpecialProfileMultiPitch multiPitch)
            {
                Ridge1 = multiPitch.Ridge1;
                Ridge2 = multiPitch.Ridge2;
                RidgeDepth = multiPitch.RidgeDepth;
                EndDepth = multiPitch.EndDepth;
            }
            
            public double Ridge1 { get; set; }
            public double Ridge2 { get; set; }
            public double RidgeDepth { get; set; }
            public double EndDepth { get; set; }

            public bool IsEqualTo(IEqual y)
            {
                var other = y as MultiPitch;
                return Tolerance.AreEqual(Ridge1, other.Ridge1) &&
                       Tolerance.AreEqual(Ridge2, other.Ridge2) &&
                       Tolerance.AreEqual(RidgeDepth, other.RidgeDepth) &&
                       Tolerance.AreEqual(EndDepth, other.EndDepth);
            }
        }

        /// <summary>
        /// Snapshot of an arch chord profile's ridge and end depths, equal when both are within
        /// 0.001.
        /// </summary>
        public class ArchChord : IEqual
        {
            internal ArchChord() { }
            
            public ArchChord(SpecialProfileArchChord archChord)
            {
                RidgeDepth = archChord.RidgeDepth;
                EndDepth = archChord.EndDepth;
            }
            
            public double RidgeDepth { get; set; }
            public double EndDepth { get; set; }

            public bool IsEqualTo(IEqual y)
            {
                var other = y as ArchChord;
                return Tolerance.AreEqual(RidgeDepth, other.RidgeDepth) &&
                       Tolerance.AreEqual(EndDepth, other.EndDepth);
            }
        }

        /// <summary>
        /// Snapshot of a scissor profile's ridge height and ridge depth, equal when both are within
        /// 0.001.
        /// </summary>
        public class Scissor : IEqual
        {
            internal Scissor() { }
            
            public Scissor(SpecialProfileScissor scissor)
            {
                RidgeHeight = scissor.RidgeHeight;
                RidgeDepth = scissor.RidgeDepth;
            }
            
            public double RidgeHeight { get; set; }
            public double RidgeDepth { get; set; }

            public bool IsEqualTo(IEqual y)
            {
                var other = y as Scissor;
                return Tolerance.AreEqual(RidgeHeight, other.RidgeHeight) &&
                       Tolerance.AreEqual(RidgeDepth, other.RidgeDepth);
            }
        }

        /// <summary>
        /// Shared comparison for the snapshot classes. Each implementation casts its argument to
        /// its own type with as, so it must be given an instance of that same type;
        /// TestClassEquality ensures this by pairing like properties.
        /// </summary>
        public interface IEqual
        {
            bool IsEqualTo(IEqual y);
        }
        #endregion
    }

}
