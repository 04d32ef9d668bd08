/*
 * Checks how ImportHelper gives quote marks to the joists and girders of a BIMModel. Joists that
 * match in every compared property share one mark, and any single difference gives a new one.
 * Lengths are rounded before joists are compared, and the prefixes passed in decide where
 * numbering carries on. Each test builds a fresh model from copies of one base joist and changes
 * only what it tests. It then runs MarkJoistsAndGirders and reads QuoteMarkNumber back from the
 * model in list order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BimLibrary;
using BimLibrary.Model;
using BimLibrary.Model.ModelObjects;
using BimLibrary.Model.StandardJoistConfigs;
using BimLibrary.Quotes;
using Xunit;
using ModelJoist = BimLibrary.Model.ModelObjects.Joist;
using BCXCondition = BimLibrary.Model.DataTypes.JoistEnd.BCXCondition;

namespace JoistPlacement.Tests.BimLibraryTests
{
    public class ImportHelperTests
    {
        /// <summary>
        /// A 30 ft short-span joist on level ground, with 2.5" seats at both ends.
        /// </summary>
        private static ModelJoist NewJoist(string designation = "18K4", JoistSeriesType series = JoistSeriesType.ShortSpan)
        {
            // Points are in inches: the end at x = 360 gives the 30 ft span, and equal z keeps it
            // level.
            var joist = new ModelJoist
            {
                Designation = designation,
                SeriesType = series,
                StartPoint = new Point3d(0, 0, 0),
                EndPoint = new Point3d(360, 0, 0),
            };
            // Every joist built here has the same seats, so only what a test changes can tell two
            // joists apart.
            joist.End1.SeatDepth = joist.End2.SeatDepth = 2.5;
            return joist;
        }

        /// <summary>
        /// Runs the marking with no prefixes given and returns the helper, so a test can read the
        /// quote marks it collected.
        /// </summary>
        private static ImportHelper Mark(BIMModel model)
        {
            var helper = new ImportHelper(model);
            helper.MarkJoistsAndGirders();
            return helper;
        }

        [Fact]
        public void IdenticalJoistsShareOneMark()
        {
            var model = new BIMModel();
            // The third joist differs only by designation, so it alone takes J2, and the fourth
            // goes back to J1 even though it comes after J2.
            model.Joists.AddRange(new[] { NewJoist(), NewJoist(), NewJoist("20K5"), NewJoist() });

            var helper = Mark(model);

            Assert.Equal(new[] { "J1", "J1", "J2", "J1" }, model.Joists.Select(j => j.QuoteMarkNumber));
            Assert.Equal(2, helper.QuoteJoistMarks.Count);
            // The mark is asked for in lower case, yet j1 still counts the three joists marked J1.
            Assert.Equal(3, helper.GetMarkQuantity("j1"));
        }

        /// <summary>
        /// Each entry changes exactly one thing on a copy of the base joist. Its key is the string
        /// the theory below passes in.
        /// </summary>
        private static readonly Dictionary<string, Action<ModelJoist>> Differences = new Dictionary<string, Action<ModelJoist>>
        {
            ["designation"] = j => j.Designation = "18K5",
            ["length"] = j => j.EndPoint = new Point3d(372, 0, 0),
            ["slope"] = j => j.EndPoint = new Point3d(360, 0, 12),
            // The span shrinks by what the top chord gains, so only the TCX differs.
            ["tcx"] = j => { j.EndPoint = new Point3d(356, 0, 0); j.End2.TCXFromRef = 4; },
            ["seat depth"] = j => j.End1.SeatDepth = 5,
            ["bolted"] = j => j.End2.IsBolted = true,
            ["bcx"] = j => j.End1.BCXType = BCXCondition.TwoAngle,
            ["preconfigured"] = j => Assert.True(j.CreateJoistWebConfiguration(JoistConfigurationsLoader.LoadJoistConfigurationDataFromResource(), true)),
            ["adload"] = j => j.Adload = 50,
            ["uplift"] = j => j.NetUplift = 15,
            ["drift load"] = j => j.DriftLoads.Add(new DriftLoad { StartDistance = 0, EndDistance = 60, StartLoad = "100", EndLoad = "0" }),
            ["point load"] = j => j.PointLoadsTC.Add(new PointLoad { Location = 120, Load = "500" }),
            ["other load"] = j => j.LoadParameters.Add(new Loads("Wind", "20")),
            ["profile"] = j => j.SpecialProfileSinglePitch = new SpecialProfileSinglePitch { End1Depth = 18, End2Depth = 24 },
        };

        [Theory]
        [InlineData("designation")]
        [InlineData("length")]
        [InlineData("slope")]
        [InlineData("tcx")]
        [InlineData("seat depth")]
        [InlineData("bolted")]
        [InlineData("bcx")]
        [InlineData("preconfigured")]
        [InlineData("adload")]
        [InlineData("uplift")]
        [InlineData("drift load")]
        [InlineData("point load")]
        [InlineData("other load")]
        [InlineData("profile")]
        public void ADifferenceGivesANewMark(string difference)
        {
            var model = new BIMModel();
            var changed = NewJoist();
            // The change is looked up by name, so a key missing from Differences throws and fails
            // that row.
            Differences[difference](changed);
            // The changed joist sits between two plain ones, so it must get J2 while the last one
            // goes back to J1.
            model.Joists.AddRange(new[] { NewJoist(), changed, NewJoist() });

            Mark(model);

            Assert.Equal(new[] { "J1", "J2", "J1" }, model.Joists.Select(j => j.QuoteMarkNumber));
        }

        /// <summary>
        /// OAL is rounded to whole inches and TCX to quarter inches before joists are compared.
        /// </summary>
        [Theory]
        [InlineData(360.4, 0.0, true)]
        [InlineData(360.6, 0.0, false)]
        [InlineData(360.0, 0.1, true)]
        [InlineData(359.8, 0.2, false)]
        public void LengthsAreComparedRounded(double endX, double tcx, bool sameMark)
        {
            // Row by row: 360.4 rounds to 360 and 360.6 to 361. A TCX of 0.1 rounds to 0, but 0.2
            // rounds to 0.25, which splits the marks even though 359.8 rounds back to 360.
            var model = new BIMModel();
            var other = NewJoist();
            other.EndPoint = new Point3d(endX, 0, 0);
            // Only End1 of the second joist gets the TCX; the first joist keeps zero at both ends.
            other.End1.TCXFromRef = tcx;
            model.Joists.AddRange(new[] { NewJoist(), other });

            Mark(model);

            Assert.Equal(sameMark, model.Joists[0].QuoteMarkNumber == model.Joists[1].QuoteMarkNumber);
        }

        [Fact]
        public void BaseLengthIsTheRoundedOalLessBothRoundedTcx()
        {
            var joist = NewJoist();
            joist.EndPoint = new Point3d(470.3, 0, 0);
            joist.End1.TCXFromRef = 6.3;
            joist.End1.BaseLength = 2;
            joist.End2.TCXFromRef = 3.4;
            var model = new BIMModel();
            model.Joists.Add(joist);

            // Single fails the test unless the one joist makes exactly one quote mark.
            var quote = Mark(model).QuoteJoistMarks.Single();

            // The expected numbers work out as follows. OAL is the span 470.3 plus both TCXFromRef
            // (6.3 + 3.4), which gives 480. End1's TCX is 6.3 less its BaseLength of 2, so 4.3
            // rounds to 4.25. End2's 3.4 rounds to 3.5. Then 480 − 4.25 − 3.5 = 472.25.
            Assert.Equal(480, quote.OAL);
            Assert.Equal(4.25, quote.End1.TCX);
            Assert.Equal(3.5, quote.End2.TCX);
            Assert.Equal(472.25, quote.BaseLength);
        }

        /// <summary>
        /// Marks for two short-span joists, a long-span joist, a substitute (also short span) and a
        /// girder. Long spans continue the short-span numbers under the same prefix; substitutes
        /// continue the long-span numbers, else the short-span ones, under the same prefix; girders
        /// always start at 1. Without long spans, substitutes under the long-span prefix continue the
        /// short-span numbers when that prefix is theirs too.
        /// </summary>
        [Theory]
        [InlineData("J", "J", "JS", "G", "J1 J2 J4 JS1 G1")]
        [InlineData("S", "L", "X", "B", "S1 S2 L1 X1 B1")]
        [InlineData("J", "L", "J", "G", "J1 J2 L1 J4 G1")]
        [InlineData("J", "J", "J", "G", "J1 J2 J4 J5 G1")]
        [InlineData("J", "J", "J", "G", "J1 J2 J4 G1", false)]
        public void PrefixesDecideWhereNumberingContinues(string ssPrefix, string lsPrefix, string subPrefix, string girderPrefix, string expected, bool withLongSpan = true)
        {
            var model = new BIMModel();
            var substitute = NewJoist("16K3");
            substitute.IsSubstitute = true;
            // For the last row the filter drops the 28LH09 joist, leaving the substitute as the
            // fourth mark.
            model.Joists.AddRange(new[] { NewJoist(), NewJoist("20K5"), NewJoist("28LH09", JoistSeriesType.LongSpan), substitute }.Where(j => withLongSpan || j.SeriesType != JoistSeriesType.LongSpan));
            // The girder goes in its own list and is numbered under the girder prefix.
            model.Girders.Add(NewJoist("48G8N10K"));

            // The prefixes are passed explicitly here, where Mark passes none.
            new ImportHelper(model).MarkJoistsAndGirders(ssPrefix, lsPrefix, subPrefix, girderPrefix);

            // Joists are read in list order and then girders, matching the order of the expected
            // string.
            Assert.Equal(expected, string.Join(" ", model.Joists.Concat(model.Girders).Select(j => j.QuoteMarkNumber)));
        }
    }
}
