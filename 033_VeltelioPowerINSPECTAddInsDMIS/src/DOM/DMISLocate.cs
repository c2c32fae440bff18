/*
 * Builds a labelled LOCATE statement from a list of actuals, plus optional translation directions
 * and a rotation axis. The attributes list is filled in a fixed order. Translation directions come
 * first and the rotation axis second, each only if it reports itself valid. Then comes one label
 * for each actual. to_dms_str puts the node's label and '=' in front of the base rendering of that
 * list.
 */
using System;
using System.Collections.Generic;

using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using System.Runtime.InteropServices;
namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [ComVisible(false)]
    public sealed class DMISLocate : DMISDatumNodeLabeled
    {
        /// <summary>
        /// Holds list of actual on which locate depends
        /// </summary>
        private List<DMISLocateActual> m_actuals;
        /// <summary>
        /// Holds defined directions with their tolerances
        /// </summary>
        private DMISToleranceDirections m_translation_directions;
        /// <summary>
        /// Holds defined rotation axis
        /// </summary>
        private DMISRotationAxis m_rotation_axis;

        public DMISLocate(
            String name,
            dmisTranslationDirections translation_directions,
            dmisRotationAxis rotation_axis,
            List<DMISLocateActual> actuals)
            : base(name)
        {
            // The raw enums are wrapped so that valid() can later decide whether each one is
            // written at all.
            m_translation_directions = new DMISToleranceDirections(translation_directions);
            m_rotation_axis = new DMISRotationAxis(rotation_axis);
            m_actuals = actuals;
        }

        protected override List<IDMISExportable> attributes
        {
            get
            {
                List<IDMISExportable> atrs = new List<IDMISExportable>();
                // If neither the directions nor the axis is valid, the statement lists only the
                // actuals' labels.
                if (m_translation_directions.valid())
                {
                    atrs.Add(m_translation_directions);
                }
                if (m_rotation_axis.valid())
                {
                    atrs.Add(m_rotation_axis);
                }
                // Each actual adds the label_actual of its stored node, in list order. The list is
                // kept as passed, so later changes by the caller appear in the output.
                foreach (DMISLocateActual actual in m_actuals)
                {
                    atrs.Add(new DMISStringSimple(actual.get().label_actual));
                }

                return atrs;
            }
        }
        public override string to_dms_str(dmisProgramType dmsType)
        {
            // The result is the label, then '=', then the base rendering, with no space around the
            // '='.
            return string.Format("{0}={1}", label(), base.to_dms_str(dmsType));
        }

        protected override string tag_opening
        {
            get { return "LOCATE"; }
        }
    }
}
