/*
 * Base for tree items: it stores an optional parent link and the owning DMISDocument, and lets a
 * node find its nearest ancestor of a given type. Constructors that take a creation context copy
 * its document. The others leave document unset.
 */
namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    abstract public class NodeWithParent
    {
        public NodeWithParent parent { get; set; }
        public DMISDocument document { get; set; }

        /// <summary>
        /// The search starts at the parent, not at this node, and walks up to the root. It returns
        /// the first match, or null when none exists.
        /// </summary>
        public T get_from_parents_chain<T>() where T : class
        {
            var node = parent;
            while (node != null)
            {
                if (node is T)
                    return node as T;
                node = node.parent;
            }
            return default(T);
        }

        protected NodeWithParent()
        {
            parent = null;
        }

        protected NodeWithParent(XMLCreationContext a_context)
        {
            parent = null;
            document = a_context.document;
        }

        protected NodeWithParent(NodeWithParent parent, XMLCreationContext context)
        {
            this.parent = parent;
            document = context.document;
        }

        protected NodeWithParent(NodeWithParent a_parent
            )
        {
            parent = a_parent;
        }
    }
}
