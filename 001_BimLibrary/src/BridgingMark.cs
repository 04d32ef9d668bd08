/*
 * Records one bridging mark of a job: its bridging type, leg size, mark number and bolt settings,
 * with Job excluded from XML serialization.
 */
using System.Xml.Serialization;
using BimLibrary.Model.ModelObjects;
using BimLibrary.Model.Nodes;

namespace BimLibrary
{
    public class BridgingMark
    {
        [XmlIgnore]
        public Job Job { get; internal set; }

        public BridgingType BridgingType { get; set; }
        public double LegSize { get; set; }
        public string MarkNumber { get; set; }
        public bool Bolted { get; set; }
        public Bolt BoltType1 { get; set; }
        public Bolt BoltType2 { get; set; }
        public Bolt BoltMiddle { get; set; }

        internal BridgingMark(){ }
        
        public BridgingMark(Job job, string markNumber, BridgingType bridgingType)
        {
            Job = job;
            MarkNumber = markNumber;
            BridgingType = bridgingType;
            // Constructing a mark also registers it with its job, so building the same mark twice
            // lists it twice.
            Job.BridgingMarks.Add(this);
        }
    }
}
