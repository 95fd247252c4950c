/*
 * XML helpers: one reads an attribute value or null, the other collects the inner nodes of named
 * child elements.
 */
using System.Xml.Linq;
using System.Linq;
using System.Collections.Generic;

namespace Selrovo
{
    static class ExtensionMethods
    {
        internal static string Attributes(this XNode xNode, string attrName)
        {
            // The node must be an XElement, or the cast throws.
            var attrs = ((XElement)xNode).Attributes(attrName).ToList();
            return attrs.Any() ? attrs.First().Value : null;
        }

        internal static IEnumerable<XNode> GetChildren(this XElement xElement, string nodeName)
        {
            // The name match ignores case, and the result is the inner nodes of each matching
            // element, not the matching elements themselves.
            return xElement.Elements()
                .Where(node => string.Equals(node.Name.LocalName, nodeName, System.StringComparison.CurrentCultureIgnoreCase)).Nodes();
        }
    }
}
