/*
 * Declares the calls a DMIS parser makes once it has recognised a statement. There is one method
 * per statement form, and each takes the statement's parsed values as typed arguments and returns
 * a bool. Overloads cover other ways of writing the same statement, such as an arc given by centre
 * and angles or by three points. Statements that refer to earlier ones pass only string labels, so
 * an implementation must keep what it built under each label and look it up later. Measurement
 * calls come in order: meas opens a block for a named feature and endmeas closes it by the same
 * name.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.Parser.Factory
{
	/// <summary>
	/// ComVisible(false) keeps this interface out of the COM type library even when the assembly
	/// itself is exposed to COM.
	/// </summary>
	[ComVisible(false)]
	public interface IDMSAbstractFactory
	{
		/// <summary>
		/// Arc given by centre, normal, radius, two angles and a starting direction, which locate
		/// its ends around the centre.
		/// </summary>
		bool feat_arc(string a_label, dmisDefinitionType a_definition_type, dmisMaterialSide a_material_side, dmisCoordinateSystem a_coord_system, Point3D a_center, Vector3D a_normal, double a_radius, Angle a_angle1, Angle a_angle2, Vector3D a_starting_direction);
		/// <summary>
		/// The same arc statement given by points only: two ends, one between them and the centre,
		/// with no coordinate system or normal.
		/// </summary>
		bool feat_arc(string a_label, dmisDefinitionType a_definition_type, dmisMaterialSide a_material_side, Point3D a_first_end_point, Point3D a_mid_point, Point3D a_second_end_point, Point3D a_center_point);
		bool feat_circle(string a_label, dmisDefinitionType a_definition_type, dmisMaterialSide a_material_side, dmisCoordinateSystem a_coord_system, Point3D a_center, Vector3D a_normal, double a_diameter);
		bool feat_cone(string a_label, dmisDefinitionType a_definition_type, dmisMaterialSide a_material_side, dmisCoordinateSystem a_coord_system, Point3D a_apex, Vector3D a_direction_vector, Angle a_included_angle);
        /// <summary>
        /// Carries both a length with its orientation and a width, plus a dmisLineEndingType for
        /// the shape of the ends.
        /// </summary>
        bool feat_parallel_line(string a_label, dmisDefinitionType a_definition_type, dmisMaterialSide a_material_side, dmisLineEndingType a_line_ending_type, dmisCoordinateSystem a_coord_system, Point3D a_center, Vector3D a_normal, Vector3D a_length_orientation, double a_length, double a_width);
        bool feat_cylinder(string a_label, dmisDefinitionType a_definition_type, dmisMaterialSide a_material_side, dmisCoordinateSystem a_coord_system, Point3D a_base_point, Vector3D a_axis, double a_diameter);
		/// <summary>
		/// Adds a length to the cylinder above; without it the cylinder is given only by base
		/// point, axis and diameter.
		/// </summary>
		bool feat_cylinder(string a_label, dmisDefinitionType a_definition_type, dmisMaterialSide a_material_side, dmisCoordinateSystem a_coord_system, Point3D a_base_point, Vector3D a_axis, double a_diameter, double a_length);
		bool feat_edge_point(string a_label, dmisDefinitionType a_definition_type, dmisCoordinateSystem a_coord_system, Point3D a_coordinates, Vector3D a_edge_normal, Vector3D a_surface_normal);
		/// <summary>
		/// Ellipse placed by two foci and a plane normal; a_diameter_type says how a_diameter is to
		/// be read.
		/// </summary>
		bool feat_ellipse(string a_label, dmisDefinitionType a_definition_type, dmisMaterialSide a_material_side, dmisCoordinateSystem a_coord_system, dmisDiameterType a_diameter_type, Point3D a_focus1, Point3D a_focus2, Vector3D a_normal, double a_diameter);
		/// <summary>
		/// Bounded lines are given by two end points, unbounded ones by a point and a direction;
		/// both carry a plane normal.
		/// </summary>
		bool feat_line_bounded(string a_label, dmisDefinitionType a_definition_type, dmisCoordinateSystem a_coord_system, Point3D a_point1, Point3D a_point2, Vector3D a_plane_normal);
		bool feat_line_unbounded(string a_label, dmisDefinitionType a_definition_type, dmisCoordinateSystem a_coord_system, Point3D a_point_on_line, Vector3D a_positive_direction, Vector3D a_plane_normal);
		bool feat_plane(string a_label, dmisDefinitionType a_definition_type, dmisCoordinateSystem a_coord_system, Point3D a_point, Vector3D a_normal);
		bool feat_point(string a_label, dmisDefinitionType a_definition_type, dmisCoordinateSystem a_coord_system, Point3D a_point, Vector3D a_normal);
		bool feat_rectangular_prism(string a_label, dmisDefinitionType a_definition_type, dmisMaterialSide a_material_side, dmisCoordinateSystem a_coord_system, Point3D a_center_point, Vector3D a_direction_vector1, double a_width1, Vector3D a_direction_vector2, double a_width2, Vector3D a_direction_vector3, double a_width3);
		bool feat_sphere(string a_label, dmisDefinitionType a_definition_type, dmisMaterialSide a_material_side, dmisCoordinateSystem a_coord_system, Point3D a_center, double a_diameter);
		/// <summary>
		/// Sphere overloads each add one trailing argument: orientation here, then a latitude angle
		/// in the next.
		/// </summary>
		bool feat_sphere(string a_label, dmisDefinitionType a_definition_type, dmisMaterialSide a_material_side, dmisCoordinateSystem a_coord_system, Point3D a_center, double a_diameter, Vector3D a_orientation);
		bool feat_sphere(string a_label, dmisDefinitionType a_definition_type, dmisMaterialSide a_material_side, dmisCoordinateSystem a_coord_system, Point3D a_center, double a_diameter, Vector3D a_orientation, Angle a_latitude);
		bool feat_torus(string a_label, dmisDefinitionType a_definition_type, dmisMaterialSide a_material_side, dmisCoordinateSystem a_coord_system, Point3D a_center, Vector3D a_direction, double a_diameter1, double a_diameter2);
		/// <summary>
		/// Only a label is passed, so nothing about the surface's shape reaches the factory through
		/// this call.
		/// </summary>
		bool feat_gsurf(string a_label);
		bool feat_gcurve(string a_label, Point3D a_point, Vector3D a_vector);
		bool compare_item(dmisOnOffState value);
		/// <summary>
		/// Construction calls take the new feature's label first and the labels of existing
		/// features after it; a dmisDefinitionType before a label says which definition of that
		/// feature is meant.
		/// </summary>
		bool const_line_midli(string a_const_feat_label, string a_feat_label1, dmisDefinitionType a_feat2_def_type, string feat_label2);
		/// <summary>
		/// One-label overloads project with no plane argument; the four-argument forms name the
		/// plane to project onto.
		/// </summary>
		bool const_line_projli(string a_const_feat_label, string a_feat_label1);
		bool const_line_projli(string a_const_feat_label, string a_line_label, dmisDefinitionType a_plane_def_type, string a_plane_label);
		bool const_line_intof(string a_const_feat_label, string a_plane1_label, dmisDefinitionType a_plane2_def_type, string a_plane2_label);
		bool const_line_bf(string a_const_feat_label, string a_feat1_label, dmisDefinitionType a_feat2_def_type, string a_feat2_label);
		bool const_plane_midpl(string a_const_feat_label, string a_plane1_label, dmisDefinitionType a_plane2_def_type, string a_plane2_label);
		bool const_plane_parto_thru(string a_const_feat_label, dmisDefinitionType a_feat1_def_type, string a_feat_label1, dmisDefinitionType a_feat2_def_type, string a_feat_label2);
		bool const_plane_perpto_thru(string a_const_feat_label, dmisDefinitionType a_feat1_def_type, string a_feat_label1, dmisDefinitionType a_feat2_def_type, string a_feat_label2);
		bool const_point_intof(string a_const_feat_label, string a_feat_label1, dmisDefinitionType a_feat2_def_type, string a_feat_label2);
		bool const_point_midpt(string a_const_feat_label, string a_feat_label1, dmisDefinitionType a_feat2_def_type, string a_feat_label2);
		bool const_point_pierce(string a_const_feat_label, string a_feat_label1, dmisDefinitionType a_feat2_def_type, string a_feat_label2);
        bool const_point_projpt(string a_const_feat_label, string a_feat_label1);
        bool const_point_projpt(string a_const_feat_label, string a_feat_label1, dmisDefinitionType a_feat2_def_type, string a_feat_label2);

        /// <summary>
        /// Angular and size tolerances take a lower and upper limit, while form tolerances such as
        /// circularity or flatness take a single zone width.
        /// </summary>
        bool tol_angl(string a_label, Angle a_lo_tol, Angle a_up_tol);
		bool tol_anglb(string a_label, Angle a_angle, Angle a_lo_tol, Angle a_up_tol);
		bool tol_cirlty(string a_label, double a_tol_zone);
		bool tol_cylcty(string a_label, double a_tol_zone);
		bool tol_cortol(string a_label, dmisTolCorType a_tol_coord_type, double a_lo_tol, double a_up_tol);
		bool tol_diam(string a_label, double a_lo_tol, double a_up_tol);
		/// <summary>
		/// Same as the diameter tolerance above with a dmisPriority added.
		/// </summary>
		bool tol_diam(string a_label, double a_lo_tol, double a_up_tol, dmisPriority a_priority);		
		bool tol_profs(string a_label, double a_lo_tol, double a_up_tol);
		bool tol_profl(string a_label, double a_lo_tol, double a_up_tol);
		bool tol_flat(string a_label, double a_tol_zone);
		bool tol_strght(string a_label, double a_tol_zone);
		/// <summary>
		/// Takes a prebuilt DMISGDTHolder under a label instead of separate limit values.
		/// </summary>
		bool add_gdt_item(string label, DMISGDTHolder holder);
		/// <summary>
		/// Output requests refer to features and tolerances only by label, so those labels must
		/// already be defined.
		/// </summary>
		bool output_f(string a_first_feature_name);
		bool output_fa(string a_first_feature_label, string a_second_feature_label, string a_tol_label);
		/// <summary>
		/// Takes a list of tolerance labels for one feature, where the overload above takes a
		/// second feature and one tolerance.
		/// </summary>
		bool output_fa(string a_feature_label, List<string> a_tol_labels);
		bool tol_distb(string a_label, double a_distance, double a_lo_tol, double a_up_tol);
		/// <summary>
		/// a_points_to_measure is the point count the measurement block announces; a_feat_name ties
		/// it to the matching endmeas.
		/// </summary>
		bool meas(dmisMeasurableFeatureType a_measurable_feature_type, string a_feat_name, int a_points_to_measure);
		bool endmeas(string a_feat_name);

		/// <summary>
		/// Probe settings as single distances: approach, retract, search and depth.
		/// </summary>
		bool snset_apprch(double distance);
		bool snset_retrct(double distance);
		bool snset_search(double distance);
		bool snset_depth(double distance);
		/// <summary>
		/// Feed rates come with explicit units, for measuring moves and positioning moves
		/// separately.
		/// </summary>
		bool fedrat_mesvel(double a_vel, dmisVelocityUnits a_units);
		bool fedrat_posvel(double a_vel, dmisVelocityUnits a_units);
		bool finpos(dmisOnOffState a_state);
		/// <summary>
		/// Absolute moves take a target point in a coordinate system; incremental moves take a
		/// distance along a direction.
		/// </summary>
		bool goto_abs(dmisCoordinateSystem a_coord_system, Point3D a_point);
		bool goto_incr(double a_distance, Vector3D a_movement_direction);
		bool goto_arc(Point3D a_intermediate_point, Point3D a_end_point);
		/// <summary>
		/// Point measurement with or without a surface normal.
		/// </summary>
		bool ptmeas(dmisCoordinateSystem a_coord_system, Point3D a_point);
		bool ptmeas(dmisCoordinateSystem a_coord_system, Point3D a_point, Vector3D a_surface_normal);
		bool pameas(string a_label, Vector3D a_approach_vector);
		bool fly(double radius);
		/// <summary>
		/// Circle and helix scans share centre, normal, end angle, scan vector and radius; the
		/// helix adds a pitch.
		/// </summary>
		bool scan_on_circle(string a_label, Point3D a_centre, Vector3D a_normal, double a_end_angle, Vector3D a_scan_vector, double a_radius);
		bool scan_on_helix(string a_label, Point3D a_centre, Vector3D a_normal, double a_end_angle, Vector3D a_scan_vector, double a_pitch, double a_radius);
		bool scan_on_line(string a_label, Point3D a_start, Point3D a_end, Vector3D a_normal);
		/// <summary>
		/// Curve scans pass points and vectors as two separate lists.
		/// </summary>
		bool scan_on_curve(string a_label, List<Point3D> a_points, List<Vector3D> a_vectors);
		/// <summary>
		/// datdef ties a datum label to a feature label; datset then builds a system from up to
		/// three datum labels, the first two with axis directions.
		/// </summary>
		bool datdef(string a_dat_label, dmisDefinitionType a_feat_def_type, string a_feat_label);
		bool datset(string a_dat_label, string a_dat1_label, dmisAxisDirection a_dat1_axis_dir, string a_dat2_label, dmisAxisDirection a_dat2_axis_dir, string a_dat3_label);
		/// <summary>
		/// Translation offsets along x, y and z stored under a label.
		/// </summary>
		bool trans(string a_label, double a_x, double a_y, double a_z);
		/// <summary>
		/// recall names what it fetches with a dmisLabelType; save takes only the label.
		/// </summary>
		bool recall(string a_label, dmisLabelType a_type);
		bool save(string a_trans_dat_label);
		/// <summary>
		/// Called for the end-of-file statement, after which no more statements are read.
		/// </summary>
		bool endfil();

        /// <summary>
        /// Length units (millimetres or inches) and angle units (decimal or
        /// degrees-minutes-seconds) are set by separate calls.
        /// </summary>
        bool mm_units();
        bool inch_units();
        bool dec_units();
        bool dms_units();
	}
}
