// Stand-in for the Revit API (RevitAPI.dll): the document and its element store, element
// creation, the application (version, shared-parameter file, DocumentChanged) and copying
// elements between documents.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// One element store. Every change records how to undo it; a change outside an open
    /// transaction throws, and a transaction disposed without Commit undoes its changes.
    /// </summary>
    public class Document
    {
        private readonly List<Element> _elements = new List<Element>();
        private readonly Dictionary<int, Element> _byId = new Dictionary<int, Element>();
        private readonly List<Action> _undo = new List<Action>();
        private readonly List<int> _added = new List<int>();
        private readonly Dictionary<int, int> _defaultTypes = new Dictionary<int, int>();
        private readonly string _guid = Guid.NewGuid().ToString();
        private int _nextId = 1;

        internal readonly List<FailureMessageAccessor> Warnings = new List<FailureMessageAccessor>();
        internal Transaction Open;
        /// <summary>While set, changes need no transaction and are not undone (file reading, prompts).</summary>
        internal bool Unrecorded;
        internal int ActiveViewId = -1;

        /// <summary>Ids below firstId stay free for the elements a model file numbers itself.</summary>
        internal Document(Autodesk.Revit.ApplicationServices.Application app, string pathName, bool isFamily, int firstId)
        {
            _nextId = firstId;
            Application = app;
            PathName = pathName;
            IsFamilyDocument = isFamily;
            ParameterBindings = new BindingMap(this);
            Create = new Autodesk.Revit.Creation.Document(this);
            Unrecorded = true;
            ProjectInformation = Add(new ProjectInfo { NameValue = "Project Information", Cat = BuiltInCategory.OST_ProjectInformation });
            Unrecorded = false;
        }

        public Autodesk.Revit.ApplicationServices.Application Application { get; }
        public BindingMap ParameterBindings { get; }
        public Autodesk.Revit.Creation.Document Create { get; }
        public ProjectInfo ProjectInformation { get; }
        public Settings Settings { get; } = new Settings();
        public View ActiveView => GetElement(new ElementId(ActiveViewId)) as View;
        public bool IsFamilyDocument { get; }
        public string PathName { get; }
        public string Title => string.IsNullOrEmpty(PathName) ? "Project1" : Path.GetFileNameWithoutExtension(PathName);

        public Element GetElement(ElementId id) => id != null && _byId.TryGetValue(id.IntegerValue, out var e) ? e : null;
        public Element GetElement(Reference reference) => reference == null ? null : GetElement(reference.ElementId);
        public Element GetElement(string uniqueId) => _elements.FirstOrDefault(e => e.Uid == uniqueId);

        /// <summary>The type set for the category, or else its first loaded type.</summary>
        public ElementId GetDefaultFamilyTypeId(ElementId familyCategoryId)
        {
            if (_defaultTypes.TryGetValue(familyCategoryId.IntegerValue, out var id) && _byId.ContainsKey(id)) return new ElementId(id);
            return _elements.OfType<FamilySymbol>().FirstOrDefault(s => s.IsValidDefaultFamilyType(familyCategoryId))?.Id ?? ElementId.InvalidElementId;
        }

        public void SetDefaultFamilyTypeId(ElementId familyCategoryId, ElementId familyTypeId)
        {
            if (!(GetElement(familyTypeId) is ElementType t) || !t.IsValidDefaultFamilyType(familyCategoryId))
                throw new ArgumentException("The type is not a valid default for the category.");
            var key = familyCategoryId.IntegerValue;
            var had = _defaultTypes.TryGetValue(key, out var old);
            Change(() => { if (had) _defaultTypes[key] = old; else _defaultTypes.Remove(key); });
            _defaultTypes[key] = familyTypeId.IntegerValue;
        }

        /// <summary>Deletes the element and what depends on it (instances of a type, types of a family, tags, view-owned elements).</summary>
        public ICollection<ElementId> Delete(ElementId elementId)
        {
            var gone = new List<Element> { GetElement(elementId) ?? throw new ArgumentException("The element is not in the document.") };
            for (var i = 0; i < gone.Count; i++)
            {
                var on = gone[i];
                gone.AddRange(_elements.Where(e => !gone.Contains(e) && (e.TypeElem == on || e.OwnerViewIdValue == on.IdValue
                    || (e as FamilySymbol)?.FamilyValue == on || (e as IndependentTag)?.TaggedId == on.IdValue)).ToList());
            }
            foreach (var e in gone)
            {
                var index = _elements.IndexOf(e);
                Change(() => { _elements.Insert(index, e); _byId[e.IdValue] = e; });
                _elements.RemoveAt(index);
                _byId.Remove(e.IdValue);
            }
            return gone.Select(e => e.Id).ToList();
        }

        /// <summary>
        /// Does nothing and always returns true in this stub, whereas Revit closes the document and
        /// it can no longer be used.
        /// </summary>
        public bool Close(bool saveModified) => true;
        public bool LoadFamily(string filename) => ModelFile.LoadFamily(this, filename);
        /// <summary>
        /// An empty body in this stub, unlike Revit, where Regenerate updates the model's geometry
        /// and derived data after changes.
        /// </summary>
        public void Regenerate() { }

        #region Stand-in internals

        internal IEnumerable<Element> Elements => _elements;

        internal void Change(Action undo)
        {
            if (Unrecorded) return;
            if (Open == null) throw new InvalidOperationException("The document cannot be modified outside of an open transaction.");
            _undo.Add(undo);
        }

        internal T Add<T>(T e) where T : Element
        {
            Change(() => { _elements.Remove(e); _byId.Remove(e.IdValue); _added.Remove(e.IdValue); });
            if (e.IdValue <= 0) e.IdValue = _nextId;
            if (_byId.ContainsKey(e.IdValue)) throw new ArgumentException($"The id {e.IdValue} is already in use.");
            _nextId = Math.Max(_nextId, e.IdValue + 1);
            e.Doc = this;
            e.Uid = $"{_guid}-{e.IdValue:x8}";
            if (e.Loc != null) e.Loc.Owner = e;
            _elements.Add(e);
            _byId[e.IdValue] = e;
            if (!Unrecorded) _added.Add(e.IdValue);
            return e;
        }

        /// <summary>A family instance with its family's and Revit's own parameters.</summary>
        internal FamilyInstance Place(FamilySymbol symbol, Location location, int levelId, int ownerViewId, int id = 0)
        {
            var fi = new FamilyInstance { IdValue = id, TypeElem = symbol, Cat = symbol.Cat, Loc = location, LevelIdValue = levelId, OwnerViewIdValue = ownerViewId };
            fi.AddMissing(symbol.FamilyValue?.InstanceDefs);
            var builtIn = new List<Parameter> { new Parameter("Comments", ParameterType.Text), new Parameter("Mark", ParameterType.Text) };
            if (symbol.Cat == BuiltInCategory.OST_StructuralFraming && location is LocationCurve)
                builtIn.AddRange(new[]
                {
                    new Parameter("Reference Level", ParameterType.ElementId, levelId),
                    new Parameter("Start Level Offset", ParameterType.Length, 0.0),
                    new Parameter("End Level Offset", ParameterType.Length, 0.0),
                    new Parameter("z Justification", ParameterType.Integer, 0),
                    new Parameter("z Offset Value", ParameterType.Length, 0.0),
                    new Parameter("Cross-Section Rotation", ParameterType.Angle, 0.0),
                    new Parameter("Length", ParameterType.Length) { Computed = e => ((LocationCurve)e.Loc).Curve.Length }
                });
            fi.AddMissing(builtIn);
            return Add(fi);
        }

        /// <summary>Ends the outer transaction: keeps the changes and reports the added elements.</summary>
        internal void CommitAll()
        {
            _undo.Clear();
            Warnings.Clear();
            var added = _added.Where(_byId.ContainsKey).Select(i => new ElementId(i)).ToList();
            _added.Clear();
            Application.OnDocumentChanged(added);
        }

        internal int Mark => _undo.Count;

        internal void RollBack(int mark)
        {
            while (_undo.Count > mark)
            {
                var undo = _undo[_undo.Count - 1];
                _undo.RemoveAt(_undo.Count - 1);
                undo();
            }
        }

        #endregion
    }

    public static class ElementTransformUtils
    {
        /// <summary>
        /// Copies the elements with the types and families they use. A type the destination already
        /// has (same kind, family and name) is reused, and a CannotCopyDuplicates warning is posted.
        /// </summary>
        public static ICollection<ElementId> CopyElements(Document sourceDocument, ICollection<ElementId> elementsToCopy,
            Document destinationDocument, Transform transform, CopyPasteOptions options)
        {
            // The transform and options are ignored in this stub, so copies keep their source
            // locations; Revit applies the transform to the copied elements.
            var map = new Dictionary<Element, Element>();
            Element CopyOf(Element e)
            {
                if (e == null) return null;
                if (map.TryGetValue(e, out var done)) return done;
                if (e is ElementType || e is Family)
                {
                    var same = destinationDocument.Elements.FirstOrDefault(x => e.IsNamesake(x, e.Name));
                    if (same != null)
                    {
                        destinationDocument.Warnings.Add(new FailureMessageAccessor(BuiltInFailures.CopyPasteFailures.CannotCopyDuplicates,
                            $"Duplicate types were found: the existing '{same.Name}' is used."));
                        return map[e] = same;
                    }
                }
                var c = e.CloneFor(destinationDocument);
                map[e] = c;
                c.TypeElem = (ElementType)CopyOf(e.TypeElem);
                if (c is FamilySymbol s) s.FamilyValue = (Family)CopyOf(s.FamilyValue);
                var level = sourceDocument.GetElement(e.LevelId);
                c.LevelIdValue = destinationDocument.Elements.OfType<Level>().FirstOrDefault(l => l.Name == level?.Name)?.IdValue ?? -1;
                c.OwnerViewIdValue = -1;
                return destinationDocument.Add(c);
            }
            return elementsToCopy.Select(id => CopyOf(sourceDocument.GetElement(id) ?? throw new ArgumentException($"No element {id} to copy.")).Id).ToList();
        }
    }
}

