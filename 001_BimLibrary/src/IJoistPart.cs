using System.Collections.Generic;

namespace BimLibrary
{
    /// <summary>
    /// A part of a joist mark. Nothing reads a part through it, so it declares no member.
    /// </summary>
    public interface IJoistPart
    {
    }

    /// <summary>
    /// A straight part between two points of the joist's X-Y plane.
    /// </summary>
    public interface ILinearPart
    {
        Point2d StartPoint { get; }
        Point2d EndPoint { get; }
    }

    /// <summary>
    /// A part that carries slots; the list starts empty.
    /// </summary>
    public interface ISlottedPart
    {
        List<Slot> Slots { get; }
    }

    /// <summary>
    /// A chord of a mark: its parts in order along the joist and its wood nailer.
    /// </summary>
    public interface IChord
    {
        Chord Chord { get; }
        List<ChordPart> ChordParts { get; }
        double WoodThickness { get; set; }
        double WoodHoldbackLeft { get; set; }
        double WoodHoldbackRight { get; set; }
    }
}
