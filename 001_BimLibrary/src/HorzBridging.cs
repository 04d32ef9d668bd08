/*
 * Represents a horizontal bridging run in a job as an ordered list of supports, whose first and
 * last points give its ends. The public constructor registers the run with the job.
 * GetBridgingMark and GetSequence then search that job by mark number and type, or by sequence
 * number, and return null when nothing matches. Offset moves every support by one vector.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using BimLibrary.Model;
using BimLibrary.Model.ModelObjects;
using BimLibrary.Model.Nodes;
using BimLibrary.XmlIO;

namespace BimLibrary
{
    public class HorzBridging
    {
        internal HorzBridging() { }
        
        public HorzBridging(Job job, BridgingType type, string markNumber)
        {
            Type = type;
            Job = job;
            MarkNumber = markNumber;
            job.HorzBridgings.Add(this);
        }

        #region Public Properties
        [XmlIgnore]
        public Job Job { get; internal set; }
        public int Sequence { get; set; }

        public Guid ID { get; set; }
        public Guid ModelID { get; set; }

        public BridgingType Type { get; set; }
        
        public List<BridgingSupport> Supports { get; set; }
        public double Radius { get; set; }
        public double Bulge { get; set; }
        public string MarkNumber { get; set; }
        public Chord Row { get; set; }
        #endregion

        #region Calculated properties
        [XmlIgnore]
        public Point2d StartPoint { get { return Supports[0].AtPoint.ToPoint2d(); } }

        [XmlIgnore]
        public Point2d EndPoint { get { return Supports[Supports.Count - 1].AtPoint.ToPoint2d(); } }
        #endregion

        #region Public methods
        public BridgingMark GetBridgingMark()
        {
            return Job.BridgingMarks
                .Where(m => m.MarkNumber == MarkNumber & m.BridgingType == Type)
                .FirstOrDefault();
        }

        public bool IsAt(Point2d point)
        {
            // Distances are rounded to one decimal before the zero test, so a point 0.04 away
            // matches, while one 0.06 away rounds to 0.1 and does not.
            var start = Math.Round(StartPoint.DistanceTo(point),1);
            var end = Math.Round(EndPoint.DistanceTo(point),1);
            return start == 0 | end == 0;
        }

        public JobSequence GetSequence()
        {
            return Job.Sequences.FirstOrDefault(seq => seq.Number == Sequence);
        }

        public void Offset(Vector3d offsetVector)
        {
            for (int i = 0, c = Supports.Count; i < c; i++ )
            {
                // Each element is read into a local, changed and stored back into the list; if
                // BridgingSupport is a value type, changing only the local would leave the list
                // unchanged.
                BridgingSupport support = Supports[i];
                support.AtPoint = support.AtPoint + offsetVector;
                Supports[i] = support;
            }
        }
        #endregion
    }
}