namespace Autodesk.Revit.DB.Events
{
    public class DocumentChangedEventArgs : EventArgs
    {
        private readonly ICollection<ElementId> _added;
        internal DocumentChangedEventArgs(ICollection<ElementId> added) { _added = added; }
        public ICollection<ElementId> GetAddedElementIds() => _added.ToList();
    }
}

namespace Autodesk.Revit.Creation
{
    public class Document
    {
        private readonly DB.Document _doc;
        internal Document(DB.Document doc) { _doc = doc; }

        public DetailCurve NewDetailCurve(View view, Curve geometryCurve) =>
            _doc.Add(new DetailCurve { Cat = BuiltInCategory.OST_Lines, NameValue = "Detail Lines", OwnerViewIdValue = view.IdValue, CurveValue = geometryCurve });

        public Dimension NewDimension(View view, Line line, ReferenceArray references)
        {
            // The line and the references are only checked here and give the new dimension no
            // position or references, unlike Revit, which builds the dimension from them.
            if (references.Size < 2 || references.Items.Contains(null)) throw new ArgumentException("A dimension needs two or more references.");
            return _doc.Add(new Dimension { Cat = BuiltInCategory.OST_Dimensions, NameValue = "Dimension", OwnerViewIdValue = view.IdValue });
        }

