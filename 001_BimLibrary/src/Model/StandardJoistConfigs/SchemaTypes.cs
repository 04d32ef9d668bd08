namespace BimLibrary.Model.StandardJoistConfigs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using Xml.Schema.Linq;

    /// <summary>
    /// The base of the four complex types of the configurations schema. The XSD that
    /// JoistConfigurations.cs was generated from is not in the repository, so these types are
    /// written by hand in the generated form: each names its children in schema order and reads,
    /// as read-only properties, the ones Joist.CreateJoistWebConfiguration uses.
    /// </summary>
    public abstract class SchemaTypeElement : XTypedElement, IXMetaData
    {
        private const string Namespace = "BimLibrary.Model.StandardJoistConfigs";

        /// <summary>
        /// Every child of these types holds a simple value, so none needs a typed wrapper.
        /// </summary>
        private static readonly Dictionary<XName, Type> localElementDictionary = new Dictionary<XName, Type>();

        private readonly XName schemaName;
        private readonly ContentModelEntity contentModel;

        protected SchemaTypeElement(string typeName, ContentModelEntity contentModel)
        {
            this.schemaName = XName.Get(typeName, Namespace);
            this.contentModel = contentModel;
        }

        protected static ContentModelEntity Sequence(params string[] childNames)
        {
            return new SequenceContentModelEntity(childNames.Select(n => new NamedContentModelEntity(XName.Get(n, Namespace))).ToArray());
        }

        /// <summary>
        /// The child's value; default(T) when the child is missing.
        /// </summary>
        protected T Value<T>(string childName, XmlTypeCode typeCode)
        {
            return XTypedServices.ParseValue<T>(GetElement(XName.Get(childName, Namespace)), XmlSchemaType.GetBuiltInSimpleType(typeCode).Datatype);
        }

        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary { get { return localElementDictionary; } }

        XName IXMetaData.SchemaName { get { return schemaName; } }

        SchemaOrigin IXMetaData.TypeOrigin { get { return SchemaOrigin.Fragment; } }

        ILinqToXsdTypeManager IXMetaData.TypeManager { get { return LinqToXsdTypeManager.Instance; } }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return contentModel;
        }
    }

    /// <summary>
    /// One standard configuration (a Joists/Joist element): the series and depths it covers, its
    /// span limits and seat depth, and for a girder series the panels and panel load it allows.
    /// MemberSizes and SteelInventory give its top chord through its ID.
    /// </summary>
    public class joistDefinition : SchemaTypeElement
    {
        private static readonly ContentModelEntity contentModel = Sequence("ID", "Series", "MinDepth", "MaxDepth",
            "MinSpanPerDepth", "MaxSpanPerDepth", "SeatDepth", "MinPanels", "MaxPanels", "MaxLoad");

        public joistDefinition() : base("joistDefinition", contentModel) { }

        /// <summary>
        /// xs:integer, held as a Decimal like MemberSize.JoistID.
        /// </summary>
        public decimal ID { get { return Value<decimal>("ID", XmlTypeCode.Integer); } }

        /// <summary>
        /// The letters of the designation after the depth: K, KCS, LH, DLH, CJ, E, or G, BG, VG
        /// for girders.
        /// </summary>
        public string Series { get { return Value<string>("Series", XmlTypeCode.String); } }

        /// <summary>
        /// Depths in inches, both inclusive.
        /// </summary>
        public decimal MinDepth { get { return Value<decimal>("MinDepth", XmlTypeCode.Decimal); } }
        public decimal MaxDepth { get { return Value<decimal>("MaxDepth", XmlTypeCode.Decimal); } }

        /// <summary>
        /// Span limits in feet of span per inch of depth, both inclusive.
        /// </summary>
        public decimal MinSpanPerDepth { get { return Value<decimal>("MinSpanPerDepth", XmlTypeCode.Decimal); } }
        public decimal MaxSpanPerDepth { get { return Value<decimal>("MaxSpanPerDepth", XmlTypeCode.Decimal); } }

        /// <summary>
        /// Seat depth in inches at both ends.
        /// </summary>
        public decimal SeatDepth { get { return Value<decimal>("SeatDepth", XmlTypeCode.Decimal); } }

        /// <summary>
        /// Girder series only: the numbers of panels allowed, both inclusive, and the largest panel
        /// point load in kips.
        /// </summary>
        public decimal MinPanels { get { return Value<decimal>("MinPanels", XmlTypeCode.Integer); } }
        public decimal MaxPanels { get { return Value<decimal>("MaxPanels", XmlTypeCode.Integer); } }
        public decimal MaxLoad { get { return Value<decimal>("MaxLoad", XmlTypeCode.Decimal); } }
    }

    /// <summary>
    /// The criteria a panel must meet to count as an end, variable or trial panel. Nothing in the
    /// library reads them yet, so the type holds no property.
    /// </summary>
    public class joistPanelCriteria : SchemaTypeElement
    {
        public joistPanelCriteria() : base("joistPanelCriteria", Sequence()) { }
    }

    /// <summary>
    /// The web members of a member size. Nothing in the library reads them yet, so the type holds
    /// no property.
    /// </summary>
    public class webDesc : SchemaTypeElement
    {
        public webDesc() : base("webDesc", Sequence()) { }

        public static explicit operator webDesc(XElement xe)
        {
            return XTypedServices.ToXTypedElement<webDesc>(xe, LinqToXsdTypeManager.Instance);
        }
    }

    /// <summary>
    /// One steel size of the inventory (a SteelInventory/Size element). Legs and thickness are in
    /// inches; for a top chord angle the vertical leg is the chord's depth.
    /// </summary>
    public class inventorySize : SchemaTypeElement
    {
        private static readonly ContentModelEntity contentModel = Sequence("ID", "Name", "HorizontalLeg", "VerticalLeg", "Thickness");

        public inventorySize() : base("inventorySize", contentModel) { }

        public decimal ID { get { return Value<decimal>("ID", XmlTypeCode.Integer); } }
        public string Name { get { return Value<string>("Name", XmlTypeCode.String); } }
        public decimal HorizontalLeg { get { return Value<decimal>("HorizontalLeg", XmlTypeCode.Decimal); } }
        public decimal VerticalLeg { get { return Value<decimal>("VerticalLeg", XmlTypeCode.Decimal); } }
        public decimal Thickness { get { return Value<decimal>("Thickness", XmlTypeCode.Decimal); } }
    }
}
