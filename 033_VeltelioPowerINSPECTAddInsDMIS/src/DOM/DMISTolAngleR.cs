/*
 * Orientation tolerance for an angle relative to a datum. It passes the tolerance, material
 * conditions, zone type and primary datum on to the orientation base. It keeps the nominal angle
 * as a DMISAngle formatted with the document's angle formatter.
 */
using System.Collections.Generic;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    public class DMISTolAngleR : DMISTolOrientation
    {
        private DMISAngle m_angle;
        public DMISTolAngleR(DMISDocument document,
            DMISFeature related_feature,
            string name,
            string id,

            double tolerance,
            bool output_to_report,

            DMISMaterialCondition feature_material_condition,
            DMISToleranceZone tolerance_type,

            DMISFeature primary_datum,
            DMISMaterialCondition primary_material_condition,

            Angle angle) : 
            
            base(document,
            related_feature,
            name,
            id,
            tolerance,
            output_to_report,
            feature_material_condition,
            tolerance_type,
            primary_datum,
            primary_material_condition)
        {
            // The formatter is taken from the document at construction, so the document must be
            // non-null.
            m_angle = new DMISAngle(angle, document.formatter_angle);
        }

        public DMISAngle angle
        {
            get { return m_angle; }
        }

        protected override List<IDMISExportable> attributes
        {
            get
            {
                List<IDMISExportable> attrs = new List<IDMISExportable>()
                {
                    new DMISString("ANGLR", DMISString.DMIS_STR_TYPE.MINOR_WORD),
                    angle,
                };

                // The base attributes are appended after ANGLR and the angle, so those two always
                // come first.
                attrs.AddRange(base.attributes);

                return attrs;
            }
        }
    }
}
