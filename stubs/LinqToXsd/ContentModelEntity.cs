// Stand-in for the LINQ to XSD runtime (Xml.Schema.Linq), which no package registry serves here
// (LinqToXsd and XObjectsCore give NU1101). Only what BimLibrary's generated JoistConfigurations.cs uses.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Xml.Schema.Linq
{
    /// <summary>
    /// A generated type's content model. XTypedElement reads the child names from it, in order, to
    /// place a new child where the schema wants it.
    /// </summary>
    public abstract class ContentModelEntity
    {
        internal abstract IEnumerable<XName> ChildNames { get; }
    }

    /// <summary>
    /// Children that follow one another in the given order.
    /// </summary>
    public class SequenceContentModelEntity : ContentModelEntity
    {
        private readonly ContentModelEntity[] items;

        public SequenceContentModelEntity(params ContentModelEntity[] items)
        {
            this.items = items;
        }

        internal override IEnumerable<XName> ChildNames => items.SelectMany(i => i.ChildNames);
    }

    /// <summary>
    /// One child element, by name.
    /// </summary>
    public class NamedContentModelEntity : ContentModelEntity
    {
        private readonly XName name;

        public NamedContentModelEntity(XName name)
        {
            this.name = name;
        }

        internal override IEnumerable<XName> ChildNames { get { yield return name; } }
    }
}
