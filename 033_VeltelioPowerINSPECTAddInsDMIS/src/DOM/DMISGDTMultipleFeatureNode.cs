/*
 * Extends a tolerance node built from an XML creation context with a list of features. The list is
 * read from the link entry at index 4 of the context's links, which is the same entry the base
 * constructor reads as a single feature link.
 */
using System;
using System.Collections.Generic;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class DMISGDTMultipleFeatureNode : DMISGDTNode
    {

        private List<DMISFeature> m_features;

        public DMISGDTMultipleFeatureNode(XMLCreationContext a_context, String a_name, string a_id)
            : base(a_context, a_name, a_id)
        {
            ParserLinkList linkList = new ParserLinkList(a_context.links.ChildNodes[4]);
            int number_features = linkList.number_features;
            m_features = new List<DMISFeature>();
            // Ids and names are paired by index. A linked object that is not a DMISFeature adds
            // null to the list, because of the as cast.
            for (int i = 0; i < number_features; i++)
            {
                m_features.Add(a_context.get_feature_by_id(linkList.linked_feature_id[i], linkList.linked_feature_names[i]) as DMISFeature);
            }
        }

        protected IList<DMISFeature> features
        {
            get { return m_features; }
        }
    }
}
