/*
 * Defines a joist brace mark by type, leg size and length; the public constructor adds it to the
 * job's JoistBraceMarks.
 */
using System.Xml.Serialization;

namespace BimLibrary
{
    public class JoistBraceMark
    {
        [XmlIgnore]
        public Job Job { get; internal set; }
        public JoistBrace.BraceType BraceType { get; set; }
        public double LegSize { get; set; }
        public double Length { get; set; }
        public string MarkNumber { get; set; }

        internal JoistBraceMark() { }
        
        /// <summary>
        /// Constructing twice with the same mark number adds two entries, because nothing checks
        /// for duplicates.
        /// </summary>
        public JoistBraceMark(Job job, JoistBrace.BraceType braceType, string markNumber)
        {
            this.Job = job;
            this.MarkNumber = markNumber;
            this.BraceType = braceType;
            this.Job.JoistBraceMarks.Add(this);
        }
    }
}
