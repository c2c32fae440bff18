/*
 * Builds the token lists for DMIS plane construction statements. DMISConstPlane starts each list
 * with the PLANE minor word and the constructed plane's nominal label. Each sealed subclass then
 * appends its method keyword and the actual labels of its inputs: MIDPL with two planes, PARTO and
 * THRU with a plane and a point, or PERPTO and THRU with a line and a point. Input labels are read
 * through the reference getters when the list is requested, not when the node is built, so the
 * labels written are the ones current at export time.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
	[ComVisible(false)]
	public abstract class DMISConstPlane : DMISConstruction
	{
		/// <summary>
		/// The plane being constructed; only its nominal label is used here.
		/// </summary>
		private DMISPlane m_plane;

		protected DMISConstPlane(DMISPlane a_plane)
		{
			m_plane = a_plane;
		}

		protected override System.Collections.Generic.List<IDMISExportable> attributes
		{
			get
			{
				// A new list is built on every read, so subclasses can append to the result of
				// base.attributes without changing what later reads return.
				return new List<IDMISExportable>{
					new DMISString("PLANE", DMISString.DMIS_STR_TYPE.MINOR_WORD),
					new DMISStringSimple(m_plane.label_nominal)
				};
			}
		}
	}

	[ComVisible(false)]
	public sealed class DMISConstPlaneMiddle : DMISConstPlane
	{
		private IPlaneReducible m_ref_plane1;
		private IPlaneReducible m_ref_plane2;

		public DMISConstPlaneMiddle(DMISPlane a_plane, IPlaneReducible a_ref_plane1, IPlaneReducible a_ref_plane2)
			: base(a_plane)
		{
			m_ref_plane1 = a_ref_plane1;
			m_ref_plane2 = a_ref_plane2;
		}

		protected override List<IDMISExportable> attributes
		{
			get
			{
				// Base tokens come first, giving for example PLANE, the plane's nominal label,
				// MIDPL, then the actual labels of the two reference planes in constructor order.
				List<IDMISExportable> attrs = base.attributes;
				attrs.Add(new DMISStringSimple("MIDPL"));
				attrs.Add(new DMISStringSimple(ref_plane1.label_actual));
				attrs.Add(new DMISStringSimple(ref_plane2.label_actual));
				return attrs;
			}
		}

		public IPlaneReducible ref_plane1 { get { return m_ref_plane1; } }
		public IPlaneReducible ref_plane2 { get { return m_ref_plane2; } }
	}

	[ComVisible(false)]
	public sealed class DMISConstPlaneParallerThroughRefPoint : DMISConstPlane
	{
		/// <summary>
		/// Only one of m_ref_point and m_ref_point3d is set, depending on which constructor ran;
		/// the other stays null.
		/// </summary>
		private IPlaneReducible m_ref_plane;
		private IPointReducible m_ref_point;
		private DMISPoint3D m_ref_point3d;

		/// <summary>
		/// Plane is parallel to a_ref_plane and passing though point
		/// </summary>
		/// <param name="a_plane"></param>
		/// <param name="a_ref_plane"></param>
		/// <param name="a_ref_point3d"></param>
		public DMISConstPlaneParallerThroughRefPoint(DMISPlane a_plane, IPlaneReducible a_ref_plane, DMISPoint3D a_ref_point3d)
			: base(a_plane)
		{
			m_ref_plane = a_ref_plane;
			m_ref_point3d = a_ref_point3d;
		}

		/// <summary>
		/// Plane is parallel to a_ref_plane and passing though point
		/// </summary>
		/// <param name="a_plane"></param>
		/// <param name="a_ref_plane"></param>
		/// <param name="a_ref_point"></param>
		public DMISConstPlaneParallerThroughRefPoint(DMISPlane a_plane, IPlaneReducible a_ref_plane, IPointReducible a_ref_point)
			: base(a_plane)
		{
			m_ref_plane = a_ref_plane;
			m_ref_point = a_ref_point;
		}

		public IPlaneReducible ref_plane { get { return m_ref_plane; } }
		public IPointReducible ref_point { get { return m_ref_point; } }

		protected override List<IDMISExportable> attributes
		{
			get
			{
				List<IDMISExportable> attrs = base.attributes;
				attrs.Add(new DMISStringSimple("PARTO"));
				attrs.Add(new DMISStringSimple(ref_plane.label_actual));
				attrs.Add(new DMISStringSimple("THRU"));
				// A non-null reducible point is used first; otherwise the label comes from the
				// node that owns the bare 3D point, cast to DMISNodeLabeled.
				if (m_ref_point != null)
				{
					attrs.Add(new DMISStringSimple(ref_point.label_actual));
				}
				else
				{
					attrs.Add(new DMISStringSimple((m_ref_point3d.parent as DMISNodeLabeled).label_actual));
				}
				return attrs;
			}
		}
	}

	[ComVisible(false)]
	public sealed class DMISConstPlanePointVector : DMISConstPlane
	{
		private IPointReducible m_ref_point;
		private ILineReducible m_ref_line;

		/// <summary>
		/// Construct a plane passing through a given point with a given normal
		/// </summary>
		/// <param name="a_plane"></param>
		/// <param name="a_line"></param>
		/// <param name="a_point"></param>
		public DMISConstPlanePointVector(DMISPlane a_plane, ILineReducible a_line, IPointReducible a_point)
			: base(a_plane)
		{
			m_ref_point = a_point;
			m_ref_line = a_line;
		}

		public IPointReducible ref_point { get { return m_ref_point; } }
		public ILineReducible ref_line { get { return m_ref_line; } }

		protected override List<IDMISExportable> attributes
		{
			get
			{
				List<IDMISExportable> attrs = base.attributes;
				// Token order differs from the constructor's argument order: the line is written
				// first, after PERPTO, and the point comes after THRU.
				attrs.Add(new DMISStringSimple("PERPTO"));
				attrs.Add(new DMISStringSimple(ref_line.label_actual));
				attrs.Add(new DMISStringSimple("THRU"));
				attrs.Add(new DMISStringSimple(ref_point.label_actual));
				return attrs;
			}
		}
	}
}
