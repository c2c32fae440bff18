/*
 * Holds one coordinate triple with its coordinate system and renders it as a DMIS point fragment
 * for its parent node. Rendering borrows number formatters from the parent's document. Cartesian
 * values use the length formatter and any other system uses the angle formatter, optionally
 * preceded by CART or POL. Constructors without a csType default to Cartesian, and those without a
 * flag default to writing the keyword.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMISPoint3D : NodeWithParent, IDMISExportable
    {
        /// <summary>
        /// Reading wraps the stored coordinates and system in a new Point3D each time. Setting
        /// replaces only the coordinates and keeps the current system.
        /// </summary>
        public Point3D point
        {
            get { return new Point3D(m_coord, m_coordinate_system); }
            set { m_coord = value; }
        }

        public dmisCoordinateSystem coordinate_system { get { return m_coordinate_system; }}

        /// <summary>
        /// When false, only the three numbers are written, without the CART or POL keyword.
        /// </summary>
        public bool output_coord_system_to_dms
        {
            get { return m_output_coord_system_to_dms; }
            set { m_output_coord_system_to_dms = value; }
        }

        public DMISPoint3D(DMISNode pParent)
            : base(pParent)
        {
            m_coord = new Coord3D(0, 0, 0);
            m_coordinate_system = dmisCoordinateSystem.CARTESIAN;
			m_output_coord_system_to_dms = true;
        }

        public DMISPoint3D(DMISNode pParent, Coord3D coords)
            : base(pParent)
        {
            m_coord = coords;
            m_coordinate_system = dmisCoordinateSystem.CARTESIAN;
			m_output_coord_system_to_dms = true;
        }

		public DMISPoint3D(DMISNode pParent, Coord3D coords, bool a_output_coord_system_to_dms)
            : base(pParent)
        {
            m_coord = coords;
            m_coordinate_system = dmisCoordinateSystem.CARTESIAN;
			m_output_coord_system_to_dms = a_output_coord_system_to_dms;
        }

        /// <summary>
        /// csType decides both the keyword and the formatter chosen at export.
        /// </summary>
        public DMISPoint3D(DMISNode pParent, double dA, double dB, double dC, dmisCoordinateSystem csType)
            : base(pParent)
        {
            m_coord = new Coord3D(dA,dB,dC);
            m_coordinate_system = csType;
			m_output_coord_system_to_dms = true;
        }

        public DMISPoint3D(DMISNode pParent, Coord3D coords, dmisCoordinateSystem csType)
            : base(pParent)
        {
            m_coord = coords;
            m_coordinate_system = csType;
			m_output_coord_system_to_dms = true;
        }

		public DMISPoint3D(DMISNode pParent, Coord3D coords, dmisCoordinateSystem csType, bool a_output_coord_system_to_dms)
            : base(pParent)
        {
            m_coord = coords;
            m_coordinate_system = csType;
			m_output_coord_system_to_dms = a_output_coord_system_to_dms;
        }

        /// <summary>
        /// Without a parent document no formatter is available, so the point writes nothing.
        /// </summary>
        public string to_dms_str(dmisProgramType dsmType)
        {
            if(parent.document == null)
                return "";

            DMISFormatter formatter = parent.document.formatter_neutral;
            // Both program types get coordinates: nominals in DMIS_IN, actuals in DMIS_OUT.
            if (dsmType == dmisProgramType.DMIS_IN || dsmType == dmisProgramType.DMIS_OUT)
            {
                // Example: a Cartesian point with the keyword on gives " CART,a,b,c", each value
                // passed through the length formatter. With the keyword off it gives " a,b,c". The
                // leading space is always present.
                string res = " ";
                string sCoordinateSystem = "";
                if (m_coordinate_system == dmisCoordinateSystem.CARTESIAN)
                {
                    sCoordinateSystem = "CART";
                    formatter = parent.document.formatter_length;
                }
                else
                {
                    sCoordinateSystem = "POL";
                    formatter = parent.document.formatter_angle;
                }

				if (output_coord_system_to_dms)
				{
					res += sCoordinateSystem + ",";
				}

                res += string.Format("{0},{1},{2}", formatter.format(m_coord.a), formatter.format(m_coord.b), formatter.format(m_coord.c));
                return res;
            }
            // Any other program type produces an empty string.
            return string.Empty;
        }

        private Coord3D m_coord;
		private dmisCoordinateSystem m_coordinate_system;
		private bool m_output_coord_system_to_dms;
    }
}
