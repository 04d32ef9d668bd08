/*
 * Assigns quote mark numbers to the joists and girders of a BIM model and collects the distinct
 * marks in QuoteJoistMarks. Marking runs over short-span joists, then long-span joists, then
 * substitute joists, then girders. One counter is passed by reference through every step, so steps
 * that share a prefix continue one number sequence. GetMarkQuantity counts model objects by the
 * QuoteMarkNumber stored on them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BimLibrary.Quotes
{
    public class ImportHelper
    {
        /// <summary>
        /// Short- and long-span prefixes are both "J", so with the defaults long spans continue the
        /// short-span sequence. For example, three short-span groups take J1 to J3, and the first
        /// long-span group then takes J4.
        /// </summary>
        public const string ShortSpanMarkPrefix = "J";
        public const string LongSpanMarkPrefix = "J";
        public const string JoistSubSpanMarkPrefix = "JS";
        public const string GirderMarkPrefix = "G";

		private Model.BIMModel _bimModelData;

        /// <summary>
        /// This constructor leaves the model and QuoteJoistMarks unset; only the public constructor
        /// prepares both for MarkJoistsAndGirders.
        /// </summary>
        internal ImportHelper()
        {
        }
        
        public ImportHelper(Model.BIMModel modelData)
        {
            _bimModelData = modelData;
            QuoteJoistMarks = new List<QuoteJoist>();
        }

        public List<QuoteJoist> QuoteJoistMarks { get; set; }

        public void MarkJoistsAndGirders()
        {
            MarkJoistsAndGirders(ShortSpanMarkPrefix, LongSpanMarkPrefix, JoistSubSpanMarkPrefix, GirderMarkPrefix);
        }

        public void MarkJoistsAndGirders(string ssPrefix, string lsPrefix, string subPrefix, string girderPrefix)
        {
            QuoteJoistMarks.Clear();
            // The counter is passed by ref into each AssignMarks call; afterwards it holds the
            // next unused number, not the last one given.
            int startingMarkNumber = 1;       

            int endSSMark = 0;
            int endLSMark = 0;

            var shortSpanJoists = _bimModelData.Joists.Where(j => j.SeriesType == Model.JoistSeriesType.ShortSpan).ToList();
            if (shortSpanJoists.Count > 0)
            {
                AssignMarks(shortSpanJoists, ssPrefix, ref startingMarkNumber);
                // endSSMark and endLSMark stay 0 when a series has no joists, and the sub-joist
                // branch relies on that to tell that nothing was marked.
                endSSMark = startingMarkNumber;
            }

            var longSpanJoists = _bimModelData.Joists.Where(j => j.SeriesType == Model.JoistSeriesType.LongSpan).ToList();
            if (longSpanJoists.Count > 0)
            {
                if (!lsPrefix.Equals(ssPrefix, StringComparison.OrdinalIgnoreCase))
				{
					startingMarkNumber = 1;
                }
                AssignMarks(longSpanJoists, lsPrefix, ref startingMarkNumber);
                endLSMark = startingMarkNumber;
            }

            var subJoists = _bimModelData.Joists.Where(j => j.IsSubstitute).ToList();
            if (subJoists.Count > 0)
            {
                // The long-span prefix is checked first, when long spans were marked; if all three
                // prefixes match, sub-joists continue after the long-span marks.
                if (endLSMark > 0 && subPrefix.Equals(lsPrefix, StringComparison.OrdinalIgnoreCase))
                {
                    startingMarkNumber = endLSMark;
                }
                else
				if (endSSMark > 0 && subPrefix.Equals(ssPrefix, StringComparison.OrdinalIgnoreCase))
                {
                    startingMarkNumber = endSSMark;
                }
                else
                {
                    // With the default prefixes, the sub prefix "JS" matches neither "J", so
                    // sub-joists restart at JS1.
                    startingMarkNumber = 1;
                }
                AssignMarks(subJoists, subPrefix, ref startingMarkNumber);
            }

            startingMarkNumber = 1; //we'll always start at one for girders since they have their own prefix
            AssignMarks(_bimModelData.Girders, girderPrefix, ref startingMarkNumber);
        }

		/// <summary>
		/// Joists are checked first, and girders are consulted only when no joist carries the mark.
		/// The count comes from QuoteMarkNumber on the model objects, not from QuoteJoistMarks.
		/// </summary>
		public int GetMarkQuantity(string markNumber)
		{
			int cnt = GetMarkQuantity(_bimModelData.Joists, markNumber);
			if (cnt == 0)
			{
				return GetMarkQuantity(_bimModelData.Girders, markNumber);
			}
			return cnt;
		}


        /// <summary>
        /// Each designation-and-OAL group gets numbered. Its first joist takes the current number;
        /// each later joist reuses an IsEqualTo match from the same group or takes the next number.
        /// Example with prefix J and counter 1, for a group A, B, C where B equals A: A gets J1, B
        /// gets J1, C gets J2, and the counter leaves at 3.
        /// </summary>
        private void AssignMarks(List<Model.ModelObjects.Joist> joists, string markPrefix, ref int startingMark)
        {
            if (joists.Count == 0)
            {
                return;
            }

            List<QuoteJoist> quoteJoists = new List<QuoteJoist>();
            joists.ForEach(j => quoteJoists.Add(new QuoteJoist(j)));

            // GroupBy keeps keys in order of first appearance and members in input order, so the
            // first joist of each group, in the model's order, receives that group's first number.
            var markGroups = from qJoist in quoteJoists
                               group qJoist by qJoist.Designation into desGroup
                               select new
                               {
                                   JoistGroups = from qJoist in desGroup
                                                 group qJoist by qJoist.OAL into lenGroup
                                                 select new { Joists = lenGroup }
                               };

            List<QuoteJoist> uniqueMarks = new List<QuoteJoist>();
            foreach (var group in markGroups)
            {
                foreach (var joistGroup in group.JoistGroups)
                {
                    var newmark = joistGroup.Joists.First();
                    newmark.QuoteMarkNumber = BuildMarkNumber(markPrefix, startingMark);
                    uniqueMarks.Add(newmark);

                    if (joistGroup.Joists.Count() > 1)
                    {
                        var JoistsAfterFirst = joistGroup.Joists.Skip(1);
                        foreach (var joist in JoistsAfterFirst)
                        {
                            var identicalMarkNumber = GetIdenticalMarkNumber(uniqueMarks, joist);
                            if (!String.IsNullOrEmpty(identicalMarkNumber))
                            {
                                joist.QuoteMarkNumber = identicalMarkNumber;
                            }
                            else
                            {
                                startingMark++;
                                joist.QuoteMarkNumber = BuildMarkNumber(markPrefix, startingMark);
                                uniqueMarks.Add(joist);
                            }
                        }
                    }

                    // Only joists that received a new number are recorded. Joists that reused a
                    // mark have QuoteMarkNumber set but are not added, and clearing uniqueMarks
                    // keeps matching inside one group.
                    uniqueMarks.ForEach(m => QuoteJoistMarks.Add(m));
                    uniqueMarks.Clear();
                    startingMark++;
                }
            }
        }

        private string BuildMarkNumber(string prefix, int number)
        {
            return String.Format("{0}{1}", prefix, number);
        }

        private string GetIdenticalMarkNumber(List<QuoteJoist> uniqueMarks, QuoteJoist joist)
        {
            var mark = uniqueMarks.FirstOrDefault(m => m.IsEqualTo(joist));
            if (mark != null)
            {
                return mark.QuoteMarkNumber;
            }

            return String.Empty;
        }


		private int GetMarkQuantity(IEnumerable<Model.ModelObjects.Joist> joists, string markNumber)
		{
			return joists.Count(j=>j.QuoteMarkNumber.Equals(markNumber,StringComparison.OrdinalIgnoreCase));
		}

    }
}
