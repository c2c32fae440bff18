/*
 * Wraps a Vector3D that is normalized when built from components or coordinates and owned by a
 * parent node. to_dms_str writes it as " a,b,c", with a leading space, using the parent document's
 * neutral formatter.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMISUnitVector3D : NodeWithParent, IDMISExportable
    {
        public Vector3D vec { get; private set; }

        public DMISUnitVector3D(DMISNode pParent, double a, double b, double c)
            : base(pParent)
        {
            vec = new Vector3D(a, b, c);
            vec.normalize();
        }

        public DMISUnitVector3D(DMISNode pParent, Coord3D coords)
            : base(pParent)
        {
            vec = new Vector3D(coords);
            vec.normalize();
        }

        public DMISUnitVector3D(DMISNode pParent, DMISUnitVector3D vec)
            : base(pParent)
        {
            // Clones the source vector without normalizing it again, because the source was
            // already normalized when it was built.
            this.vec = vec.vec.clone();
        }

        public string to_dms_str(dmisProgramType dsmType)
        {
            if (dsmType == dmisProgramType.DMIS_IN || dsmType == dmisProgramType.DMIS_OUT)
            {
                return string.Format(" {0},{1},{2}",
                            parent.document.formatter_neutral.format(vec.a),
                            parent.document.formatter_neutral.format(vec.b),
                            parent.document.formatter_neutral.format(vec.c));
            }
            else
            {
                // Any program type other than DMIS_IN or DMIS_OUT writes nothing.
                return string.Empty;
            }
        }
    }
}
