/*
 * Represents a MATDEF mating statement that links a nominal feature to one or more actual
 * features, with a mating type, method and zone. The attributes getter lists the nominal label,
 * each actual label, then the type, the method and the zone. The mating base places the node label
 * and an equals sign in front of that output.
 */
using System.Collections.Generic;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    public sealed class DMISMatdef : DMISMating
    {
        private DMISFeature m_feature_nominal = null;
        private List<DMISFeature> m_feature_actuals = null;
        private DMISMatingType m_mating_type = null;
        private DMISMatingMethod m_mating_method = null;
        private DMISMatingZone m_mating_zone = null;

        /// <summary>
        /// Creates a DMISMatdef representing a mating command
        /// </summary>
        /// <param name="name">Name to give the operation</param>
        /// <param name="id">Id for the operation</param>
        /// <param name="feature_nominal">Nominal feature to construct</param>
        /// <param name="feature_actuals">Actual features</param>
        public DMISMatdef(string name, string id,
            DMISFeature feature_nominal,
            List<DMISFeature> feature_actuals,
            dmisMatingType mating_type,
            dmisMatingMethod mating_method,
            DMISMatingZone mating_zone)
            : base(name, id)
        {
            m_feature_nominal = feature_nominal;
            // The caller's list is stored by reference, so later changes to it show up in the
            // output.
            m_feature_actuals = feature_actuals;
            // The two enum values are wrapped into exportable objects once, here. The zone arrives
            // already wrapped.
            m_mating_type = new DMISMatingType(mating_type);
            m_mating_method = new DMISMatingMethod(mating_method);
            m_mating_zone = mating_zone;
        }

        public DMISMatdef(string name, string id,
            DMISFeature feature_nominal,
            DMISFeature feature_actual,
            dmisMatingType mating_type,
            dmisMatingMethod mating_method,
            DMISMatingZone mating_zone) :
            this(name, id, feature_nominal, new List<DMISFeature>(){feature_actual}, mating_type, mating_method, mating_zone)
        { } //End of constructor, feature_actual

        protected override List<IDMISExportable> attributes
        {
            get
            {
                // A new list is built on each read. For example, a nominal feature with two
                // actuals gives six entries: the nominal, the two actuals, then the type, method
                // and zone.
                List<IDMISExportable> lisAtt = new List<IDMISExportable>();
                // The nominal feature contributes its nominal label, while each actual feature
                // contributes its actual label.
                lisAtt.Add(new DMISStringSimple(m_feature_nominal.label_nominal));
                foreach (var actual in m_feature_actuals)
                {
                    lisAtt.Add(new DMISStringSimple(actual.label_actual));
                }
                lisAtt.Add(m_mating_type);
                lisAtt.Add(m_mating_method);
                lisAtt.Add(m_mating_zone);

                return lisAtt;
            }
        } //End of method, Attributes

        protected override string tag_opening
        {
            get { return "MATDEF"; }
        } //End of method, tag_opening
    }
}
