using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    /// <summary>
    /// Used to specify what units the rest of a DMIS program will use.
    /// Written as:
    /// UNITS /<dmisDistanceUnits>[,<dmisAngleUnits>]
    /// </summary>
    [ComVisible(false)]
    public class DMISDocumentUnits : DMISNode
    {
        /// <summary>
        /// Units in which distant values will be measured
        /// </summary>
        private dmisDistanceUnits m_distance_units = dmisDistanceUnits.UNDEFINED;

        /// <summary>
        /// Units in which angles will be measured
        /// </summary>
        private dmisAngleUnits m_angle_units = dmisAngleUnits.UNDEFINED;


        /// <summary>
        /// Default constructor
        /// </summary>
        public DMISDocumentUnits()
        {
            m_distance_units = dmisDistanceUnits.UNDEFINED;
            m_angle_units = dmisAngleUnits.UNDEFINED;
        }
        /// <summary>
        /// Creates the object from an XML node
        /// </summary>
        /// <param name="node">The parent node</param>
        public DMISDocumentUnits(XmlNode node)
        {
            // Distance and angle units are read by two separate parsers over the same XML node, so
            // each can be missing independently.
            ParserElementWithDistanceUnits line_parser =
                new ParserElementWithDistanceUnits(node);

            m_distance_units = TypeMapper.pi2dmis_distance_units(new DMISStringSimple(line_parser.item_units));

            ParserElementWithAngleUnits rotary_parser =
                new ParserElementWithAngleUnits(node);
            // An unrecognised angle unit maps to UNDEFINED, which later prints as an empty
            // attribute.
            m_angle_units = TypeMapper.pi2dmis_angle_units(rotary_parser.item_units);            
        }

        /// <summary>
        /// Used when only the length unit is known; angle units stay UNDEFINED and print as an
        /// empty attribute.
        /// </summary>
        public DMISDocumentUnits(dmisDistanceUnits distance_units)
        {
            m_distance_units = distance_units;
            m_angle_units = dmisAngleUnits.UNDEFINED;
        }
        protected override string tag_opening
        {
            get { return "UNITS"; }
        }

        /// <summary>
        /// Returns distance units, used by PowerINSPECT formatted as a string
        /// </summary>
        /// <returns></returns>
        private string distance_units_to_string()
        {
            // Any value without a case, including UNDEFINED, yields an empty string rather than
            // throwing.
            switch (m_distance_units)
            {
                case dmisDistanceUnits.MM:
                    return new DMISStringSimple("MM");
                case dmisDistanceUnits.CM:
                    return new DMISStringSimple("CM");
                case dmisDistanceUnits.METER:
                    return new DMISStringSimple("METER");
                case dmisDistanceUnits.INCH:
                    return new DMISStringSimple("INCH");
                case dmisDistanceUnits.FEET:
                    return new DMISStringSimple("FEET");
                default: return new DMISStringSimple("");
            }
        }
        /// <summary>
        /// Returns angle units, used by PowerINSPECT formatted as a string
        /// </summary>
        /// <returns></returns>
        private string angle_units_to_string()
        {
            // Like the distance switch, UNDEFINED and unlisted values produce an empty string.
            switch (m_angle_units)
            {
                case dmisAngleUnits.ANGDEC:
                    return new DMISStringSimple("ANGDEC");
                case dmisAngleUnits.ANGDMS:
                    return new DMISStringSimple("ANGDMS");
                case dmisAngleUnits.ANGRAD:
                    return new DMISStringSimple("ANGRAD");
                default: return new DMISStringSimple("");
            }
        }

        protected override List<IDMISExportable> attributes
        {
            get
            {
                // Both attributes are always present, even when empty, so the output keeps the
                // order distance then angle, e.g. "MM" and "ANGDEC".
                return new List<IDMISExportable>() { 
                   new DMISStringSimple(distance_units_to_string()) ,
                new DMISStringSimple(angle_units_to_string())  };
            }
        }
        /// <summary>
        /// Present only to expose the base rendering; it adds no behaviour of its own.
        /// </summary>
        public override string to_dms_str(dmisProgramType dsmType)
        {
            return base.to_dms_str(dsmType);
        }
        /// <summary>
        /// Gets or sets distance units
        /// </summary>
        public dmisDistanceUnits distance_units
        {
            get { return m_distance_units; }
            set{m_distance_units = value; }
        }
        /// <summary>
        /// Gets or sets angle units
        /// </summary>
        public dmisAngleUnits angle_units
        {
            get { return m_angle_units; }
            set { m_angle_units = value; }
        }
    }
}
