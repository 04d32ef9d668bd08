/*
 * Plain data holder for one segment of a joist chord: which chord it belongs to, its start and end
 * points, radius, section number, leg sizes, thickness and an ordinal; it computes nothing.
 */
using System.Xml.Serialization;
using BimLibrary.Model.Nodes;

namespace BimLibrary
{
    public class ChordPart : IJoistPart, ILinearPart
    {
        public string PartName { get; set; }
        public Chord Chord { get; set; }
        public Point2d StartPoint { get; set; }
        public Point2d EndPoint { get; set; }
        public double Radius { get; set; }
        public int Section { get; set; }
        public double HorizontalLeg { get; set; }
        public double VerticalLeg { get; set; }
        public double Thickness { get; set; }
        public double SecX { get; set; }
        public double SecY { get; set; }
        public short Ordinal { get; set; }
    }
}
