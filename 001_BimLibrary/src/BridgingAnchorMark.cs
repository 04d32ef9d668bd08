/*
 * Ties a bridging anchor mark number to its job. The public constructor adds the mark to the job's
 * list; the parameterless one does not.
 */
using System.Xml.Serialization;

namespace BimLibrary
{
    public class BridgingAnchorMark
    {
        [XmlIgnore]
        public Job Job { get; internal set; }
        public string MarkNumber { get; set; }

        internal BridgingAnchorMark() { }

        public BridgingAnchorMark(Job job, string markNumber)
        {
            this.Job = job;
            this.MarkNumber = markNumber;
            this.Job.BridgingAnchorMarks.Add(this);
        }
    }
}
