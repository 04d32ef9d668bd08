using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using BimLibrary.Mathmatics;

namespace BimLibrary
{
    /// <summary>
    /// One joist or girder mark of a job: its header values and its shop parts. Lengths are in
    /// inches, and the chord and web geometry lies in the joist's X-Y plane (X along the joist, Y
    /// up).
    /// </summary>
    public class Mark
    {
        /// <summary>
        /// Depth, then the girder series G, BG or VG, then the number of spaces and N, as in
        /// "24.5G8N10/6K".
        /// </summary>
        private static readonly Regex GirderDesignation = new Regex(@"^\d+(\.\d+)?(G|BG|VG)\d+N");

        /// <summary>
        /// Leaves Job null. Job is not serialized and must be set separately.
        /// </summary>
        internal Mark() { }

        /// <summary>
        /// The mark registers itself in job.Marks; callers never add it themselves.
        /// </summary>
        public Mark(Job job, int summary, string markNumber)
        {
            this.Job = job;
            this.Summary = summary;
            this.MarkNumber = markNumber;
            this.Job.Marks.Add(this);
        }

        #region Public Properties
        [XmlIgnore]
        public Job Job { get; internal set; }
        public string MarkNumber { get; set; }
        public int Summary { get; set; }
        public string Designation { get; set; }
        public double Slope { get; set; }
        public JoistType ObjectType { get; set; }
        public double TCXL { get; set; }
        public double TCXR { get; set; }
        public double OverallLength { get; set; }
        public double BaseLength { get; set; }
        public double Depth { get; set; }
        public double JoistWeight { get; set; }
        public double ChordGap { get; set; }

        public TopChord TopChord { get; set; }
        public BottomChord BottomChord { get; set; }
        public List<WebPart> WebParts { get; set; } = new List<WebPart>();
        public List<EmemPart> EmemParts { get; set; } = new List<EmemPart>();
        public List<AxialStrut> AxialStruts { get; set; } = new List<AxialStrut>();
        public List<SeatPart> SeatParts { get; set; } = new List<SeatPart>();
        public List<GussetPlate> GussetPlates { get; set; } = new List<GussetPlate>();
        public List<FieldSplice> FieldSplices { get; set; } = new List<FieldSplice>();

        /// <summary>
        /// True once the mark's webs are loaded; JobLoader loads the chords and the other parts
        /// only for a mark that has webs.
        /// </summary>
        public bool HasConfigurationInfo { get { return WebParts.Count > 0; } }
        #endregion

        #region Public Methods
        /// <summary>
        /// Empties every part list and drops both chords; the header values stay.
        /// </summary>
        public void ClearParts()
        {
            TopChord = null;
            BottomChord = null;
            WebParts.Clear();
            EmemParts.Clear();
            AxialStruts.Clear();
            SeatParts.Clear();
            GussetPlates.Clear();
            FieldSplices.Clear();
        }

        public bool IsGirder()
        {
            return Designation != null && GirderDesignation.IsMatch(Designation);
        }

        /// <summary>
        /// A web runs from one chord to the other, so its start is on the top chord when it is the
        /// higher end.
        /// </summary>
        public Chord GetWebStartChord(WebPart web)
        {
            return web.StartPoint.Y > web.EndPoint.Y ? Chord.Top : Chord.Bottom;
        }

        /// <summary>
        /// The chord part whose X range holds xDist (within 0.001), or null. With extendEnds, an
        /// xDist before the first part or past the last one takes that end part, as if it ran on.
        /// </summary>
        public ChordPart GetChordPartAtXDist(Chord chord, double xDist, bool extendEnds = false)
        {
            List<ChordPart> parts = GetChordParts(chord);
            ChordPart part = parts.FirstOrDefault(p => Tolerance.InRange(xDist, LeftPoint(p).X, RightPoint(p).X));
            if (part == null && extendEnds && parts.Count > 0)
            {
                if (xDist < LeftPoint(parts[0]).X)
                    part = parts[0];
                else if (xDist > RightPoint(parts[parts.Count - 1]).X)
                    part = parts[parts.Count - 1];
            }
            return part;
        }

        /// <summary>
        /// The chord's Y at xDist, on the part GetChordPartAtXDist finds; null when there is none.
        /// </summary>
        public double? GetChordYAtXDist(Chord chord, double xDist, bool extendEnds = false)
        {
            return GetChordYAtXDist(chord, xDist, out _, extendEnds);
        }

        public double? GetChordYAtXDist(Chord chord, double xDist, out ChordPart chordPart, bool extendEnds)
        {
            chordPart = GetChordPartAtXDist(chord, xDist, extendEnds);
            return chordPart == null ? (double?)null : GetYOnPart(chordPart, xDist);
        }

        /// <summary>
        /// The chord's break points (where one part meets the next) strictly between startX and
        /// endX, ordered by X. With includeEnds, the chord points at startX and endX (on the end parts
        /// carried on, if need be) open and close the list; the chord must then have parts.
        /// </summary>
        public IEnumerable<Point2d> GetChordRidgePoints(Chord chord, double startX, double endX, bool includeEnds)
        {
            var points = GetChordParts(chord).Skip(1).Select(LeftPoint)
                .Where(p => Tolerance.IsGreaterThan(p.X, startX) && Tolerance.IsLessThan(p.X, endX))
                .ToList();
            if (includeEnds)
            {
                points.Insert(0, new Point2d(startX, GetChordYAtXDist(chord, startX, true).Value));
                points.Add(new Point2d(endX, GetChordYAtXDist(chord, endX, true).Value));
            }
            return points;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// The chord's parts ordered along the joist; none when the chord is not loaded.
        /// </summary>
        private List<ChordPart> GetChordParts(Chord chord)
        {
            IChord iChord = chord == Chord.Top ? (IChord)TopChord : BottomChord;
            return iChord == null ? new List<ChordPart>() : iChord.ChordParts.OrderBy(p => LeftPoint(p).X).ToList();
        }

        private static Point2d LeftPoint(ChordPart part)
        {
            return part.StartPoint.X <= part.EndPoint.X ? part.StartPoint : part.EndPoint;
        }

        private static Point2d RightPoint(ChordPart part)
        {
            return part.StartPoint.X <= part.EndPoint.X ? part.EndPoint : part.StartPoint;
        }

        /// <summary>
        /// A straight part (Radius 0) is interpolated between its end points. Otherwise the part is
        /// an arc of that radius through its end points: a positive radius bulges up (its centre
        /// lies below the part), a negative one bulges down.
        /// </summary>
        private static double GetYOnPart(ChordPart part, double xDist)
        {
            Point2d start = part.StartPoint, end = part.EndPoint;
            double dx = end.X - start.X, dy = end.Y - start.Y;
            if (part.Radius == 0)
                return dx == 0 ? start.Y : start.Y + dy * (xDist - start.X) / dx;

            double radius = Math.Abs(part.Radius), bulge = Math.Sign(part.Radius);
            double length = start.DistanceTo(end);
            // The centre lies on the perpendicular through the midpoint; the normal is taken
            // pointing up.
            double toCentre = Math.Sqrt(radius * radius - length * length / 4);
            double normalX = -dy / length, normalY = dx / length;
            if (normalY < 0)
            {
                normalX = -normalX;
                normalY = -normalY;
            }
            double centreX = (start.X + end.X) / 2 - bulge * toCentre * normalX;
            double centreY = (start.Y + end.Y) / 2 - bulge * toCentre * normalY;
            return centreY + bulge * Math.Sqrt(Math.Max(0, radius * radius - Math.Pow(xDist - centreX, 2)));
        }
        #endregion
    }
}
