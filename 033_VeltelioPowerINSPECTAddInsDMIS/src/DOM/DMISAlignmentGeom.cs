/*
 * Converts a PowerINSPECT geometric plane, line and point alignment, read from XML, into DMIS
 * nodes, and can rebuild a PowerINSPECT alignment from them. The XML constructor adds children in
 * a fixed order: a comment, three REF variables holding the negated origin, three datum
 * definitions, a datum setup, a translation and a save. It then maps the alignment's own output
 * features in the context to synthetic theoretical planes, lines and a point in the new coordinate
 * system, so later XML can refer to them by id. vivify goes the other way: it reads the datums,
 * directions and origin back through the save node. Labels come from the translation node.
 */
using System;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using PowerINSPECT;
using Veltelio.PowerINSPECT.Libraries.AddInsUtils;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DMISAlignmentGeom : DMISAlignment
    {
        public DMISAlignmentGeom(XMLCreationContext a_context,
                                 string a_name,
                                 string a_id)
            : base(a_context, a_id)
        {
            add_child(new DMISComment(new String[] { "\r\n", LS.Lc("  PLP Alignment from geometrics: ") + a_name }));

            //  REF_...
            int ref_index = DMISDocument.m_variable_index++;
            // The fourth parameter node holds the origin, and each coordinate is stored negated.
            // For example, an origin of (10, -5, 2) assigns REF_X=-10, REF_Y=5 and REF_Z=-2.
            ParserParameter3D origin = new ParserParameter3D(a_context.parameters.ChildNodes[3]);
            {
                double v = (-1) * origin.value[dmisCoordinateIndex.COORD_FIRST];
                String ref_name = String.Format("REF_X{0}", ref_index);
                CreateAndAssignDMISVarDouble(a_context.document, out m_x, ref_name, v);
            }
            {
                double v = (-1) * origin.value[dmisCoordinateIndex.COORD_TWO];
                String ref_name = String.Format("REF_Y{0}", ref_index);
                CreateAndAssignDMISVarDouble(a_context.document, out m_y, ref_name, v);
            }
            {
                double v = (-1) * origin.value[dmisCoordinateIndex.COORD_THREE];
                String ref_name = String.Format("REF_Z{0}", ref_index);
                CreateAndAssignDMISVarDouble(a_context.document, out m_z, ref_name, v);
            }

            // datum definitions
            ParserLinkSimple link_d1, link_d2, link_d3;
            {
                // The first three link nodes name the datum features, looked up by id and name
                // among features already parsed. The as-cast leaves f null when the lookup is not
                // a DMISFeature.
                link_d1 = new ParserLinkSimple(a_context.links.ChildNodes[0]);
                DMISFeature f = a_context.get_feature_by_id(link_d1.LinkedFeatureID, link_d1.LinkedFeatureName) as DMISFeature;
                m_dat_def1 = new DMISDatumDefinition(DMISDocument.datum_name(), f);
                add_child(m_dat_def1);
            }
            {
                link_d2 = new ParserLinkSimple(a_context.links.ChildNodes[1]);
                DMISFeature f = a_context.get_feature_by_id(link_d2.LinkedFeatureID, link_d2.LinkedFeatureName) as DMISFeature;
                m_dat_def2 = new DMISDatumDefinition(DMISDocument.datum_name(), f);
                add_child(m_dat_def2);
            }
            {
                link_d3 = new ParserLinkSimple(a_context.links.ChildNodes[2]);
                // The third link must resolve to a DMISPoint3D; the datum is built on the feature
                // that owns that point, not on the point itself.
                DMISPoint3D pt = a_context.get_feature_by_id(link_d3.LinkedFeatureID, link_d3.LinkedFeatureName) as DMISPoint3D;
                m_dat_def3 = new DMISDatumDefinition(DMISDocument.datum_name(), (DMISFeature)pt.parent);
                add_child(m_dat_def3);
            }

            // Records the ids of the three linked features on this node.
            linked_features.Add(link_d1.LinkedFeatureID);
            linked_features.Add(link_d2.LinkedFeatureID);
            linked_features.Add(link_d3.LinkedFeatureID);

            // datum set up
            {
                // The second and third parameter nodes give the main directions of the first two
                // datums. The third datum takes no direction.
                ParserParameterDirection pd1 = new ParserParameterDirection(a_context.parameters.ChildNodes[1]);
                PWI_MainDirection d1 = pd1.ParameterType;
                ParserParameterDirection pd2 = new ParserParameterDirection(a_context.parameters.ChildNodes[2]);
                PWI_MainDirection d2 = pd2.ParameterType;
                m_dat_set = new DMISDatumSetup(String.Format("o_{0}", ref_index),
                                               m_dat_def1,
                                               d1,
                                               m_dat_def2,
                                               d2,
                                               m_dat_def3);
                add_child(m_dat_set);
            }

            // translation
            String sys_name = String.Format("sys_{0}", ref_index);
            {
                // The translation uses the REF variables rather than literal numbers, so the DMIS
                // output refers to the assigned variables.
                m_trans = new DMISTranslation(
                    sys_name, m_x, m_y, m_z
                );
                add_child(m_trans);
            }

            // SAVE
            m_save = new DMISSave(m_dat_set, m_trans);
            add_child(m_save);

            // GEOMETRICS

            // three planes
            {
                // The feature nodes map by position. Index 0, the first plane, maps to this
                // alignment itself. Indexes 1 to 3 map to theoretical planes in sys_N with normals
                // along X, Y and Z. Indexes 4 to 6 map to lines along X, Y and Z, and index 7 maps
                // to a point built on the translation. At least eight feature nodes are read.
                ParserElementWithID plane1_with_id = new ParserElementWithID(a_context.features.ChildNodes[0]);
                a_context.add_feature_id(plane1_with_id.ItemID, this);
                ParserElementWithID plane2_with_id = new ParserElementWithID(a_context.features.ChildNodes[1]);
                DMISPlane plane2 = new DMISPlaneTheo(
                    a_context.document, sys_name,
                    new DMISPoint3D(this),
                    new DMISUnitVector3D(this, 1.0, 0.0, 0.0)
                );
                a_context.add_feature_id(plane2_with_id.ItemID, plane2);
                ParserElementWithID plane3_with_id = new ParserElementWithID(a_context.features.ChildNodes[2]);
                DMISPlane plane3 = new DMISPlaneTheo(
                    a_context.document, sys_name,
                    new DMISPoint3D(this),
                    new DMISUnitVector3D(this, 0.0, 1.0, 0.0)
                );
                a_context.add_feature_id(plane3_with_id.ItemID, plane3);
                ParserElementWithID plane4_with_id = new ParserElementWithID(a_context.features.ChildNodes[3]);
                DMISPlane plane4 = new DMISPlaneTheo(
                    a_context.document, sys_name,
                    new DMISPoint3D(this),
                    new DMISUnitVector3D(this, 0.0, 0.0, 1.0)
                );
                a_context.add_feature_id(plane4_with_id.ItemID, plane4);
            }
            // three lines
            {
                ParserElementWithID line1_with_id = new ParserElementWithID(a_context.features.ChildNodes[4]);
                DMISLine line1 = new DMISLineTheo(sys_name,
                    new DMISPoint3D(this),
                    new DMISUnitVector3D(this, 1.0, 0.0, 0.0)
                );
                a_context.add_feature_id(line1_with_id.ItemID, line1);
                ParserElementWithID line2_with_id = new ParserElementWithID(a_context.features.ChildNodes[5]);
                DMISLine line2 = new DMISLineTheo(sys_name,
                    new DMISPoint3D(this),
                    new DMISUnitVector3D(this, 0.0, 1.0, 0.0)
                );
                a_context.add_feature_id(line2_with_id.ItemID, line2);
                ParserElementWithID line3_with_id = new ParserElementWithID(a_context.features.ChildNodes[6]);
                DMISLine line3 = new DMISLineTheo(sys_name,
                    new DMISPoint3D(this),
                    new DMISUnitVector3D(this, 0.0, 0.0, 1.0)
                );
                a_context.add_feature_id(line3_with_id.ItemID, line3);
            }
            // one point
            {
                ParserElementWithID point1_with_id = new ParserElementWithID(a_context.features.ChildNodes[7]);
                // The point is created from the translation node, unlike the planes and lines,
                // which are created from this alignment.
                a_context.add_feature_id(point1_with_id.ItemID, new DMISPoint3D(m_trans));
            }
            // ignore other geometrics
        }

        /// <summary>
        /// Wraps an existing save. m_trans is null unless the save's coordinate system is a
        /// DMISTranslation. The REF variables and datum fields stay unset, and the labels depend on
        /// m_trans.
        /// </summary>
        public DMISAlignmentGeom(DMISSave a_save)
            : base(a_save)
        {
            m_trans = a_save.part_coordinate_system as DMISTranslation;
        }

        /// <summary>
        /// Adds the variable declaration before its assignment, so the variable exists before it is
        /// set.
        /// </summary>
        private void CreateAndAssignDMISVarDouble(DMISDocument a_document,
                                                  out DMISVarReal a_dms_double,
                                                  String a_label,
                                                  double a_value)
        {
            a_dms_double = new DMISVarReal(a_document, a_label);
            DMISAssignDouble assign_real = new DMISAssignDouble(a_dms_double, a_value);
            add_child(a_dms_double);
            add_child(assign_real);
        }

        /// <summary>
        /// Every label comes from the translation, so the alignment is referred to by its
        /// coordinate system name.
        /// </summary>
        public override String label(dmisDefinitionType lblType)
        {
            return m_trans.label(lblType);
        }

        public override String label()
        {
            return m_trans.label();
        }

        public override String label_name
        {
            get { return m_trans.label_name; }
        }

        public override bool vivify(global::PowerINSPECT.IPIDocument a_doc,
                                    global::PowerINSPECT.ISequenceGroup a_sequence_group,
                                    global::PowerINSPECT.ISequenceItems a_sequence_items)
        {
            // Link slots 1 to 3 take the plane, line and point, and parameter slots 2 to 4 take
            // the two directions and the origin. Each early return below happens after the item
            // has already been added, and leaves m_pi_unique_id at -1.
            IAlignmentItem alignment = a_sequence_items.AddAlignment(PWI_AlignmentType.PWI_AT_GEOMETRIC_PLANE_X_GEOMETRIC_LINE_X_GEOMETRIC_POINT) as IAlignmentItem;

            if (alignment == null)
                return false;

            alignment.Name = save.part_coordinate_system.label_name;
            DMISFeature f1 = save.dat_set.dat_def1.feature;
            if (f1 == null || !(f1 is IPlaneReducible))
                return false;
            // A datum feature is linked only when a PowerINSPECT item with its unique id is found.
            // Otherwise the link stays empty and the method carries on.
            IGeometricPlaneItem plane = a_doc.FindSequenceItemByUniqueID(f1.pi_unique_id) as IGeometricPlaneItem;
            if (plane != null)
                (alignment.Links[1] as ISequenceSimpleLink).Feature = plane.FeaturePlane;
            DMISFeature f2 = save.dat_set.dat_def2.feature;
            if (f2 == null || !(f2 is ILineReducible))
                return false;
            IGeometricLineItem line = a_doc.FindSequenceItemByUniqueID(f2.pi_unique_id) as IGeometricLineItem;
            if (line != null)
                (alignment.Links[2] as ISequenceSimpleLink).Feature = line.FeatureLine;
            DMISFeature f3 = save.dat_set.dat_def3.feature;
            if (f3 == null || !(f3 is IPointReducible))
                return false;
            // The third datum may be a point item or a circle item. For a circle, its centre is
            // used as the point.
            ISequenceItem si3 = a_doc.FindSequenceItemByUniqueID(f3.pi_unique_id);
            if (si3 is IGeometricPointItem)
                (alignment.Links[3] as ISequenceSimpleLink).Feature = (si3 as IGeometricPointItem).FeaturePoint;
            else if (si3 is IGeometricCircleItem)
                (alignment.Links[3] as ISequenceSimpleLink).Feature = (si3 as IGeometricCircleItem).FeatureCentre;
            (alignment.Parameters[2] as IParameterDirection).Direction = save.dat_set.dir1;
            (alignment.Parameters[3] as IParameterDirection).Direction = save.dat_set.dir2;
            // The origin comes from the translation's x, y and z, not from the REF variables of
            // this node.
            DMISTranslation translation = save.part_coordinate_system as DMISTranslation;
            (alignment.Parameters[4] as IParameterPoint3D).Point.SetCoordinates(translation.x, translation.y, translation.z);

            // Storing the new item's id makes vivified true.
            m_pi_unique_id = alignment.UniqueID;
            alignment.Refresh();
            return true;
        }

        private DMISVarReal m_x;
        private DMISVarReal m_y;
        private DMISVarReal m_z;
        private DMISDatumDefinition m_dat_def1;
        private DMISDatumDefinition m_dat_def2;
        private DMISDatumDefinition m_dat_def3;
        private DMISDatumSetup m_dat_set;
        private DMISTranslation m_trans;
    }
}
