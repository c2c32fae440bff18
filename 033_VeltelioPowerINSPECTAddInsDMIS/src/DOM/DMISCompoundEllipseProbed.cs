/*
 * Builds a probed compound ellipse from the parsed XML context. It reads the normal from
 * properties[4], then registers features[0] to this object and features[1] to its normal. It sets
 * the inherited index fields and finally calls initialise with the normal vector. Its reduced
 * point and plane origin are both the centre, and its reduced plane normal is that parsed normal.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class DMISCompoundEllipseProbed : DMISEllipseProbedBase, IPlaneReducible, IReducible, IDMISNodeLabeled, IPIRecreatable
	{
		public DMISCompoundEllipseProbed(XMLCreationContext a_context, string a_label, string a_id)
			: base(a_context, a_label, a_id)
		{
			// EllipseProbed
			ParserProperty3D p_normal = new ParserProperty3D(a_context.properties.ChildNodes[4]);
			this.normal = new DMISUnitVector3D(this, p_normal.value);

			ParserElementWithID feature_match_plane = new ParserElementWithID(a_context.features.ChildNodes[0]);
			a_context.add_feature_id(feature_match_plane.ItemID, this);
			ParserElementWithID feature_match_normal = new ParserElementWithID(a_context.features.ChildNodes[1]);
			a_context.add_feature_id(feature_match_normal.ItemID, this.normal);

			// Feature point and ellipticity share index 3, and feature ellipse and minor diameter
			// share index 2. All of these are assigned before initialise is called.
			m_index_centre = 0;
			m_index_feature_point = 3;
			m_index_feature_ellipse = 2;
			m_index_ellipticity = 3;
			m_index_major_diam = 1;
			m_index_minor_diam = 2;
			m_index_minor_axis_dir = 5;
			initialise(a_context, a_label, a_id, this.normal.vec);
		}

		public DMISPoint3D point_reduced
		{
			get
			{
				return centre;
			}
		}

		public DMISUnitVector3D plane_normal_reduced
		{
			get
			{
				return normal;
			}
		}

		public DMISPoint3D plane_origin_reduced
		{
			get
			{
				return centre;
			}
		}
	}
}
