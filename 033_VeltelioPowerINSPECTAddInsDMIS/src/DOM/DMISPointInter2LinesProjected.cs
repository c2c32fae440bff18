/*
 * Point built from two lines plus a plane, read from three links in the order plane, first line,
 * second line. All three link IDs are recorded. The normal comes from the plane. The construction
 * intersects only the two lines, so the plane contributes just the normal and the recorded link.
 * No vivify override is shown here.
 */
using System.Xml;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMISPointInter2LinesProjected : DMISPointPI
    {
        public DMISPointInter2LinesProjected(XMLCreationContext a_context, string a_name, string a_id)
            : base(a_context, a_name, a_id)
        {
            XmlNode links_node = a_context.xml_node.SelectSingleNode("Links");

            ParserLinkSimple plane_info = new ParserLinkSimple(links_node.ChildNodes[0]);
            DMISPlane plane_tmp = a_context.get_feature_by_id(plane_info.LinkedFeatureID, plane_info.LinkedFeatureName) as DMISPlane;

            ParserLinkSimple line1_info = new ParserLinkSimple(links_node.ChildNodes[1]);
            DMISLine line1_tmp = a_context.get_feature_by_id(line1_info.LinkedFeatureID, line1_info.LinkedFeatureName) as DMISLine;

            ParserLinkSimple line2_info = new ParserLinkSimple(links_node.ChildNodes[2]);
            DMISLine line2_tmp = a_context.get_feature_by_id(line2_info.LinkedFeatureID, line2_info.LinkedFeatureName) as DMISLine;

            linked_features.Add(plane_info.LinkedFeatureID);
            linked_features.Add(line1_info.LinkedFeatureID);
            linked_features.Add(line2_info.LinkedFeatureID);

            // Same normal as the linked plane.
            normal = plane_tmp.normal;

            // The plane is not passed to the construction; only the two lines are intersected.
            DMISConstructionPoint construction = new DMISConstPointIntersection(this, line1_tmp, line2_tmp);
            init_children(construction);
        }
    }
}
