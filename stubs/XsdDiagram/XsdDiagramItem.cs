// STAND-IN: replaces the outside XSD diagram library (namespace XsdDiagramItem), which can't be had
// here. Only the members that RalnevoDemXml calls, doing the work on System.Xml.Schema: a schema is
// loaded and compiled, each top-level element becomes a diagram root, and each expansion adds one
// level of items under the items not yet expanded: an element's sequence, choice or all group, and a
// group's elements and inner groups. An element's XPath is "/" and the element names from the root; a
// group's is the XPath of its element followed by "/".
namespace XsdDiagramItem
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Schema;
    using XMLSchema;

    public class XSDObject
    {
        public string Name { get; set; }
        public object Tag { get; set; }
        public string NameSpace { get; set; }
        internal XmlSchemaObject Source { get; set; }
    }

    public class Schema
    {
        XmlSchemaSet set;

        public Dictionary<string, XSDObject> ElementsByName { get; } = new Dictionary<string, XSDObject>();
        /// <summary>Every top-level element, simple type and complex type.</summary>
        public List<XSDObject> Elements { get; } = new List<XSDObject>();
        public string TargetNamespace { get; private set; }
        public string Version { get; private set; }

        public void LoadSchema(string fileName)
        {
            set = new XmlSchemaSet();
            XmlSchema main = set.Add(null, fileName);
            set.Compile();
            TargetNamespace = main.TargetNamespace;
            Version = main.Version;
            foreach (XmlSchemaElement e in set.GlobalElements.Values)
            {
                var x = new XSDObject { Name = e.QualifiedName.Name, NameSpace = e.QualifiedName.Namespace, Source = e,
                                        Tag = new topLevelElement { @abstract = e.IsAbstract } };
                Elements.Add(x);
                ElementsByName[x.Name] = x;
            }
            foreach (XmlSchemaType t in set.GlobalTypes.Values)
            {
                var simple = t as XmlSchemaSimpleType;
                object tag = simple != null ? new topLevelSimpleType { Item = Restriction(simple) } : (object)new complexType();
                Elements.Add(new XSDObject { Name = t.QualifiedName.Name, NameSpace = t.QualifiedName.Namespace, Source = t, Tag = tag });
            }
        }

        public bool IsLoaded()
        {
            return set != null && set.IsCompiled;
        }

        internal static restriction Restriction(XmlSchemaSimpleType type)
        {
            var content = type == null ? null : type.Content as XmlSchemaSimpleTypeRestriction;
            if (content == null) return null;
            var facets = content.Facets.OfType<XmlSchemaFacet>().ToList();
            return new restriction
            {
                @base = content.BaseTypeName,
                Items = facets.Count == 0 ? null : facets.Select(f => new facet { value = f.Value }).ToArray(),
                ItemsElementName = facets.Count == 0 ? null : facets.Select(Kind).ToArray(),
            };
        }

        /// <summary>XmlSchemaMaxLengthFacet gives maxLength, and so on.</summary>
        static ItemsChoiceType Kind(XmlSchemaFacet facet)
        {
            string name = facet.GetType().Name.Replace("XmlSchema", "").Replace("Facet", "");
            return (ItemsChoiceType)Enum.Parse(typeof(ItemsChoiceType), char.ToLowerInvariant(name[0]) + name.Substring(1));
        }
    }

    public enum DiagramItemGroupType { None, Sequence, Choice, All }

    public class DiagramItem
    {
        internal XmlSchemaParticle Source;
        internal bool Expanded;

        public string Name { get; internal set; }
        public object TabSchema { get; internal set; }
        public DiagramItemGroupType GroupType { get; internal set; }
        public DiagramItem Parent { get; internal set; }
        public List<DiagramItem> ChildElements { get; } = new List<DiagramItem>();
        public int MaxOccurrence { get { return Source.MaxOccurs == decimal.MaxValue ? -1 : (int)Source.MaxOccurs; } }
        public int MinOccurrence { get { return (int)Source.MinOccurs; } }

        XmlSchemaElement Element { get { return Source as XmlSchemaElement; } }

        public bool Nullable { get { return Element != null && Element.IsNillable; } }

        /// <summary>A leaf: an element of a simple type, or of a complex type with simple content.</summary>
        public bool IsSimpleContent
        {
            get
            {
                var type = Element == null ? null : Element.ElementSchemaType;
                return type is XmlSchemaSimpleType || (type is XmlSchemaComplexType complex && complex.ContentType == XmlSchemaContentType.TextOnly);
            }
        }

        public string XPath
        {
            get
            {
                string parent = Parent == null ? "" : Parent.XPath.TrimEnd('/');
                return GroupType == DiagramItemGroupType.None ? parent + "/" + Name : parent + "/";
            }
        }

        public string GetTextDocumentation()
        {
            var annotation = Element == null ? null : Element.Annotation;
            if (annotation == null) return "";
            return string.Join(" ", annotation.Items.OfType<XmlSchemaDocumentation>()
                .SelectMany(d => d.Markup ?? new System.Xml.XmlNode[0]).Select(n => n.InnerText.Trim()));
        }

        /// <summary>Builds the items one level down: an element's content group, a group's members.</summary>
        internal IEnumerable<DiagramItem> Expand()
        {
            Expanded = true;
            if (Element != null)
            {
                var complex = Element.ElementSchemaType as XmlSchemaComplexType;
                if (complex != null && complex.ContentTypeParticle is XmlSchemaGroupBase group)
                    ChildElements.Add(Group(group));
            }
            else
            {
                foreach (var member in ((XmlSchemaGroupBase)Source).Items)
                {
                    var particle = member is XmlSchemaGroupRef groupRef ? groupRef.Particle : member;
                    if (particle is XmlSchemaElement element)
                        ChildElements.Add(new DiagramItem { Source = element, Name = element.QualifiedName.Name, Parent = this,
                                                            TabSchema = new localElement { @abstract = element.IsAbstract, Item = LocalType(element) } });
                    else if (particle is XmlSchemaGroupBase inner)
                        ChildElements.Add(Group(inner));
                }
            }
            return ChildElements;
        }

        DiagramItem Group(XmlSchemaGroupBase group)
        {
            var kind = group is XmlSchemaChoice ? DiagramItemGroupType.Choice
                     : group is XmlSchemaAll ? DiagramItemGroupType.All : DiagramItemGroupType.Sequence;
            return new DiagramItem { Source = group, Name = kind.ToString().ToLowerInvariant(), GroupType = kind, Parent = this };
        }

        static localSimpleType LocalType(XmlSchemaElement element)
        {
            var inline = element.SchemaType as XmlSchemaSimpleType;
            return inline == null ? null : new localSimpleType { Item = Schema.Restriction(inline) };
        }
    }

    public class Diagram
    {
        readonly List<DiagramItem> items = new List<DiagramItem>();

        public Dictionary<string, XSDObject> ElementsByName { get; set; }
        public List<DiagramItem> RootElements { get; } = new List<DiagramItem>();

        /// <summary>Adds a top-level element of the schema as a root; other objects give null.</summary>
        public DiagramItem Add(object tag, string nameSpace)
        {
            var x = ElementsByName.Values.FirstOrDefault(o => o.Tag == tag && o.NameSpace == nameSpace);
            var element = x == null ? null : x.Source as XmlSchemaElement;
            if (element == null) return null;
            var item = new DiagramItem { Source = element, Name = x.Name, TabSchema = tag };
            RootElements.Add(item);
            items.Add(item);
            return item;
        }

        public void ExpandOneLevel()
        {
            foreach (var item in items.Where(i => !i.Expanded).ToList())
                items.AddRange(item.Expand());
        }
    }
}
