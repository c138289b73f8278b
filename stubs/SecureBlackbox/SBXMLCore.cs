// Stands in for SecureBlackbox's unit SBXMLCore (its XML DOM): documents, elements, nodes and node lists
// over System.Xml's XmlDocument, which keeps whitespace as read so that signatures stay valid.
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Xml;

namespace SBXMLCore
{
    public class TElXMLDOMNode : IDisposable
    {
        internal readonly XmlNode Node;

        internal TElXMLDOMNode(XmlNode node)
        {
            Node = node;
        }

        internal static TElXMLDOMNode Wrap(XmlNode node)
        {
            if (node == null) return null;
            if (node is XmlElement) return new TElXMLDOMElement((XmlElement)node);
            return new TElXMLDOMNode(node);
        }

        public TElXMLDOMNode ParentNode
        {
            get { return Wrap(Node.ParentNode); }
        }

        public TElXMLDOMNode FirstChild
        {
            get { return Wrap(Node.FirstChild); }
        }

        public string NodeValue
        {
            get { return Node.Value; }
        }

        public TElXMLDOMNodeList ChildNodes
        {
            get { return new TElXMLDOMNodeList(Node.ChildNodes); }
        }

        /// <summary>The attributes; clearing the list removes them from the element.</summary>
        public TElXMLDOMAttributes Attributes
        {
            get { return new TElXMLDOMAttributes(Node as XmlElement); }
        }

        public bool HasChildNodes()
        {
            return Node.HasChildNodes;
        }

        /// <summary>The first child element of that name (with or without prefix), or with deep the first such element below.</summary>
        public TElXMLDOMNode FindNode(string name, bool deep = false)
        {
            foreach (XmlNode child in Node.ChildNodes)
            {
                if (child is XmlElement && (child.Name == name || child.LocalName == name))
                    return Wrap(child);
            }
            if (deep)
            {
                foreach (XmlNode child in Node.ChildNodes)
                {
                    TElXMLDOMNode found = Wrap(child).FindNode(name, true);
                    if (found != null) return found;
                }
            }
            return null;
        }

        /// <summary>Puts newChild where oldChild stands (bringing it over from another document if it comes from one).</summary>
        public TElXMLDOMNode ReplaceChild(TElXMLDOMNode newChild, TElXMLDOMNode oldChild)
        {
            XmlNode node = newChild.Node;
            XmlDocument owner = Node as XmlDocument ?? Node.OwnerDocument;
            if (node.OwnerDocument != owner) node = owner.ImportNode(node, true);
            Node.ReplaceChild(node, oldChild.Node);
            return oldChild;
        }

        public void Dispose()
        {
        }
    }

    public class TElXMLDOMElement : TElXMLDOMNode
    {
        internal TElXMLDOMElement(XmlElement element) : base(element)
        {
        }

        internal XmlElement Element
        {
            get { return (XmlElement)Node; }
        }

        public string OuterXML
        {
            get { return Node.OuterXml; }
        }

        public void SetAttribute(string name, string value)
        {
            Element.SetAttribute(name, value);
        }

        public TElXMLDOMNodeList GetElementsByTagName(string name)
        {
            return new TElXMLDOMNodeList(Element.GetElementsByTagName(name));
        }

        /// <summary>The element at or below this one whose Id (ID, id) attribute has that value.</summary>
        internal static XmlElement FindById(XmlElement element, string id)
        {
            if (element.GetAttribute("Id") == id || element.GetAttribute("ID") == id || element.GetAttribute("id") == id)
                return element;
            foreach (XmlNode child in element.ChildNodes)
            {
                XmlElement found = child is XmlElement ? FindById((XmlElement)child, id) : null;
                if (found != null) return found;
            }
            return null;
        }
    }

    public class TElXMLDOMDocument : TElXMLDOMNode
    {
        public TElXMLDOMDocument() : base(new XmlDocument { PreserveWhitespace = true })
        {
        }

        internal XmlDocument Document
        {
            get { return (XmlDocument)Node; }
        }

        public TElXMLDOMElement DocumentElement
        {
            get { return (TElXMLDOMElement)Wrap(Document.DocumentElement); }
        }

        public void LoadFromStream(Stream stream)
        {
            Document.Load(stream);
        }

        /// <summary>Reads the document in the given encoding (empty: as the document declares).</summary>
        public void LoadFromStream(Stream stream, string encoding, bool checkEncoding)
        {
            if (string.IsNullOrEmpty(encoding))
                Document.Load(stream);
            else
                Document.Load(new StreamReader(stream, Encoding.GetEncoding(encoding), true));
        }

        /// <summary>Writes the document with an XML declaration in the given encoding (empty: UTF-8).</summary>
        public void SaveToStream(Stream stream, int format, string encoding)
        {
            string name = string.IsNullOrEmpty(encoding) ? "utf-8" : encoding;
            Encoding writing = Encoding.GetEncoding(name);
            if (writing is UTF8Encoding) writing = new UTF8Encoding(false);
            var text = new StringBuilder("<?xml version=\"1.0\" encoding=\"" + name + "\"?>");
            foreach (XmlNode child in Document.ChildNodes)
            {
                if (!(child is XmlDeclaration)) text.Append(child.OuterXml);
            }
            byte[] bytes = writing.GetBytes(text.ToString());
            stream.Write(bytes, 0, bytes.Length);
        }

        public TElXMLDOMElement GetElementByID(string id)
        {
            XmlElement root = Document.DocumentElement;
            return root == null ? null : (TElXMLDOMElement)Wrap(TElXMLDOMElement.FindById(root, id));
        }
    }

    public class TElXMLDOMNodeList
    {
        private readonly XmlNodeList nodes;

        internal TElXMLDOMNodeList(XmlNodeList nodes)
        {
            this.nodes = nodes;
        }

        public int Length
        {
            get { return nodes.Count; }
        }

        public TElXMLDOMNode get_ItemDefault(int index)
        {
            return TElXMLDOMNode.Wrap(nodes[index]);
        }

        public TElXMLDOMNode this[int index]
        {
            get { return get_ItemDefault(index); }
        }
    }

    /// <summary>The attributes of an element as a list; Clear removes them from the element.</summary>
    public class TElXMLDOMAttributes : ArrayList
    {
        private readonly XmlElement element;

        internal TElXMLDOMAttributes(XmlElement element)
        {
            this.element = element;
            if (element != null)
            {
                foreach (XmlAttribute attribute in element.Attributes)
                    base.Add(TElXMLDOMNode.Wrap(attribute));
            }
        }

        public override void Clear()
        {
            base.Clear();
            element?.Attributes.RemoveAll();
        }
    }
}
