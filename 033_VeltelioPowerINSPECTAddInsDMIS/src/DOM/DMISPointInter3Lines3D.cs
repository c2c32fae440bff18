using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using PowerINSPECT;
using PROBEPATHLIB;
using PWIMATHBOXLib;
using System;
using System.Runtime.InteropServices;
using System.Xml;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
	[ComVisible(false)]
	public class DMISPointInter3Lines3D : DMISPointPI
	{
		/// <summary>
		/// Builds an intersection point from two linked lines; the class name says three lines, but
		/// only two links are read and a two-line item is created.
		/// </summary>
		public DMISPointInter3Lines3D(XMLCreationContext a_context, string sPointName, String sPointID)
			: base(a_context, sPointName, sPointID)
		{
			// 1: The node which indicates the linked line line_1.
			XmlNode links = a_context.xml_node.SelectSingleNode("Links");
			ParserLinkSimple line_1_parser = new ParserLinkSimple(links.ChildNodes[0]);
			// The cast yields null for a linked feature that is not a line, and that null is
			// passed into the intersection construct.
			ILineReducible line_1 = a_context.get_feature_by_id(line_1_parser.LinkedFeatureID, line_1_parser.LinkedFeatureName) as ILineReducible;

			// 2:The node which indicates the linked line line_2.
			ParserLinkSimple line_2_parser = new ParserLinkSimple(links.ChildNodes[1]);
			ILineReducible line_2 = a_context.get_feature_by_id(line_2_parser.LinkedFeatureID, line_2_parser.LinkedFeatureName) as ILineReducible;

			// Add the linked lines to the list of linked features.
			linked_features.Add(line_1_parser.LinkedFeatureID);
			linked_features.Add(line_2_parser.LinkedFeatureID);

			normal = new DMISUnitVector3D(this, 0.0, 0.0, 1.0);

			// 3: The intersection point of the two lines.
			DMISConstPointIntersection intersect_point = new DMISConstPointIntersection(this, line_1, line_2);

			// Children are processed via common code.
			init_children(intersect_point);
		}

		/// <summary>
		/// a_document is not used; the two lines go straight into the construct child.
		/// </summary>
		public DMISPointInter3Lines3D(DMISDocument a_document, DMISPoint a_nominal_point, ILineReducible a_line1, ILineReducible a_line2)
			: base(a_nominal_point)
		{
			DMISConstPointIntersection intersect_point = new DMISConstPointIntersection(this, a_line1, a_line2);
			add_child(intersect_point);
		}

		public override bool vivify(IPIDocument a_doc, ISequenceGroup a_sequence_group, ISequenceItems a_sequence_items)
		{
			// The item type is the two-line 3D intersection, matching the two reference lines set
			// below.
			IPoint_Inter2Lines3DItem inter_point = vivify_seq_item_common<IPoint_Inter2Lines3DItem>(PWI_GeometricItemType.pwiGIT_Point_Inter2Lines3D,a_doc, a_sequence_group, a_sequence_items);
			if (inter_point == null)
				return false;

			// Set up the nominal values of the (XYZ) point based on the nominal values of the point.
			inter_point.PropertyPoint.SetNominals(point.point.a, point.point.b, point.point.c);

			foreach (IDMISExportable childElement in children)
			{
				if (childElement is DMISConstPointIntersection)
				{
					ILineReducible thisLine1 = (childElement as DMISConstPointIntersection).line1;
					ILineReducible thisLine2 = (childElement as DMISConstPointIntersection).line2;

					try_restore_ref_feature(a_doc, thisLine1, PWI_FeatureType.eLine, inter_point.ReferenceLine1);
					try_restore_ref_feature(a_doc, thisLine2, PWI_FeatureType.eLine, inter_point.ReferenceLine2);

					// Must call AFTER the reference lines have been restored.
					vivify_tolerances(inter_point);
					// Only the first intersection construct child is used.
					break;
				}
			}

			m_pi_unique_id = inter_point.UniqueID;
			inter_point.Refresh();
			return true;
		}

	} // end of class DMISPointInter3Lines3D

} // end of namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
