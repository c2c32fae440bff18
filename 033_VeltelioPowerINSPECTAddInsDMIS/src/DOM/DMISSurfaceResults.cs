/*
 * Adapts the DMISResults base to surface points. result_nodes selects every SurfacePoint under a
 * SurfacePointItem in the context's measure_result, and get_result wraps one such node, with its
 * label, position and feature type, in a DMISSurfaceResult. That class reads the point from
 * SurfacePoint/Point and the normal from SurfacePoint/SurfaceNormal.
 */
using System.Xml;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMISSurfaceResults : DMISResults
    {
        public DMISSurfaceResults(XMLCreationContext context, string label, string feature_type)
            : base(context, label, feature_type)
        {

        }

        protected override XmlNodeList result_nodes(XMLCreationContext context)
        {
            return context.measure_result.SelectNodes("SurfacePointItem//SurfacePoint");
        }

        protected override DMISResult get_result(XMLCreationContext context,
                                                 XmlNode results,
                                                 string label,
                                                 int position,
                                                 string feature_type)
        {
            return new DMISSurfaceResult(context, results, label, position, feature_type);
        }
    }
}
