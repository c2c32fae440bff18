/*
 * Abstract base for compound parallel-line features written with the CPARLN word. It holds width,
 * length and main axis for subclass constructors to fill in. It emits them together with the
 * material side, line-ending type, centre and normal in a fixed attribute order.
 */
using System.Collections.Generic;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public abstract class DMISCompoundParallelLine : DMISCompound
	{
		private static DMISString s_feature_dmis_name = new DMISString("CPARLN", DMISString.DMIS_STR_TYPE.MINOR_WORD);

		private DMISDouble m_width;
		private DMISDouble m_length;
		private DMISUnitVector3D m_main_axis;

		public DMISCompoundParallelLine(XMLCreationContext context, string name, string id)
			: base(context, name, id)
		{
		}

		public override DMISString feature_dmis_name { get { return s_feature_dmis_name; } }

		protected override List<IDMISExportable> attributes
		{
			get
			{
				return new List<IDMISExportable>
				{
					feature_dmis_name,
					material_side,
					type,
					centre,
					normal,
					main_axis,
					length,
					width
				};
			}
		}

		protected DMISDouble width { get { return m_width; } set { m_width = value; } }
		protected DMISDouble length { get { return m_length; } set { m_length = value; } }
		protected DMISUnitVector3D main_axis { get { return m_main_axis; } set { m_main_axis = value; } }

		protected abstract dmisLineEndingType line_ending_type { get; }
		/// <summary>
		/// Built anew on each read from the name of the subclass's line_ending_type enum value, so
		/// FLAT gives the minor word FLAT.
		/// </summary>
		private DMISString type { get { return new DMISString(line_ending_type.ToString(), DMISString.DMIS_STR_TYPE.MINOR_WORD); } }
	}
}
