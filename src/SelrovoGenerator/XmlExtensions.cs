/*
 * Adds lookup helpers over LINQ to XML that match element names by local name, ignoring case and
 * namespace, plus a parser that returns null instead of throwing on malformed XML. The XNode
 * overloads cast to XElement, so they expect element nodes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace SelrovoGenerator
{
    public static class XmlExtensions
    {
        /// <summary>
        /// Returns the value of the first attribute with exactly this name, or null when there is
        /// none.
        /// </summary>
        internal static string Attributes(this XNode xNode, string attrName)
        {
            var attributes = ((XElement)xNode).Attributes(attrName).ToList();

            return attributes.Any()
                ? attributes.First().Value
                : null;
        }

        /// <summary>
        /// Searches all descendants, not only direct children, and returns the text of the first
        /// match in document order; e.g. "serviceid" matches &lt;serviceId&gt;.
        /// </summary>
        internal static string GetValue(this XNode xNode, string nodeName)
        {
            return ((XElement)xNode).Descendants()
                                .Where(node => string.Equals(node.Name.LocalName, nodeName, System.StringComparison.CurrentCultureIgnoreCase))
                                .Select(node => node.Value)
                                .FirstOrDefault();
        }

        /// <summary>
        /// Returns every child node, including text and comment nodes, of each direct child element
        /// with the name; callers filter out comments themselves.
        /// </summary>
        internal static IEnumerable<XNode> GetChildren(this XElement xElement, string nodeName)
        {
            return xElement.Elements()
                           .Where(node => string.Equals(node.Name.LocalName, nodeName, System.StringComparison.CurrentCultureIgnoreCase))
                           .Nodes();
        }

        internal static XElement GetNode(this XElement xElement, string nodeName)
        {
            return xElement.Descendants()
                .Where(node => string.Equals(node.Name.LocalName, nodeName, System.StringComparison.CurrentCultureIgnoreCase))
                .FirstOrDefault();
        }

        internal static IEnumerable<XNode> GetChildren(this XNode xNode, string nodeName)
        {
            return GetChildren((XElement)xNode, nodeName);
        }

        /// <summary>
        /// Only XmlException becomes null; other exceptions from XDocument.Parse, such as the one
        /// thrown for null input, propagate.
        /// </summary>
        internal static XDocument TryParse(string xmlContent)
        {
            try
            {
                return XDocument.Parse(xmlContent);
            }
            catch (XmlException)
            {
                return null;
            }
        }
    }
}
