// Stand-in for the MSXML2 type library (Microsoft's XML DOM), which is not on this machine: declarations with only what the parts use,
// and a managed DOMDocument over System.Xml in place of the MSXML2.DOMDocument object.
namespace MSXML2
{
    using System.Runtime.InteropServices;
    using System.Xml;

    [ComImport, Guid("1C29E08D-F001-48FB-B11E-872131AA4BA9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public partial interface IXMLDOMNode
    {
        IXMLDOMNode firstChild { get; }
    }

    [ComImport, Guid("709D496D-2EE8-48D0-B0FB-B7B59ECAC6EA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public partial interface IXMLDOMDocument
    {
    }

    [ComImport, Guid("38AAC3BD-CD46-4BB7-A542-564219FE3D5B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public partial interface IXMLDOMElement : IXMLDOMNode
    {
    }

    /// <summary>
    /// An XML document. Loading is always synchronous.
    /// </summary>
    public class DOMDocument : IXMLDOMDocument
    {
        private readonly XmlDocument m_document = new XmlDocument();

        public bool async { get; set; } = true;

        /// <summary>
        /// Replaces the content with the given text; false when it is not well-formed XML.
        /// </summary>
        public bool loadXML(string bstrXML)
        {
            try
            {
                m_document.LoadXml(bstrXML);
                return true;
            }
            catch (XmlException)
            {
                return false;
            }
        }

        /// <summary>
        /// The root element. Setting it puts the given element (taken out of its place, e.g. a child
        /// of the old root) in place of the old root.
        /// </summary>
        public IXMLDOMElement documentElement
        {
            get { return (IXMLDOMElement)DOMNode.wrap(m_document.DocumentElement); }
            set
            {
                XmlNode element = ((DOMNode)value).node;
                if (element.OwnerDocument != m_document)
                    element = m_document.ImportNode(element, true);
                else if (element.ParentNode != null)
                    element.ParentNode.RemoveChild(element);
                if (m_document.DocumentElement != null)
                    m_document.ReplaceChild(element, m_document.DocumentElement);
                else
                    m_document.AppendChild(element);
            }
        }

        /// <summary>
        /// Writes the document to the file named by destination.
        /// </summary>
        public void save(object destination)
        {
            m_document.Save((string)destination);
        }
    }

    /// <summary>
    /// A node of a DOMDocument; node is the System.Xml node it stands for.
    /// </summary>
    public class DOMNode : IXMLDOMNode
    {
        internal DOMNode(XmlNode a_node)
        {
            node = a_node;
        }

        public XmlNode node { get; }

        public IXMLDOMNode firstChild
        {
            get { return wrap(node.FirstChild); }
        }

        internal static DOMNode wrap(XmlNode a_node)
        {
            if (a_node == null)
                return null;
            if (a_node is XmlElement)
                return new DOMElement(a_node);
            return new DOMNode(a_node);
        }
    }

    public class DOMElement : DOMNode, IXMLDOMElement
    {
        internal DOMElement(XmlNode a_node) : base(a_node)
        {
        }
    }
}
