using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using PowerINSPECT;
using PROBEPATHLIB;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Xml;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
	[ComVisible(false)]
	public class DMISSectionGroup : DMISFeature
	{
		static DMISString m_dstrDMISName = new DMISString("GSURF", DMISString.DMIS_STR_TYPE.MINOR_WORD);
		DMISPoint3D m_plane_point;
		DMISUnitVector3D m_plane_vector;
		List<Point3D> m_points;
		List<Vector3D> m_vectors;

		/// <summary>
		/// Reads tolerances and the cut plane from a fresh XmlDocument parsed from this node's
		/// outer XML, so the "//SectionGroup" queries search only this feature's subtree.
		/// </summary>
		public DMISSectionGroup(XMLCreationContext a_context, String a_name, String a_id, String a_comment)
			: base(a_context, a_name, a_id)
		{
			string xmlS = a_context.xml_node.OuterXml;

			// Default values.
			double tolLo = 0d;
			double tolHi = 0d;

			m_points = new List<Point3D>();
			m_vectors = new List<Vector3D>();

			string tolProfType;

			// Search/Get the tolerances.
			try
			{
				// XML to DOM.
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.LoadXml(xmlS);

				//<SectionGroup ToleranceUpper="0.5" ToleranceLower="-0.5">
				XmlNode sectionGroupNode = xmlDoc.SelectSingleNode(@"//SectionGroup");

				tolLo = Convert.ToDouble(sectionGroupNode.Attributes["ToleranceLower"].Value, CultureInfo.InvariantCulture);
				tolHi = Convert.ToDouble(sectionGroupNode.Attributes["ToleranceUpper"].Value, CultureInfo.InvariantCulture);

				// Origin.
				//<CutPlane>
				//	<Type>Occurrence</Type>
				//	<Point X="0" Y="0" Z="0" />
				//	<Vector I="0" J="0" K="-1" />
				//	<Metadata>
				//		<ToleranceUpper>0.5</ToleranceUpper>
				//		<ToleranceLower>0.5</ToleranceLower>
				//		<ToleranceIncludeMetadata>false</ToleranceIncludeMetadata>
				//		<Type>
				//			<Fixed>true</Fixed>
				//			<ExportToDMS>true</ExportToDMS>
				//		</Type>
				//	</Metadata>
				//</CutPlane>

				//1: The cutPlane point and vector.
				double x = Convert.ToDouble(xmlDoc.SelectSingleNode(@"//SectionGroup/CutPlane/Point/@X").Value, CultureInfo.InvariantCulture);
				double y = Convert.ToDouble(xmlDoc.SelectSingleNode(@"//SectionGroup/CutPlane/Point/@Y").Value, CultureInfo.InvariantCulture);
				double z = Convert.ToDouble(xmlDoc.SelectSingleNode(@"//SectionGroup/CutPlane/Point/@Z").Value, CultureInfo.InvariantCulture);
				Coord3D coordinate = new Coord3D(x, y, z);
				//1: Get the cutPlane point from the XYZ.
				plane_point = new DMISPoint3D(this, coordinate, true);

				x = Convert.ToDouble(xmlDoc.SelectSingleNode(@"//SectionGroup/CutPlane/Vector/@I").Value, CultureInfo.InvariantCulture);
				y = Convert.ToDouble(xmlDoc.SelectSingleNode(@"//SectionGroup/CutPlane/Vector/@J").Value, CultureInfo.InvariantCulture);
				z = Convert.ToDouble(xmlDoc.SelectSingleNode(@"//SectionGroup/CutPlane/Vector/@K").Value, CultureInfo.InvariantCulture);
				//1: Get cutPlane Vector given 3D Offset Vector (I, J, K) in XYZ.
				plane_vector = new DMISUnitVector3D(this, x, y, z);

			}
			catch (Exception)
			{
				// A missing or unparsable value is passed on, so the caller reports the item as
				// not supported instead of keeping a group whose nodes are null.
				throw;
			}

			custom_comment = new DMISComment(a_comment);

			sensor_recall_node = (new DMISSensorDefinitionRecall(a_context));
			sensor_select_node = (new DMISSensorDefinitionSelect(a_context));

			// The ACTUALs results node for the profile feature.
			results_node = new DMISSurfaceResults(a_context, label(dmisDefinitionType.ACTUAL), "GSURF");

			// The measure node represents the extraction process.
			measure_node = new DMISMeasure(this, a_context, feature_dmis_name.ToString(), label(), points_minimum, sensor_recall_node.radius, label_name);

			// Only the first non-null scan is kept; when it is a DMISScanOnCurve, its points and
			// vectors replace the lists.
			DMISScan scanNode = null;
			scan_node = new List<DMISScan>();
			if (measure_node != null)
			{
				// The scan node has single/multiple points.
				List<DMISScan> scans = measure_node.scan_list;
				for (int ix = 0; ix < scans.Count; ix++)
				{
					scanNode = scans[ix];
					if (scanNode != null)
					{
						// Set the scan node.
						scan_node.Add(scanNode);

						DMISScanOnCurve curve_scan = scanNode as DMISScanOnCurve;
						if (curve_scan != null)
						{
							points = curve_scan.points;
							vectors = curve_scan.vectors;
						}
						break;
					}
				}
			}

			// CASE Scan on curve then Profile curve feature.
			// ELSE Profile surface.
			if (scanNode is DMISScanOnCurve)
			{
				measure_node.feat_dmis_name = "GCURVE"; // 2-d
				tolProfType = "PROFL";
			}
			else
			{
				measure_node.feat_dmis_name = "GSURF"; // 3-d
				tolProfType = "PROFS";
			}
			// Section Group node is PROFS or PROFL.
			tol_prof_node = new DMISTolProfile(a_context.document, a_name + "_" + a_id, "P0", tolProfType, tolLo, tolHi, true);

			if (scanNode is DMISScanOnCurve)
			{
				fitting_node = new DMISFittingAlgorithm(a_context, dmisMeasurableFeatureType.GCURVE);
			}
			else
			{
				fitting_node = new DMISFittingAlgorithm(a_context, dmisMeasurableFeatureType.GSURF);
			}

			// The output node for the section_group feature.
			output_node = new DMISOutput(label_actual, tol_prof_node);
		}

		List<DMISScan> scan_node
		{
			get; set;
		}

		DMISTolProfile tol_prof_node
		{
			get; set;
		}

		DMISSensorDefinitionRecall sensor_recall_node
		{
			get; set;
		}

		DMISSensorDefinitionSelect sensor_select_node
		{
			get; set;
		}

		DMISFittingAlgorithm fitting_node
		{
			get; set;
		}

		DMISMeasure measure_node
		{
			get; set;
		}

		DMISOutput output_node
		{
			get; set;
		}

		DMISSurfaceResults results_node
		{
			get; set;
		}

		public override List<IDMISExportable> children_filtered(dmisProgramType dms_type)
		{
			List<IDMISExportable> retval;
			switch (dms_type)
			{
				case dmisProgramType.DMIS_IN:
					// The capacity of 17 is only an initial size; extra scans simply grow the
					// list.
					retval = new List<IDMISExportable>(17);
					retval.Add(sensor_recall_node);
					retval.Add(sensor_select_node);
					if (scan_node != null)
					{
						foreach (DMISScan item in scan_node)
						{
							retval.Add(item);
						}
					}
					retval.Add(tol_prof_node);
					retval.Add(fitting_node);
					retval.Add(measure_node);
					retval.Add(output_node);
					break;
				case dmisProgramType.DMIS_OUT:
					retval = new List<IDMISExportable>(17);
					if (scan_node != null)
					{	// <OUTPUT/MEAS,"SECTION_1"> is output before the tol_prof_node.
						foreach (DMISScan item in scan_node)
						{
							retval.Add(item);
						}
					}
					retval.Add(tol_prof_node);
					retval.Add(results_node);
					retval.Add(output_node);
					break;
				default:
					retval = new List<IDMISExportable>(0);
					break;
			}
			return retval;
		}

		/// <summary>
		/// a_document is not used; only the cut plane is stored, with the label as name and an
		/// empty id, and the point lists start empty.
		/// </summary>
		public DMISSectionGroup(DMISDocument a_document, String a_label, Point3D a_point, Vector3D a_vector) : base(a_label, "")
		{
			m_plane_point = new DMISPoint3D(this, a_point);
			m_plane_vector = new DMISUnitVector3D(this, a_vector);
			m_points = new List<Point3D>();
			m_vectors = new List<Vector3D>();
		}

		public override bool vivify(IPIDocument a_doc, ISequenceGroup a_sequence_group, ISequenceItems a_sequence_items)
		{
			// Name the sequence group after the DMIS label.
			a_sequence_group.Name = label_name;

			// check we can retrieve a sec_grp_item for this entity
			ISurfaceSectionGroup sec_grp;

			sec_grp = a_sequence_group as ISurfaceSectionGroup;
			if (sec_grp == null)
			{
				return false;
			}

			vivify_alignment(a_doc, sec_grp);

			// The cut plane must be set before the probe path is built and the group refreshed.
			sec_grp.SetSectionParameters(m_plane_point, m_plane_vector);
			m_pi_unique_id = sec_grp.UniqueID;
			vivify_probepath(sec_grp);
			sec_grp.Refresh();
			return true;
		}

		protected override void vivify_probepath(ISequenceItem sequence_item)
		{
			IProbePath ppath = create_probepath(sequence_item);
			if (ppath != null)
			{
				sequence_item.CopyAndAttachProbePath(ppath);
			}
		}

		/// <summary>
		/// A section group needs at least 3 measured points.
		/// </summary>
		public override int points_minimum { get { return 3; } }

		public DMISPoint3D plane_point
		{
			get { return m_plane_point; }
			set { m_plane_point = value; }
		}

		public DMISUnitVector3D plane_vector
		{
			get { return m_plane_vector; }
			set { m_plane_vector = value; }
		}

		public override DMISString feature_dmis_name
		{
			get { return m_dstrDMISName; }
		}

		public List<Point3D> points
		{
			get { return m_points; }
			set { m_points = value; }
		}

		public List<Vector3D> vectors
		{
			get { return m_vectors; }
			set { m_vectors = value; }
		}

		protected override List<IDMISExportable> attributes
		{
			// <DECL/GSURF,PARAM,1,67.598798,30.351768,10.000000,0.336814,-0.089302,-0.937064
			// <DECL/GSURF,ACTUAL,1,67.598798,30.351768,10.000000,0.336814,-0.089302,-0.937064
			get
			{
				List<IDMISExportable> retval = new List<IDMISExportable>(7);

				// A feature with points is declared as GCURVE with its plane and one point/vector
				// pair per point after PTDATA; one without points is declared as plain GSURF.
				if (points.Count > 0)
				{
					// Section group uses a custom string to represent the feature.
					retval.Add(new DMISStringSimple(dmisMeasurableFeatureType.GCURVE.ToString()));

					retval.Add(plane_point);
					retval.Add(plane_vector);
					retval.Add(new DMISString("PTDATA", DMISString.DMIS_STR_TYPE.MINOR_WORD));
					for (int ix = 0; ix < points.Count; ix++)
					{
						//1: Wrap the nominal point and normal into a 3D point and a 3D vector.
						DMISPoint3D nom_point = new DMISPoint3D(this, points[ix]);
						// Assumes vectors has at least as many entries as points; a shorter list
						// throws here.
						DMISUnitVector3D nom_vec = new DMISUnitVector3D(this, vectors[ix]);
						// Already set, since they belong to the same section group.
						nom_point.output_coord_system_to_dms = false;
						retval.Add(nom_point);
						retval.Add(nom_vec);
					}
				}
				else
				{
					retval.Add(new DMISStringSimple(dmisMeasurableFeatureType.GSURF.ToString()));
				}
				return retval;
			}
		}

	} // end of class DMISSectionGroup

} // end of namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
