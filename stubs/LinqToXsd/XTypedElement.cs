// Stand-in for the LINQ to XSD runtime (Xml.Schema.Linq), which no package registry serves here
// (LinqToXsd and XObjectsCore give NU1101). Only what BimLibrary's generated JoistConfigurations.cs uses.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Schema;

namespace Xml.Schema.Linq
{
    /// <summary>
    /// A typed view of one XElement. Every typed property reads and writes that element, so the
    /// XML is the only state.
    /// </summary>
    public abstract class XTypedElement
    {
        private XElement xElement;

        /// <summary>
        /// A new object gets an empty element named by its SchemaName on first use. The element
        /// carries this object as an annotation, so ToXTypedElement hands back the same object.
        /// </summary>
        public virtual XElement Untyped
        {
            get
            {
                if (xElement == null)
                    Untyped = new XElement(((IXMetaData)this).SchemaName);
                return xElement;
            }
            set
            {
                xElement = value;
                value.AddAnnotation(this);
            }
        }

        /// <summary>
        /// A deep copy of the element, wrapped in a new object of the same type.
        /// </summary>
        public virtual XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement(this);
        }

        protected XAttribute Attribute(XName name)
        {
            return Untyped.Attribute(name);
        }

        /// <summary>
        /// Writes the value in the datatype's lexical form; null removes the attribute.
        /// </summary>
        protected void SetAttribute(XName name, object value, XmlSchemaDatatype datatype)
        {
            Untyped.SetAttributeValue(name, value == null ? null : XTypedServices.ToXmlString(value, datatype));
        }

        protected internal XElement GetElement(XName name)
        {
            return Untyped.Element(name);
        }

        /// <summary>
        /// Sets the typed child (an XTypedElement) called name; null removes it.
        /// </summary>
        protected void SetElement(XName name, object value)
        {
            PlaceElement(name, value == null ? null : XTypedServices.AsChild((XTypedElement)value, name));
        }

        /// <summary>
        /// Sets the simple-valued child called name, written in the datatype's lexical form; null
        /// removes it.
        /// </summary>
        protected void SetElement(XName name, object value, XmlSchemaDatatype datatype)
        {
            PlaceElement(name, value == null ? null : new XElement(name, XTypedServices.ToXmlString(value, datatype)));
        }

        /// <summary>
        /// An existing child is replaced where it stands; a new one goes where the content model
        /// puts it.
        /// </summary>
        private void PlaceElement(XName name, XElement child)
        {
            XElement existing = GetElement(name);
            if (existing == null)
            {
                if (child != null)
                    AddInOrder(child);
            }
            else if (child == null)
                existing.Remove();
            else
                existing.ReplaceWith(child);
        }

        /// <summary>
        /// Adds the child after the last child that the content model places before it or beside
        /// it (so repeated children keep their order), or first when there is none.
        /// </summary>
        internal void AddInOrder(XElement child)
        {
            List<XName> order = ((IXMetaData)this).GetContentModel().ChildNames.ToList();
            int position = order.IndexOf(child.Name);
            XElement previous = Untyped.Elements().LastOrDefault(e => order.IndexOf(e.Name) is var i && i >= 0 && i <= position);
            if (previous != null)
                previous.AddAfterSelf(child);
            else
                Untyped.AddFirst(child);
        }
    }
}
