/*
 * Builds DMIS point construction statements on top of DMISConstructionPoint, which supplies POINT,
 * the nominal label and the method keyword from the enum given to its constructor. Each subclass
 * appends the actual labels of its inputs: two lines for INTOF, two points for MIDPT, a line and a
 * plane for PIERCE, and for PROJPT a point followed by the line or plane it is projected onto.
 * Points may arrive either as IPointReducible features or as bare DMISPoint3D values. In both
 * cases the exported label is taken from the labeled node that owns the resolved 3D point, and the
 * getters decide which input is used.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;

#pragma warning disable 1591

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
	[ComVisible(false)]
	public sealed class DMISConstPointIntersection : DMISConstructionPoint
	{
		private ILineReducible m_line1;
		private ILineReducible m_line2;

		public DMISConstPointIntersection(DMISPoint a_const_point, ILineReducible a_line1, ILineReducible a_line2)
			: base(a_const_point, dmisPointConstructionType.INTOF)
		{
			m_line1 = a_line1;
			m_line2 = a_line2;
		}

		protected override List<IDMISExportable> attributes
		{
			get
			{
				List<IDMISExportable> attrs = base.attributes;
				// Example: intersecting lines with actual labels A and B export POINT, the point's
				// nominal label, INTOF, A, B.
				attrs.Add(new DMISStringSimple(line1.label_actual));
				attrs.Add(new DMISStringSimple(line2.label_actual));
				return attrs;
			}
		}

		public ILineReducible line1 { get { return m_line1; } }
		public ILineReducible line2 { get { return m_line2; } }
	}

	[ComVisible(false)]
	public sealed class DMISConstPointMiddle : DMISConstructionPoint
	{
		/// <summary>
		/// Only one pair is filled: the 3D pair by the first constructor and the reducible pair by
		/// the second. point1 and point2 stay null after the first constructor.
		/// </summary>
		private DMISPoint3D m_point3d1;
		private DMISPoint3D m_point3d2;
		private IPointReducible m_point1;
		private IPointReducible m_point2;

		public DMISConstPointMiddle(DMISPoint a_const_point, DMISPoint3D a_point3d1, DMISPoint3D a_point3d2)
			: base(a_const_point, dmisPointConstructionType.MIDPT)
		{
			m_point3d1 = a_point3d1;
			m_point3d2 = a_point3d2;
		}

		public DMISConstPointMiddle(DMISPoint a_const_point, IPointReducible a_point1, IPointReducible a_point2)
			: base(a_const_point, dmisPointConstructionType.MIDPT)
		{
			m_point1 = a_point1;
			m_point2 = a_point2;
		}

		protected override List<IDMISExportable> attributes
		{
			get
			{
				List<IDMISExportable> attrs = base.attributes;
				// Labels come from the parent of each resolved 3D point, so a reducible input is
				// reported through the node that owns its point_reduced value rather than through
				// the reducible itself.
				attrs.Add(new DMISStringSimple((point3d1.parent as DMISNodeLabeled).label_actual));
				attrs.Add(new DMISStringSimple((point3d2.parent as DMISNodeLabeled).label_actual));
				return attrs;
			}
		}

		public DMISPoint3D point3d1
		{
			get
			{
				// A reducible point takes precedence over a stored 3D point; after the 3D-point
				// constructor this falls through to m_point3d1.
				return m_point1 != null ?
						  m_point1.point_reduced :
						  m_point3d1;
			}
		}

		public DMISPoint3D point3d2
		{
			get
			{
				return m_point2 != null ?
						  m_point2.point_reduced :
						  m_point3d2;
			}
		}

		public IPointReducible point1 { get { return m_point1; } }
		public IPointReducible point2 { get { return m_point2; } }
	}

	[ComVisible(false)]
	public sealed class DMISConstPointPierce : DMISConstructionPoint
	{
		private ILineReducible m_line;
		private IPlaneReducible m_plane;

		public DMISConstPointPierce(DMISPoint a_point, ILineReducible a_line, IPlaneReducible a_plane)
			: base(a_point, dmisPointConstructionType.PIERCE)
		{
			m_line = a_line;
			m_plane = a_plane;
		}

		protected override List<IDMISExportable> attributes
		{
			get
			{
				List<IDMISExportable> attrs = base.attributes;
				attrs.Add(new DMISStringSimple(line.label_actual));
				attrs.Add(new DMISStringSimple(plane.label_actual));
				return attrs;
			}
		}

		public ILineReducible line { get { return m_line; } }
		public IPlaneReducible plane { get { return m_plane; } }
	}

	[ComVisible(false)]
	public abstract class DMISConstPointProjected : DMISConstructionPoint
	{
		/// <summary>
		/// As in DMISConstPointMiddle, the constructor that runs decides which one of these two
		/// fields is set.
		/// </summary>
		private DMISPoint3D m_point3d_to_project;
		private IPointReducible m_point_to_project;

		public DMISConstPointProjected(DMISPoint a_const_point, DMISPoint3D a_point3d_to_project)
			: base(a_const_point, dmisPointConstructionType.PROJPT)
		{
			m_point3d_to_project = a_point3d_to_project;
		}

		public DMISConstPointProjected(DMISPoint a_const_point, IPointReducible a_point_to_project)
			: base(a_const_point, dmisPointConstructionType.PROJPT)
		{
			m_point_to_project = a_point_to_project;
		}

		protected override List<IDMISExportable> attributes
		{
			get
			{
				List<IDMISExportable> attrs = base.attributes;
				// Subclasses append the target line or plane after this token, so the order is the
				// point to project, then the target.
				attrs.Add(new DMISStringSimple((point3d_to_project.parent as DMISNodeLabeled).label_actual));
				return attrs;
			}
		}

		public DMISPoint3D point3d_to_project
		{
			get
			{
				// Precedence is the reverse of DMISConstPointMiddle: a stored 3D point is used
				// first, then the reducible's point_reduced, and null when neither was given.
				return m_point3d_to_project != null ?
						  m_point3d_to_project :
					m_point_to_project != null ?
						m_point_to_project.point_reduced :
						  null;
			}
		}

		public IPointReducible point_to_project { get { return m_point_to_project; } }
	}

	[ComVisible(false)]
	public sealed class DMISConstPointProjectedOnLine : DMISConstPointProjected
	{
		private ILineReducible m_line_to_project_on;

		public DMISConstPointProjectedOnLine(DMISPoint a_const_point, DMISPoint3D a_point3d_to_project, ILineReducible a_line_to_project_on)
			: base(a_const_point, a_point3d_to_project)
		{
			m_line_to_project_on = a_line_to_project_on;
		}

		public DMISConstPointProjectedOnLine(DMISPoint a_const_point, IPointReducible a_point_to_project, ILineReducible a_line_to_project_on)
			: base(a_const_point, a_point_to_project)
		{
			m_line_to_project_on = a_line_to_project_on;
		}

		public ILineReducible line_to_project_on { get { return m_line_to_project_on; } }

		protected override List<IDMISExportable> attributes
		{
			get
			{
				List<IDMISExportable> attrs = base.attributes;
				// Exported sequence, for example: POINT, the nominal label, PROJPT, the label of
				// the point's owner, then this line's actual label.
				attrs.Add(new DMISStringSimple(line_to_project_on.label_actual));
				return attrs;
			}
		}
	}

	[ComVisible(false)]
	public sealed class DMISConstPointProjectedOnPlane : DMISConstPointProjected
	{
		private IPlaneReducible m_plane_to_project_on;

		public DMISConstPointProjectedOnPlane(DMISPoint a_const_point, DMISPoint3D a_point3d_to_project, IPlaneReducible a_plane_to_project_on)
			: base(a_const_point, a_point3d_to_project)
		{
			m_plane_to_project_on = a_plane_to_project_on;
		}

		public DMISConstPointProjectedOnPlane(DMISPoint a_const_point, IPointReducible a_point_to_project, IPlaneReducible a_plane_to_project_on)
			: base(a_const_point, a_point_to_project)
		{
			m_plane_to_project_on = a_plane_to_project_on;
		}

		public IPlaneReducible plane_to_project_on { get { return m_plane_to_project_on; } }

		protected override List<IDMISExportable> attributes
		{
			get
			{
				List<IDMISExportable> attrs = base.attributes;
				attrs.Add(new DMISStringSimple(plane_to_project_on.label_actual));
				return attrs;
			}
		}
	}
}
