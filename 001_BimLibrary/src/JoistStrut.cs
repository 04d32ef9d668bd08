using System.Xml.Serialization;

namespace BimLibrary
{
    public class JoistStrut
    {
        internal JoistStrut() { }

        /// <summary>
        /// The strut registers itself in job.JoistStruts, so each construction adds one entry to
        /// the job.
        /// </summary>
        public JoistStrut(Job job, StrutType type, string markNumber)
        {
            Type = type;
            Job = job;
            MarkNumber = markNumber;
            job.JoistStruts.Add(this);
        }

        #region Public Properties
        [XmlIgnore]
        public Job Job { get; internal set; }
        public StrutType Type { get; set; }
        public BridgingSupport Support1 { get; set; }
        public BridgingSupport Support2 { get; set; }
        public string MarkNumber { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Both supports move; each is a struct, so the moved copy is assigned back.
        /// </summary>
        public void Offset(Vector3d offsetVector)
        {
            Support1 = new BridgingSupport { AtPoint = Support1.AtPoint + offsetVector };
            Support2 = new BridgingSupport { AtPoint = Support2.AtPoint + offsetVector };
        }
        #endregion

        #region public enums
        /// <summary>
        /// The kind of strut, which its mark records too (JoistStrutMark.StrutType).
        /// </summary>
        public enum StrutType
        {
            JoistStrut,
        }
        #endregion
    }
}
