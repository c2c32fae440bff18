/*
 * Abstract base for DMIS cone features, constructed either from an explicit name, ID and material
 * side or from a parsed XML context. Subclasses set the apex, direction and included angle.
 * attributes emits these after the CONE word and the material side, in that order. As a point the
 * cone reduces to its apex, and as a line to its axis direction.
 */
using System.Collections.Generic;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public abstract class DMISCone : DMISFeatureSideMeasurable, IPointReducible, ILineReducible, IReducible, IDMISNodeLabeled, IPIRecreatable
	{
		private static DMISString m_dstrDMISName = new DMISString("CONE", DMISString.DMIS_STR_TYPE.MINOR_WORD);
		private DMISPoint3D m_apex;
		private DMISUnitVector3D m_direction;
		private DMISAngle m_included_angle;

		protected DMISCone(string a_name, string a_id, dmisMaterialSide a_material_side) : base(a_name, a_id, a_material_side) { }
		protected DMISCone(XMLCreationContext a_context, string a_name, string a_id) : base(a_context, a_name, a_id) { }

		protected override List<IDMISExportable> attributes
		{
			get
			{
				return new List<IDMISExportable> { feature_dmis_name, material_side, apex, direction, included_angle };
			}
		}

		public override DMISString feature_dmis_name { get { return m_dstrDMISName; } }
		public override int points_minimum { get { return DMISConst.lPointsMinimumCone; } }

		protected DMISPoint3D apex { get { return m_apex; } set { m_apex = value; } }
		protected DMISUnitVector3D direction { get { return m_direction; } set { m_direction = value; } }
		protected DMISAngle included_angle { get { return m_included_angle; } set { m_included_angle = value; } }

		/// <summary>
		/// Both reduced values return the stored objects, so they stay null until a subclass
		/// assigns apex and direction.
		/// </summary>
		public DMISPoint3D point_reduced { get { return apex; } }
		public DMISUnitVector3D vector_reduced { get { return direction; } }
	}
}
