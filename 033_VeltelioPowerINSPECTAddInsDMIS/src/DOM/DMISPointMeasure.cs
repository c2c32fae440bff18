/*
 * Builds a DMIS PTMEAS statement from a point and an optional surface normal. Two constructors
 * read both from the context's XML node through ParserProbePathItemActive. The third takes them
 * directly with a given coordinate system. Export writes the point, then the normal when present.
 */
using System.Collections.Generic;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using Point3D = Veltelio.PowerINSPECT.AddIns.DMIS.Common.Point3D;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMISPointMeasure : DMISNode
    {
        private DMISPoint3D m_point;
        private DMISUnitVector3D m_surface_normal;

        public DMISPointMeasure(XMLCreationContext a_context, bool a_analize_vector)
            : base(a_context)
        {
            var parser = new ParserProbePathItemActive(a_context.xml_node, a_analize_vector);
            this.point = new DMISPoint3D(this, parser.point);
            // The normal is read only when a_analize_vector is true. Otherwise it stays null and
            // is left out of the attributes.
            if(a_analize_vector)
                this.surface_normal = new DMISUnitVector3D(this, parser.vector);
        }

        public DMISPointMeasure(XMLCreationContext a_context, bool a_analize_vector, double a_radius) : base(a_context)
        {
            var parser = new ParserProbePathItemActive(a_context.xml_node, a_analize_vector);
            this.point = new DMISPoint3D(this, parser.point);
            if (a_analize_vector)
            {
                this.surface_normal = new DMISUnitVector3D(this, parser.vector);
                // A radius of -1 skips the shift. Otherwise the radius is converted in place using
                // the context, and the point is slid along the normal by minus that radius.
                // Without a normal no shift happens.
                if (a_radius!=-1)
                {
                    var p = this.point.point;
                    DMISCMMParameter.convert_distance(ref a_radius, a_context);
                    p.slide_coordinate(this.surface_normal.vec,-a_radius);
                    // point.point returns a new Point3D, so the shifted value has to be assigned
                    // back to be stored.
                    this.point.point = p;
                }
            }
        }

        public DMISPointMeasure(DMISDocument a_document, dmisCoordinateSystem a_coord_system, Point3D a_point, Vector3D a_surface_normal)
        {
            document = a_document;
            this.point = new DMISPoint3D(this, a_point, a_coord_system);
            if (a_surface_normal != null)
                this.surface_normal = new DMISUnitVector3D(this, a_surface_normal);
        }

        protected override string tag_opening {get { return "PTMEAS"; }}

        protected override List<IDMISExportable> attributes
        {
            get
            {
                var res = new List<IDMISExportable>();
                res.Add(point);
                if(surface_normal!=null)
                    res.Add(surface_normal);
                return res;
            }
        }

        public DMISPoint3D point
        {
            get { return m_point; }
            set { m_point = value; }
        }

        public DMISUnitVector3D surface_normal
        {
            get { return m_surface_normal; }
            set { m_surface_normal = value; }
        }
    }
}
