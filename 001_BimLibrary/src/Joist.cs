using System;
using System.Linq;
using System.Xml.Serialization;

namespace BimLibrary
{
    public class Joist
    {
        [XmlIgnore()]
        public Job Job { get; internal set; }
        public string MarkNumber { get; set; }
        public int Summary { get; set; }
        public int Sequence { get; set; }
        public Guid ID { get; set; }
        public Guid ModelID { get; set; }
        public Point3d StartPoint { get; set; }
        public Point3d EndPoint { get; set; }
        public double Slope { get; set; }
        public double Tilt { get; set; }
        
        public Support.SupportInfo SupportLeft { get; set; }
        public Support.SupportInfo SupportRight { get; set; }
        public JoistEnd LeftEnd { get; set; }
        public JoistEnd RightEnd { get; set; }

        /// <summary>
        /// Leaves Job null and both ends unset. Job is not serialized, so it must be set before
        /// GetMark or GetSequence is called.
        /// </summary>
        internal Joist() { }

        public Joist(Job job)
        {
            this.Job = job;
            // Each construction adds the joist to the job's list, with no check for duplicates.
            this.Job.Joists.Add(this);
            LeftEnd = new JoistEnd();
            RightEnd = new JoistEnd();
        }

        public Joist(Job job, int summary, string markNumber, Point3d startPoint, Point3d endPoint) : this(job)
        {
            this.Summary = summary;
            this.MarkNumber = markNumber;
            this.StartPoint = startPoint;
            this.EndPoint = endPoint;
        }

        public Joist(Job job, int summary, string markNumber)
            : this(job)
        {
            this.Summary = summary;
            this.MarkNumber = markNumber;
        }

        /// <summary>
        /// Gets the mark object associated with this Joist.
        /// Will be null if the mark is not found in the collection.
        /// </summary>
        public Mark GetMark()
        {
            // Prefers a mark matching both number and summary, then falls back to the first mark
            // with the same number.
            var mark = this.Job.Marks.FirstOrDefault(m => m.MarkNumber == this.MarkNumber && m.Summary == this.Summary);

            if (mark == null)
            {
                return this.Job.Marks.FirstOrDefault(m => m.MarkNumber == this.MarkNumber);
            }
            return mark;
        }

        /// <summary>
        /// Does the mark that's tied to the joist have configuration info?
        /// Returns true if yes, false if no.
        /// </summary>
        public bool HasConfigurationInfo
        {
            // False when no mark is found.
            get
            {
                var mark = this.GetMark();
                return mark != null && mark.HasConfigurationInfo;
            }
        }

        /// <summary>
        /// Gets the JobSequence object associated with this joist.
        /// Returns null if not found.
        /// </summary>
        public JobSequence GetSequence()
        {
            // Takes the first match when sequence numbers repeat.
            return this.Job.Sequences.FirstOrDefault(seq => seq.Number == Sequence);
        }

        public void Offset(Vector3d offsetVector)
        {
            // Both ends move by the same vector, so the stored Slope and Tilt stay correct without
            // recomputing.
            this.StartPoint += offsetVector;
            this.EndPoint += offsetVector;
        }
    }
}
