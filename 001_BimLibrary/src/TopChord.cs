/*
 * Holds the top chord's parts and copes, with wood thickness and left and right holdbacks. Chord
 * always reports Top, and both lists start empty, so they are never null unless a caller assigns
 * null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BimLibrary
{
    public class TopChord : IChord
    {
        private List<ChordPart> _chordParts = new List<ChordPart>();
        private List<Cope> _chordCopes = new List<Cope>();

        public Chord Chord { get { return Chord.Top; } }

        public List<ChordPart> ChordParts
        {
            get { return _chordParts; }
            set { _chordParts = value; }
        }

        public List<Cope> ChordCopes
        {
            get { return _chordCopes; }
            set { _chordCopes = value; }
        }
        public double WoodThickness { get; set; }
        public double WoodHoldbackLeft { get; set; }
        public double WoodHoldbackRight { get; set; }
    }
} 
