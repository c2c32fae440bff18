using System.Collections.Generic;

using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using System.Runtime.InteropServices;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    /// <summary>
    /// This is the base for GOTO statements; create_from_xml picks the absolute or the incremental
    /// form.
    /// </summary>
    [ComVisible(false)]
    public abstract class DMISGoto : DMISNode
    {
        protected DMISGoto() { }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="a_document">document being exported</param>
        protected DMISGoto(DMISDocument a_document)
        {
            document = a_document;
        }

        public static DMISGoto create_from_xml(XMLCreationContext a_context)
        {
            ParserProbePathItemPositional pos_parser =
                new ParserProbePathItemPositional(a_context.xml_node);

            DMISGoto item;

            // Absolute moves take a point in Cartesian coordinates. Relative moves take a distance
            // along a direction vector.
            if (pos_parser.is_absolute)
            {
                item = new DMISGotoAbs(
                a_context.document,
                dmisCoordinateSystem.CARTESIAN,
                pos_parser.point);
            }
            else
            {
                item = new DMISGotoIncr(
                  a_context.document,
                  pos_parser.dist,
                  pos_parser.vector);
            }
            return item;
        }

        protected override string tag_opening
        {
            get { return "GOTO"; }
        }
    }

    /// <summary>
    /// Written as GOTO followed by the point's coordinates.
    /// </summary>
    [ComVisible(false)]
    public sealed class DMISGotoAbs : DMISGoto
    {
        /// <summary>
        /// Holds a 3d point for DMISGotoAbs object
        /// </summary>
        private DMISPoint3D m_point;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="a_document">document being exported</param>
        /// <param name="a_coord_system">coordinate system</param>
        /// <param name="a_point">point</param>
        public DMISGotoAbs(
            DMISDocument a_document,
            dmisCoordinateSystem a_coord_system,
            Point3D a_point)
            : base(a_document)
        {
            // points with absolute position
            point = new DMISPoint3D(
                this, a_point, false);
        }

        protected override List<IDMISExportable> attributes
        {
            get
            {
                return new List<IDMISExportable>(){point};
            }
        }

        /// <summary>
        /// Gets or sets a reference to a 3D point
        /// </summary>
        public DMISPoint3D point
        {
            get { return m_point; }
            set { m_point = value; }
        }
    }

    /// <summary>
    /// Written as GOTO/INCR followed by the distance and the direction, e.g. "INCR", " 5", then the
    /// vector components.
    /// </summary>
    [ComVisible(false)]
    public sealed class DMISGotoIncr : DMISGoto
    {
        /// <summary>
        /// Distance to the point of next movement
        /// </summary>
        private double m_distance;
        /// <summary>
        /// Direction vector of the movement
        /// </summary>
        private Vector3D m_movement_direction;

        /// <summary>
        /// Reference to DMISFormatter to format m_distance
        /// </summary>
        private DMISFormatter m_formatter;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="a_document">document being exported</param>
        /// <param name="a_distance">distance to the point of next movement</param>
        /// <param name="a_direction">direction vector of the movement</param>
        public DMISGotoIncr(
            DMISDocument a_document,
            double a_distance,
            Vector3D a_direction)
            : base(a_document)
        {
            // The length formatter is captured here, so a_document must not be null even though
            // the base constructor accepts null.
            m_formatter = a_document.formatter_length;
            m_distance = a_distance;
            m_movement_direction = a_direction;
        }

        /// <summary>
        /// Gets increment
        /// </summary>
        public double distance
        {
            get { return m_distance; }
        }
        /// <summary>
        /// Gets movement vector
        /// </summary>
        public Vector3D movement_direction
        {
            get { return m_movement_direction; }
        }
        protected override List<IDMISExportable> attributes
        {
            get
            {
                return new List<IDMISExportable>()
                {
                  new DMISStringSimple("INCR"),
                  new DMISDouble(distance, m_formatter),
                  new DMISPoint3D(
                      this, movement_direction, false)
                };
            }
        }
    } //class
}
