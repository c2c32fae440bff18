/*
 * Collects one DMISResult per "Result" child of the context's probe_points_result node, numbering
 * them from 0 in document order. Results appear only in DMIS_OUT programs: children_filtered
 * returns them there and an empty list otherwise. Subclasses can change which nodes are read and
 * which result type is built.
 */
using System.Collections.Generic;
using System.Xml;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMISResults: DMISNode
    {
        protected List<DMISResult> m_results = new List<DMISResult>();

        /// <summary>
        /// No context is passed to the base, so document stays null unless assigned later.
        /// </summary>
        public DMISResults(XMLCreationContext context, string label, string feature_type)
        {
            int position = 0;
            foreach(XmlNode node in result_nodes(context))
            {
                DMISResult result = get_result(context, node, label, position, feature_type);
                m_results.Add(result);
                position += 1;
            }
        }

        /// <summary>
        /// tag_opening is empty here, so the base writer skips the header line. These items reach
        /// the output only through children_filtered.
        /// </summary>
        protected override List<IDMISExportable> attributes
        {
            get
            {
                List<IDMISExportable> collected_items = new List<IDMISExportable>();
                foreach(DMISResult result in m_results)
                {
                    collected_items.Add(result);
                }
                return collected_items;
            }
        }

        virtual protected XmlNodeList result_nodes(XMLCreationContext context)
        {
            return context.probe_points_result.SelectNodes("Result");
        }

        virtual protected DMISResult get_result(XMLCreationContext context, XmlNode results, string label, int position, string feature_type)
        {
            return new DMISResult(context, results, label, position, feature_type);
        }

        public void create_from_xml(XMLCreationContext a_context)
        {
        }

        public override List<IDMISExportable> children_filtered(dmisProgramType dms_type)
        {
            if(dms_type  == dmisProgramType.DMIS_OUT)
                return attributes;
            else
                return new List<IDMISExportable>();
        }
    }
}
