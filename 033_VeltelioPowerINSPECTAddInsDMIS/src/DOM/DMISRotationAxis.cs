/*
 * Maps a rotation-axis enum value to its DMIS keyword, fixed at construction. valid() returns
 * false only for UNDEFINED. That value, like any value with no case, leaves the inherited string
 * unassigned.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    sealed public class DMISRotationAxis : DMISStringSimple
    {
        private dmisRotationAxis m_rotation_axis;

        public DMISRotationAxis(dmisRotationAxis rotation_axis)
        {
            m_rotation_axis = rotation_axis;
            // Each keyword matches its enum name, for example XYZAXI becomes the text "XYZAXI".
            switch (rotation_axis)
            {
                case dmisRotationAxis.NOROT:
                    str = "NOROT";
                    break;
                case dmisRotationAxis.XAXIS:
                    str = "XAXIS";
                    break;
                case dmisRotationAxis.YAXIS:
                    str = "YAXIS";
                    break;
                case dmisRotationAxis.ZAXIS:
                    str = "ZAXIS";
                    break;
                case dmisRotationAxis.XYAXIS:
                    str = "XYAXIS";
                    break;
                case dmisRotationAxis.YZAXIS:
                    str = "YZAXIS";
                    break;
                case dmisRotationAxis.ZXAXIS:
                    str = "ZXAXIS";
                    break;
                case dmisRotationAxis.XYZAXI:
                    str = "XYZAXI";
                    break;
            }
        }

        public bool valid()
        {
            return !(m_rotation_axis == dmisRotationAxis.UNDEFINED);
        }
    }
}
