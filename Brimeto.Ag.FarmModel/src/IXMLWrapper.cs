/*
 * Gets attribute text or element values from an XElement by name; one overload also takes a child
 * element name.
 */
using System.Xml.Linq;

namespace Brimeto.Ag.FarmModel
{
    public interface IXMLWrapper
    {
        string GetAttribute(XElement element, string attributeName);

        string GetValue(XElement element, string elementName);

        string GetValue(XElement element, string elementName, string childElement);
    }
}
