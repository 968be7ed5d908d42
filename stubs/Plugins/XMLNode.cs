// Stands in for the XML parser's XMLNode. A path is steps split by '>': a tag name gives the list
// of child elements with that tag, a number picks from that list, "@name" gives an attribute value.
using System.Xml;

public class XMLNode
{
    private readonly XmlNode node;

    public XMLNode(XmlNode node)
    {
        this.node = node;
    }

    public XMLNodeList GetNodeList(string path)
    {
        return Walk(path) as XMLNodeList;
    }

    public string GetValue(string path)
    {
        return Walk(path) as string;
    }

    private object Walk(string path)
    {
        object current = this;
        foreach (string step in path.Split('>'))
        {
            int index;
            if (step.StartsWith("@"))
            {
                XmlAttribute attribute = ((XMLNode)current).node.Attributes?[step.Substring(1)];
                current = attribute?.Value;
            }
            else if (int.TryParse(step, out index))
            {
                current = ((XMLNodeList)current)[index];
            }
            else
            {
                current = ((XMLNode)current).Children(step);
            }
            if (current == null)
            {
                return null;
            }
        }
        return current;
    }

    private XMLNodeList Children(string tag)
    {
        XMLNodeList list = new XMLNodeList();
        foreach (XmlNode child in node.ChildNodes)
        {
            if (child.NodeType == XmlNodeType.Element && child.Name == tag)
            {
                list.Add(new XMLNode(child));
            }
        }
        return list;
    }
}