        /// <summary>
        /// The structural type argument is ignored in this stub, unlike Revit, which uses it to set
        /// the kind of structural member the new instance is.
        /// </summary>
        public FamilyInstance NewFamilyInstance(Curve curve, FamilySymbol symbol, Level level, StructuralType structuralType) =>
            _doc.Place(symbol, new LocationCurve(curve), level?.IdValue ?? -1, -1);

        /// <summary>A view-specific (detail) instance owned by the view.</summary>
        public FamilyInstance NewFamilyInstance(XYZ origin, FamilySymbol symbol, View specView) =>
            _doc.Place(symbol, new LocationPoint(origin), -1, specView.IdValue);

        /// <summary>A tag owned by the view, of the document's default tag type for framing.</summary>
        public IndependentTag NewTag(View dbView, Element elemToTag, bool addLeader, TagMode tagMode, TagOrientation tagOrientation, XYZ pnt)
        {
            if (elemToTag.Cat != BuiltInCategory.OST_StructuralFraming) throw new ArgumentException("The element has no tag category.");
            var type = _doc.GetElement(_doc.GetDefaultFamilyTypeId(new ElementId(BuiltInCategory.OST_StructuralFramingTags))) as FamilySymbol
                ?? throw new InvalidOperationException("No tag family is loaded for structural framing.");
            var tag = new IndependentTag { Cat = BuiltInCategory.OST_StructuralFramingTags, TypeElem = type, OwnerViewIdValue = dbView.IdValue, TaggedId = elemToTag.IdValue };
            _doc.Add(tag);
            tag.TagHeadPosition = pnt;
            return tag;
        }
    }

    public class Application
    {
        public CategorySet NewCategorySet() => new CategorySet();
        public InstanceBinding NewInstanceBinding(CategorySet categorySet) => new InstanceBinding { Categories = categorySet };
        public TypeBinding NewTypeBinding(CategorySet categorySet) => new TypeBinding { Categories = categorySet };
    }
}

namespace Autodesk.Revit.ApplicationServices
{
    public class Application
    {
        internal readonly HashSet<DockablePaneId> Panes = new HashSet<DockablePaneId>();

        public Autodesk.Revit.Creation.Application Create { get; } = new Autodesk.Revit.Creation.Application();
        public event EventHandler<DocumentChangedEventArgs> DocumentChanged;
        public string SharedParametersFilename { get; set; }

        /// <summary>"Autodesk Revit 2016", or the value of the REVIT_VERSION_NAME environment variable.</summary>
        public string VersionName
        {
            get
            {
                var v = Environment.GetEnvironmentVariable("REVIT_VERSION_NAME");
                // Gives a fixed string unless the environment variable is set, unlike Revit, which
                // reports the version name of the running application.
                return string.IsNullOrEmpty(v) ? "Autodesk Revit 2016" : v;
            }
        }

        /// <summary>Null when no file is set or the file is missing.</summary>
        public DefinitionFile OpenSharedParameterFile() => DefinitionFile.Open(SharedParametersFilename);

        /// <summary>Reads a model (.rvt) or family (.rfa) file; see ModelFile for the format.</summary>
        public Document OpenDocumentFile(string modelPathName) => ModelFile.Open(this, modelPathName);

        internal void OnDocumentChanged(ICollection<ElementId> added) =>
            DocumentChanged?.Invoke(this, new DocumentChangedEventArgs(added));
    }
}
