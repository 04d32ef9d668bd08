// Stand-in for the LINQ to XSD runtime (Xml.Schema.Linq), which no package registry serves here
// (LinqToXsd and XObjectsCore give NU1101). Only what BimLibrary's generated JoistConfigurations.cs uses.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;

namespace Xml.Schema.Linq
{
    /// <summary>
    /// The runtime's services to generated code: wrapping elements in typed objects, loading,
    /// saving and converting simple values through their schema datatypes.
    /// </summary>
    public static class XTypedServices
    {
        /// <summary>
        /// The object already wrapping the element, or a new T wrapping it; null for null.
        /// </summary>
        public static T ToXTypedElement<T>(XElement xe, ILinqToXsdTypeManager typeManager) where T : XTypedElement
        {
            return xe == null ? null : xe.Annotation<T>() ?? (T)Wrap(typeof(T), xe);
        }

        public static T CloneXTypedElement<T>(T source) where T : XTypedElement
        {
            return (T)Wrap(source.GetType(), new XElement(source.Untyped));
        }

        public static T Load<T>(string xmlFile) where T : XTypedElement
        {
            return AsRoot<T>(XElement.Load(xmlFile));
        }

        public static T Load<T>(TextReader xmlFile) where T : XTypedElement
        {
            return AsRoot<T>(XElement.Load(xmlFile));
        }

        public static T Parse<T>(string xml) where T : XTypedElement
        {
            return AsRoot<T>(XElement.Parse(xml));
        }

        /// <summary>
        /// The Save overloads write the element indented (an XmlWriter keeps its own settings).
        /// </summary>
        public static void Save(string xmlFile, XElement xe)
        {
            xe.Save(xmlFile);
        }

        public static void Save(TextWriter tw, XElement xe)
        {
            xe.Save(tw);
        }

        public static void Save(XmlWriter xmlWriter, XElement xe)
        {
            xe.Save(xmlWriter);
        }

        /// <summary>
        /// Makes list hold value's items; nothing happens when both are the same list.
        /// </summary>
        public static void SetList<T>(IList<T> list, IList<T> value)
        {
            if (ReferenceEquals(list, value))
                return;
            // A copy first, in case value is another view of the same children.
            List<T> items = value.ToList();
            list.Clear();
            items.ForEach(list.Add);
        }

        /// <summary>
        /// The element's text as T; default(T) when the element is missing.
        /// </summary>
        public static T ParseValue<T>(XElement element, XmlSchemaDatatype datatype)
        {
            return element == null ? default(T) : ToValue<T>(element.Value, datatype);
        }

        /// <summary>
        /// The attribute's text as T; defaultValue when the attribute is missing.
        /// </summary>
        public static T ParseValue<T>(XAttribute attribute, XmlSchemaDatatype datatype, T defaultValue)
        {
            return attribute == null ? defaultValue : ToValue<T>(attribute.Value, datatype);
        }

        /// <summary>
        /// Text that is not valid for the datatype (such as "2.5" for xs:integer) throws.
        /// </summary>
        private static T ToValue<T>(string text, XmlSchemaDatatype datatype)
        {
            return (T)datatype.ChangeType(datatype.ParseValue(text, null, null), typeof(T));
        }

        internal static string ToXmlString(object value, XmlSchemaDatatype datatype)
        {
            return (string)datatype.ChangeType(value, typeof(string));
        }

        /// <summary>
        /// The value's element under the given name, ready to be added: an element that already
        /// sits in a tree is copied, a free one is used (and renamed) as it is.
        /// </summary>
        internal static XElement AsChild(XTypedElement value, XName name)
        {
            XElement element = value.Untyped.Parent == null ? value.Untyped : new XElement(value.Untyped);
            element.Name = name;
            return element;
        }

        private static T AsRoot<T>(XElement root) where T : XTypedElement
        {
            T typed = ToXTypedElement<T>(root, null);
            XName expected = ((IXMetaData)typed).SchemaName;
            if (root.Name != expected)
                throw new XmlException($"The root element is {root.Name}, not {expected}.");
            return typed;
        }

        private static XTypedElement Wrap(Type type, XElement xe)
        {
            var typed = (XTypedElement)Activator.CreateInstance(type, true);
            typed.Untyped = xe;
            return typed;
        }
    }
}
