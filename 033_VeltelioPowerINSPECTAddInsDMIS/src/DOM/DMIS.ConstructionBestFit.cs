using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
	/// <summary>
	/// Constructs a feature of kind BF nominal that is the best fit to other features
	/// </summary>
	[ComVisible(false)]
	public class DMISConstructionBestFit : DMISConstruction
	{
		private DMISFeature m_const_feat;
		private IReducible[] m_features;

		/// <param name="a_const_feat">feature to construct; must be of type BF</param>
		/// <param name="a_features">features that define this feature</param>
		public DMISConstructionBestFit(DMISFeature a_const_feat, params IReducible[] a_features)
			: base()
		{
			m_const_feat = a_const_feat;
			m_features = a_features;
		}

		protected override List<IDMISExportable> attributes
		{
			get
			{
				List<IDMISExportable> attrs = new List<IDMISExportable>();
				attrs.Add(const_feat.feature_dmis_name);
				attrs.Add(new DMISStringSimple(const_feat.label_nominal));
				attrs.Add(new DMISStringSimple("BF"));
				// With no source features, only the type, label and BF are written.
				foreach (IReducible feature in features)
				{
					attrs.Add(new DMISStringSimple(feature.label_actual));
				}
				return attrs;
			}
		}

		public DMISFeature const_feat { get { return m_const_feat; } }
		public IReducible[] features { get { return m_features; } }
	}
}
