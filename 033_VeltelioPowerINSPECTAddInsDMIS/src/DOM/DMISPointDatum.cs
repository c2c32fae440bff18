/*
 * Datum point built from a name, position and vector, carrying one measure node created with zero
 * for both numeric arguments.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMISPointDatum : DMISPoint
    {
        public DMISPointDatum(XMLCreationContext a_context, string a_name, Point3D a_point, Vector3D a_vector)
            : base(a_name, a_point, a_vector)
        {
            DMISMeasure measure_node = new DMISMeasure(this, a_context, feature_dmis_name, label(), 0, 0);
            add_child(measure_node);
        }
    }
}
