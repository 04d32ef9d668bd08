using System.Collections.Generic;

namespace BimLibrary
{
    /// <summary>
    /// Chord is always Bottom. The part list starts empty. It does not derive from TopChord:
    /// JobLoader loads copes only for a TopChord.
    /// </summary>
    public class BottomChord : IChord
    {
        private List<ChordPart> _chordParts = new List<ChordPart>();

        public Chord Chord { get { return Chord.Bottom; } }

        public List<ChordPart> ChordParts
        {
            get { return _chordParts; }
            set { _chordParts = value; }
        }

        public double WoodThickness { get; set; }
        public double WoodHoldbackLeft { get; set; }
        public double WoodHoldbackRight { get; set; }
    }
}
