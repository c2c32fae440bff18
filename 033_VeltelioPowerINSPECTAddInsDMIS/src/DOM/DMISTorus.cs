/*
 * Abstract base for torus features that supplies the DMIS keyword, the attributes written for the
 * feature and the tolerance types it accepts. It also defines how a torus reduces to a point, a
 * line or a plane. Derived types fill in the centre, direction and both diameters through the
 * protected properties, and every reducible member returns either the centre or the direction.
 */
using PowerINSPECT;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
	using PIXML;
	using Common;
	using System.Collections.Generic;
	
	[System.Runtime.InteropServices.ComVisible(false)]
	public abstract class DMISTorus : DMISFeatureSideMeasurable, IPointReducible, IDMISNodeLabeled, IPIRecreatable, ILineReducible, IPlaneReducible
	{
        protected DMISTorus(string a_name, string a_id, dmisMaterialSide a_material_side)
            : base(a_name, a_id, a_material_side)
        {
        }

        protected DMISTorus(XMLCreationContext a_context, string a_name, string a_id)
            : base(a_context, a_name, a_id)
        {
        }

        /// <summary>
        /// Only bilateral position and diameter tolerances can be attached; any other tolerance
        /// type returns false.
        /// </summary>
        public override bool compatible_with_tolerance(DMISTolerance a_tolerance)
        {
            return (a_tolerance is DMISTolPosBilateral) || (a_tolerance is DMISTolDiameter);
        }


        public override int points_minimum
        {
            get { return DMISConst.lPointsMinimumTorus;}
        }

        /// <summary>
        /// Every torus returns the same static keyword instance, written as a minor word.
        /// </summary>
        public override DMISString feature_dmis_name
        {
            get
            {
                return m_dstrDMISName;
            }
        }

        //--------------
        //LOCAL DATA
        //--------------
        private static DMISString m_dstrDMISName = new DMISString("TORUS", DMISString.DMIS_STR_TYPE.MINOR_WORD);
        
        /// <summary>
        /// Attributes are written in this order: keyword, material side, centre, direction, major
        /// diameter, minor diameter. A fresh list is built on each read.
        /// </summary>
        protected override List<IDMISExportable> attributes
        {
            get 
            {
                List<IDMISExportable> atr = new List<IDMISExportable>();
                atr.Add(feature_dmis_name);
                atr.Add(material_side);
                atr.Add(center);
                atr.Add(direction);
                atr.Add(diameter_major);
                atr.Add(diameter_minor);
                return atr; 
            }
        }
        protected DMISPoint3D center
        {
            get
            {
                return m_center;
            }
            set 
            {
                m_center = value;
            }
        }
        DMISPoint3D m_center;
        protected DMISUnitVector3D direction
        {
            get
            {
                return m_direction;
            }
            set 
            {
                m_direction = value;
            }
        }
        DMISUnitVector3D m_direction;
        protected DMISDouble diameter_major 
        {
            get
            {
                return m_diameter_major;
            }
            set
            {
                m_diameter_major = value;
            }
        }
        DMISDouble m_diameter_major;
        protected DMISDouble diameter_minor
        {
            get 
            {
                return m_diameter_minor;
            }
            set 
            {
                m_diameter_minor = value;
            }
        }
        DMISDouble m_diameter_minor;
       
        /// <summary>
        /// Reduced to a point, a torus is its centre.
        /// </summary>
        public DMISPoint3D point_reduced { get { return center; } }

        #region ILineReducible Members

        /// <summary>
        /// The same direction vector serves as the line direction and, below, as the plane normal,
        /// with the centre as the plane origin.
        /// </summary>
        public DMISUnitVector3D vector_reduced
        {
            get { return direction; }
        }

        #endregion

        #region IPlaneReducible Members

        public DMISUnitVector3D plane_normal_reduced
        {
            get { return direction; }
        }

        public DMISPoint3D plane_origin_reduced
        {
            get { return center; }
        }

        #endregion
    }
}
