/*
 * Models CMM parameter settings read from PowerINSPECT XML and written as DMIS statements.
 * create_from_xml pulls the parameter name and numeric value out of the node's raw XML with a
 * regex and picks a subclass by name. An unknown name, or velocity units that cannot be mapped,
 * produces a base-class instance marked unsupported, whose output is a comment quoting the XML.
 * Subclasses give the major word through tag_opening and the operands through attributes.
 * Distances share the SNSET form and velocities share the FEDRAT form. Probing depth is gated by a
 * UseProbingDepth sibling, and some parameters override is_to_output to stay out of the output.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.Libraries.AddInsUtils;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMISCMMParameter : DMISNode
    {
        /// <summary>
        /// Millimetres per inch. convert_distance divides by it to turn a millimetre value into
        /// inches.
        /// </summary>
        private const double mm_to_inches = 25.4;

        private bool m_supported;
        public bool supported { get { return m_supported; } }
        private DMISComment m_comment;

        protected DMISCMMParameter()
        {
            // Supported by default. Only the fallback branches of create_from_xml clear this flag
            // and attach a comment.
            m_supported = true;
        }

        static public DMISCMMParameter create_from_xml(XMLCreationContext context)
        {
            DMISCMMParameter parameter = null;
            String xml_str = context.xml_node.OuterXml;

            // Group 1 takes the name attribute, and group 2 takes the run of sign, digit and dot
            // characters between a '>' and the next '<'. For example, <p
            // name="SNSET/APPRCH">2.5</p> yields name SNSET/APPRCH and value 2.5. A node that does
            // not match gives empty groups and falls to the default case.
            String regex = "name=\"([^\"]*)\".*>([+\\-0-9\\.]*)<";
            System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex(regex);
            System.Text.RegularExpressions.Match m = rx.Match(xml_str);

            String name = m.Groups[1].Value;
            String value = m.Groups[2].Value;

            // The numeric cases hand the value to XmlConvert, which throws on an empty or
            // non-numeric value.
            switch (name)
            {
                case "FINEPOS/ENABLE":
                    parameter = new DMISCMMParameterFinePositioning(XmlConvert.ToBoolean(value));
                    break;

                case "ProbingDepth":
                    Double dval = XmlConvert.ToDouble(value);
                    // Probing depth, approach, search, retract and fly radius pass through
                    // convert_distance. Scan speed and the two velocities are used as read.
                    convert_distance(ref dval, context);
                    parameter = new DMISCMMParameterProbingDepth(dval, context.document.formatter_length);
                    break;

                case "UseProbingDepth":
                    parameter = new DMISCMMParameterUseProbingDepth(XmlConvert.ToBoolean(value));
                    break;

                case "ScanPar.Speed":
                    parameter = new DMISCMMParameterScanSpeed(XmlConvert.ToDouble(value), context.document.formatter_length);
                    break;

                case "FEDRAT/MESVEL":
                    dmisVelocityUnits uv;
                    // Velocities also need a recognised units attribute. Otherwise the result is
                    // an unsupported parameter that only echoes the XML as a comment.
                    if (parse_dmis_units(xml_str, out uv))
                        parameter = new DMISCMMParameterMeasureVelocity(XmlConvert.ToDouble(value), uv, context.document.formatter_length);
                    else
                    {
                        parameter = new DMISCMMParameter();
                        parameter.m_comment = new DMISComment(new String[] { LS.Lc("Cannot safely convert specified units to DMIS 4.0"), xml_str });
                        parameter.m_supported = false;
                    }
                    break;

                case "FEDRAT/POSVEL":
                    dmisVelocityUnits pv;
                    if (parse_dmis_units(xml_str, out pv))
                        parameter = new DMISCMMParameterPositioningVelocity(XmlConvert.ToDouble(value), pv, context.document.formatter_length);
                    else
                    {
                        parameter = new DMISCMMParameter();
                        parameter.m_comment = new DMISComment(new String[] { LS.Lc("Cannot safely convert specified units to DMIS 4.0"), xml_str });
                        parameter.m_supported = false;
                    }
                    break;

                case "SNSET/APPRCH":
                    Double appr = XmlConvert.ToDouble(value);
                    convert_distance(ref appr, context);
                    parameter = new DMISCMMParameterApproachDistance(appr, context.document.formatter_length);
                    break;

                case "SNSET/SEARCH":
                    Double search = XmlConvert.ToDouble(value);
                    convert_distance(ref search, context);
                    parameter = new DMISCMMParameterSearchDistance(search, context.document.formatter_length);
                    break;

                case "SNSET/RETRCT":
                    Double retract = XmlConvert.ToDouble(value);
                    convert_distance(ref retract, context);
                    parameter = new DMISCMMParameterRetractDistance(retract, context.document.formatter_length);
                    break;

                case "FLY/RADIUS":
                    Double radius = XmlConvert.ToDouble(value);
                    convert_distance(ref radius, context);
                    parameter = new DMISCMMParameterFly(radius, context.document.formatter_length);
                    break;

                default:
                    parameter = new DMISCMMParameter();
                    parameter.m_comment = new DMISComment(
                        new String[] { LS.Lc("Parameter is not supported by DMIS 4.0"), xml_str }
                    );
                    parameter.m_supported = false;
                    break;
            }

            return parameter;
        }

        /// <summary>
        /// Only inch documents change the value: 2.54 becomes 0.1. Any other distance unit leaves
        /// the value as read.
        /// </summary>
        static public void convert_distance(ref Double distance, XMLCreationContext context)
        {
            dmisDistanceUnits uad = context.document.distance_units;
            if (uad == dmisDistanceUnits.INCH)
            {
                distance = distance / mm_to_inches;
            }
        }

        /// <summary>
        /// Maps the units attribute to a DMIS velocity unit. A missing or unknown attribute returns
        /// false with MMPS, so the out value is assigned on every path.
        /// </summary>
        static private bool parse_dmis_units(String a_str_to_parse, out dmisVelocityUnits a_dmis_units)
        {
            String regex = "units=\"([^\"]*)\"";
            System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex(regex);
            System.Text.RegularExpressions.Match m = rx.Match(a_str_to_parse);
            try
            {
                switch (m.Groups[1].Value)
                {
                    case "mm/s":
                        a_dmis_units = dmisVelocityUnits.MMPS;
                        return true;

                    case "m/min":
                        a_dmis_units = dmisVelocityUnits.MPM;
                        return true;

                    case "in/s":
                        a_dmis_units = dmisVelocityUnits.IPS;
                        return true;

                    case "in/min":
                        a_dmis_units = dmisVelocityUnits.IPM;
                        return true;

                    default:
                        break;
                }
            }
            catch (Exception) { }

            a_dmis_units = dmisVelocityUnits.MMPS;

            return false;
        }

        /// <summary>
        /// An unsupported parameter writes its explanatory comment instead of a statement.
        /// </summary>
        public override String to_dms_str(dmisProgramType dsmType)
        {
            if (supported)
                return base.to_dms_str(dsmType);
            else
                return m_comment.to_dms_str(dsmType);
        }

        /// <summary>
        /// By default a parameter fits any feature. The probing depth classes narrow this.
        /// </summary>
        public virtual Boolean compatible_with_feature(DMISFeature feature)
        {
            return true;
        }
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DMISCMMParameterApproachDistance : DMISCMMParameterDistanceBase
    {
        public DMISCMMParameterApproachDistance(double a_distance, DMISFormatter a_formatter)
            : base(a_distance, "APPRCH", a_formatter) { }
    }
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMISCMMParameterDistanceBase : DMISCMMParameter
    {
        /// <summary>
        /// The major word becomes the first SNSET operand and the distance the second. For example,
        /// an approach distance of 0.5 gives the operands APPRCH and 0.5.
        /// </summary>
        protected DMISCMMParameterDistanceBase(double a_distance, String a_major, DMISFormatter a_formatter)
        {
            distance = a_distance;
            m_major = a_major;
            m_formatter = a_formatter;
        }

        public double distance { get; private set; }
        private DMISFormatter m_formatter;
        private String m_major;

        protected override string tag_opening
        {
            get { return "SNSET"; }
        }

        protected override List<IDMISExportable> attributes
        {
            get { return new List<IDMISExportable>{
                                            new DMISStringSimple(m_major),
                                            new DMISDouble(distance,m_formatter)
                                         }; }
        }
    }
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DMISCMMParameterFinePositioning : DMISCMMParameter
    {
        public DMISCMMParameterFinePositioning(Boolean a_on_state)
        {
            m_on_state = a_on_state;
        }
        protected override string tag_opening
        {
            get { return "FINPOS"; }
        }
        public bool on_state { get { return m_on_state; } }
        protected override List<IDMISExportable> attributes
        {
            // The single operand is ON or OFF, taken from the flag.
            get { return new List<IDMISExportable>(){new DMISStringSimple(on_state ? "ON" : "OFF")}; }
        }
        private Boolean m_on_state;
    }
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMISCMMParameterFly : DMISCMMParameter
    {
        public DMISCMMParameterFly(Double radius_val, DMISFormatter a_formatter)
        {
            m_radius = radius_val;
            m_formatter = a_formatter;

            // A non-zero radius switches fly mode on and emits the radius. A radius of 0 emits the
            // enum name OFF instead. The mode setter can change this later, independently of the
            // radius.
            if (m_radius != 0.0)
                m_mode = dmisOnOffState.ON;
            else
                m_mode = dmisOnOffState.OFF;
        }

        protected override string tag_opening
        {
            get { return "FLY"; }
        }

        public Double radius
        {
            get { return m_radius; }
            set { m_radius = value; ; }
        }

        public dmisOnOffState mode
        {
            get { return m_mode; }
            set { m_mode = value; }
        }

        protected override List<IDMISExportable> attributes
        {
            get
            {
                List<IDMISExportable> arr = new List<IDMISExportable>();

                if (mode == dmisOnOffState.ON)
                    arr.Add(new DMISDouble(m_radius, m_formatter));
                else
                    arr.Add(new DMISStringSimple(mode.ToString()));

                return arr;
            }
        }

        public override string to_dms_str(dmisProgramType dsmType)
        {
            // It is possible to use DMISCMMParameterFly(0.0, formatter) for disabling of the fly mode.
            return base.to_dms_str(dsmType);
        }

        private Double m_radius;
        private dmisOnOffState m_mode;
        private DMISFormatter m_formatter;
    }
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DMISCMMParameterMeasureVelocity : DMISCMMParameterVelocityBase
    {
        public DMISCMMParameterMeasureVelocity(double a_velocity, dmisVelocityUnits a_units, DMISFormatter a_formatter)
            : base(a_velocity, a_units, "MESVEL", a_formatter)

        { }
    }
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DMISCMMParameterPositioningVelocity : DMISCMMParameterVelocityBase
    {
        public DMISCMMParameterPositioningVelocity(double a_velocity, dmisVelocityUnits a_units, DMISFormatter a_formatter)
            : base(a_velocity, a_units, "POSVEL", a_formatter)

        { }
    }
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DMISCMMParameterProbingDepth : DMISCMMParameterDistanceBase
    {
        public DMISCMMParameterProbingDepth(Double distance, DMISFormatter formatter)
            : base(distance, "DEPTH", formatter) { }

        /// <summary>
        /// Probing depth applies only to circles, parallel lines and ellipses.
        /// </summary>
        public override Boolean compatible_with_feature(DMISFeature feature)
        {
            return (feature is DMISCircle) ||
                   (feature is DMISParallelLines) ||
                   (feature is DMISEllipse);
        }

        public enum DepthApply { Forward, Backward }
        /// <summary>
        /// Shifts the touch point along the normal of the planar feature above the enclosing
        /// measure. The shift happens only when that measure has a UseProbingDepth child set to
        /// true; otherwise the point is left as it is. For example, a depth of 2 applied Forward
        /// slides the point by -2 along the normal, and Backward slides it by +2.
        /// </summary>
        public void apply_to_ppath_point(Point3D touch_pt, DepthApply apply_direction)
        {
            DMISMeasure measure = get_from_parents_chain<DMISMeasure>();
            if (measure == null)
                return;
            DMISFeaturePlanar feature = measure.get_from_parents_chain<DMISFeaturePlanar>();
            if (feature == null)
                return;
            DMISCMMParameterUseProbingDepth use_depth = measure.get_child<DMISCMMParameterUseProbingDepth>();
            if (use_depth == null)
                return;
            if (!use_depth.use_depth)
                return;
            double coef = apply_direction == DepthApply.Forward ? -1.0 : 1.0;
            touch_pt.slide_coordinate(feature.normal.vec, coef * distance);
        }

        /// <summary>
        /// Suppressed under an intermediate path, or when the enclosing feature is incompatible.
        /// When the parent has a UseProbingDepth child, that flag decides, and only then does the
        /// base rule apply.
        /// </summary>
        public override bool is_to_output
        {
            get
            {
                if (parent is DMISIntermPath)
                    return false;

                DMISFeature feature = get_from_parents_chain<DMISFeature>();
                if (feature != null && !compatible_with_feature(feature))
                    return false;

                if (parent != null)
                {
                    DMISCMMParameterUseProbingDepth use_depth = (parent as DMISNode).get_child<DMISCMMParameterUseProbingDepth>();
                    if (use_depth != null)
                        return use_depth.use_depth;
                }

                return base.is_to_output;
            }
        }
    }
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DMISCMMParameterRetractDistance : DMISCMMParameterDistanceBase
    {
        public DMISCMMParameterRetractDistance(double distance, DMISFormatter formatter)
            : base(distance, "RETRCT", formatter) { }
    }
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DMISCMMParameterScanSpeed : DMISCMMParameterDistanceBase
    {
        /// <summary>
        /// Reuses the distance base only to store a value, with the text ScanPar.Speed as its major
        /// word. It reports is_to_output as false, and its value is read through speed.
        /// </summary>
        public DMISCMMParameterScanSpeed(double speed, DMISFormatter formatter)
            : base(speed, "ScanPar.Speed", formatter) { m_speed = speed; }

        public override bool is_to_output { get { return false; } }

        public Double speed { get { return m_speed; } }

        private Double m_speed;
    }
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DMISCMMParameterSearchDistance : DMISCMMParameterDistanceBase
    {
        public DMISCMMParameterSearchDistance(double a_distance, DMISFormatter a_formatter)
            : base(a_distance, "SEARCH", a_formatter) { }
    }
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DMISCMMParameterUseProbingDepth : DMISCMMParameter
    {
        /// <summary>
        /// A flag read by ProbingDepth through the measure or parent node. It reports is_to_output
        /// as false, so it only controls whether the depth is used.
        /// </summary>
        public DMISCMMParameterUseProbingDepth(Boolean use_depth) { this.use_depth = use_depth; }

        public override Boolean compatible_with_feature(DMISFeature feature)
        {
            return (feature is DMISCircle) ||
                   (feature is DMISParallelLines) ||
                   (feature is DMISEllipse);
        }

        public override bool is_to_output { get { return false; } }

        public bool use_depth { get; private set; }
    }
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMISCMMParameterVelocityBase : DMISCMMParameter
    {
        /// <summary>
        /// The major word picks MESVEL or POSVEL, and the units are written by their enum name.
        /// </summary>
        protected DMISCMMParameterVelocityBase(double a_velocity, dmisVelocityUnits a_units, String a_major, DMISFormatter a_formatter)
        {
            m_velocity = a_velocity;
            m_units = a_units;
            m_formatter = a_formatter;
            m_major = a_major;
        }

        public double velocity { get { return m_velocity; } }
        public dmisVelocityUnits units { get { return m_units; } }

        protected override string tag_opening
        {
            get { return "FEDRAT"; }
        }

        /// <summary>
        /// The operands follow the order major word, units, velocity. For example, a measuring
        /// velocity of 50 in mm/s gives MESVEL, MMPS and 50.
        /// </summary>
        protected override List<IDMISExportable> attributes
        {
            get
            {
                return new List<IDMISExportable>{
                                            new DMISStringSimple(m_major),
                                            new DMISStringSimple(m_units.ToString()),
                                            new DMISDouble(m_velocity,m_formatter)
                                         };
            }
        }

        private Double m_velocity;
        private dmisVelocityUnits m_units;
        private DMISFormatter m_formatter;
        private String m_major;
    }
}
