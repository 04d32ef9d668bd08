// Stand-in for the Revit API (RevitAPI.dll): points, lines, locations, references, the ray
// intersector and the analytical model. Lengths are in feet, as in Revit.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB.Structure;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Points, segment curves, locations and the ray test are imitated with plain two-point
    /// geometry. Moving a location records an undo through Document.Change. The intersector and the
    /// analytical model both read an element's location line or point instead of real solids or
    /// faces.
    /// </summary>
    public class XYZ
    {
        public XYZ(double x, double y, double z) { X = x; Y = y; Z = z; }
        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public XYZ Add(XYZ source) => new XYZ(X + source.X, Y + source.Y, Z + source.Z);
        public XYZ Subtract(XYZ source) => new XYZ(X - source.X, Y - source.Y, Z - source.Z);
        public XYZ Normalize() { var l = Length; return l == 0 ? this : Scale(1 / l); }
        public double DistanceTo(XYZ source) => Subtract(source).Length;

        internal double Length => Math.Sqrt(Dot(this));
        internal XYZ Scale(double f) => new XYZ(X * f, Y * f, Z * f);
        internal double Dot(XYZ o) => X * o.X + Y * o.Y + Z * o.Z;
    }

    public class GeometryObject { }

    public class Curve : GeometryObject
    {
        internal XYZ P0, P1;
        /// <summary>
        /// Set by For, so a curve taken from a located element, a family symbol or a detail curve
        /// has a Reference even when Options.ComputeReferences was false; Revit gives geometry
        /// references only when they are asked for.
        /// </summary>
        internal ElementId Owner = ElementId.InvalidElementId;

        /// <summary>Reference to the element the curve belongs to (null for a free curve).</summary>
        public Reference Reference => Owner == ElementId.InvalidElementId ? null : new Reference(Owner, P0);
        public double Length => P0.DistanceTo(P1);
        /// <summary>The parameter runs 0..1 from start to end: every caller asks for the normalized one.</summary>
        public XYZ Evaluate(double parameter, bool normalized) => P0.Add(P1.Subtract(P0).Scale(parameter));
        public XYZ GetEndPoint(int index) => index == 0 ? P0 : index == 1 ? P1 : throw new ArgumentOutOfRangeException(nameof(index));

        internal Curve For(ElementId owner) { var c = (Curve)MemberwiseClone(); c.Owner = owner; return c; }
    }

    public class Line : Curve
    {
        private Line(XYZ p0, XYZ p1) { P0 = p0; P1 = p1; }
        public XYZ Direction => P1.Subtract(P0).Normalize();
        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2)
        {
            // Lines as short as 1e-6 ft are accepted here, while Revit rejects any line shorter
            // than its short curve tolerance of about 1/32 inch.
            if (endpoint1.DistanceTo(endpoint2) < 1e-6) throw new ArgumentException("The points are too close to make a line.");
            return new Line(endpoint1, endpoint2);
        }
    }

    public class GeometryElement : GeometryObject, IEnumerable<GeometryObject>
    {
        internal readonly List<GeometryObject> Items = new List<GeometryObject>();
        public IEnumerator<GeometryObject> GetEnumerator() => Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A point-placed instance's symbol: the lines of its family file, in the family's own coordinates.</summary>
    public class GeometryInstance : GeometryObject
    {
        private readonly Element _instance;
        internal GeometryInstance(Element instance) { _instance = instance; }

        /// <summary>In file order; each line's reference is to the instance.</summary>
        public GeometryElement GetSymbolGeometry()
        {
            var g = new GeometryElement();
            g.Items.AddRange(((FamilySymbol)_instance.TypeElem).FamilyValue.Geometry.Select(c => c.For(_instance.Id)));
            return g;
        }
    }

    /// <summary>
    /// These settings are only stored, since this stub's get_Geometry never reads its options;
    /// Revit uses the view's detail level and visibility and computes references only when
    /// ComputeReferences is set.
    /// </summary>
    public class Options
    {
        public View View { get; set; }
        public bool ComputeReferences { get; set; }
        public bool IncludeNonVisibleObjects { get; set; }
    }

    public class Location
    {
        internal Element Owner;
        /// <summary>Records a location change so a roll-back restores it.</summary>
        internal void Change(Action undo) => Owner?.Doc.Change(undo);
        internal Location CopyFor(Element owner) { var l = (Location)MemberwiseClone(); l.Owner = owner; return l; }
    }

    public class LocationCurve : Location
    {
        private Curve _curve;
        internal LocationCurve(Curve curve) { _curve = curve; }
        public Curve Curve
        {
            get => _curve.For(Owner?.Id ?? ElementId.InvalidElementId);
            set { var old = _curve; Change(() => _curve = old); _curve = value; }
        }
    }

    public class LocationPoint : Location
    {
        private XYZ _point;
        internal LocationPoint(XYZ point) { _point = point; }
        public XYZ Point
        {
            get => _point;
            set { var old = _point; Change(() => _point = old); _point = value; }
        }
    }

    public class Reference
    {
        internal Reference(ElementId elementId, XYZ point) { ElementId = elementId; GlobalPoint = point; }
        internal ElementId ElementId { get; }
        public XYZ GlobalPoint { get; }
    }

    public class ReferenceArray : IEnumerable
    {
        internal readonly List<Reference> Items = new List<Reference>();
        public int Size => Items.Count;
        public void Append(Reference reference) => Items.Add(reference);
        public IEnumerator GetEnumerator() => Items.GetEnumerator();
    }

    public class ReferenceWithContext
    {
        private readonly Reference _reference;
        internal ReferenceWithContext(Reference reference, double proximity) { _reference = reference; Proximity = proximity; }
        public double Proximity { get; }
        public Reference GetReference() => _reference;
    }

    /// <summary>
    /// Casts a ray against the target elements. Geometry is kept simple: an element is hit where its
    /// location line or point passes within <see cref="HitRadius"/> of the ray, ahead of the origin.
    /// </summary>
    public class ReferenceIntersector
    {
        internal const double HitRadius = 0.5;
        private readonly ICollection<ElementId> _targets;
        private readonly View3D _view;

        public ReferenceIntersector(ICollection<ElementId> targetElementIds, FindReferenceTarget targetType, View3D view3d)
        {
            _targets = targetElementIds;
            _view = view3d ?? throw new ArgumentNullException(nameof(view3d));
        }

        public IList<ReferenceWithContext> Find(XYZ origin, XYZ direction)
        {
            var dir = direction.Normalize();
            var hits = new List<ReferenceWithContext>();
            foreach (var e in _targets.Select(id => _view.Doc.GetElement(id)).Where(e => e != null))
            {
                XYZ a, b;
                if (e.Location is LocationCurve lc) { a = lc.Curve.GetEndPoint(0); b = lc.Curve.GetEndPoint(1); }
                else if (e.Location is LocationPoint lp) { a = b = lp.Point; }
                else continue;
                var p = ClosestOnSegment(a, b, origin, dir);
                var t = p.Subtract(origin).Dot(dir);
                var onRay = origin.Add(dir.Scale(t));
                if (t >= 0 && onRay.DistanceTo(p) <= HitRadius) hits.Add(new ReferenceWithContext(new Reference(e.Id, onRay), t));
            }
            return hits;
        }

        /// <summary>The point of segment a-b nearest to the line through origin along dir.</summary>
        private static XYZ ClosestOnSegment(XYZ a, XYZ b, XYZ origin, XYZ dir)
        {
            var ab = b.Subtract(a);
            // Project both onto the plane normal to the ray, then find the nearest point there.
            XYZ Flat(XYZ v) => v.Subtract(dir.Scale(v.Dot(dir)));
            var abFlat = Flat(ab);
            var len2 = abFlat.Dot(abFlat);
            var s = len2 < 1e-12 ? 0 : Math.Max(0, Math.Min(1, Flat(origin.Subtract(a)).Dot(abFlat) / len2));
            return a.Add(ab.Scale(s));
        }
    }
}

namespace Autodesk.Revit.DB.Structure
{
    public enum AnalyticalCurveSelector { StartPoint, EndPoint }
    public enum AnalyticalCurveType { ActiveCurves }
    public enum StructuralType { Beam }

    public class AnalyticalModelSelector
    {
        public AnalyticalModelSelector(Curve curve) { Curve = curve; }
        internal Curve Curve { get; }
        public AnalyticalCurveSelector CurveSelector { get; set; }
    }

    /// <summary>The analytical line of a framing member: its location line.</summary>
    public class AnalyticalModel : Element
    {
        private readonly Element _member;
        internal AnalyticalModel(Element member) { _member = member; }

        public IList<Curve> GetCurves(AnalyticalCurveType type) =>
            _member.Location is LocationCurve lc ? new List<Curve> { lc.Curve } : new List<Curve>();

        public Reference GetReference(AnalyticalModelSelector selector) =>
            new Reference(_member.Id, selector.Curve.GetEndPoint(selector.CurveSelector == AnalyticalCurveSelector.EndPoint ? 1 : 0));
    }
}
