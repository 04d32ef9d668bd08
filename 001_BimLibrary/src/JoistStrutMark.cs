/*
 * Defines a joist strut mark by type, leg size and bolting. The public constructor adds it to the
 * job's JoistStrutMarks, and Job is not written to XML.
 */
using System.Xml.Serialization;

namespace BimLibrary
{
    public class JoistStrutMark
    {
        [XmlIgnore]
        public Job Job { get; internal set; }
        public JoistStrut.StrutType StrutType { get; set; }
        public double LegSize { get; set; }
        public string MarkNumber { get; set; }
        public bool Bolted { get; set; }

        internal JoistStrutMark() { }

        public JoistStrutMark(Job job, JoistStrut.StrutType strutType, string markNumber)
        {
            this.Job = job;
            this.StrutType = strutType;
            this.MarkNumber = markNumber;
            this.Job.JoistStrutMarks.Add(this);
        }
    }
}
