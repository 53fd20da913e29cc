/*
 * Lookups over LINQ to XML that return the first matching attribute or element value, or null when
 * nothing matches, instead of throwing.
 */
using System.Linq;
using System.Xml.Linq;

namespace Brimeto.Ag.FarmModel
{
    public class XMLWrapper : IXMLWrapper
    {
        public string GetAttribute(XElement element, string attributeName)
        {
            return (from a in element.Attributes(attributeName) select a.Value).FirstOrDefault();
        }

        /// <summary>
        /// Matches two levels deep: a direct child named childElement that itself has a
        /// childElement child carrying the attribute.
        /// </summary>
        public string GetAttribute(XElement element, string childElement, string attributeName)
        {
            return (from el in element.Elements()
                where el.Name == childElement
                      && el.Element(childElement) != null
                      && el.Element(childElement).Attribute(attributeName) != null
                select el.Element(childElement).Attribute(attributeName).Value)
                .FirstOrDefault();
        }

        public string GetValue(XElement element, string elementName)
        {
            return (from e in element.Elements(elementName) select e.Value).FirstOrDefault();
        }

        /// <summary>
        /// Takes the first elementName child that has a childElement child. Earlier elementName
        /// children without one are skipped.
        /// </summary>
        public string GetValue(XElement element, string elementName, string childElement)
        {
            return (from el in element.Elements(elementName) where el.Element(childElement) != null select el.Element(childElement).Value).FirstOrDefault();
        }
    }
}
