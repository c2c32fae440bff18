/*
 * Represents a probed ellipse built either from DMIS import data (two foci, a normal and one
 * diameter) or from an XML export context, and turns it into a PowerINSPECT probed-ellipse
 * sequence item. The export constructor fixes the XML child-node positions and hands off to the
 * base class initialise, which derives the foci from the centre and the diameters. vivify reverses
 * that, taking length and width from the focus distance and the stored diameter. It then links a
 * reference plane, applies the child tolerances and records the item's unique ID, which marks the
 * feature as vivified.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using PowerINSPECT;
using PROBEPATHLIB;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using pwiCOMGeometry;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    // Probed ellipse is defined point + ellipse, each one is independant sequence item
    [ComVisible(false)]
    public sealed class DMISEllipseProbed : DMISEllipseProbedBase, IPointReducible
    {
        // ctor called for import filter
        public DMISEllipseProbed(
            DMISDocument a_document, string a_label,
            dmisMaterialSide a_material_side, dmisCoordinateSystem a_coord_system, dmisDiameterType a_diam_type,
            Point3D a_focus1, Point3D a_focus2, Vector3D a_normal, double a_diameter)
                : base(a_label, "", a_material_side)
        {
            focus1 = new DMISPoint3D(this, a_focus1, a_coord_system);
            focus2 = new DMISPoint3D(this, a_focus2, a_coord_system);
            // The diameter type decides in vivify whether the single diameter is the major or the
            // minor one, and whether length or width receives the diameter tolerance.
            diameter_type = new DMISDiameterType(this, a_diam_type);
            diameter = new DMISDouble(a_diameter, a_document.formatter_length);
            normal = new DMISUnitVector3D(this, a_normal);
        }

        // ctor called for XMLCreationContext (export filter)
        public DMISEllipseProbed(XMLCreationContext a_context, string a_label, string a_id)
            : base(a_context, a_label, a_id)
        {
            // The first Links child must refer to a DMISPlane; if the feature found is of another
            // type, the cast gives null and reading plane.normal throws.
            ParserLinkSimple linked_feature = new ParserLinkSimple(a_context.xml_node.SelectSingleNode("Links").ChildNodes[0]);
            DMISPlane plane = a_context.get_feature_by_id(linked_feature.LinkedFeatureID, linked_feature.LinkedFeatureName) as DMISPlane;
            // The ellipse shares the plane's normal object and passes its vector to initialise,
            // which uses it to derive the major axis direction.
            normal = plane.normal;

            // These are positions of child XML nodes read by initialise. Centre, ellipticity, the
            // diameters and the minor axis direction index the properties list, while the point
            // and ellipse indexes select from the features list, so centre and point can both be
            // 0.
            m_index_centre = 0;
            m_index_feature_point = 0;
            m_index_feature_ellipse = 1;
            m_index_ellipticity = 5;

            m_index_major_diam = 1;
            m_index_minor_diam = 2;
            m_index_minor_axis_dir = 3;

            initialise(a_context, a_label, a_id, normal.vec);
        }

        // vivify is called from import filter
        public override bool vivify(IPIDocument a_doc, ISequenceGroup a_sequence_group, ISequenceItems a_sequence_items)
        {
            IFeat_ProbedEllipseItem feat = vivify_seq_item_common<IFeat_ProbedEllipseItem>(PWI_GeometricItemType.geomFeatProbedEllipse, a_doc, a_sequence_group, a_sequence_items);
            // A null item means the sequence item could not be added, and nothing else is set.
            if (feat == null)
                return false;

            // Set parameters
            feat.PropertyCentre.CoordinateType.CoordType = TypeMapper.dmis2pi_coord_system_type(centre.coordinate_system);
            feat.PropertyMainAxisDirection.CoordinateType.CoordType = geomVector3DCoordinateType.geomCOORDVEC3D_Normalised;
            feat.ParameterMaterialSide.MaterialSide = TypeMapper.dmis2pi_material_side(material_side.side);

            // Copies the three centre coordinates, mapping each DMIS index to the PowerINSPECT
            // index for the centre's coordinate system.
            for (dmisCoordinateIndex i = dmisCoordinateIndex.COORD_FIRST; i <= dmisCoordinateIndex.COORD_THREE; i++)
                feat.PropertyCentre.set_Nominal(TypeMapper.dmis2pi_coord_index(centre.coordinate_system, i), centre.point[i]);

            // Coincident foci mean a circle: length and width both take the diameter, and the main
            // axis is any unit vector perpendicular to the normal.
            if (Helper.IsSmall(focus1.point.distance_to(focus2.point)))
            {
                feat.PropertyLength.Nominal = diameter.val;
                feat.PropertyWidth.Nominal = diameter.val;

                Vector3D dir = normal.vec.arbitrary_perp_unit_vec();
                feat.PropertyMainAxisDirection.SetNominals(dir.a, dir.b, dir.c);
            }
            else
            {
                double diam_major, diam_minor;
                // With focus distance d, the major diameter D and minor diameter w satisfy D*D =
                // w*w + d*d. For example, MAJOR 10 with foci 8 apart gives 2*sqrt(0.25*(100-64)) =
                // 6, and MINOR 6 gives 2*sqrt(0.25*(36+64)) = 10. A MAJOR diameter shorter than d
                // makes the radicand negative, and Math.Sqrt returns NaN.
                if (diameter_type.type == dmisDiameterType.MAJOR)
                {
                    diam_major = diameter.val;
                    diam_minor = 2 * Math.Sqrt(0.25 * (diam_major * diam_major - focus1.point.distance_squared_to(focus2.point)));
                }
                else
                {
                    diam_minor = diameter.val;
                    diam_major = 2 * Math.Sqrt(0.25 * (diam_minor * diam_minor + focus1.point.distance_squared_to(focus2.point)));
                }

                feat.PropertyLength.Nominal = diam_major;
                feat.PropertyWidth.Nominal = diam_minor;

                // The main axis direction is the product of the normal with the focus1-to-focus2
                // vector, normalised before it is set.
                Vector3D vec = new Vector3D(focus1.point, focus2.point);
                Vector3D dir = normal.vec * vec;
                dir.normalize();
                feat.PropertyMainAxisDirection.SetNominals(dir.a, dir.b, dir.c);
            }

            // We omit height (third diameter which must be equal to diam_minor, so it does not contribute to distance)
            // Find related feature(s)
            feat.ReferencePlane.Feature = PIGeometryHelper.find_compatible_plane_for_planar_feature(feat.Document, a_sequence_group, centre.point, normal.vec, FINDPLANE_METHOD.plmDistAngle);
            // The offset is set only when the reference plane comes from a probed plane item;
            // otherwise the offset is left untouched.
            IPlane_ProbedItem plane_item = feat.ReferencePlane.Feature.Parent as IPlane_ProbedItem;
            if (plane_item != null)
            {
                // Calculate offset as distance between Nom position of parent plane and this feature
                double offset = centre.point.distance_to(new Plane3D(
                    new Point3D(
                        plane_item.ParameterPoint.Point.X,
                        plane_item.ParameterPoint.Point.Y,
                        plane_item.ParameterPoint.Point.Z,
                        TypeMapper.pi2dmis_coord_system_type(plane_item.ParameterPoint.CoordinateType.CoordType)),
                    normal.vec));
                // With calculation from measurement turned off, the offset is fixed at the
                // distance from the centre to a plane through the parent plane's nominal point,
                // using this ellipse's normal.
                feat.PropertyOffset.CalculateFromMeasurement = false;
                feat.PropertyOffset.Value = offset;
            }

            // Set tolerances if available
            foreach (IDMISExportable elem in children)
            {
                // Tolerances are children attached earlier; a later tolerance of the same kind and
                // axis overwrites an earlier one.
                if (elem is DMISTolPosBilateral)
                {
                    feat.PropertyCentre.set_LowerTol(TypeMapper.dmis2pi_coord_index(centre.point.coord_sys, (elem as DMISTolPosBilateral).axis.coordinate_index), (elem as DMISTolPosBilateral).lo_tol.val);
                    feat.PropertyCentre.set_UpperTol(TypeMapper.dmis2pi_coord_index(centre.point.coord_sys, (elem as DMISTolPosBilateral).axis.coordinate_index), (elem as DMISTolPosBilateral).up_tol.val);
                }
                else if (elem is DMISTolCircularity)
                    feat.PropertyEllipticity.MaxValue = (elem as DMISTolCircularity).tol_zone.val;
                else if (elem is DMISTolDiameter)
                {
                    // Only one diameter is stored, so its tolerance goes to length for a MAJOR
                    // diameter and to width otherwise.
                    if (diameter_type.type == dmisDiameterType.MAJOR)
                    {
                        feat.PropertyLength.LowerTol = (elem as DMISTolDiameter).lo_tol.val;
                        feat.PropertyLength.UpperTol = (elem as DMISTolDiameter).up_tol.val;
                    }
                    else
                    {
                        feat.PropertyWidth.LowerTol = (elem as DMISTolDiameter).lo_tol.val;
                        feat.PropertyWidth.UpperTol = (elem as DMISTolDiameter).up_tol.val;
                    }
                }
            }

            // Storing the unique ID makes vivified true and lets later features find this item by
            // ID.
            m_pi_unique_id = feat.UniqueID;

            feat.Refresh();

            return true;
        }

        /// <summary>
        /// Reducing the ellipse to a point yields its centre.
        /// </summary>
        public DMISPoint3D point_reduced { get { return centre; } }
    } // DMISEllipseProbed
}
