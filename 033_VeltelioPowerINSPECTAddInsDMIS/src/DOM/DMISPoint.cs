/*
 * Abstract base for point features, holding a nominal point and a unit surface normal. It exports
 * the minor word POINT followed by the point and the normal as its DMIS attributes. On top of
 * whatever the base feature accepts, it accepts bilateral position tolerances. vivify_tolerances
 * lets subclasses copy those tolerances into a PI point property. The point also serves as the
 * feature's reduced point for IPointReducible.
 */
using System.Collections.Generic;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class DMISPoint : DMISFeature, IPointReducible, IPIRecreatable
    {
        #region Static data members
        /// <summary>
        /// Static, so every point feature shares one name object.
        /// </summary>
        static DMISString m_dstrDMISName = new DMISString("POINT", DMISString.DMIS_STR_TYPE.MINOR_WORD);
        #endregion

        #region Private data members
        DMISPoint3D m_point;
        DMISUnitVector3D m_normal;
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves point and normal unset; derived constructors assign them.
        /// </summary>
        public DMISPoint(string sPointName, string sPointID)
            : base(sPointName, sPointID)
        {
        }
        public DMISPoint(string a_label, Point3D a_point, Vector3D a_surface_normal)
            : base(a_label, string.Empty)
        {
            point = new DMISPoint3D(this, a_point);
            normal = new DMISUnitVector3D(this, a_surface_normal);
        }
        #endregion

        protected override List<IDMISExportable> attributes
        {
            get
            {
                // A new list is built on each read, in the order name, point, normal.
                return new List<IDMISExportable>()
                {
                    feature_dmis_name,
                    point,
                    normal
                };
            }
        }

        #region Supported Children Compatability
        public override bool compatible_with_tolerance(DMISTolerance a_tolerance)
        {
            return base.compatible_with_tolerance(a_tolerance) || a_tolerance is DMISTolPosBilateral;
        }
        #endregion

        #region Tolerances
        /// <summary>
        /// For each bilateral position tolerance child, the axis coordinate index selects which
        /// axis of the PI point gets the lower and upper limits. A later child for the same axis
        /// overwrites an earlier one.
        /// </summary>
        protected void vivify_tolerances(global::PowerINSPECT.IGeometricPointItem a_point_item)
        {
            foreach (DMISNode nd in children)
            {
                if (nd is DMISTolPosBilateral)
                {
                    global::PowerINSPECT.IPropertyPoint3D pi_point_prop = a_point_item.PropertyPoint as global::PowerINSPECT.IPropertyPoint3D;
                    pi_point_prop.set_LowerTol((int)(nd as DMISTolPosBilateral).axis.coordinate_index, (nd as DMISTolPosBilateral).lo_tol.val);
                    pi_point_prop.set_UpperTol((int)(nd as DMISTolPosBilateral).axis.coordinate_index, (nd as DMISTolPosBilateral).up_tol.val);
                }
            }
        }
        #endregion

        public override int points_minimum
        {
            get { return DMISConst.lPointsMinimumPoint; }
        }

        public override DMISString feature_dmis_name
        {
            get { return m_dstrDMISName; }
        }
        public DMISPoint3D point
        {
            get { return m_point; }
            set { m_point = value; }
        }
        public DMISUnitVector3D normal
        {
            get { return m_normal; }
            set { m_normal = value; }
        }

        #region IPointReducabile Members

        /// <summary>
        /// Returns the same DMISPoint3D object as point, not a projected copy.
        /// </summary>
        public DMISPoint3D point_reduced
        {
            get { return this.point; }
        }

        #endregion
    }
}
