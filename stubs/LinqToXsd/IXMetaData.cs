// Stand-in for the LINQ to XSD runtime (Xml.Schema.Linq), which no package registry serves here
// (LinqToXsd and XObjectsCore give NU1101). Only what BimLibrary's generated JoistConfigurations.cs uses.
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Xml.Schema.Linq
{
    /// <summary>
    /// What a generated type tells the runtime about itself. The runtime reads SchemaName (the name
    /// of a new element) and GetContentModel (the order of its children).
    /// </summary>
    public interface IXMetaData
    {
        Dictionary<XName, Type> LocalElementsDictionary { get; }
        XName SchemaName { get; }
        SchemaOrigin TypeOrigin { get; }
        ILinqToXsdTypeManager TypeManager { get; }
        ContentModelEntity GetContentModel();
    }

    /// <summary>
    /// The type manager of a generated schema. The generated code hands it to every call; this
    /// stand-in needs nothing from it, because each call names its typed class itself.
    /// </summary>
    public interface ILinqToXsdTypeManager
    {
    }

    /// <summary>
    /// Where a generated type comes from: a global element, a complex type, or an element declared
    /// inside another one.
    /// </summary>
    public enum SchemaOrigin
    {
        Element,
        Fragment,
        LocalElement,
    }
}
