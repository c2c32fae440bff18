/*
 * Base of the DMIS object tree: each node keeps an ordered list of exportable children and renders
 * itself and them as text. to_dms_str writes the opening tag with its attributes, then each
 * child's text, then an optional closing tag. to_btc_str writes one attribute line per node and
 * recurses through the children the same way. Subclasses shape the output by overriding
 * tag_opening, attributes, closing_tag_exists, tag_closing, is_to_output and children_filtered.
 * Adding a child hands it this node's document when it has none.
 */
using System.Collections.Generic;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    abstract public class DMISNode : NodeWithParent, IDMISExportable
    {
        /// <summary>
        /// Typed as IDMISExportable, so non-node items can sit among the children, although
        /// add_child and insert_child_at accept only DMISNode.
        /// </summary>
        private List<IDMISExportable> m_children = new List<IDMISExportable>();
        private List<string> m_linked_features = new List<string>();

        public DMISNode()
        {
        }
        public DMISNode(XMLCreationContext context)
            : base(context)
        {
        }
        public DMISNode(NodeWithParent parent, XMLCreationContext context)
            : base(parent, context)
        {
        }
        public DMISNode(NodeWithParent parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Returns -1 for null, otherwise the new child count. The child's document is only filled
        /// in, never replaced.
        /// </summary>
        public virtual int add_child(DMISNode node)
        {
            if (node == null)
                return -1;
            if (node.document == null)
                node.document = document;
            children.Add(node);
            node.parent = this;
            return children.Count;
        }

        /// <summary>
        /// Follows the same contract as add_child. List.Insert throws ArgumentOutOfRangeException
        /// when a_pos is outside 0..Count.
        /// </summary>
        public virtual int insert_child_at(int a_pos, DMISNode a_node)
        {
            if (a_node == null)
                return -1;
            if (a_node.document == null)
                a_node.document = document;
            children.Insert(a_pos, a_node);
            return children.Count;
        }

        /// <summary>
        /// Clears the removed node's document link and returns the remaining count, which is
        /// unchanged if the node was not a child.
        /// </summary>
        public virtual int remove_child(DMISNode a_node)
        {
            if (a_node == null)
                return -1;
            if (a_node.document != null)
                a_node.document = null;
            children.Remove(a_node);
            return children.Count;
        }

        public virtual void remove_all_children()
        {
            children.Clear();
        }

        public virtual string to_dms_str(dmisProgramType dms_type)
        {
            // When is_to_output is false, the node and its whole subtree produce nothing.
            if(!is_to_output)
                return string.Empty;

			string res = string.Empty;
            // An empty opening tag skips the header line, so a pure container contributes only its
            // children's text. Example: tag PTMEAS with attributes whose text is "A" and "B" gives
            // "PTMEAS/A,B" plus CRLF. With no attributes it gives just "PTMEAS" plus CRLF.
            if(tag_opening != string.Empty)
            {
                res = tag_opening;
                bool first_time = true;
                foreach(IDMISExportable a_attribute in attributes)
                {
                    if(first_time)
                    {
                        res += "/";
                        first_time = false;
                    }
                    else
                        res += ",";
                    res += a_attribute.to_dms_str(dms_type);
                }
                res += "\r\n";
            }
			// children_filtered lets a subclass hide children per program type. The closing tag,
			// if any, follows all child text.
			foreach (IDMISExportable child in children_filtered(dms_type))
                res += child.to_dms_str(dms_type);

            if (closing_tag_exists)
            {
				res += tag_closing;
				res += "\r\n";
            }
			return res;
        }

        public virtual string to_btc_str(dmisProgramType dms_type)
        {
            if( !is_to_output)
                return string.Empty;
            string res = string.Empty;
            // The document root writes no attribute line. Every other node concatenates its
            // attributes with no separator and ends with a line break, even when the list is
            // empty.
            if (! (this is DMISDocument))
            {
                foreach(IDMISExportable attribute in attributes)
                    res += attribute.to_dms_str(dms_type);
                res+="\r\n";
            
            }
            // Recurses through to_btc_str rather than to_dms_str, so descendants also use the
            // attribute-line layout.
            foreach(DMISNode child in children_filtered(dms_type))
                res += child.to_btc_str(dms_type);
            return res;
        }
        /// <summary>
        /// Returns the first child of type T in insertion order, or null when none matches.
        /// </summary>
        public T get_child<T>() where T: class
        {
            foreach (var node in children)
            {
                if (node is T)
                    return node as T;
            }
            return default(T);
        }

        virtual public List<IDMISExportable> children { get { return m_children; } }

        /// <summary>
        /// By default every child passes through for every program type. Subclasses narrow this per
        /// type.
        /// </summary>
        virtual public List<IDMISExportable> children_filtered(dmisProgramType dms_type)
        {
            return children;
        }
        virtual public bool is_to_output { get { return true; } }
        virtual protected List<IDMISExportable> attributes { get { return new List<IDMISExportable>(); } }
        virtual protected bool closing_tag_exists { get { return false; } }
        virtual protected string tag_opening {get{ return string.Empty;}}

        virtual protected string tag_closing { get { return string.Empty; } }

        public List<string> linked_features
        {
            get { return m_linked_features; }
        }
    }
}
