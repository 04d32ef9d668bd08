/*
 * Checks two BimLibrary behaviours. Job.OffsetCoordinates must shift both the placed objects built
 * against a job and the supports and deck areas added to its lists. Mark.GetChordYAtXDist must
 * read a chord's height along straight and arc parts, past the ends only when asked.
 */
using System.Collections.Generic;
using BimLibrary;
using Xunit;

namespace JoistPlacement.Tests.BimLibraryTests
{
    public class JobTests
    {
        private static BridgingSupport At(double x, double y, double z)
        {
            return new BridgingSupport { AtPoint = new Point3d(x, y, z) };
        }

        private static void AssertAt(Point3d point, double x, double y, double z)
        {
            Assert.Equal(new[] { x, y, z }, new[] { point.X, point.Y, point.Z });
        }

        [Fact]
        public void OffsetCoordinatesMovesEveryPlacedObject()
        {
            var job = new Job();
            // The joist, bridging, brace and strut only receive the job in their constructors,
            // while the support and deck area are added to the job's lists below; the asserts
            // expect both kinds to move.
            var joist = new Joist(job, 1, "J1", new Point3d(0, 0, 0), new Point3d(360, 0, 0));
            var horz = new HorzBridging(job, BridgingType.Horizontal, "B1") { Supports = new List<BridgingSupport> { At(0, 10, 0), At(360, 10, 0) } };
            var cross = new CrossBridging(job, BridgingType.Diagonal)
            {
                Piece1 = new CrossBridging.CrossBridgingPiece { Support1 = At(0, 20, 0), Support2 = At(60, 20, -24) },
                Piece2 = new CrossBridging.CrossBridgingPiece { Support1 = At(0, 20, -24), Support2 = At(60, 20, 0) },
            };
            var brace = new JoistBrace(job, JoistBrace.BraceType.JoistBrace, "JB1") { Support1 = At(5, 5, 0), Support2 = At(5, 5, 0) };
            var strut = new JoistStrut(job, JoistStrut.StrutType.JoistStrut, "S1") { Support1 = At(1, 1, 1), Support2 = At(2, 2, 2) };
            var support = new Support { StartPoint = new Point3d(0, 0, -12), EndPoint = new Point3d(0, 600, -12) };
            var deck = new DeckArea();
            deck.Boundary.AddRange(new[] { new Point3d(0, 0, 0), new Point3d(360, 600, 0) });
            job.Supports.Add(support);
            job.DeckAreas.Add(deck);

            // Every point shifts by (100, 200, 10): the cross piece end (60, 20, -24) lands at
            // (160, 220, -14) and the support end (0, 600, -12) at (100, 800, -2).
            job.OffsetCoordinates(new Vector3d(100, 200, 10));

            AssertAt(joist.StartPoint, 100, 200, 10);
            AssertAt(joist.EndPoint, 460, 200, 10);
            AssertAt(horz.Supports[1].AtPoint, 460, 210, 10);
            AssertAt(cross.Piece1.Support2.AtPoint, 160, 220, -14);
            AssertAt(cross.Piece2.Support1.AtPoint, 100, 220, -14);
            AssertAt(brace.Support1.AtPoint, 105, 205, 10);
            AssertAt(brace.Support2.AtPoint, 105, 205, 10);
            AssertAt(strut.Support2.AtPoint, 102, 202, 12);
            AssertAt(support.EndPoint, 100, 800, -2);
            AssertAt(deck.Boundary[1], 460, 800, 10);
        }

        /// <summary>
        /// A top chord of a straight part from x 0 to 100 rising from y 30 to 40, then an arc of
        /// radius 100 bulging up from (100, 40) to (200, 40).
        /// </summary>
        [Theory]
        [InlineData(50, false, 35.0)]
        [InlineData(150, false, 53.397)]
        [InlineData(250, false, null)]
        [InlineData(-10, true, 29.0)]
        public void ChordYFollowsLinesAndArcs(double x, bool extendEnds, double? expected)
        {
            var mark = new Mark(new Job(), 1, "J1") { TopChord = new TopChord() };
            mark.TopChord.ChordParts.Add(new ChordPart { StartPoint = new Point2d(0, 30), EndPoint = new Point2d(100, 40) });
            mark.TopChord.ChordParts.Add(new ChordPart { StartPoint = new Point2d(100, 40), EndPoint = new Point2d(200, 40), Radius = 100 });

            // At x 150 the arc's centre lies sqrt(100² − 50²) ≈ 86.603 below the chord midpoint,
            // so y = 40 − 86.603 + 100 = 53.397; at x -10 the first line's slope 0.1 extended
            // gives 29; x 250 lies past the last part and yields null.
            var y = mark.GetChordYAtXDist(Chord.Top, x, extendEnds);

            // Rounding to three places lets the arc result match its expected value, while a null
            // result stays null.
            Assert.Equal(expected, y.HasValue ? System.Math.Round(y.Value, 3) : (double?)null);
        }
    }
}
