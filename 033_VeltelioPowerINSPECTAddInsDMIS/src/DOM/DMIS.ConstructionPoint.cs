/*
 * Base class for point constructions. Its constructor attaches an output child that reports the
 * point's actual label, and attributes starts every statement with POINT, the nominal label and
 * the construction type's enum name.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;

#pragma warning disable 1591

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
	[ComVisible(false)]
	public abstract class DMISConstructionPoint : DMISConstruction
	{
		private dmisPointConstructionType m_const_type;
		private DMISPoint m_const_point;

		protected DMISConstructionPoint(DMISPoint a_const_point, dmisPointConstructionType a_const_type)
		{
			m_const_point = a_const_point;
			m_const_type = a_const_type;
			DMISOutput output = new DMISOutput(new object[] { m_const_point.label_actual });
			add_child(output);
		}

		protected override List<IDMISExportable> attributes
		{
			get
			{
				// ToString writes the enum member name, such as INTOF or MIDPT, as the method
				// keyword.
				return new List<IDMISExportable>{
					new DMISString("POINT", DMISString.DMIS_STR_TYPE.MINOR_WORD),
					new DMISStringSimple(m_const_point.label_nominal),
					new DMISStringSimple(m_const_type.ToString())
				};
			}
		}
	}
}
