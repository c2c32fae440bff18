/*
 * Builds a DMIS PAMEAS statement for a scanned path: fixed distance and velocity keywords, the
 * scan speed, the path label and an optional approach vector. The context constructor wraps the
 * label as P(label) and takes the speed from the first scan-speed parameter among the holder's
 * children, falling back to 10. The document constructor uses the label unchanged and does not
 * assign a speed, so it stays 0 until set.
 */
using System.Collections.Generic;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMISPathMeasure : DMISNode
    {
        private DMISUnitVector3D m_approach_vector;
        private string m_label;
        private double m_scan_speed;

        public DMISPathMeasure(XMLCreationContext a_context, DMISNode a_probepath_holder, string a_label, DMISUnitVector3D a_approach_vector) 
            : base (a_context)
        {
            m_label = "P(" + a_label + ")";
            this.approach_vector = a_approach_vector;
            // Default value
            scan_speed = 10;
            // Returns at the first match, so with several scan-speed parameters only the earliest
            // in child order counts. With none, the value 10 set above remains.
            foreach (IDMISExportable export in a_probepath_holder.children)
            {
                var speed = export as DMISCMMParameterScanSpeed;
                if (speed != null)
                {
                    scan_speed = speed.speed;
                    return;
                }
            }
        }

        /// <summary>
        /// No context is given, so document is assigned directly. A null vector leaves
        /// approach_vector null, which drops it from the attributes.
        /// </summary>
        public DMISPathMeasure(DMISDocument a_document, string a_label, Vector3D a_approach_vector) 
        {
            document = a_document;
            m_label = a_label;
            if (a_approach_vector != null)
                approach_vector = new DMISUnitVector3D(this, a_approach_vector);
        }

        protected override string tag_opening {get { return "PAMEAS"; }}

        protected override List<IDMISExportable> attributes
        {
            get
            {
                // Attribute order is fixed: DISTANCE, 0.5, SCNVEL, MMPS, the speed, the label,
                // then the vector when present. Example: speed 10 and label "P(1)" yield ...,
                // MMPS, 10, P(1).
                var res = new List<IDMISExportable>();
                res.Add(new DMISStringSimple("DISTANCE"));
                res.Add(new DMISStringSimple("0.5"));
                res.Add(new DMISStringSimple("SCNVEL"));
                res.Add(new DMISStringSimple("MMPS"));
                // ToString uses the invariant culture, so the decimal separator is always a
                // point.
                res.Add(new DMISStringSimple(m_scan_speed.ToString(System.Globalization.CultureInfo.InvariantCulture)));
                res.Add(new DMISStringSimple(m_label));
                if(approach_vector!=null)
                    res.Add(approach_vector);
                return res;
            }
        }

        public DMISUnitVector3D approach_vector
        {
            get { return m_approach_vector; }
            set { m_approach_vector = value; }
        }

        public double scan_speed
        {
            get { return m_scan_speed; }
            set { m_scan_speed = value; }
        }  

        public string label
        {
            get { return m_label; }
            set { m_label = value; }
        }   
    }
}
