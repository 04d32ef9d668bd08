#pragma warning disable 1591

namespace BimLibrary.Model.StandardJoistConfigs
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using System.Collections.Generic;
    using Xml.Schema.Linq;
    
    
    /// <summary>
    ///Standard Configurations for Steel Joists used for interaction with standard detailing applications.
    ///</summary>
    public class JoistConfigurations : XTypedElement, IXMetaData
    {
        
        /// <summary>
        /// Fallback for the version getter when the attribute is absent. XmlConvert.ToDecimal
        /// parses with XML rules rather than the current culture, so this is always 1m.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static System.Decimal versionDefaultValue = System.Xml.XmlConvert.ToDecimal("1");
        
        /// <summary>
        /// Maps each direct child element name to the CLR type the library wraps it in. It is
        /// static, so every instance shares it, and BuildElementDictionary fills it once from the
        /// static constructor.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, System.Type> localElementDictionary = new Dictionary<XName, System.Type>();
        
        /// <summary>
        /// Expected order of the six section children. The static constructor builds it once and
        /// GetContentModel returns it to the library.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        /// <summary>
        /// Static field initializers run before this body, so the dictionary already exists when
        /// BuildElementDictionary adds to it. The runtime runs a static constructor only once per
        /// type, so the Add calls never meet a duplicate key.
        /// </summary>
        static JoistConfigurations()
        {
            BuildElementDictionary();
            // The sequence must list the children in the order the document requires. When a
            // property setter adds a child that is not there yet, the library uses this order to
            // place it. For example, setting SteelInventory first and Joists second still writes
            // Joists ahead of SteelInventory.
            contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                        new NamedContentModelEntity(XName.Get("Joists", "BimLibrary.Model.StandardJoistConfigs")),
                        new NamedContentModelEntity(XName.Get("EndPanels", "BimLibrary.Model.StandardJoistConfigs")),
                        new NamedContentModelEntity(XName.Get("VariablePanels", "BimLibrary.Model.StandardJoistConfigs")),
                        new NamedContentModelEntity(XName.Get("TrialPanels", "BimLibrary.Model.StandardJoistConfigs")),
                        new NamedContentModelEntity(XName.Get("MemberSizes", "BimLibrary.Model.StandardJoistConfigs")),
                        new NamedContentModelEntity(XName.Get("SteelInventory", "BimLibrary.Model.StandardJoistConfigs"))});
        }
        
        /// <summary>
        ///Standard Configurations for Steel Joists used for interaction with standard detailing applications.
        ///</summary>
        public JoistConfigurations()
        {
        }
        
        /// <summary>
        /// Wraps the Joists section. The cast in the getter runs JoistsLocalType's explicit
        /// conversion operator on the found child. The setter gives the typed value to SetElement,
        /// which places it according to the content model.
        /// </summary>
        public JoistsLocalType Joists
        {
            get
            {
                // GetElement matches a direct child by full qualified name, so a Joists element in
                // no namespace or in another namespace is not found.
                XElement xe = GetElement(XName.Get("Joists", "BimLibrary.Model.StandardJoistConfigs"));
                return ((JoistsLocalType)(xe));
            }
            set
            {
                SetElement(XName.Get("Joists", "BimLibrary.Model.StandardJoistConfigs"), value);
            }
        }
        
        /// <summary>
        /// Same pattern as Joists, for the section whose items say when a panel counts as an end
        /// panel. The cast goes through EndPanelsLocalType's conversion operator.
        /// </summary>
        public EndPanelsLocalType EndPanels
        {
            get
            {
                // The namespace string here must match the one used in the content model and the
                // element dictionary, or the lookup and the placement disagree.
                XElement xe = GetElement(XName.Get("EndPanels", "BimLibrary.Model.StandardJoistConfigs"));
                return ((EndPanelsLocalType)(xe));
            }
            set
            {
                SetElement(XName.Get("EndPanels", "BimLibrary.Model.StandardJoistConfigs"), value);
            }
        }
        
        /// <summary>
        /// Wraps the VariablePanels section. This is the third entry of the sequence, so a newly
        /// set value is placed after Joists and EndPanels.
        /// </summary>
        public VariablePanelsLocalType VariablePanels
        {
            get
            {
                // Looks the child up by name on each read; nothing is cached, so the result always
                // reflects the current tree.
                XElement xe = GetElement(XName.Get("VariablePanels", "BimLibrary.Model.StandardJoistConfigs"));
                return ((VariablePanelsLocalType)(xe));
            }
            set
            {
                SetElement(XName.Get("VariablePanels", "BimLibrary.Model.StandardJoistConfigs"), value);
            }
        }
        
        /// <summary>
        /// Wraps the TrialPanels section, the fourth entry of the sequence.
        /// </summary>
        public TrialPanelsLocalType TrialPanels
        {
            get
            {
                XElement xe = GetElement(XName.Get("TrialPanels", "BimLibrary.Model.StandardJoistConfigs"));
                return ((TrialPanelsLocalType)(xe));
            }
            set
            {
                SetElement(XName.Get("TrialPanels", "BimLibrary.Model.StandardJoistConfigs"), value);
            }
        }
        
        /// <summary>
        /// Wraps the MemberSizes section. Its items are nested MemberSizeLocalType wrappers, not a
        /// separately declared type.
        /// </summary>
        public MemberSizesLocalType MemberSizes
        {
            get
            {
                XElement xe = GetElement(XName.Get("MemberSizes", "BimLibrary.Model.StandardJoistConfigs"));
                return ((MemberSizesLocalType)(xe));
            }
            set
            {
                SetElement(XName.Get("MemberSizes", "BimLibrary.Model.StandardJoistConfigs"), value);
            }
        }
        
        /// <summary>
        /// Wraps the SteelInventory section, the last entry of the sequence, so a new value is
        /// placed after the other five sections.
        /// </summary>
        public SteelInventoryLocalType SteelInventory
        {
            get
            {
                XElement xe = GetElement(XName.Get("SteelInventory", "BimLibrary.Model.StandardJoistConfigs"));
                return ((SteelInventoryLocalType)(xe));
            }
            set
            {
                SetElement(XName.Get("SteelInventory", "BimLibrary.Model.StandardJoistConfigs"), value);
            }
        }
        
        /// <summary>
        /// Unlike every child element, this attribute is unqualified, which is why the name uses an
        /// empty namespace. The property type is decimal because the .NET value type of the
        /// built-in xs:integer datatype is decimal. Reads and writes both go through that integer
        /// datatype.
        /// </summary>
        public System.Decimal version
        {
            get
            {
                XAttribute a = Attribute(XName.Get("version", ""));
                // With no version attribute present, ParseValue returns versionDefaultValue, so a
                // document written without one reads as version 1.
                return XTypedServices.ParseValue<System.Decimal>(a, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Integer).Datatype, versionDefaultValue);
            }
            set
            {
                // SetAttribute formats value through the same integer datatype the getter parses
                // with. For example, 3m is written as the attribute text 3.
                SetAttribute(XName.Get("version", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Integer).Datatype);
            }
        }
        
        /// <summary>
        /// The library calls this to find the CLR type for a child element name. It returns the
        /// static map, which is shared by all instances.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary
        {
            get
            {
                return localElementDictionary;
            }
        }
        
        /// <summary>
        /// The qualified name the library associates with this root type. It uses the same
        /// namespace as the six section elements.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("JoistConfigurations", "BimLibrary.Model.StandardJoistConfigs");
            }
        }
        
        /// <summary>
        /// The root is the only wrapper here that reports Element, marking it as a top-level schema
        /// element. Every nested section type reports LocalElement.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                return SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// Points the library at the type manager that resolves element names to wrapper types.
        /// Every wrapper in the file returns the same instance.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// All three Save overloads write Untyped, the XElement this wrapper sits on. Property
        /// setters edit that tree directly, so nothing has to be copied before saving.
        /// </summary>
        public void Save(string xmlFile)
        {
            XTypedServices.Save(xmlFile, Untyped);
        }
        
        /// <summary>
        /// Same as the file overload, but writes to a caller-owned TextWriter. This method does not
        /// close or dispose the writer.
        /// </summary>
        public void Save(TextWriter tw)
        {
            XTypedServices.Save(tw, Untyped);
        }
        
        /// <summary>
        /// Writes to a caller-supplied XmlWriter, so the caller's writer settings, such as
        /// indentation and encoding, control the output.
        /// </summary>
        public void Save(XmlWriter xmlWriter)
        {
            XTypedServices.Save(xmlWriter, Untyped);
        }
        
        /// <summary>
        /// Load and Parse are the entry points that build a root wrapper from a file path, a
        /// TextReader or a string. The section wrappers are reached through this root's properties;
        /// the type declares no Load or Parse of their own.
        /// </summary>
        public static JoistConfigurations Load(string xmlFile)
        {
            return XTypedServices.Load<JoistConfigurations>(xmlFile);
        }
        
        /// <summary>
        /// Reads from a TextReader the caller owns, despite the parameter name xmlFile.
        /// </summary>
        public static JoistConfigurations Load(TextReader xmlFile)
        {
            return XTypedServices.Load<JoistConfigurations>(xmlFile);
        }
        
        /// <summary>
        /// Takes the XML text itself, not a path, so a string holding a file name fails to parse.
        /// </summary>
        public static JoistConfigurations Parse(string xml)
        {
            return XTypedServices.Parse<JoistConfigurations>(xml);
        }
        
        /// <summary>
        /// Lets callers cast a plain XElement to this type. Each nested type has the same operator,
        /// and the section getters above call those operators.
        /// </summary>
        public static explicit operator JoistConfigurations(XElement xe)
        {
            return XTypedServices.ToXTypedElement<JoistConfigurations>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Delegates to the library's clone helper. The return type is XTypedElement, so callers
        /// cast the result back to JoistConfigurations.
        /// </summary>
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// The six entries mirror the six names in the content model and the six section
        /// properties. To add a section, change all three together; a duplicate name here would
        /// make Dictionary.Add throw inside the static constructor.
        /// </summary>
        private static void BuildElementDictionary()
        {
            localElementDictionary.Add(XName.Get("Joists", "BimLibrary.Model.StandardJoistConfigs"), typeof(JoistsLocalType));
            localElementDictionary.Add(XName.Get("EndPanels", "BimLibrary.Model.StandardJoistConfigs"), typeof(EndPanelsLocalType));
            localElementDictionary.Add(XName.Get("VariablePanels", "BimLibrary.Model.StandardJoistConfigs"), typeof(VariablePanelsLocalType));
            localElementDictionary.Add(XName.Get("TrialPanels", "BimLibrary.Model.StandardJoistConfigs"), typeof(TrialPanelsLocalType));
            localElementDictionary.Add(XName.Get("MemberSizes", "BimLibrary.Model.StandardJoistConfigs"), typeof(MemberSizesLocalType));
            localElementDictionary.Add(XName.Get("SteelInventory", "BimLibrary.Model.StandardJoistConfigs"), typeof(SteelInventoryLocalType));
        }
        
        /// <summary>
        /// The library calls this to learn the required child order. It returns the sequence built
        /// once in the static constructor.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return contentModel;
        }
        /// <summary>
        ///Select Joists for each panel type, used for Operator Driven Design, if user wants to use standard joists. This defines panel sizes where the joist/girder CAN be used. (It would be uneconomical in FW terms to use the same joist for all panel sizes, but one may be allowed for all panels if that's what the user wants).
        ///</summary>
        public class JoistsLocalType : XTypedElement, IXMetaData
        {
            
            /// <summary>
            /// Cached list wrapper. It stays null until the first read of Joist, and becomes null
            /// again when Joist is set to null.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private XTypedList<joistDefinition> JoistField;
            
            /// <summary>
            /// Per-type map with a single entry, Joist to joistDefinition, filled once by the
            /// static constructor.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Dictionary<XName, System.Type> localElementDictionary = new Dictionary<XName, System.Type>();
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static ContentModelEntity contentModel;
            /// <summary>
            /// Builds the element map before the content model, both once per type. The content
            /// model holds one name, so each item is a Joist child of this element.
            /// </summary>
            static JoistsLocalType()
            {
                BuildElementDictionary();
                contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                            new NamedContentModelEntity(XName.Get("Joist", "BimLibrary.Model.StandardJoistConfigs"))});
            }
            
            /// <summary>
            ///Select Joists for each panel type, used for Operator Driven Design, if user wants to use standard joists. This defines panel sizes where the joist/girder CAN be used. (It would be uneconomical in FW terms to use the same joist for all panel sizes, but one may be allowed for all panels if that's what the user wants).
            ///</summary>
            public JoistsLocalType()
            {
            }
            
            /// <summary>
            /// The getter never returns null; an empty section yields an empty list. The list is
            /// live: adding or removing items goes through XTypedList, which edits the Joist child
            /// elements of this node.
            /// </summary>
            public IList<joistDefinition> Joist
            {
                get
                {
                    if ((JoistField == null))
                    {
                        // The wrapper is created on first access and bound to this element and the
                        // qualified Joist name, so later reads return the same list object.
                        JoistField = new XTypedList<joistDefinition>(this, LinqToXsdTypeManager.Instance, XName.Get("Joist", "BimLibrary.Model.StandardJoistConfigs"));
                    }
                    return JoistField;
                }
                set
                {
                    // Assigning null clears only the cached wrapper field; the next read builds a
                    // new wrapper over this element.
                    if ((value == null))
                    {
                        JoistField = null;
                    }
                    else
                    {
                        // The first non-null assignment seeds a new wrapper from value through
                        // Initialize. Later assignments keep the cached wrapper and let SetList
                        // replace its contents, so a list obtained earlier from the getter remains
                        // the same object.
                        if ((JoistField == null))
                        {
                            JoistField = XTypedList<joistDefinition>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("Joist", "BimLibrary.Model.StandardJoistConfigs"));
                        }
                        else
                        {
                            XTypedServices.SetList(JoistField, value);
                        }
                    }
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary
            {
                get
                {
                    return localElementDictionary;
                }
            }
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            XName IXMetaData.SchemaName
            {
                get
                {
                    // The element name the library ties to this type. It matches the Joists name
                    // used by the root's property and its element map.
                    return XName.Get("Joists", "BimLibrary.Model.StandardJoistConfigs");
                }
            }
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            SchemaOrigin IXMetaData.TypeOrigin
            {
                get
                {
                    // LocalElement marks a section that exists only inside the root, in contrast
                    // to the root's Element.
                    return SchemaOrigin.LocalElement;
                }
            }
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            ILinqToXsdTypeManager IXMetaData.TypeManager
            {
                get
                {
                    return LinqToXsdTypeManager.Instance;
                }
            }

            /// <summary>
            /// The root's Joists getter reaches this operator through its cast; it wraps the
            /// XElement using the shared type manager.
            /// </summary>
            public static explicit operator JoistsLocalType(XElement xe)
            {
                return XTypedServices.ToXTypedElement<JoistsLocalType>(xe, LinqToXsdTypeManager.Instance);
            }
            
            /// <summary>
            /// Returns the library's clone typed as XTypedElement; callers cast it back to
            /// JoistsLocalType.
            /// </summary>
            public override XTypedElement Clone()
            {
                return XTypedServices.CloneXTypedElement(this);
            }
            
            private static void BuildElementDictionary()
            {
                // Adding a second name here requires a matching entry in the content model, or the
                // two pieces of metadata disagree.
                localElementDictionary.Add(XName.Get("Joist", "BimLibrary.Model.StandardJoistConfigs"), typeof(joistDefinition));
            }
            
            ContentModelEntity IXMetaData.GetContentModel()
            {
                return contentModel;
            }
        }
        
        /// <summary>
        ///A list of panel criteria used to determine if a panel qualifies as an End Panel.
        ///</summary>
        public class EndPanelsLocalType : XTypedElement, IXMetaData
        {
            
            /// <summary>
            /// Cached wrapper over the EndPanel children; it follows the same lazy, null-resettable
            /// pattern as the Joist list.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private XTypedList<joistPanelCriteria> EndPanelField;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Dictionary<XName, System.Type> localElementDictionary = new Dictionary<XName, System.Type>();
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static ContentModelEntity contentModel;
            /// <summary>
            /// The single-name sequence means every EndPanel item sits directly under this element.
            /// </summary>
            static EndPanelsLocalType()
            {
                BuildElementDictionary();
                contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                            new NamedContentModelEntity(XName.Get("EndPanel", "BimLibrary.Model.StandardJoistConfigs"))});
            }
            
            /// <summary>
            ///A list of panel criteria used to determine if a panel qualifies as an End Panel.
            ///</summary>
            public EndPanelsLocalType()
            {
            }
            
            /// <summary>
            /// The getter never returns null. The three panel sections share the item type
            /// joistPanelCriteria and differ only in the child element name, here EndPanel.
            /// </summary>
            public IList<joistPanelCriteria> EndPanel
            {
                get
                {
                    if ((EndPanelField == null))
                    {
                        // Binding to the EndPanel name keeps this list from seeing items that
                        // belong to the other panel sections.
                        EndPanelField = new XTypedList<joistPanelCriteria>(this, LinqToXsdTypeManager.Instance, XName.Get("EndPanel", "BimLibrary.Model.StandardJoistConfigs"));
                    }
                    return EndPanelField;
                }
                set
                {
                    // Null drops only the cached wrapper; the getter builds a fresh one later.
                    if ((value == null))
                    {
                        EndPanelField = null;
                    }
                    else
                    {
                        if ((EndPanelField == null))
                        {
                            // The first assignment builds the wrapper from value; a later one
                            // reuses it through SetList in the else branch.
                            EndPanelField = XTypedList<joistPanelCriteria>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("EndPanel", "BimLibrary.Model.StandardJoistConfigs"));
                        }
                        else
                        {
                            XTypedServices.SetList(EndPanelField, value);
                        }
                    }
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary
            {
                get
                {
                    return localElementDictionary;
                }
            }
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            XName IXMetaData.SchemaName
            {
                get
                {
                    // Must match the EndPanels name used in the root's element map and content
                    // model.
                    return XName.Get("EndPanels", "BimLibrary.Model.StandardJoistConfigs");
                }
            }
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            SchemaOrigin IXMetaData.TypeOrigin
            {
                get
                {
                    return SchemaOrigin.LocalElement;
                }
            }
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            ILinqToXsdTypeManager IXMetaData.TypeManager
            {
                get
                {
                    return LinqToXsdTypeManager.Instance;
                }
            }

            public static explicit operator EndPanelsLocalType(XElement xe)
            {
                // The root's EndPanels getter calls this through its cast.
                return XTypedServices.ToXTypedElement<EndPanelsLocalType>(xe, LinqToXsdTypeManager.Instance);
            }
            
            public override XTypedElement Clone()
            {
                return XTypedServices.CloneXTypedElement(this);
            }
            
            private static void BuildElementDictionary()
            {
                // Ties the EndPanel child name to joistPanelCriteria, the same type the variable
                // and trial sections use.
                localElementDictionary.Add(XName.Get("EndPanel", "BimLibrary.Model.StandardJoistConfigs"), typeof(joistPanelCriteria));
            }
            
            ContentModelEntity IXMetaData.GetContentModel()
            {
                return contentModel;
            }
        }
        
        /// <summary>
        ///A list of panel criteria used to determine if a panel qualifies as a Variable Panel.
        ///</summary>
        public class VariablePanelsLocalType : XTypedElement, IXMetaData
        {
            
            /// <summary>
            /// Cached wrapper over the VariablePanel children, created on first read.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private XTypedList<joistPanelCriteria> VariablePanelField;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Dictionary<XName, System.Type> localElementDictionary = new Dictionary<XName, System.Type>();
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static ContentModelEntity contentModel;
            /// <summary>
            /// Static setup as in the other sections: the map first, then a one-name sequence.
            /// </summary>
            static VariablePanelsLocalType()
            {
                BuildElementDictionary();
                contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                            new NamedContentModelEntity(XName.Get("VariablePanel", "BimLibrary.Model.StandardJoistConfigs"))});
            }
            
            /// <summary>
            ///A list of panel criteria used to determine if a panel qualifies as a Variable Panel.
            ///</summary>
            public VariablePanelsLocalType()
            {
            }
            
            /// <summary>
            /// A never-null live list of joistPanelCriteria items stored as VariablePanel children.
            /// </summary>
            public IList<joistPanelCriteria> VariablePanel
            {
                get
                {
                    if ((VariablePanelField == null))
                    {
                        // Bound to the VariablePanel name, so end-panel or trial-panel items are
                        // not included.
                        VariablePanelField = new XTypedList<joistPanelCriteria>(this, LinqToXsdTypeManager.Instance, XName.Get("VariablePanel", "BimLibrary.Model.StandardJoistConfigs"));
                    }
                    return VariablePanelField;
                }
                set
                {
                    // Null clears the cached wrapper only; a later read rebuilds it.
                    if ((value == null))
                    {
                        VariablePanelField = null;
                    }
                    else
                    {
                        if ((VariablePanelField == null))
                        {
                            // The first assignment seeds the wrapper from value; later ones go
                            // through SetList.
                            VariablePanelField = XTypedList<joistPanelCriteria>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("VariablePanel", "BimLibrary.Model.StandardJoistConfigs"));
                        }
                        else
                        {
                            XTypedServices.SetList(VariablePanelField, value);
                        }
                    }
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary
            {
                get
                {
                    return localElementDictionary;
                }
            }
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            XName IXMetaData.SchemaName
            {
                get
                {
                    // The name the library ties to this type; it matches the root's VariablePanels
                    // entry.
                    return XName.Get("VariablePanels", "BimLibrary.Model.StandardJoistConfigs");
                }
            }
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            SchemaOrigin IXMetaData.TypeOrigin
            {
                get
                {
                    return SchemaOrigin.LocalElement;
                }
            }
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            ILinqToXsdTypeManager IXMetaData.TypeManager
            {
                get
                {
                    return LinqToXsdTypeManager.Instance;
                }
            }

            public static explicit operator VariablePanelsLocalType(XElement xe)
            {
                // Used by the root's VariablePanels getter cast.
                return XTypedServices.ToXTypedElement<VariablePanelsLocalType>(xe, LinqToXsdTypeManager.Instance);
            }
            
            public override XTypedElement Clone()
            {
                return XTypedServices.CloneXTypedElement(this);
            }
            
            private static void BuildElementDictionary()
            {
                // Same item type as the other two panel sections, under the VariablePanel name.
                localElementDictionary.Add(XName.Get("VariablePanel", "BimLibrary.Model.StandardJoistConfigs"), typeof(joistPanelCriteria));
            }
            
            ContentModelEntity IXMetaData.GetContentModel()
            {
                return contentModel;
            }
        }
        
        /// <summary>
        ///A list of panel criteria used to determine if a panel qualifies as a Trial Panel.
        ///</summary>
        public class TrialPanelsLocalType : XTypedElement, IXMetaData
        {
            
            /// <summary>
            /// Cached wrapper over the TrialPanel children, created on first read.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private XTypedList<joistPanelCriteria> TrialPanelField;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Dictionary<XName, System.Type> localElementDictionary = new Dictionary<XName, System.Type>();
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static ContentModelEntity contentModel;
            /// <summary>
            /// The map is filled before the one-name sequence is built, both once per type.
            /// </summary>
            static TrialPanelsLocalType()
            {
                BuildElementDictionary();
                contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                            new NamedContentModelEntity(XName.Get("TrialPanel", "BimLibrary.Model.StandardJoistConfigs"))});
            }
            
            /// <summary>
            ///A list of panel criteria used to determine if a panel qualifies as a Trial Panel.
            ///</summary>
            public TrialPanelsLocalType()
            {
            }
            
            /// <summary>
            /// A never-null live list of joistPanelCriteria items stored as TrialPanel children.
            /// </summary>
            public IList<joistPanelCriteria> TrialPanel
            {
                get
                {
                    if ((TrialPanelField == null))
                    {
                        // Bound to the TrialPanel name, so the other panel sections' items are not
                        // included.
                        TrialPanelField = new XTypedList<joistPanelCriteria>(this, LinqToXsdTypeManager.Instance, XName.Get("TrialPanel", "BimLibrary.Model.StandardJoistConfigs"));
                    }
                    return TrialPanelField;
                }
                set
                {
                    // Null clears only the cached wrapper field.
                    if ((value == null))
                    {
                        TrialPanelField = null;
                    }
                    else
                    {
                        if ((TrialPanelField == null))
                        {
                            // The first assignment builds the wrapper from value; a later one
                            // replaces its contents through SetList.
                            TrialPanelField = XTypedList<joistPanelCriteria>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("TrialPanel", "BimLibrary.Model.StandardJoistConfigs"));
                        }
                        else
                        {
                            XTypedServices.SetList(TrialPanelField, value);
                        }
                    }
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary
            {
                get
                {
                    return localElementDictionary;
                }
            }
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            XName IXMetaData.SchemaName
            {
                get
                {
                    // Matches the TrialPanels name in the root's element map and content model.
                    return XName.Get("TrialPanels", "BimLibrary.Model.StandardJoistConfigs");
                }
            }
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            SchemaOrigin IXMetaData.TypeOrigin
            {
                get
                {
                    return SchemaOrigin.LocalElement;
                }
            }
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            ILinqToXsdTypeManager IXMetaData.TypeManager
            {
                get
                {
                    return LinqToXsdTypeManager.Instance;
                }
            }

            public static explicit operator TrialPanelsLocalType(XElement xe)
            {
                // Used by the root's TrialPanels getter cast.
                return XTypedServices.ToXTypedElement<TrialPanelsLocalType>(xe, LinqToXsdTypeManager.Instance);
            }
            
            public override XTypedElement Clone()
            {
                return XTypedServices.CloneXTypedElement(this);
            }
            
            private static void BuildElementDictionary()
            {
                // Ties TrialPanel to joistPanelCriteria, as in the end and variable sections.
                localElementDictionary.Add(XName.Get("TrialPanel", "BimLibrary.Model.StandardJoistConfigs"), typeof(joistPanelCriteria));
            }
            
            ContentModelEntity IXMetaData.GetContentModel()
            {
                return contentModel;
            }
        }
        
        /// <summary>
        ///Various Member Sizes used in Operator Driven Design.
        ///</summary>
        public class MemberSizesLocalType : XTypedElement, IXMetaData
        {
            
            /// <summary>
            /// Cached wrapper over the MemberSize children. Unlike the panel lists, its items are
            /// the nested MemberSizeLocalType.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private XTypedList<MemberSizeLocalType> MemberSizeField;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Dictionary<XName, System.Type> localElementDictionary = new Dictionary<XName, System.Type>();
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static ContentModelEntity contentModel;
            /// <summary>
            /// The map registers MemberSize before the sequence is built; both run once per type.
            /// </summary>
            static MemberSizesLocalType()
            {
                BuildElementDictionary();
                contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                            new NamedContentModelEntity(XName.Get("MemberSize", "BimLibrary.Model.StandardJoistConfigs"))});
            }
            
            /// <summary>
            ///Various Member Sizes used in Operator Driven Design.
            ///</summary>
            public MemberSizesLocalType()
            {
            }
            
            /// <summary>
            /// A never-null live list. Each item wraps one MemberSize child holding three integer
            /// fields and a Webs element.
            /// </summary>
            public IList<MemberSizeLocalType> MemberSize
            {
                get
                {
                    if ((MemberSizeField == null))
                    {
                        // Created lazily and bound to the MemberSize name under this element.
                        MemberSizeField = new XTypedList<MemberSizeLocalType>(this, LinqToXsdTypeManager.Instance, XName.Get("MemberSize", "BimLibrary.Model.StandardJoistConfigs"));
                    }
                    return MemberSizeField;
                }
                set
                {
                    // Null drops the cached wrapper; the next read rebuilds it over this element.
                    if ((value == null))
                    {
                        MemberSizeField = null;
                    }
                    else
                    {
                        if ((MemberSizeField == null))
                        {
                            // The first assignment seeds from value; later assignments reuse the
                            // wrapper through SetList.
                            MemberSizeField = XTypedList<MemberSizeLocalType>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("MemberSize", "BimLibrary.Model.StandardJoistConfigs"));
                        }
                        else
                        {
                            XTypedServices.SetList(MemberSizeField, value);
                        }
                    }
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary
            {
                get
                {
                    return localElementDictionary;
                }
            }
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            XName IXMetaData.SchemaName
            {
                get
                {
                    // Matches the MemberSizes name in the root's element map.
                    return XName.Get("MemberSizes", "BimLibrary.Model.StandardJoistConfigs");
                }
            }
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            SchemaOrigin IXMetaData.TypeOrigin
            {
                get
                {
                    return SchemaOrigin.LocalElement;
                }
            }
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            ILinqToXsdTypeManager IXMetaData.TypeManager
            {
                get
                {
                    return LinqToXsdTypeManager.Instance;
                }
            }

            public static explicit operator MemberSizesLocalType(XElement xe)
            {
                // Used by the root's MemberSizes getter cast.
                return XTypedServices.ToXTypedElement<MemberSizesLocalType>(xe, LinqToXsdTypeManager.Instance);
            }
            
            public override XTypedElement Clone()
            {
                return XTypedServices.CloneXTypedElement(this);
            }
            
            private static void BuildElementDictionary()
            {
                // Maps MemberSize to the nested type below rather than to a separately declared
                // type.
                localElementDictionary.Add(XName.Get("MemberSize", "BimLibrary.Model.StandardJoistConfigs"), typeof(MemberSizeLocalType));
            }
            
            ContentModelEntity IXMetaData.GetContentModel()
            {
                return contentModel;
            }

            /// <summary>
            /// Wraps one MemberSize entry: three integer fields and a Webs child, in a fixed order.
            /// </summary>
            public class MemberSizeLocalType : XTypedElement, IXMetaData
            {
                
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                private static Dictionary<XName, System.Type> localElementDictionary = new Dictionary<XName, System.Type>();
                
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                private static ContentModelEntity contentModel;
                /// <summary>
                /// The four names in the sequence set the required order. For example, setting Webs
                /// before JoistID still places JoistID first.
                /// </summary>
                static MemberSizeLocalType()
                {
                    BuildElementDictionary();
                    contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                                new NamedContentModelEntity(XName.Get("JoistID", "BimLibrary.Model.StandardJoistConfigs")),
                                new NamedContentModelEntity(XName.Get("TopChordSizeID", "BimLibrary.Model.StandardJoistConfigs")),
                                new NamedContentModelEntity(XName.Get("BottomChordSizeID", "BimLibrary.Model.StandardJoistConfigs")),
                                new NamedContentModelEntity(XName.Get("Webs", "BimLibrary.Model.StandardJoistConfigs"))});
                }
                
                public MemberSizeLocalType()
                {
                }
                
                /// <summary>
                /// Stored as decimal because the .NET value type of xs:integer is decimal. Reads
                /// and writes both go through the integer datatype.
                /// </summary>
                public System.Decimal JoistID
                {
                    get
                    {
                        XElement xe = GetElement(XName.Get("JoistID", "BimLibrary.Model.StandardJoistConfigs"));
                        // Unlike the root's version getter, this call passes no default value.
                        return XTypedServices.ParseValue<System.Decimal>(xe, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Integer).Datatype);
                    }
                    set
                    {
                        // SetElement formats value with the integer datatype; for example, 12m is
                        // written as the element text 12.
                        SetElement(XName.Get("JoistID", "BimLibrary.Model.StandardJoistConfigs"), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Integer).Datatype);
                    }
                }
                
                /// <summary>
                /// Same integer-as-decimal handling as JoistID, for the second child in the
                /// sequence.
                /// </summary>
                public System.Decimal TopChordSizeID
                {
                    get
                    {
                        XElement xe = GetElement(XName.Get("TopChordSizeID", "BimLibrary.Model.StandardJoistConfigs"));
                        return XTypedServices.ParseValue<System.Decimal>(xe, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Integer).Datatype);
                    }
                    set
                    {
                        SetElement(XName.Get("TopChordSizeID", "BimLibrary.Model.StandardJoistConfigs"), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Integer).Datatype);
                    }
                }
                
                /// <summary>
                /// Same handling, for the third child in the sequence.
                /// </summary>
                public System.Decimal BottomChordSizeID
                {
                    get
                    {
                        XElement xe = GetElement(XName.Get("BottomChordSizeID", "BimLibrary.Model.StandardJoistConfigs"));
                        return XTypedServices.ParseValue<System.Decimal>(xe, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Integer).Datatype);
                    }
                    set
                    {
                        SetElement(XName.Get("BottomChordSizeID", "BimLibrary.Model.StandardJoistConfigs"), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Integer).Datatype);
                    }
                }
                
                /// <summary>
                /// The only complex child of a member size. The cast runs webDesc's conversion, and
                /// the value is placed last by the sequence.
                /// </summary>
                public webDesc Webs
                {
                    get
                    {
                        XElement xe = GetElement(XName.Get("Webs", "BimLibrary.Model.StandardJoistConfigs"));
                        return ((webDesc)(xe));
                    }
                    set
                    {
                        SetElement(XName.Get("Webs", "BimLibrary.Model.StandardJoistConfigs"), value);
                    }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary
                {
                    get
                    {
                        return localElementDictionary;
                    }
                }
                
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                XName IXMetaData.SchemaName
                {
                    get
                    {
                        // The item element name; it matches the name the MemberSizes list is bound
                        // to.
                        return XName.Get("MemberSize", "BimLibrary.Model.StandardJoistConfigs");
                    }
                }
                
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                SchemaOrigin IXMetaData.TypeOrigin
                {
                    get
                    {
                        return SchemaOrigin.LocalElement;
                    }
                }
                
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                ILinqToXsdTypeManager IXMetaData.TypeManager
                {
                    get
                    {
                        return LinqToXsdTypeManager.Instance;
                    }
                }

                public static explicit operator MemberSizeLocalType(XElement xe)
                {
                    // Called when the MemberSize list wraps each child element.
                    return XTypedServices.ToXTypedElement<MemberSizeLocalType>(xe, LinqToXsdTypeManager.Instance);
                }
                
                public override XTypedElement Clone()
                {
                    return XTypedServices.CloneXTypedElement(this);
                }
                
                private static void BuildElementDictionary()
                {
                    // The three ID fields map to decimal, the CLR type for their integer datatype,
                    // and Webs maps to webDesc. These four entries must stay in step with the four
                    // sequence names.
                    localElementDictionary.Add(XName.Get("JoistID", "BimLibrary.Model.StandardJoistConfigs"), typeof(System.Decimal));
                    localElementDictionary.Add(XName.Get("TopChordSizeID", "BimLibrary.Model.StandardJoistConfigs"), typeof(System.Decimal));
                    localElementDictionary.Add(XName.Get("BottomChordSizeID", "BimLibrary.Model.StandardJoistConfigs"), typeof(System.Decimal));
                    localElementDictionary.Add(XName.Get("Webs", "BimLibrary.Model.StandardJoistConfigs"), typeof(webDesc));
                }
                
                ContentModelEntity IXMetaData.GetContentModel()
                {
                    return contentModel;
                }
            }
        }

        /// <summary>
        ///Steel Inventory for Angles, Channels, and Plates.
        ///</summary>
        public class SteelInventoryLocalType : XTypedElement, IXMetaData
        {
            
            /// <summary>
            /// Cached wrapper over the Size children, which hold inventorySize items.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private XTypedList<inventorySize> SizeField;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Dictionary<XName, System.Type> localElementDictionary = new Dictionary<XName, System.Type>();
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static ContentModelEntity contentModel;
            /// <summary>
            /// Static setup as in every other wrapper: the map first, then a one-name sequence.
            /// </summary>
            static SteelInventoryLocalType()
            {
                BuildElementDictionary();
                contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                            new NamedContentModelEntity(XName.Get("Size", "BimLibrary.Model.StandardJoistConfigs"))});
            }
            
            /// <summary>
            ///Steel Inventory for Angles, Channels, and Plates.
            ///</summary>
            public SteelInventoryLocalType()
            {
            }
            
            /// <summary>
            /// A never-null live list of inventorySize items stored as Size children of this
            /// element.
            /// </summary>
            public IList<inventorySize> Size
            {
                get
                {
                    if ((SizeField == null))
                    {
                        // Created lazily and bound to the Size name, the only child this section
                        // declares.
                        SizeField = new XTypedList<inventorySize>(this, LinqToXsdTypeManager.Instance, XName.Get("Size", "BimLibrary.Model.StandardJoistConfigs"));
                    }
                    return SizeField;
                }
                set
                {
                    if ((value == null))
                    {
                        // Null clears only the cached wrapper field.
                        SizeField = null;
                    }
                    else
                    {
                        if ((SizeField == null))
                        {
                            // The first assignment seeds the wrapper from value; later assignments
                            // replace its contents through SetList.
                            SizeField = XTypedList<inventorySize>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("Size", "BimLibrary.Model.StandardJoistConfigs"));
                        }
                        else
                        {
                            XTypedServices.SetList(SizeField, value);
                        }
                    }
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary
            {
                get
                {
                    return localElementDictionary;
                }
            }
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            XName IXMetaData.SchemaName
            {
                get
                {
                    // Matches the SteelInventory name in the root's element map and content model.
                    return XName.Get("SteelInventory", "BimLibrary.Model.StandardJoistConfigs");
                }
            }
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            SchemaOrigin IXMetaData.TypeOrigin
            {
                get
                {
                    return SchemaOrigin.LocalElement;
                }
            }
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            ILinqToXsdTypeManager IXMetaData.TypeManager
            {
                get
                {
                    return LinqToXsdTypeManager.Instance;
                }
            }

            public static explicit operator SteelInventoryLocalType(XElement xe)
            {
                // Used by the root's SteelInventory getter cast.
                return XTypedServices.ToXTypedElement<SteelInventoryLocalType>(xe, LinqToXsdTypeManager.Instance);
            }
            
            public override XTypedElement Clone()
            {
                return XTypedServices.CloneXTypedElement(this);
            }
            
            private static void BuildElementDictionary()
            {
                // The single entry ties Size to inventorySize and must match the one name in the
                // content model.
                localElementDictionary.Add(XName.Get("Size", "BimLibrary.Model.StandardJoistConfigs"), typeof(inventorySize));
            }
            
            ContentModelEntity IXMetaData.GetContentModel()
            {
                // Returns the one-name sequence built in the static constructor.
                return contentModel;
            }
        }
    }
}

#pragma warning restore 1591
