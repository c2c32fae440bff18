/*
 * Adds a settable unit normal to side-measurable features; both constructors only pass their
 * arguments through to the base class.
 */
using System.Runtime.InteropServices;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using PowerINSPECT;
using pwiCOMGeometry;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using PROBEPATHLIB;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [ComVisible(false)]
    public abstract class DMISFeaturePlanar : DMISFeatureSideMeasurable
    {
        #region constructors
        protected DMISFeaturePlanar(string a_name, string a_id, dmisMaterialSide a_material_side)
            : base(a_name, a_id, a_material_side)
        {
        }

        protected DMISFeaturePlanar(XMLCreationContext a_context, string a_name, string a_id)
            : base(a_context, a_name, a_id)
        {
        }
        #endregion

        /// <summary>
        /// The normal is stored as given; derived classes assign it, as DMISEllipseProbed does from
        /// its import arguments or from the linked plane.
        /// </summary>
        public DMISUnitVector3D normal { get { return m_normal; } set { m_normal = value; } }
        private DMISUnitVector3D m_normal;
    } // DMISFeaturePlanar
}
