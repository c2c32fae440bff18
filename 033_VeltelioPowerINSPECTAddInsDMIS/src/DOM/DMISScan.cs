/*
 * Models a scan path and writes it as a labelled DMIS PATH statement. create_from_xml reads the
 * ScanMove type attribute and builds one of four sealed subclasses. Each subclass's XML
 * constructor first runs the shared DMISScan constructor, which reads the angles, normal, start
 * point and centre from ScanMove attributes and derives radius, scan_vector and point_vector; the
 * subclass then reads its own extra values. The in-memory constructors skip XML and set fields
 * directly. Each subclass's attributes getter lists the values that follow its minor word
 * (HELICAL, ARC, LINE or CURVE), and to_dms_str puts the label in front.
 */
using System.Collections.Generic;
using System;
using System.Xml;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class DMISScan : DMISNodeLabeled
    {

        protected string m_type;
        protected string m_name;
        protected string m_ID;
        protected string m_feat_type;
        protected double m_end_angle;
        protected double m_surface_angle;
        protected DMISPoint3D     m_start_point;
        protected DMISPoint3D     m_centre_point;
        protected DMISUnitVector3D m_normal_vector;
        protected DMISUnitVector3D m_point_vector;
        protected DMISUnitVector3D m_scan_vector;
        public string m_label;
        /// <summary>
        /// Filled either from the XML constructor, as the distance from the start point to the
        /// centre projected onto the start point's plane, or passed straight in by an in-memory
        /// constructor.
        /// </summary>
        protected double m_radius;

        /// <summary>
        /// Runs implicitly for every subclass constructor that has no base call, such as the
        /// in-memory constructors. Those constructors set their fields themselves, and no XML is
        /// read.
        /// </summary>
        protected DMISScan()
            : base("x", "x", "x", "x")
        {

        }

        /// <summary>
        /// Shared parse for all XML-built scans. The node's OuterXml is reloaded into its own
        /// XmlDocument, so the //ScanMove XPath queries below search only this fragment and not the
        /// whole source document.
        /// </summary>
        protected DMISScan(XMLCreationContext a_context,
                           string feat_type,
                           string a_name,
                           string a_id)
            : base("P", "PA", a_name, a_id)
        {
            document = a_context.document;
            string xmlstr = a_context.xml_node.OuterXml;
            // Each subclass constructor runs after this one and overwrites type with its own kind.
            type = "ScanOnHelix";

            m_feat_type = feat_type;
            m_name = a_name;
            m_ID = a_id;

            double I = 0;
            double J = 0;
            double K = 0;

            if ((m_feat_type != "LINE") || (m_feat_type != "GSURF"))
            {
                // All attributes are read inside one try. If an attribute is missing,
                // SelectSingleNode returns null and reading Value throws. The empty catch ends
                // parsing there, and every field after that point keeps its default: null points
                // and vectors, and zero angles and radius.
                try
                {
                    System.Xml.XmlDocument scan_doc = new System.Xml.XmlDocument();
                    scan_doc.LoadXml(xmlstr);

                    System.Xml.XmlNode         attr_node;

                    attr_node = scan_doc.SelectSingleNode("//ScanMove/@EndAngle");
                    end_angle = Convert.ToDouble(attr_node.Value);
                    end_angle = DMISConst.rad_to_deg * end_angle;

                    // surface_angle is stored unscaled here and is multiplied by rad_to_deg only
                    // at the rounding step further down.
                    attr_node = scan_doc.SelectSingleNode("//ScanMove/@SurfaceAngle");
                    surface_angle = Convert.ToDouble(attr_node.Value);

                    // I, J and K are reused as scratch storage for three triples in turn: the
                    // normal, then the start point, then the centre.
                    attr_node = scan_doc.SelectSingleNode("//ScanMove/@I");
                    I = Convert.ToDouble(attr_node.Value);
                    attr_node = scan_doc.SelectSingleNode("//ScanMove/@J");
                    J = Convert.ToDouble(attr_node.Value);
                    attr_node = scan_doc.SelectSingleNode("//ScanMove/@K");
                    K = Convert.ToDouble(attr_node.Value);

                    normal_vector = new DMISUnitVector3D(this, I, J, K);

                    attr_node = scan_doc.SelectSingleNode("//ScanMove/@StartX");
                    I = Convert.ToDouble(attr_node.Value);
                    attr_node = scan_doc.SelectSingleNode("//ScanMove/@StartY");
                    J = Convert.ToDouble(attr_node.Value);
                    attr_node = scan_doc.SelectSingleNode("//ScanMove/@StartZ");
                    K = Convert.ToDouble(attr_node.Value);

                    start_point = new DMISPoint3D(this, new Coord3D(I, J, K));

                    attr_node = scan_doc.SelectSingleNode("//ScanMove/@CentreX");
                    I = Convert.ToDouble(attr_node.Value);
                    attr_node = scan_doc.SelectSingleNode("//ScanMove/@CentreY");
                    J = Convert.ToDouble(attr_node.Value);
                    attr_node = scan_doc.SelectSingleNode("//ScanMove/@CentreZ");
                    K = Convert.ToDouble(attr_node.Value);

                    centre_point = new DMISPoint3D(this, new Coord3D(I, J, K));

                    // v is filled from c before c is projected below. scan_vector and point_vector
                    // therefore come from the unprojected centre, while radius uses the projected
                    // one.
                    Vector3D v = new Vector3D(0, 0, 0);
                    Point3D c = centre_point.point;
                    c.vector_to_coordinate(start_point.point, v);

                    // Ensure that the radius is the radial distance from the normal vector
                    c.project_onto_plane(new Plane3D(start_point.point, normal_vector.vec));
                    // Example: with start (10,0,5) and normal (0,0,1), a centre of (0,0,0)
                    // projects to (0,0,5), giving a radius of 10 instead of the raw distance of
                    // about 11.18.
                    m_radius = c.distance_to(start_point.point);

                    surface_angle = DMISConst.rad_to_deg * surface_angle;
                    // Example: a scaled angle of 180.0 becomes 180.5, which Convert.ToInt32 rounds
                    // half-to-even to 180, so the inversion below applies.
                    int normAngle = Convert.ToInt32(surface_angle + 0.5);


                    // Built before any inversion. The (a,b,c) constructor creates its own
                    // normalized Vector3D, so the invert on v below leaves scan_vector unchanged.
                    scan_vector = new DMISUnitVector3D(this, v.a, v.b, v.c);

                    // Only a surface angle that rounds to exactly 180 reverses point_vector; at
                    // any other angle it points the same way as scan_vector.
                    if (normAngle == 180)
                    {
                        v.invert();
                    }

                    point_vector = new DMISUnitVector3D(this, v);
                }
                catch (Exception)
                {
                }

            }
        }

        /// <summary>
        /// Factory for XML input. It dispatches on the ScanMove type string, and each chosen
        /// constructor reparses the same node for its own fields.
        /// </summary>
        public static DMISScan create_from_xml(XMLCreationContext a_context,
                                               string feat_type,
                                               string a_name,
                                               string a_id)
        {
            string xmlstr = a_context.xml_node.OuterXml;

            try
            {
                System.Xml.XmlDocument scan_doc = new System.Xml.XmlDocument();
                scan_doc.LoadXml(xmlstr);

                // A missing type attribute makes .Value throw, and the catch turns that into null.
                // An unrecognised type string also falls through to null, so callers must handle a
                // null result.
                string scan_type = scan_doc.SelectSingleNode("//ScanMove/@type").Value;

                if (scan_type == "ScanOnHelix")
                {
                    return new DMISScanOnHelix(a_context, feat_type, a_name, a_id);
                }
                if (scan_type == "ScanOnCircle")
                {
                    return new DMISScanOnCircle(a_context, feat_type, a_name, a_id);
                }
                if (scan_type == "ScanOnLine")
                {
                    return new DMISScanOnLine(a_context, feat_type, a_name, a_id);
                }
                if (scan_type == "ScanOnCurve")
                {
                    return new DMISScanOnCurve(a_context, feat_type, a_name, a_id);
                }

                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        #region IDMISExportable
        /// <summary>
        /// Returns "label=definition" when is_to_output holds; otherwise it returns an empty
        /// string, which leaves the scan out of the output.
        /// </summary>
        public override string to_dms_str(dmisProgramType dmsType)
        {
            if (is_to_output)
            {
                return String.Format("{0}={1}", label(), base.to_dms_str(dmsType));
            }
            else
            {
                return string.Empty;
            }
        }
        #endregion

        public string type
        {
            set { m_type = value; }
            get { return m_type; }
        }


        public double end_angle
        {
            set { m_end_angle = value; }
            get { return m_end_angle; }
        }

        public double surface_angle
        {
            set { m_surface_angle = value; }
            get { return m_surface_angle; }
        }

        public DMISPoint3D start_point
        {
            set { m_start_point = value; }
            get { return m_start_point; }
        }

        public DMISPoint3D centre_point
        {
            set { m_centre_point = value; }
            get { return m_centre_point; }
        }

        public DMISUnitVector3D normal_vector
        {
            set { m_normal_vector = value; }
            get { return m_normal_vector; }
        }

        public DMISUnitVector3D point_vector
        {
            set { m_point_vector = value; }
            get { return m_point_vector; }
        }

        public DMISUnitVector3D scan_vector
        {
            set { m_scan_vector = value; }
            get { return m_scan_vector; }
        }

        public double radius
        {
            set { m_radius = value; }
            get { return m_radius; }
        }

        /// <summary>
        /// Every scan kind uses the PATH statement; the kinds differ only in their attributes
        /// lists.
        /// </summary>
        protected override string tag_opening
        {
            get { return "PATH"; }
        }
    }

    /// <summary>
    /// Helical scan: the shared circle data plus a pitch read from the ScanMove Pitch attribute.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DMISScanOnHelix : DMISScan
    {

        private double m_pitch;

        public DMISScanOnHelix(XMLCreationContext a_context,
                               string feat_type,
                               string a_name,
                               string a_id)
            : base(a_context, feat_type, a_name, a_id)
        {

            document = a_context.document;
            string xmlstr = a_context.xml_node.OuterXml;
            type = "ScanOnHelix";

            // The pitch is parsed on its own. If the attribute is missing, the catch leaves pitch
            // at 0, and the fields parsed by the base constructor stay as they were.
            try
            {
                System.Xml.XmlDocument scan_doc = new System.Xml.XmlDocument();
                scan_doc.LoadXml(xmlstr);
                System.Xml.XmlNode         attr_node;

                attr_node = scan_doc.SelectSingleNode("//ScanMove/@Pitch");
                pitch = Convert.ToDouble(attr_node.Value);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// In-memory constructor. It implicitly runs the parameterless DMISScan constructor and
        /// stores the given values directly, so start_point, point_vector and surface_angle stay
        /// unset and the radius is used as given.
        /// </summary>
        public DMISScanOnHelix(DMISDocument a_document,
                               string a_label,
                               Point3D a_centre,
                               Vector3D a_normal,
                               double a_end_angle,
                               Vector3D a_scan_vector,
                               double a_pitch,
                               double a_radius)
        {
            document = a_document;
            m_centre_point = new DMISPoint3D(this, a_centre);
            m_normal_vector = new DMISUnitVector3D(this, a_normal);
            m_end_angle = a_end_angle;
            m_scan_vector = new DMISUnitVector3D(this, a_scan_vector);
            m_pitch = a_pitch;
            type = "ScanOnHelix";
            m_radius = a_radius;
        }

        public double pitch
        {
            set { m_pitch = value; }
            get { return m_pitch; }
        }


        /// <summary>
        /// Emitted in this order: HELICAL, centre, normal, radius, start angle, end angle, scan
        /// vector, pitch. The start angle is always written as 0. All four numbers go through the
        /// document's length formatter.
        /// </summary>
        protected override List<IDMISExportable> attributes
        {
            get
            {

                DMISDouble end_angle_out = new DMISDouble(end_angle, document.formatter_length);
                DMISDouble null_start_angle = new DMISDouble(0, document.formatter_length);

                return new List<IDMISExportable>()
				{
					new DMISString("HELICAL", DMISString.DMIS_STR_TYPE.MINOR_WORD),
					centre_point,
					normal_vector,
                    new DMISDouble(m_radius, document.formatter_length),
					null_start_angle,
					end_angle_out,
					scan_vector,
					new DMISDouble(pitch, document.formatter_length)
				};

            }
        }

    }

    /// <summary>
    /// Arc scan, built entirely from the shared DMISScan fields; its output is the helical layout
    /// without the pitch.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DMISScanOnCircle : DMISScan
    {

        public DMISScanOnCircle(XMLCreationContext a_context,
                               string feat_type,
                               string a_name,
                               string a_id)
            : base(a_context, feat_type, a_name, a_id)
        {
            type = "ScanOnCircle";
        }

        /// <summary>
        /// In-memory constructor. It sets the radius through the property, while the other values
        /// are written to the fields directly.
        /// </summary>
        public DMISScanOnCircle(DMISDocument a_document,
                                string a_label,
                                Point3D a_centre,
                                Vector3D a_normal,
                                double a_end_angle,
                                Vector3D a_scan_vector,
                                double a_radius)
        {
            document = a_document;
            m_label = a_label;
            m_centre_point = new DMISPoint3D(this, a_centre);
            m_normal_vector = new DMISUnitVector3D(this, a_normal);
            m_end_angle = a_end_angle;
            m_scan_vector = new DMISUnitVector3D(this, a_scan_vector);
            type = "ScanOnCircle";

            radius = a_radius;
        }

        /// <summary>
        /// Same order as the helical scan under ARC: centre, normal, radius, a fixed 0 start angle,
        /// end angle, scan vector.
        /// </summary>
        protected override List<IDMISExportable> attributes
        {
            get
            {

                DMISDouble end_angle_out = new DMISDouble(end_angle, document.formatter_length);
                DMISDouble null_start_angle = new DMISDouble(0, document.formatter_length);

                return new List<IDMISExportable>()
				{
					new DMISString("ARC", DMISString.DMIS_STR_TYPE.MINOR_WORD),
					centre_point,
					normal_vector,
                    new DMISDouble(m_radius, document.formatter_length),
					null_start_angle,
					end_angle_out,
					scan_vector
				};

            }
        }
    }

    /// <summary>
    /// Straight scan between a start point and an end point, with a normal.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DMISScanOnLine : DMISScan
    {

        private DMISPoint3D m_end_point;

        /// <summary>
        /// Leaves every point and vector null, so they must be assigned before attributes is read.
        /// </summary>
        public DMISScanOnLine()
        {

        }

        public DMISScanOnLine(DMISDocument a_document,
                                string a_label,
                                Point3D a_start,
                                Point3D a_end,
                                Vector3D a_normal)
        {
            document = a_document;
            m_label = a_label;
            start_point = new DMISPoint3D(this, a_start);
            end_point = new DMISPoint3D(this, a_end);
            m_normal_vector = new DMISUnitVector3D(this, a_normal);

            type = "ScanOnLine";
        }

        /// <summary>
        /// By this point the base constructor has already parsed the circle attributes from the
        /// same node. This constructor re-reads the normal and start point, which replace the base
        /// values, and adds the end point from EndX, EndY and EndZ.
        /// </summary>
        public DMISScanOnLine(XMLCreationContext a_context,
                               string feat_type,
                               string a_name,
                               string a_id)
            : base(a_context, feat_type, a_name, a_id)
        {
            type = "ScanOnLine";
            document = a_context.document;
            string xmlstr = a_context.xml_node.OuterXml;


            double I, J, K;
            // If any query fails, the empty catch leaves every value from that point on unset,
            // including end_point.
            try
            {
                System.Xml.XmlDocument docXML = new System.Xml.XmlDocument();
                docXML.LoadXml(xmlstr);

                I = Convert.ToDouble(docXML.SelectSingleNode("//ScanMove/@I").Value);
                J = Convert.ToDouble(docXML.SelectSingleNode("//ScanMove/@J").Value);
                K = Convert.ToDouble(docXML.SelectSingleNode("//ScanMove/@K").Value);
                normal_vector = new DMISUnitVector3D(this, I, J, K);

                I = Convert.ToDouble(docXML.SelectSingleNode("//ScanMove/@StartX").Value);
                J = Convert.ToDouble(docXML.SelectSingleNode("//ScanMove/@StartY").Value);
                K = Convert.ToDouble(docXML.SelectSingleNode("//ScanMove/@StartZ").Value);

                start_point = new DMISPoint3D(this, new Coord3D(I, J, K));

                I = Convert.ToDouble(docXML.SelectSingleNode("//ScanMove/@EndX").Value);
                J = Convert.ToDouble(docXML.SelectSingleNode("//ScanMove/@EndY").Value);
                K = Convert.ToDouble(docXML.SelectSingleNode("//ScanMove/@EndZ").Value);

                end_point = new DMISPoint3D(this, new Coord3D(I, J, K));
            }
            catch (Exception)
            {
            }
        }

        public DMISPoint3D end_point
        {
            set { m_end_point = value; }
            get { return m_end_point; }
        }

        protected override List<IDMISExportable> attributes
        {
            get
            {
                // Set again on every read of attributes. Only the end point has its
                // coordinate-system output switched off; the start point keeps its own setting.
                end_point.output_coord_system_to_dms = false;

                return new List<IDMISExportable>()
				{
					new DMISString("LINE", DMISString.DMIS_STR_TYPE.MINOR_WORD),
                    new DMISString("BND", DMISString.DMIS_STR_TYPE.MINOR_WORD),
					start_point,
                    end_point,
					normal_vector
				};

            }
        }
    }

    /// <summary>
    /// Free-form scan given as an ordered list of points, each paired by index with a vector in the
    /// second list.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DMISScanOnCurve : DMISScan
    {

        private List<Point3D> m_points;
        private List<Vector3D> m_vectors;

        public DMISScanOnCurve()
        {
            m_points = new List<Point3D>();
            m_vectors = new List<Vector3D>();
        }

        /// <summary>
        /// The caller's lists are stored by reference, so later changes to them also change this
        /// scan's output.
        /// </summary>
        public DMISScanOnCurve(DMISDocument a_document,
                                string a_label,
                                List<Point3D> a_points,
                                List<Vector3D> a_vectors)
        {
            document = a_document;
            m_label = a_label;

            m_points = a_points;
            m_vectors = a_vectors;

            type = "ScanOnCurve";
        }

        /// <summary>
        /// The base constructor runs first on the parent node, which may carry no circle attributes
        /// at all; its catch absorbs that case.
        /// </summary>
        public DMISScanOnCurve(XMLCreationContext a_context,
                               string feat_type,
                               string a_name,
                               string a_id)
            : base(a_context, feat_type, a_name, a_id)
        {

            m_points = new List<Point3D>();
            m_vectors = new List<Vector3D>();
            type = "ScanOnCurve";
            document = a_context.document;


            foreach (XmlNode node in a_context.xml_node.ChildNodes)
            {
                // This reassigns a_context.xml_node itself, so after construction the caller's
                // context refers to the last child visited.
                a_context.xml_node = node;

                string xmlstr = node.OuterXml;
                double I, J;
                double Z = 0;
                Point3D c = null;
                Vector3D v = null;

                // A point and its vector are added only after all six values have parsed, which
                // keeps points and vectors the same length. The first child that fails ends the
                // constructor through return and keeps the pairs read before it.
                try
                {
                    System.Xml.XmlDocument docXML = new System.Xml.XmlDocument();
                    docXML.LoadXml(xmlstr);
                    I = Convert.ToDouble(docXML.SelectSingleNode("//ScanPoints/@X").Value);
                    J = Convert.ToDouble(docXML.SelectSingleNode("//ScanPoints/@Y").Value);
                    Z = Convert.ToDouble(docXML.SelectSingleNode("//ScanPoints/@Z").Value);
                    c = new Point3D(I, J, Z);

                    I = Convert.ToDouble(docXML.SelectSingleNode("//ScanPoints/@I").Value);
                    J = Convert.ToDouble(docXML.SelectSingleNode("//ScanPoints/@J").Value);
                    Z = Convert.ToDouble(docXML.SelectSingleNode("//ScanPoints/@K").Value);

                    v = new Vector3D(I, J, Z);

                    m_points.Add(c);
                    m_vectors.Add(v);
                }
                catch (Exception)
                {
                    return;
                }
            }
        }

        public List<Point3D> points
        {
            get { return m_points; }
        }

        public List<Vector3D> vectors
        {
            get { return m_vectors; }
        }

        /// <summary>
        /// Builds fresh wrappers on each read. Example: two points give five entries: CURVE,
        /// point0, vector0, point1, vector1. Points are written without coordinate-system output.
        /// </summary>
        protected override List<IDMISExportable> attributes
        {
            get
            {
                List<IDMISExportable> output_array = new List<IDMISExportable>();

                output_array.Add(new DMISString("CURVE", DMISString.DMIS_STR_TYPE.MINOR_WORD));

                for (int i = 0; i < points.Count; ++i)
                {
                    DMISPoint3D pt3D = new DMISPoint3D(this, points[i]);
                    DMISUnitVector3D uvec3D = new DMISUnitVector3D(this, vectors[i]);

                    pt3D.output_coord_system_to_dms = false;

                    output_array.Add(pt3D);
                    output_array.Add(uvec3D);
                }

                return output_array;
            }
        }
    }
}
