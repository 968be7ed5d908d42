// Stands in for the XML parser's XMLNodeList: the nodes a path step found.
using System.Collections.Generic;

public class XMLNodeList
{
    private readonly List<XMLNode> nodes = new List<XMLNode>();

    public int Count
    {
        get { return nodes.Count; }
    }

    public XMLNode this[int index]
    {
        get { return index >= 0 && index < nodes.Count ? nodes[index] : null; }
    }

    internal void Add(XMLNode node)
    {
        nodes.Add(node);
    }
}
