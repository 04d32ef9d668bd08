// Stand-in for the LINQ to XSD runtime (Xml.Schema.Linq), which no package registry serves here
// (LinqToXsd and XObjectsCore give NU1101). Only what BimLibrary's generated JoistConfigurations.cs uses.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Xml.Schema.Linq
{
    /// <summary>
    /// A live list view of the container's children called itemName: reading walks the XML, and
    /// every change edits it.
    /// </summary>
    public class XTypedList<T> : IList<T> where T : XTypedElement
    {
        private readonly XTypedElement container;
        private readonly ILinqToXsdTypeManager typeManager;
        private readonly XName itemName;

        public XTypedList(XTypedElement container, ILinqToXsdTypeManager typeManager, XName itemName)
        {
            this.container = container;
            this.typeManager = typeManager;
            this.itemName = itemName;
        }

        /// <summary>
        /// A view whose children are exactly the given items, in their order.
        /// </summary>
        public static XTypedList<T> Initialize(XTypedElement container, ILinqToXsdTypeManager typeManager, IEnumerable<T> items, XName itemName)
        {
            var list = new XTypedList<T>(container, typeManager, itemName);
            XTypedServices.SetList(list, items.ToList());
            return list;
        }

        private IEnumerable<XElement> Items => container.Untyped.Elements(itemName);

        public T this[int index]
        {
            get { return XTypedServices.ToXTypedElement<T>(Items.ElementAt(index), typeManager); }
            set { Items.ElementAt(index).ReplaceWith(XTypedServices.AsChild(value, itemName)); }
        }

        public int Count => Items.Count();

        public bool IsReadOnly => false;

        /// <summary>
        /// The item goes after the last one, or where the container's content model puts it. An
        /// item that already sits in a tree is copied.
        /// </summary>
        public void Add(T item)
        {
            container.AddInOrder(XTypedServices.AsChild(item, itemName));
        }

        public void Insert(int index, T item)
        {
            if (index == Count)
                Add(item);
            else
                Items.ElementAt(index).AddBeforeSelf(XTypedServices.AsChild(item, itemName));
        }

        public int IndexOf(T item) => Items.ToList().IndexOf(item.Untyped);

        public bool Contains(T item) => IndexOf(item) >= 0;

        public bool Remove(T item)
        {
            if (!Contains(item))
                return false;
            item.Untyped.Remove();
            return true;
        }

        public void RemoveAt(int index) => Items.ElementAt(index).Remove();

        public void Clear() => Items.Remove();

        public void CopyTo(T[] array, int arrayIndex)
        {
            foreach (T item in this)
                array[arrayIndex++] = item;
        }

        public IEnumerator<T> GetEnumerator() => Items.Select(e => XTypedServices.ToXTypedElement<T>(e, typeManager)).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
