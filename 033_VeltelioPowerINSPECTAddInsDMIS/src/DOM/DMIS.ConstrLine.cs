/*
 * Builds DMIS line construction statements. The base contributes LINE and the constructed line's
 * nominal label, and at creation it adds an output child that reports the line's actual label.
 * Subclasses append INTOF with two plane labels, or PROJLI with the projected line followed by the
 * target plane.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;

#pragma warning disable 1591

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
	[ComVisible(false)]
	public abstract class DMISConstrLine : DMISConstruction
	{
		private DMISLine m_nominal;

		public DMISConstrLine(DMISLine a_nominal)
		{
			m_nominal = a_nominal;
			// m_nominal must be assigned first because the output reads its actual label; the
			// output child is attached once, at construction.
			DMISOutput output = new DMISOutput(new object[] { m_nominal.label_actual });
			add_child(output);
		}

		protected override System.Collections.Generic.List<IDMISExportable> attributes
		{
			get
			{
				// A fresh list is built per read, so subclass getters may append to it without
				// changing what later reads return.
				return new List<IDMISExportable>{
					new DMISStringSimple("LINE"),
					new DMISStringSimple(m_nominal.label_nominal)
				};
			}
		}
	}

	[ComVisible(false)]
	public sealed class DMISConstrLineIntersection2Planes : DMISConstrLine
	{
		private IPlaneReducible m_plane1;
		private IPlaneReducible m_plane2;

		public DMISConstrLineIntersection2Planes(DMISLine a_line_to_construct, IPlaneReducible a_plane1, IPlaneReducible a_plane2)
			: base(a_line_to_construct)
		{
			m_plane1 = a_plane1;
			m_plane2 = a_plane2;
		}

		protected override List<IDMISExportable> attributes
		{
			get
			{
				List<IDMISExportable> attrs = base.attributes;
				attrs.Add(new DMISStringSimple("INTOF"));
				attrs.Add(new DMISStringSimple(m_plane1.label_actual));
				attrs.Add(new DMISStringSimple(m_plane2.label_actual));
				return attrs;
			}
		}

		public IPlaneReducible plane1 { get { return m_plane1; } }
		public IPlaneReducible plane2 { get { return m_plane2; } }
	}

	[ComVisible(false)]
	public sealed class DMISConstrLineProjectedOnPlane : DMISConstrLine
	{
		private ILineReducible m_line_to_project;
		private IPlaneReducible m_plane_to_project_on;

		public DMISConstrLineProjectedOnPlane(DMISLine a_line_to_construct, ILineReducible a_line_to_project, IPlaneReducible a_plane_to_project_on)
			: base(a_line_to_construct)
		{
			m_line_to_project = a_line_to_project;
			m_plane_to_project_on = a_plane_to_project_on;
		}

		protected override List<IDMISExportable> attributes
		{
			get
			{
				List<IDMISExportable> attrs = base.attributes;
				// Gives LINE, the nominal label, PROJLI, the line to project, then the target
				// plane.
				attrs.Add(new DMISStringSimple("PROJLI"));
				attrs.Add(new DMISStringSimple(m_line_to_project.label_actual));
				attrs.Add(new DMISStringSimple(m_plane_to_project_on.label_actual));
				return attrs;
			}
		}

		public ILineReducible line_to_project { get { return m_line_to_project; } }
		public IPlaneReducible plane_to_project_on { get { return m_plane_to_project_on; } }
	}
}
