/*
 * Each class below is a plain holder of settable doubles with no checks, all zero until set; a
 * Joist points to at most one of each kind, and null there means the joist lacks that profile.
 */
namespace BimLibrary.Model.ModelObjects
{
    // The special profiles a joist may have, in inches; QuoteJoist copies and compares them.

    public class SpecialProfileDoublePitch
    {
        public double RidgeLocation { get; set; }
        public double JoistDepth { get; set; }
        public double EndDepth { get; set; }
    }

    public class SpecialProfileSinglePitch
    {
        public double End1Depth { get; set; }
        public double End2Depth { get; set; }
    }

    public class SpecialProfileBowstring
    {
        public double RidgeDepth { get; set; }
        public double EndDepth { get; set; }
    }

    /// <summary>
    /// Ridge1 and Ridge2 are two independent values; nothing here keeps them in order or within the
    /// joist.
    /// </summary>
    public class SpecialProfileMultiPitch
    {
        public double Ridge1 { get; set; }
        public double Ridge2 { get; set; }
        public double RidgeDepth { get; set; }
        public double EndDepth { get; set; }
    }

    public class SpecialProfileArchChord
    {
        public double RidgeDepth { get; set; }
        public double EndDepth { get; set; }
    }

    public class SpecialProfileScissor
    {
        public double RidgeHeight { get; set; }
        public double RidgeDepth { get; set; }
    }
}
