/*
 * Represents a joist or moment brace spanning two supports in a job. The public constructor adds
 * the brace to the job's JoistBraces list. The lookup methods search that job for the mark with
 * the same number and brace type, or the sequence with the same number, and return null when none
 * matches.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using BimLibrary.Model;
using BimLibrary.Model.ModelObjects;
using BimLibrary.Model.Nodes;
using BimLibrary.XmlIO;

namespace BimLibrary
{
    public class JoistBrace
    {
        internal JoistBrace() { }
        
        public JoistBrace(Job job, BraceType type, string markNumber)
        {
            Type = type;
            Job = job;
            MarkNumber = markNumber;
            job.JoistBraces.Add(this);
        }

        #region Public Properties
        [XmlIgnore]
        public Job Job { get; internal set; }
        public int Sequence { get; set; }

        public Guid ID { get; set; }
        public Guid ModelID { get; set; }
        
        public BraceType Type { get; set; }
        public BridgingSupport Support1 { get; set; }
        public BridgingSupport Support2 { get; set; }
        public string MarkNumber { get; set; }
        #endregion

        #region Public Methods
        public JoistBraceMark GetBraceMark()
        {
            return Job.JoistBraceMarks
                .Where(m => m.MarkNumber == MarkNumber & m.BraceType == Type)
                .FirstOrDefault();
        }

        public JobSequence GetSequence()
        {
            return Job.Sequences.FirstOrDefault(seq => seq.Number == Sequence);
        }

        /// <summary>
        /// Both supports move, whatever the brace type.
        /// </summary>
        public void Offset(Vector3d offsetVector)
        {
            Support1 = OffsetSupportPoint(Support1, offsetVector);
            Support2 = OffsetSupportPoint(Support2, offsetVector);
        }

        /// <summary>
        /// Changes the support passed in and returns it; Offset assigns the result back, which
        /// keeps the move when BridgingSupport is a value type and the parameter is only a copy.
        /// </summary>
        private BridgingSupport OffsetSupportPoint(BridgingSupport support, Vector3d offsetVector)
        {
            var newSupport = support;
            newSupport.AtPoint = support.AtPoint + offsetVector;
            return newSupport;
        }
        #endregion

        #region public enums
        public enum BraceType
        {
            JoistBrace, 
            MomentBrace,         
        }
        #endregion
    }
}
