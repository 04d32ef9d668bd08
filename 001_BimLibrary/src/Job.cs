/*
 * Acts as the container for a job's mark definitions and placed objects, and each object's public
 * constructor adds itself to the matching list. ClearJobObjects empties the lists, and
 * OffsetCoordinates moves every placed object by one vector. GetJoistMark answers mark-number
 * lookups from a dictionary built lazily from Marks.
 */
using System.Collections.Generic;
using System.Linq;

namespace BimLibrary
{
    public class Job
    {
        /// <summary>
        /// Built on the first GetJoistMark call and reset only by ClearJobObjects, so it reflects
        /// Marks as they were at that call.
        /// </summary>
        private Dictionary<string, Mark> _markLookup;
        public List<Mark> Marks = new List<Mark>();
        public List<JobSequence> Sequences = new List<JobSequence>();
        public List<Joist> Joists = new List<Joist>();
        public List<BridgingMark> BridgingMarks = new List<BridgingMark>();
        public List<BridgingAnchorMark> BridgingAnchorMarks = new List<BridgingAnchorMark>();
        public List<JoistBraceMark> JoistBraceMarks = new List<JoistBraceMark>();
        public List<JoistStrutMark> JoistStrutMarks = new List<JoistStrutMark>();

        /// <summary>
        /// Together with Joists, these lists hold the placed objects that OffsetCoordinates moves.
        /// </summary>
        public List<HorzBridging> HorzBridgings = new List<HorzBridging>();
        public List<CrossBridging> CrossBridgings = new List<CrossBridging>();
        public List<JoistBrace> JoistBraces = new List<JoistBrace>();
        public List<JoistStrut> JoistStruts = new List<JoistStrut>();
        public List<Support> Supports = new List<Support>();
        public List<DeckArea> DeckAreas = new List<DeckArea>();
        public string JobNumber { get; set; }

        public bool IsProduction { get; set; }
        public bool IsOe2 { get; set; }

        /// <summary>
        /// Leaves JobNumber, IsProduction and IsOe2 untouched.
        /// </summary>
        public void ClearJobObjects()
        {
            this.Sequences.Clear();
            this.Marks.Clear();
            // Dropping the cache forces the next GetJoistMark call to rebuild it from the new
            // Marks contents.
            this._markLookup = null;
            this.Joists.Clear();
            this.BridgingMarks.Clear();
            this.BridgingAnchorMarks.Clear();
            this.JoistBraceMarks.Clear();
            this.JoistStrutMarks.Clear();

            this.HorzBridgings.Clear();
            this.CrossBridgings.Clear();
            this.JoistBraces.Clear();
            this.JoistStruts.Clear();
            this.Supports.Clear();
            this.DeckAreas.Clear();
        }

        /// <summary>
        /// Offsets all coordinates in the job by the input offset vector.
        /// </summary>
        public void OffsetCoordinates(Vector3d offsetVector)
        {
            // Don't offset coords if the vector is 0,0,0
            if (offsetVector.X == 0 && offsetVector.Y == 0 && offsetVector.Z == 0) return;

            // Offset all items that have coordinates
            Joists.ForEach(joist => joist.Offset(offsetVector));
            HorzBridgings.ForEach(brdg => brdg.Offset(offsetVector));
            CrossBridgings.ForEach(brdg => brdg.Offset(offsetVector));
            JoistBraces.ForEach(brace => brace.Offset(offsetVector));
            JoistStruts.ForEach(strut => strut.Offset(offsetVector));
            Supports.ForEach(support => support.Offset(offsetVector));
            DeckAreas.ForEach(deck => deck.Offset(offsetVector));
        }

        /// <summary>
        /// Gets the mark with the given mark number.
        /// If more than one mark has the same number, the first one is returned.
        /// Returns null if not found.
        /// </summary>
        public Mark GetJoistMark(string mark)
        {
            if (this._markLookup == null)
            {
                // Grouping by mark number and keeping First keeps the earliest mark in list order
                // for each number; a mark with a null number makes ToDictionary throw.
                this._markLookup = this.Marks.GroupBy(m => m.MarkNumber).ToDictionary(m => m.Key, m => m.First());
            }

            // A null argument throws from ContainsKey rather than returning null.
            if (this._markLookup.ContainsKey(mark))
            {
                return this._markLookup[mark];
            }

            return null;
        }
    }
}
