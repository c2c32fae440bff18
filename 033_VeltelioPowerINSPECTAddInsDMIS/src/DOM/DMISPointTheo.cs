/*
 * Theoretical point that holds only a label, position and surface normal, and adds nothing to a
 * PowerINSPECT sequence when vivified.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMISPointTheo : DMISPoint
    {
        public DMISPointTheo(string a_label, Point3D a_point, Vector3D a_surface_normal)
            : base(a_label, a_point, a_surface_normal)
        {
        }
        
        /// <summary>
        /// Returns true without creating any PI item, so callers treat it as restored, and no PI
        /// unique ID is stored for it here.
        /// </summary>
        public override bool vivify(global::PowerINSPECT.IPIDocument a_doc, global::PowerINSPECT.ISequenceGroup a_sequence_group, global::PowerINSPECT.ISequenceItems a_sequence_items)
        {
            return true;    // do nothing
        }
    }
}
