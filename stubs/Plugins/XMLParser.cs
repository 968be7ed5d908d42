// Stands in for the small Unity-community XML parser (XMLParser/XMLNode/XMLNodeList), over System.Xml.
using System.Xml;

public class XMLParser
{
    public XMLNode Parse(string content)
    {
        XmlDocument document = new XmlDocument();
        document.LoadXml(content);
        return new XMLNode(document);
    }
}
