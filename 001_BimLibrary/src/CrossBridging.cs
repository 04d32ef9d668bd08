/*
 * Models a cross bridging line as two pieces, each spanning two supports. It resolves the line's
 * mark and sequence through the owning Job's lists, tests whether a point lies at its ends, and
 * shifts its coordinates. Job is excluded from XML, so after deserialization it stays unset until
 * something assigns it.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace BimLibrary
{
    public class CrossBridging
    {
        /// <summary>
        /// Leaves Job unset and adds nothing to any job's list.
        /// </summary>
        internal CrossBridging() { }

        public CrossBridging(Job job, BridgingType type)
        {
            this.Type = type;
            this.Job = job;
            // Registering here is what lets Job.OffsetCoordinates and ClearJobObjects reach this
            // line; a null job throws at this call.
            job.CrossBridgings.Add(this);
        }

        [XmlIgnore]
        public Job Job { get; internal set; }
        public int Sequence { get; set; }
        public Guid ID { get; set; }
        public Guid ModelID { get; set; }
        public BridgingType Type { get; set; }
        public CrossBridgingPiece Piece1 { get; set; }
        public CrossBridgingPiece Piece2 { get; set; }

        [XmlIgnore]
        public Point2d StartPoint { get { return this.Piece1.Support1.AtPoint.ToPoint2d(); } }

        [XmlIgnore]
        public Point2d EndPoint { get { return this.Piece1.Support2.AtPoint.ToPoint2d(); } }

        public struct CrossBridgingPiece
        {
            public BridgingSupport Support1;
            public BridgingSupport Support2;
            public string MarkNumber;
        }

        public enum BridgingPiece { Piece1 = 1, Piece2 = 2 }

        /// <summary>
        /// Any value other than Piece1 reads Piece2. Returns null when no mark matches both the
        /// mark number and this line's type.
        /// </summary>
        public BridgingMark GetBridgingMark(BridgingPiece piece)
        {
            string mark = string.Empty;
            if (piece == BridgingPiece.Piece1)
            {
                mark = this.Piece1.MarkNumber;
            }
            else
            {
                mark = this.Piece2.MarkNumber;
            }

            return Job.BridgingMarks.Where(m => m.MarkNumber == mark && m.BridgingType == this.Type).FirstOrDefault();
        }

        public bool IsAt(Point2d point)
        {
            // Rounding to one decimal gives a tolerance: a distance of 0.04 rounds to 0 and
            // matches, while 0.06 rounds to 0.1 and does not.
            double startDist = Math.Round(StartPoint.DistanceTo(point), 1);
            double endDist = Math.Round(EndPoint.DistanceTo(point), 1);

            return startDist == 0 || endDist == 0;
        }

        /// <summary>
        /// Gets the JobSequence object associated with this bridging line.
        /// Will be null if not found.
        /// </summary>
        public JobSequence GetSequence()
        {
            return this.Job.Sequences.FirstOrDefault(seq => seq.Number == Sequence);
        }

        /// <summary>
        /// Offsets both pieces of this bridging line by the specified 3d vector.
        /// </summary>
        public void Offset(Vector3d offsetVector)
        {
            Piece1 = OffsetPiece(Piece1, offsetVector);
            Piece2 = OffsetPiece(Piece2, offsetVector);
        }

        /// <summary>
        /// CrossBridgingPiece is a struct, so the piece here is a copy, and Offset must assign the
        /// moved result back.
        /// </summary>
        private CrossBridgingPiece OffsetPiece(CrossBridgingPiece piece, Vector3d offsetVector)
        {
            BridgingSupport startSupport = piece.Support1;
            BridgingSupport endSupport = piece.Support2;

            startSupport.AtPoint = startSupport.AtPoint + offsetVector;
            endSupport.AtPoint = endSupport.AtPoint + offsetVector;

            piece.Support1 = startSupport;
            piece.Support2 = endSupport;
            return piece;
        }
    }
}
