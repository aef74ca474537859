using System.Xml;

namespace Tormera.Common
{
    /// <summary>
    /// An object that can be saved as, and loaded from, an XML element.
    /// </summary>
    public interface IXmlConvertible
    {
        /// <summary>Loads this object from the element and returns it.</summary>
        object FromXmlElement(XmlElement element);

        /// <summary>Builds the element that represents this object in the given document.</summary>
        XmlElement ToXmlElement(XmlDocument document);
    }
}
