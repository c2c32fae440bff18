/*
 * Models a point halfway between two linked point features. The XML constructor resolves both
 * points from the first two links as DMISPoint3D, records their ids and gives the point a fixed +Z
 * normal. The value constructor stores the two given points instead. Either constructor attaches a
 * DMISConstPointMiddle child. vivify creates the PowerINSPECT middle point, restores its two
 * reference points from that child, and then applies tolerances.
 */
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
	public class DMISPointMiddle : DMISPointPI
	{
		#region Member Variables
		/// <summary>
		/// These are set only by the value constructor; when the point is built from XML, both stay
		/// null.
		/// </summary>
		IPointReducible m_point1;
		IPointReducible m_point2;
		#endregion
		public DMISPointMiddle(XMLCreationContext a_context, string sPointName, String sPointID)
			: base(a_context, sPointName, sPointID)
		{
			XmlNode links = a_context.xml_node.SelectSingleNode("Links");
			ParserLinkSimple point_1_link = new ParserLinkSimple(links.ChildNodes[0]);
			DMISPoint3D point_1 = a_context.get_feature_by_id(point_1_link.LinkedFeatureID, point_1_link.LinkedFeatureName) as DMISPoint3D;

			ParserLinkSimple point_2_link = new ParserLinkSimple(links.ChildNodes[1]);
			DMISPoint3D point_2 = a_context.get_feature_by_id(point_2_link.LinkedFeatureID, point_2_link.LinkedFeatureName) as DMISPoint3D;

			linked_features.Add(point_1_link.LinkedFeatureID);
			linked_features.Add(point_2_link.LinkedFeatureID);

			// This is a fixed normal, not one derived from the linked points.
			normal = new DMISUnitVector3D(this, 0.0, 0.0, 1.0);

			DMISConstPointMiddle mid_point = new DMISConstPointMiddle(this, point_1, point_2);

			// Children are processed via common code.
			init_children(mid_point);
		}

		public DMISPointMiddle(DMISDocument a_document, DMISPoint a_nominal_point, IPointReducible a_point1, IPointReducible a_point2)
			: base(a_nominal_point)
		{
			m_point1 = a_point1;
			m_point2 = a_point2;

			// point1 and point2 read the fields assigned just above, so the assignments must come
			// first.
			DMISConstPointMiddle mid_point = new DMISConstPointMiddle(this, point1, point2);
			add_child(mid_point);
		}

		public override bool vivify(IPIDocument a_doc, ISequenceGroup a_sequence_group, ISequenceItems a_sequence_items)
		{
			IPoint_MiddleItem mid_point = vivify_seq_item_common<IPoint_MiddleItem>(PWI_GeometricItemType.pwiGIT_Point_Middle, a_doc, a_sequence_group, a_sequence_items);
			if (mid_point == null)
				return false;

			mid_point.PropertyPoint.SetNominals(point.point.a, point.point.b, point.point.c);

			foreach (IDMISExportable childElement in children)
			{
				if (childElement is DMISConstPointMiddle)
				{
					IPointReducible thisPoint1 = (childElement as DMISConstPointMiddle).point1;
					IPointReducible thisPoint2 = (childElement as DMISConstPointMiddle).point2;

					try_restore_ref_feature(a_doc, thisPoint1, PWI_FeatureType.ePoint, mid_point.ReferencePoint1);
					try_restore_ref_feature(a_doc, thisPoint2, PWI_FeatureType.ePoint, mid_point.ReferencePoint2);

					// Must call AFTER the ReferencePoints have been restored.
					vivify_tolerances(mid_point);
					// Only the first middle-point child is used.
					break;
				}
			}

			m_pi_unique_id = mid_point.UniqueID;
			mid_point.Refresh();
			return true;
		}

		public IPointReducible point1
		{
			get { return m_point1; }
		}

		public IPointReducible point2
		{
			get { return m_point2; }
		}

	} // end of class DMISPointMiddle

} // end of namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
