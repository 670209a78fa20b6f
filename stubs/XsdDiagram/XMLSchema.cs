// STAND-IN: replaces the outside XSD diagram library's XMLSchema classes, which can't be had here.
// Only what RalnevoDemXml tests and reads: the kind of schema object behind a diagram item, and
// the facets of a simple type's restriction. Filled by XsdDiagramItem.Schema from System.Xml.Schema.
namespace XMLSchema
{
    using System.Xml;

    public class element
    {
        public bool @abstract { get; set; }
        /// <summary>The inline simple type of the element, or null.</summary>
        public object Item { get; set; }
    }

    public class topLevelElement : element { }

    public class localElement : element { }

    public abstract class simpleType
    {
        /// <summary>The restriction that defines the type, or null.</summary>
        public object Item { get; set; }
    }

    public class topLevelSimpleType : simpleType { }

    public class localSimpleType : simpleType { }

    public class complexType { }

    public class restriction
    {
        public XmlQualifiedName @base { get; set; }
        /// <summary>The facets, or null when the restriction has none.</summary>
        public facet[] Items { get; set; }
        /// <summary>The kind of each facet in Items, in the same order.</summary>
        public ItemsChoiceType[] ItemsElementName { get; set; }
    }

    public class facet
    {
        public string value { get; set; }
    }

    public enum ItemsChoiceType
    {
        enumeration, fractionDigits, length, maxExclusive, maxInclusive, maxLength,
        minExclusive, minInclusive, minLength, pattern, totalDigits, whiteSpace,
    }
}
