// Stand-in for the Revit API (RevitAPI.dll): FilteredElementCollector, which narrows in place.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Elements of a document, of a view (the elements the view owns plus the located model
    /// elements on any level), or of a set of ids, in store order. Each filter narrows this
    /// collector and returns it.
    /// </summary>
    public class FilteredElementCollector : IEnumerable<Element>, IDisposable
    {
        private readonly Document _doc;
        private readonly Func<Element, bool> _scope;
        private readonly List<Func<Element, bool>> _filters = new List<Func<Element, bool>>();

        public FilteredElementCollector(Document document) : this(document, e => true) { }

        public FilteredElementCollector(Document document, ElementId viewId)
            : this(document, e => e.OwnerViewIdValue == viewId.IntegerValue || (e.OwnerViewIdValue == -1 && e.Loc != null))
        {
            if (!(document.GetElement(viewId) is View)) throw new ArgumentException("The id is not a view of the document.");
        }

        public FilteredElementCollector(Document document, ICollection<ElementId> elementIds)
            : this(document, e => elementIds.Contains(e.Id))
        {
            if (elementIds == null || elementIds.Count == 0) throw new ArgumentException("The id collection is empty.");
        }

        private FilteredElementCollector(Document document, Func<Element, bool> scope)
        {
            _doc = document;
            _scope = scope;
        }

        private FilteredElementCollector Where(Func<Element, bool> filter)
        {
            _filters.Add(filter);
            return this;
        }

        /// <summary>The class or any class derived from it.</summary>
        public FilteredElementCollector OfClass(Type type) => Where(type.IsInstanceOfType);
        public FilteredElementCollector OfCategory(BuiltInCategory category) => Where(e => e.Cat == category);
        public FilteredElementCollector WhereElementIsElementType() => Where(e => e is ElementType);
        public FilteredElementCollector WhereElementIsNotElementType() => Where(e => !(e is ElementType));

        public Element FirstElement() => this.FirstOrDefault();
        public ICollection<ElementId> ToElementIds() => this.Select(e => e.Id).ToList();
        public FilteredElementIdIterator GetElementIdIterator() => new FilteredElementIdIterator(ToElementIds().ToList());

        /// <summary>A snapshot, so the document may change while it is enumerated.</summary>
        public IEnumerator<Element> GetEnumerator() =>
            _doc.Elements.Where(e => _scope(e) && _filters.All(f => f(e))).ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        public void Dispose() { }
    }

    public class FilteredElementIdIterator
    {
        private readonly List<ElementId> _ids;
        private int _index = -1;
        internal FilteredElementIdIterator(List<ElementId> ids) { _ids = ids; }

        public ElementId Current => _ids[_index];
        public bool MoveNext() => ++_index < _ids.Count;
        public void Reset() => _index = -1;
    }
}
