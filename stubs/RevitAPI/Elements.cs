// Stand-in for the Revit API (RevitAPI.dll): the element classes. Every element lives in one
// Document's store; changes go through Document.Change so a transaction can roll them back.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
    public class Element : IDisposable
    {
        internal Document Doc;
        internal int IdValue;
        internal string Uid;
        internal string NameValue = "";
        internal BuiltInCategory? Cat;
        internal int LevelIdValue = -1;
        internal int OwnerViewIdValue = -1;
        internal Location Loc;
        internal ElementType TypeElem;
        internal List<Parameter> Params = new List<Parameter>();
        private bool _pinned;

        public Category Category => Cat == null ? null : Doc.Settings.Categories.get_Item(Cat.Value);
        public Document Document => Doc;
        public ElementId Id => new ElementId(IdValue);
        public ElementId LevelId => new ElementId(LevelIdValue);
        public Location Location => Valid().Loc;
        public ParameterSet Parameters => new ParameterSet(AllParameters());
        public string UniqueId => Uid;

        public bool Pinned
        {
            get => _pinned;
            set { var old = _pinned; Doc.Change(() => _pinned = old); _pinned = value; }
        }

        /// <summary>An instance or tag is named after its type.</summary>
        public string Name
        {
            get => TypeElem?.Name ?? NameValue;
            set { var old = NameValue; Doc.Change(() => NameValue = old); NameValue = value; }
        }

        public AnalyticalModel GetAnalyticalModel() =>
            Cat == BuiltInCategory.OST_StructuralFraming && Loc is LocationCurve ? new AnalyticalModel(this) : null;

        public ElementId GetTypeId() => TypeElem?.Id ?? ElementId.InvalidElementId;
        public bool CanHaveTypeAssigned() => TypeElem is FamilySymbol;

        /// <summary>A type of the same category as the current one.</summary>
        public bool IsValidType(ElementId typeId) =>
            CanHaveTypeAssigned() && Doc.GetElement(typeId) is FamilySymbol s && s.Cat == TypeElem.Cat;

        /// <summary>Swaps the type; instance parameters of the new family are added with their defaults.</summary>
        public ElementId ChangeTypeId(ElementId typeId)
        {
            if (!IsValidType(typeId)) throw new ArgumentException("The type is not valid for this element.");
            var oldType = TypeElem;
            var oldParams = Params;
            Doc.Change(() => { TypeElem = oldType; Params = oldParams; });
            TypeElem = (ElementType)Doc.GetElement(typeId);
            Params = oldParams.ToList();
            AddMissing(((FamilySymbol)TypeElem).FamilyValue?.InstanceDefs);
            return Id;
        }

        /// <summary>A located member gives its location line; a point-placed one its symbol instance.</summary>
        public GeometryElement get_Geometry(Options options)
        {
            var g = new GeometryElement();
            if (Location is LocationCurve lc) g.Items.Add(lc.Curve);
            else if (Location is LocationPoint) g.Items.Add(new GeometryInstance(this));
            return g;
        }

        public IList<Parameter> GetParameters(string name) => AllParameters().Where(p => p.Name == name).ToList();
        public Parameter LookupParameter(string name) => AllParameters().FirstOrDefault(p => p.Name == name);
        public Parameter get_Parameter(BuiltInParameter parameterId) => LookupParameter(Parameter.BuiltInNames[parameterId]);

        public void Dispose() { }

        #region Stand-in internals

        internal IEnumerable<Parameter> AllParameters() => Valid().Params.Concat(Doc.ParameterBindings.For(this)).ToList();

        /// <summary>Reading a deleted element throws, as in Revit.</summary>
        internal Element Valid()
        {
            if (Doc?.GetElement(Id) != this)
                throw new InvalidObjectException("The element has been deleted or is not in a document.");
            return this;
        }

        internal void AddMissing(IEnumerable<Parameter> templates)
        {
            foreach (var t in templates ?? Enumerable.Empty<Parameter>())
                if (Params.All(p => p.Name != t.Name)) Params.Add(t.CopyFor(this));
        }

        /// <summary>Adds the parameter or replaces the one of the same name (no undo: for new elements).</summary>
        internal void Put(Parameter p)
        {
            Params.RemoveAll(x => x.Name == p.Name);
            p.Owner = this;
            Params.Add(p);
        }

        /// <summary>Same kind, category and family, and named so: the type or family a new copy would clash with.</summary>
        internal bool IsNamesake(Element x, string name) =>
            x.GetType() == GetType() && x.Cat == Cat && x.Name == name && (x as ElementType)?.FamilyName == (this as ElementType)?.FamilyName;

        /// <summary>A copy for another (or the same) document; not yet in its store.</summary>
        internal virtual Element CloneFor(Document doc)
        {
            var c = (Element)MemberwiseClone();
            c.Doc = doc;
            c.IdValue = 0;
            c.Uid = null;
            c.Params = Params.Select(p => p.CopyFor(c)).ToList();
            c.Loc = Loc?.CopyFor(c);
            return c;
        }

        #endregion
    }

    /// <summary>The document's Project Information element.</summary>
    public class ProjectInfo : Element { }

    public class ElementType : Element
    {
        public virtual string FamilyName => "";

        /// <summary>A copy with the same parameter values under a new name, unique among its kind.</summary>
        public ElementType Duplicate(string name)
        {
            if (Doc.Elements.Any(t => IsNamesake(t, name)))
                throw new ArgumentException($"The name '{name}' is already in use.");
            var copy = (ElementType)CloneFor(Doc);
            copy.NameValue = name;
            Doc.Add(copy);
            foreach (var p in Doc.ParameterBindings.For(this).Where(p => p.HasValue))
                copy.LookupParameter(p.Name).Value = p.Value;
            return copy;
        }

        public bool IsValidDefaultFamilyType(ElementId familyCategoryId) =>
            this is FamilySymbol && Cat != null && (int)Cat == familyCategoryId.IntegerValue;
    }

    public class FamilySymbol : ElementType
    {
        internal Family FamilyValue;
        internal bool Active;

        public Family Family => FamilyValue;
        public override string FamilyName => FamilyValue?.Name ?? "";
        /// <summary>Active once activated or once an instance of it exists.</summary>
        public bool IsActive => Active || Doc.Elements.Any(e => e.TypeElem == this);
        public void Activate()
        {
            if (Active) return;
            Doc.Change(() => Active = false);
            Active = true;
        }

        internal override Element CloneFor(Document doc)
        {
            var c = (FamilySymbol)base.CloneFor(doc);
            c.Active = false;
            return c;
        }
    }

    public class FamilyInstance : Element
    {
        public FamilySymbol Symbol => (FamilySymbol)TypeElem;
    }

    /// <summary>A loaded family: its category, and the parameters its types and instances get.</summary>
    public class Family : Element
    {
        internal List<Parameter> InstanceDefs = new List<Parameter>();
        internal List<Parameter> TypeDefs = new List<Parameter>();
        /// <summary>The family's own lines (its symbol geometry).</summary>
        internal List<Curve> Geometry = new List<Curve>();
        /// <summary>A family has no category of its own (Cat stays null); this is the category of its types.</summary>
        internal BuiltInCategory? FamilyCat;
        public Category FamilyCategory => FamilyCat == null ? null : Doc.Settings.Categories.get_Item(FamilyCat.Value);

        public ISet<ElementId> GetFamilySymbolIds() =>
            new HashSet<ElementId>(Doc.Elements.OfType<FamilySymbol>().Where(s => s.FamilyValue == this).Select(s => s.Id));
    }

    public class FloorType : ElementType
    {
        internal CompoundStructure Structure = new CompoundStructure();
        internal bool Foundation;
        public bool IsFoundationSlab => Foundation;

        /// <summary>A copy: changes reach the type only through SetCompoundStructure.</summary>
        public CompoundStructure GetCompoundStructure() => Structure.Copy();
        public void SetCompoundStructure(CompoundStructure structure)
        {
            var old = Structure;
            Doc.Change(() => Structure = old);
            Structure = structure.Copy();
        }

        internal override Element CloneFor(Document doc)
        {
            var c = (FloorType)base.CloneFor(doc);
            c.Structure = Structure.Copy();
            return c;
        }
    }

    public class CompoundStructure
    {
        internal List<CompoundStructureLayer> Layers = new List<CompoundStructureLayer>();

        public int LayerCount => Layers.Count;
        public IList<CompoundStructureLayer> GetLayers() => Layers.Select(l => l.Copy()).ToList();
        /// <summary>Layers are numbered by position (LayerId 0 is the first).</summary>
        public void SetLayers(IList<CompoundStructureLayer> layers) =>
            Layers = layers.Select((l, i) => { var c = l.Copy(); c.LayerId = i; return c; }).ToList();

        internal CompoundStructure Copy() => new CompoundStructure { Layers = GetLayers().ToList() };
    }

    /// <summary>Materials are not modelled.</summary>
    public class CompoundStructureLayer
    {
        public CompoundStructureLayer() { }
        public CompoundStructureLayer(double width, MaterialFunctionAssignment function, ElementId materialId)
        {
            Width = width;
            Function = function;
        }
        public double Width { get; set; }
        public MaterialFunctionAssignment Function { get; set; }
        public ElementId DeckProfileId { get; set; } = ElementId.InvalidElementId;
        public StructDeckEmbeddingType DeckEmbeddingType { get; set; }
        public int LayerId { get; internal set; }
        internal CompoundStructureLayer Copy() => (CompoundStructureLayer)MemberwiseClone();
    }

    public class Level : Element
    {
        internal double ElevationValue;
        public double Elevation => ElevationValue;
    }

    public class Wall : Element { }

    /// <summary>A view; its graphics are not drawn, so hiding, visibility and filter overrides change nothing.</summary>
    public class View : Element
    {
        internal ViewType Kind;
        internal int ScaleValue = 96;
        internal int GenLevelId = -1;

        public DisplayStyle DisplayStyle { get; set; }
        public ViewDetailLevel DetailLevel { get; set; }
        public bool AreAnalyticalModelCategoriesHidden { get; set; }
        public ViewType ViewType => Kind;
        /// <summary>The stand-in's views are never templates.</summary>
        public bool IsTemplate => false;
        public int Scale => ScaleValue;
        public string ViewName => Name;

        public void HideElements(ICollection<ElementId> elementIdSet) { }
        public void UnhideElements(ICollection<ElementId> elementIdSet) { }
        public void SetFilterOverrides(ElementId filterElementId, OverrideGraphicSettings settings) { }
        public void SetVisibility(Category category, bool show) { }
    }

    public class View3D : View
    {
        public static View3D CreateIsometric(Document document, ElementId viewFamilyTypeId)
        {
            if (!(document.GetElement(viewFamilyTypeId) is ViewFamilyType t)) throw new ArgumentException("The id is not a view family type.");
            var n = document.Elements.OfType<View3D>().Count() + 1;
            return document.Add(new View3D { Kind = ViewType.ThreeD, NameValue = $"{t.Name} {n}" });
        }
    }

    public class ViewSchedule : View { }

    public class ViewFamilyType : ElementType
    {
        internal ViewFamily FamilyKind;
        public ViewFamily ViewFamily => FamilyKind;
    }

    /// <summary>A named view filter; view filters are not applied, so its categories and rules are not kept.</summary>
    public class ParameterFilterElement : Element
    {
        public static ParameterFilterElement Create(Document document, string name, ICollection<ElementId> categories) =>
            document.Add(new ParameterFilterElement { NameValue = name });

        public void ClearRules() { }
        public void SetCategories(ICollection<ElementId> categories) { }
        public void SetRules(IList<FilterRule> rules) { }
    }

    public class FillPatternElement : Element { }

    public class IndependentTag : Element
    {
        internal int TaggedId;
        private XYZ _head;

        public ElementId TaggedLocalElementId => new ElementId(TaggedId);
        public XYZ TagHeadPosition
        {
            get => _head;
            set { var old = _head; Doc.Change(() => _head = old); _head = value; }
        }
    }

    public class DetailCurve : Element
    {
        internal Curve CurveValue;
        public Curve GeometryCurve => CurveValue.For(Id);
    }

    public class Dimension : Element { }

    /// <summary>Only handed to a view filter, which is not applied.</summary>
    public class FilterRule
    {
        internal FilterRule() { }
    }

    public static class ParameterFilterRuleFactory
    {
        public static FilterRule CreateBeginsWithRule(ElementId parameter, string value, bool caseSensitive) => new FilterRule();
        public static FilterRule CreateContainsRule(ElementId parameter, string value, bool caseSensitive) => new FilterRule();
        public static FilterRule CreateNotBeginsWithRule(ElementId parameter, string value, bool caseSensitive) => new FilterRule();
        public static FilterRule CreateNotContainsRule(ElementId parameter, string value, bool caseSensitive) => new FilterRule();
    }

    /// <summary>View graphics are not rebuilt: the settings are not kept.</summary>
    public class OverrideGraphicSettings
    {
        public OverrideGraphicSettings SetProjectionFillColor(Color color) => this;
        public OverrideGraphicSettings SetProjectionFillPatternId(ElementId fillPatternId) => this;
        public OverrideGraphicSettings SetProjectionLineColor(Color color) => this;
    }

    /// <summary>Draw order is not modelled.</summary>
    public static class DetailElementOrderUtils
    {
        public static void BringToFront(Document document, View view, ElementId detailId) { }
    }
}
