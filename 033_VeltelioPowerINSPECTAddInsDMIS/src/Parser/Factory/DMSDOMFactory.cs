/*
 * Turns the values of DMIS statements (features, constructions, tolerances, outputs, measurements,
 * probe moves, datums, alignments and units) into nodes of one DMISDocument tree, and reports
 * problems through the inherited report method. Features are added first and are looked up by
 * label in document.features. Later constructions replace them, and output statements attach
 * tolerances to them. Tolerances and GD&T holders are kept in label-keyed dictionaries until an
 * output statement binds them to a feature. A measurement opened by meas collects PTMEAS and
 * PAMEAS points and probe settings until endmeas hangs it under its feature. Probe settings and
 * GOTO moves issued outside a measurement go into an intermediate path node. That node is created
 * on first use and dropped by every feature, datum, translation, recall, save and end-of-file
 * statement.
 */
using System;
using System.Collections.Generic;

using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;
using Veltelio.PowerINSPECT.AddIns.DMIS.ErrorHandling;
using Veltelio.PowerINSPECT.Libraries.AddInsUtils;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.Parser.Factory
{
   /// <summary>
   /// A factory that produces DOM-tree
   /// </summary>
   [System.Runtime.InteropServices.ComVisible(false)]
   public class DMSDOMFactory : ErrorHandled, IDMSAbstractFactory
   {
      /// <summary>
      /// Starts with an empty document and three empty label dictionaries. The current measurement
      /// and the intermediate path both start as null, and the path counter starts at 1.
      /// </summary>
      public DMSDOMFactory()
      {
         m_document = new DMISDocument();
         m_tolerances = new Dictionary<string, DMISTolerance>();
         m_gdt_holders = new Dictionary<string, DMISGDTHolder>();
         m_gdt_items = new Dictionary<string, DMISGDTNode>();
      }

      /// <summary>
      /// Main arc overload. The feature hook runs first, so probe moves that follow start a new
      /// intermediate path. feat_circle and the three-point overload both reach the document
      /// through this method.
      /// </summary>
      public bool feat_arc(string a_label, dmisDefinitionType a_definition_type, dmisMaterialSide a_material_side,
         dmisCoordinateSystem a_coord_system, Point3D a_center, Vector3D a_normal, double a_radius, Angle a_angle1,
         Angle a_angle2, Vector3D a_starting_direction)
      {
         on_before_feat(dmisMeasurableFeatureType.ARC);
         document.add_child(new DMISCircleProbed(document, a_label, a_material_side, a_coord_system, a_center,
                                                 a_normal, a_radius, a_angle1, a_angle2, a_starting_direction));
         return true;
      }

      public bool feat_arc(string a_label, dmisDefinitionType a_definition_type, dmisMaterialSide a_material_side,
         Point3D a_first_end_point, Point3D a_mid_point, Point3D a_second_end_point, Point3D a_center_point)
      {
         // Builds the plane normal from two chords that meet at the mid point, using the Vector3D
         // product operator. The radius is the distance from the given centre to the mid point.
         // For example, centre (0,0,0) and mid point (0,5,0) give a radius of 5.
         Vector3D vec1 = new Vector3D(a_mid_point, a_first_end_point);
         Vector3D vec2 = new Vector3D(a_mid_point, a_second_end_point);
         Vector3D normal = vec1 * vec2;
         double radius = a_center_point.distance_to(a_mid_point);
         // Both sweep angles are zero and the start direction is a default Vector3D. The
         // coordinate system is always Cartesian, and everything is passed to the main overload.
         Angle a1 = Angle.create_deg(0);
         Angle a2 = Angle.create_deg(0);
         Vector3D start_dir = new Vector3D();
         return feat_arc(a_label,
                         a_definition_type,
                         a_material_side,
                         dmisCoordinateSystem.CARTESIAN,
                         a_center_point,
                         normal,
                         radius,
                         a1,
                         a2,
                         start_dir);
      }

      public bool feat_circle(string a_label, dmisDefinitionType a_definition_type, dmisMaterialSide a_material_side,
         dmisCoordinateSystem a_coord_system, Point3D a_center, Vector3D a_normal, double a_diameter)
      {
         // The diameter is halved into the radius the arc overload expects: 12.0 becomes 6.0. The
         // sweep runs from 0 to 360 degrees, and the start direction is null.
         return feat_arc(a_label, a_definition_type, a_material_side, a_coord_system, a_center, a_normal, a_diameter/2,
                         Angle.create_deg(0), Angle.create_deg(360), null);
      }

      public bool feat_ellipse(string a_label, dmisDefinitionType a_definition_type, dmisMaterialSide a_material_side,
         dmisCoordinateSystem a_coord_system, dmisDiameterType a_diameter_type, Point3D a_focus1, Point3D a_focus2,
         Vector3D a_normal, double a_diameter)
      {
         // Clears any open intermediate path and then appends an ellipse node built from the two
         // foci, the normal and the diameter.
         on_before_feat(dmisMeasurableFeatureType.ELLIPS);
         document.add_child(new DMISEllipseProbed(document, a_label, a_material_side, a_coord_system, a_diameter_type,
                                                  a_focus1, a_focus2, a_normal, a_diameter));
         return true;
      }

      public bool feat_cone(string a_label, dmisDefinitionType a_definition_type, dmisMaterialSide a_material_side,
         dmisCoordinateSystem a_coord_system, Point3D a_apex, Vector3D a_direction_vector, Angle a_included_angle)
      {
         // Clears any open intermediate path and then appends a cone node built from its apex,
         // axis direction and included angle.
         on_before_feat(dmisMeasurableFeatureType.CONE);
         document.add_child(new DMISConeProbed(document, a_label, a_definition_type, a_material_side, a_coord_system,
                                               a_apex, a_direction_vector, a_included_angle));
         return true;
      }

      public bool feat_parallel_line(string a_label, dmisDefinitionType a_definition_type,
                                     dmisMaterialSide a_material_side, dmisLineEndingType a_line_ending_type,
                                     dmisCoordinateSystem a_coord_system,
                                     Point3D a_center, Vector3D a_normal, Vector3D a_length_orientation,
                                     double a_length, double a_width)
      {
         // The line ending type decides the node. FLAT gives a rectangle and ROUND gives a slot.
         // Any other value adds no node, yet the method still returns true.
         on_before_feat(dmisMeasurableFeatureType.CPARLN);
         switch (a_line_ending_type)
         {
            case dmisLineEndingType.FLAT:
               document.add_child(new DMISRectangleProbed(document, a_label, a_definition_type, a_material_side,
                                                          a_coord_system, a_center, a_normal, a_length_orientation,
                                                          a_length, a_width));
               break;
            case dmisLineEndingType.ROUND:
               document.add_child(new DMISSlotProbed(document, a_label, a_material_side, a_coord_system, a_center,
                                                     a_normal, a_length_orientation, a_length, a_width));
               break;
         }
         return true;
      }

      public bool feat_cylinder(string a_label, dmisDefinitionType a_definition_type, dmisMaterialSide a_material_side,
         dmisCoordinateSystem a_coord_system, Point3D a_base_point, Vector3D a_axis, double a_diameter)
      {
         // Supplies a length of 20.0 when the statement gives none.
         return feat_cylinder(a_label, a_definition_type, a_material_side, a_coord_system, a_base_point, a_axis,
                              a_diameter, 20.0);
      }

      public bool feat_cylinder(string a_label, dmisDefinitionType a_definition_type, dmisMaterialSide a_material_side,
         dmisCoordinateSystem a_coord_system, Point3D a_base_point, Vector3D a_axis, double a_diameter, double a_length)
      {
         // Clears any open intermediate path and then appends a cylinder node. Note that the
         // diameter and axis come before the base point in the constructor call.
         on_before_feat(dmisMeasurableFeatureType.CYLNDR);
         document.add_child(new DMISCylinderProbed(document, a_label, a_material_side, a_coord_system, a_diameter, a_axis,
                                                   a_base_point, a_length));
         return true;
      }

      public bool compare_item(dmisOnOffState a_value)
      {
         // Adds the comparer node without calling a hook, so an intermediate path that is already
         // open stays open across this statement.
         document.add_child(new DMISComparer(a_value));
         return true;
      }

      public bool feat_edge_point(string a_label, dmisDefinitionType a_definition_type,
                                  dmisCoordinateSystem a_coord_system, Point3D a_coordinates,
                                  Vector3D a_edge_normal, Vector3D a_surface_normal)
      {
         on_before_feat(dmisMeasurableFeatureType.EDGEPT);
         throw new System.Exception("The method or operation is not implemented.");
      }

      public bool feat_line_bounded(string a_label, dmisDefinitionType a_definition_type,
                                    dmisCoordinateSystem a_coord_system,
                                    Point3D a_point1, Point3D a_point2, Vector3D a_plane_normal)
      {
         // The bounded and unbounded line overloads both build DMISLineProbed. This one passes two
         // points, while the unbounded one passes a point and a direction.
         on_before_feat(dmisMeasurableFeatureType.LINE);
         document.add_child(new DMISLineProbed(document, a_label, a_coord_system, a_point1, a_point2, a_plane_normal));
         return true;
      }

      public bool feat_line_unbounded(string a_label, dmisDefinitionType a_definition_type,
                                      dmisCoordinateSystem a_coord_system, Point3D a_point_on_line,
                                      Vector3D a_positive_direction, Vector3D a_plane_normal)
      {
         // Same node type as the bounded overload, but the second geometric argument is the
         // positive direction vector, not a second point.
         on_before_feat(dmisMeasurableFeatureType.LINE);
         document.add_child(new DMISLineProbed(document, a_label, a_coord_system, a_point_on_line, a_positive_direction,
                                               a_plane_normal));
         return true;
      }

      public bool feat_plane(string a_label, dmisDefinitionType a_definition_type,
                             dmisCoordinateSystem a_coord_system, Point3D a_point, Vector3D a_normal)
      {
         on_before_feat(dmisMeasurableFeatureType.PLANE);
         // Clears any open intermediate path and then appends a plane node from a point and a
         // normal.
         document.add_child(new DMISPlaneProbed(document, a_label, a_definition_type, a_coord_system, a_point, a_normal));
         return true;
      }

      public bool feat_point(string a_label, dmisDefinitionType a_definition_type,
                             dmisCoordinateSystem a_coord_system, Point3D a_point, Vector3D a_normal)
      {
         on_before_feat(dmisMeasurableFeatureType.POINT);
         // A point feature becomes a DMISPointTheo, which, unlike the other feature nodes here, is
         // not given the document.
         document.add_child(new DMISPointTheo(a_label, a_point, a_normal));
         return true;
      }

      public bool feat_rectangular_prism(string a_label, dmisDefinitionType a_definition_type,
                                         dmisMaterialSide a_material_side,
                                         dmisCoordinateSystem a_coord_system, Point3D a_center_point,
                                         Vector3D a_direction_vector1, double a_width1,
                                         Vector3D a_direction_vector2, double a_width2,
                                         Vector3D a_direction_vector3, double a_width3)
      {
         on_before_feat(dmisMeasurableFeatureType.RCTNGL);
         throw new Exception("Not implemented");
      }

      public bool feat_sphere(string a_label, dmisDefinitionType a_definition_type, dmisMaterialSide a_material_side,
         dmisCoordinateSystem a_coord_system, Point3D a_center, double a_diameter)
      {
         // With no orientation given, the sphere uses +Z (0,0,1) and a latitude of -90 degrees,
         // and the call goes to the full overload.
         return feat_sphere(a_label, a_definition_type, a_material_side, a_coord_system, a_center, a_diameter,
                            new Vector3D(0.0, 0.0, 1.0), Angle.create_deg(-90));
      }

      public bool feat_sphere(string a_label, dmisDefinitionType a_definition_type, dmisMaterialSide a_material_side,
         dmisCoordinateSystem a_coord_system, Point3D a_center, double a_diameter, Vector3D a_orientation)
      {
         // Keeps the given orientation and supplies the same -90 degree latitude default.
         return feat_sphere(a_label, a_definition_type, a_material_side, a_coord_system, a_center, a_diameter,
                            a_orientation, Angle.create_deg(-90));
      }

      public bool feat_sphere(string a_label, dmisDefinitionType a_definition_type, dmisMaterialSide a_material_side,
         dmisCoordinateSystem a_coord_system, Point3D a_center, double a_diameter, Vector3D a_orientation, Angle a_latitude)
      {
         // Full sphere overload. The two shorter overloads end here.
         on_before_feat(dmisMeasurableFeatureType.SPHERE);
         document.add_child(new DMISSphereProbed(document, a_label, a_material_side, a_coord_system, a_center, a_diameter,
                                                 a_orientation, a_latitude));
         return true;
      }

      public bool feat_torus(string a_label, dmisDefinitionType a_definition_type, dmisMaterialSide a_material_side,
         dmisCoordinateSystem a_coord_system, Point3D a_center, Vector3D a_direction, double a_diameter1, double a_diameter2)
      {
         // Clears any open intermediate path and then appends a torus node from its centre, axis
         // direction and two diameters.
         on_before_feat(dmisMeasurableFeatureType.TORUS);
         document.add_child(new DMISTorusProbed(document, a_label, a_material_side, a_coord_system, a_center, a_direction,
                                                a_diameter1, a_diameter2));
         return true;
      }

      public bool feat_gsurf(string a_label)
      {
         // A general surface is added with its label only and no geometry.
         on_before_feat(dmisMeasurableFeatureType.GSURF);
         document.add_child(new DMISGeneralSurface(document, a_label));
         return true;
      }

      public bool feat_gcurve(string a_label, Point3D a_point, Vector3D a_vector)
      {
         // A general curve becomes a section group node built from a point and a vector.
         on_before_feat(dmisMeasurableFeatureType.GCURVE);
         document.add_child(new DMISSectionGroup(document, a_label, a_point, a_vector));
         return true;
      }

      public bool const_line_midli(string a_const_feat_label, string a_feat_label1,
                                   dmisDefinitionType a_feat2_def_type, string feat_label2)
      {
         // The mid-line construction is not handled. It still closes the intermediate path,
         // reports, and returns false without changing any feature.
         on_before_feat(dmisMeasurableFeatureType.LINE);
         report(LS.Lc("Not supported"));
         return false;
      }

      public bool const_line_projli(string a_const_feat_label, string a_feat_label1)
      {
         // The workplane form of PROJLI is refused after the hook has run. The overload with an
         // explicit plane is the one that builds a node.
         on_before_feat(dmisMeasurableFeatureType.LINE);
         report(LS.Lc("Line projected to the workplane is not supported"));
         return false;
      }

      public bool const_line_projli(string a_const_feat_label, string a_line_label,
                                    dmisDefinitionType a_plane_def_type, string a_plane_label)
      {
         on_before_feat(dmisMeasurableFeatureType.LINE);
         // Each construction follows the same steps. The target label must already name a declared
         // feature, and each reference must exist and have the required kind. Only then is the
         // target replaced by a constructed node that wraps it. Each check returns false at the
         // first failure, after its own report.
         if (!check_const_feat_declared(a_const_feat_label))
            return false;
         if (!check_ref_feat_declared(a_const_feat_label, a_line_label))
            return false;
         // The indexer lookup cannot miss here, because check_ref_feat_declared has just confirmed
         // the key.
         if (!(document.features[a_line_label] is ILineReducible))
         {
            report(string.Format(LS.Lc("Feature {0} should be a line-reducible"), a_line_label));
            return false;
         }
         if (!check_ref_feat_declared(a_const_feat_label, a_plane_label))
            return false;
         if (!(document.features[a_plane_label] is DMISPlane))
         {
            report(string.Format(LS.Lc("Feature {0} should be a plane"), a_plane_label));
            return false;
         }
         // The target feature, cast to DMISLine, is handed to the new node, and the node takes its
         // place under the same label. The result of replace_feature becomes this method's result.
         return document.replace_feature(a_const_feat_label,
            new DMISLineProjectedOnPlane(document, document.features[a_const_feat_label] as DMISLine,
                                         document.features[a_line_label] as ILineReducible,
                                         document.features[a_plane_label] as IPlaneReducible));
      }

      public bool const_line_intof(string a_const_feat_label, string a_plane1_label,
                                   dmisDefinitionType a_plane2_def_type, string a_plane2_label)
      {
         // Intersection of two planes into a line. Both references must be actual DMISPlane nodes,
         // not just plane-reducible ones.
         on_before_feat(dmisMeasurableFeatureType.LINE);
         if (!check_const_feat_declared(a_const_feat_label))
            return false;
         if (!check_ref_feat_declared(a_const_feat_label, a_plane1_label))
            return false;
         if (!(document.features[a_plane1_label] is DMISPlane))
         {
            report(string.Format(LS.Lc("Feature {0} should be a plane"), a_plane1_label));
            return false;
         }
         if (!check_ref_feat_declared(a_const_feat_label, a_plane2_label))
            return false;
         if (!(document.features[a_plane2_label] is DMISPlane))
         {
            report(string.Format(LS.Lc("Feature {0} should be a plane"), a_plane2_label));
            return false;
         }
         return document.replace_feature(a_const_feat_label,
            new DMISLineIntersection2Planes(document, document.features[a_const_feat_label] as DMISLine,
                                            document.features[a_plane1_label] as DMISPlane,
                                            document.features[a_plane2_label] as DMISPlane));
      }

      /// <summary>
      /// A best-fit line through two point-reducible features becomes DMISLineThroughTwoPoints.
      /// output_fa later looks for this node type when a DISTB tolerance names two points.
      /// </summary>
      public bool const_line_bf(string a_const_feat_label, string a_feat1_label, dmisDefinitionType a_feat2_def_type,
                                string a_feat2_label)
      {
         on_before_feat(dmisMeasurableFeatureType.LINE);
         if (!check_const_feat_declared(a_const_feat_label))
            return false;
         if (!check_ref_feat_declared(a_const_feat_label, a_feat1_label))
            return false;
         if (!(document.features[a_feat1_label] is IPointReducible))
         {
            report(string.Format(LS.Lc("Feature {0} should be point-reducible"), a_feat1_label));
            return false;
         }
         if (!check_ref_feat_declared(a_const_feat_label, a_feat2_label))
            return false;
         if (!(document.features[a_feat2_label] is IPointReducible))
         {
            report(string.Format(LS.Lc("Feature {0} should be point-reducible"), a_feat2_label));
            return false;
         }
         return document.replace_feature(a_const_feat_label,
            new DMISLineThroughTwoPoints(document, document.features[a_const_feat_label] as DMISLine,
                                         document.features[a_feat1_label] as IPointReducible,
                                         document.features[a_feat2_label] as IPointReducible));
      }

      /// <summary>
      /// Both planes must be DMISPlane instances, even though the mid-plane node takes them as
      /// IPlaneReducible.
      /// </summary>
      public bool const_plane_midpl(string a_const_feat_label, string a_plane1_label,
                                    dmisDefinitionType a_plane2_def_type, string a_plane2_label)
      {
         on_before_feat(dmisMeasurableFeatureType.PLANE);
         if (!check_const_feat_declared(a_const_feat_label))
            return false;
         if (!check_ref_feat_declared(a_const_feat_label, a_plane1_label))
            return false;
         if (!(document.features[a_plane1_label] is DMISPlane))
         {
            report(string.Format(LS.Lc("Feature {0} should be a plane"), a_plane1_label));
            return false;
         }
         if (!check_ref_feat_declared(a_const_feat_label, a_plane2_label))
            return false;
         if (!(document.features[a_plane2_label] is DMISPlane))
         {
            report(string.Format(LS.Lc("Feature {0} should be a plane"), a_plane2_label));
            return false;
         }
         return document.replace_feature(a_const_feat_label,
            new DMISPlaneBissector(document, document.features[a_const_feat_label] as DMISPlane,
                                   document.features[a_plane1_label] as IPlaneReducible,
                                   document.features[a_plane2_label] as IPlaneReducible));
      }

      /// <summary>
      /// Builds a plane parallel to a plane-reducible feature and passing through a point-reducible
      /// one. The check order matters: the first reference must be the plane and the second the
      /// point.
      /// </summary>
      public bool const_plane_parto_thru(string a_const_feat_label, dmisDefinitionType a_feat1_def_type,
                                         string a_feat_label1, dmisDefinitionType a_feat2_def_type,
                                         string a_feat_label2)
      {
         on_before_feat(dmisMeasurableFeatureType.PLANE);
         if (!check_const_feat_declared(a_const_feat_label))
            return false;
         if (!check_ref_feat_declared(a_const_feat_label, a_feat_label1))
            return false;
         if (!(document.features[a_feat_label1] is IPlaneReducible))
         {
            report(string.Format(LS.Lc("Feature {0} should be a plane-reducible"), a_feat_label1));
            return false;
         }
         if (!check_ref_feat_declared(a_const_feat_label, a_feat_label2))
            return false;
         if (!(document.features[a_feat_label2] is IPointReducible))
         {
            report(string.Format(LS.Lc("Feature {0} should be a point-reducible"), a_feat_label2));
            return false;
         }
         return document.replace_feature(a_const_feat_label,
            new DMISPlaneParallelThroughRefPoint(document, document.features[a_const_feat_label] as DMISPlane,
                                                 document.features[a_feat_label1] as IPlaneReducible,
                                                 document.features[a_feat_label2] as IPointReducible));
      }

      /// <summary>
      /// Builds a plane through a point, with its orientation taken from a line-reducible feature.
      /// The first label must reduce to a line and the second to a point.
      /// </summary>
      public bool const_plane_perpto_thru(string a_const_feat_label, dmisDefinitionType a_feat1_def_type,
                                          string a_feat_label1, dmisDefinitionType a_feat2_def_type,
                                          string a_feat_label2)
      {
         on_before_feat(dmisMeasurableFeatureType.PLANE);
         if (!check_const_feat_declared(a_const_feat_label))
            return false;
         if (!check_ref_feat_declared(a_const_feat_label, a_feat_label1))
            return false;
         if (!(document.features[a_feat_label1] is ILineReducible))
         {
            report(string.Format(LS.Lc("Feature {0} should be line-reducible"), a_feat_label1));
            return false;
         }
         if (!check_ref_feat_declared(a_const_feat_label, a_feat_label2))
            return false;
         if (!(document.features[a_feat_label2] is IPointReducible))
         {
            report(string.Format(LS.Lc("Feature {0} should be point-reducible"), a_feat_label2));
            return false;
         }
         return document.replace_feature(a_const_feat_label,
            new DMISPlanePointVector(document, document.features[a_const_feat_label] as DMISPlane,
                                     document.features[a_feat_label1] as ILineReducible,
                                     document.features[a_feat_label2] as IPointReducible));
      }

      /// <summary>
      /// The intersection point needs two line-reducible features, and the target must be a
      /// DMISPoint.
      /// </summary>
      public bool const_point_intof(string a_const_feat_label, string a_feat_label1,
                                    dmisDefinitionType a_feat2_def_type, string a_feat_label2)
      {
         on_before_feat(dmisMeasurableFeatureType.POINT);
         if (!check_const_feat_declared(a_const_feat_label))
            return false;
         if (!check_ref_feat_declared(a_const_feat_label, a_feat_label1))
            return false;
         if (!(document.features[a_feat_label1] is ILineReducible))
         {
            report(string.Format(LS.Lc("Feature {0} should be a line-reducible"), a_feat_label1));
            return false;
         }
         if (!check_ref_feat_declared(a_const_feat_label, a_feat_label2))
            return false;
         if (!(document.features[a_feat_label2] is ILineReducible))
         {
            report(string.Format(LS.Lc("Feature {0} should be a line-reducible"), a_feat_label2));
            return false;
         }
         return document.replace_feature(a_const_feat_label,
            new DMISPointInter3Lines3D(document, document.features[a_const_feat_label] as DMISPoint,
                                       document.features[a_feat_label1] as ILineReducible,
                                       document.features[a_feat_label2] as ILineReducible));
      }

      /// <summary>
      /// The mid point of two point-reducible features replaces the declared point.
      /// </summary>
      public bool const_point_midpt(string a_const_feat_label, string a_feat_label1,
                                    dmisDefinitionType a_feat2_def_type, string a_feat_label2)
      {
         on_before_feat(dmisMeasurableFeatureType.POINT);
         if (!check_const_feat_declared(a_const_feat_label))
            return false;
         if (!check_ref_feat_declared(a_const_feat_label, a_feat_label1))
            return false;
         if (!(document.features[a_feat_label1] is IPointReducible))
         {
            report(string.Format(LS.Lc("Feature {0} should be a point-reducible"), a_feat_label1));
            return false;
         }
         if (!check_ref_feat_declared(a_const_feat_label, a_feat_label2))
            return false;
         if (!(document.features[a_feat_label2] is IPointReducible))
         {
            report(string.Format(LS.Lc("Feature {0} should be a point-reducible"), a_feat_label2));
            return false;
         }
         return document.replace_feature(a_const_feat_label,
            new DMISPointMiddle(document, document.features[a_const_feat_label] as DMISPoint,
                                document.features[a_feat_label1] as IPointReducible,
                                document.features[a_feat_label2] as IPointReducible));
      }

      /// <summary>
      /// The pierce point needs a line-reducible feature first and an actual DMISPlane second.
      /// </summary>
      public bool const_point_pierce(string a_const_feat_label, string a_feat_label1,
                                     dmisDefinitionType a_feat2_def_type, string a_feat_label2)
      {
         on_before_feat(dmisMeasurableFeatureType.POINT);
         if (!check_const_feat_declared(a_const_feat_label))
            return false;
         if (!check_ref_feat_declared(a_const_feat_label, a_feat_label1))
            return false;
         if (!(document.features[a_feat_label1] is ILineReducible))
         {
            report(string.Format(LS.Lc("Feature {0} should be a line-reducible"), a_feat_label1));
            return false;
         }
         if (!check_ref_feat_declared(a_const_feat_label, a_feat_label2))
            return false;
         if (!(document.features[a_feat_label2] is DMISPlane))
         {
            report(string.Format(LS.Lc("Feature {0} should be a plane"), a_feat_label2));
            return false;
         }
         return document.replace_feature(a_const_feat_label,
            new DMISPointCrossPlaneLine(document, document.features[a_const_feat_label] as DMISPoint,
                                        document.features[a_feat_label1] as ILineReducible,
                                        document.features[a_feat_label2] as DMISPlane));
      }

      public bool const_point_projpt(string a_const_feat_label, string a_feat_label1)
      {
         // Refused without calling the hook, so an intermediate path that is already open stays
         // open.
         report(LS.Lc("Point projection on the workplane is not supported"));
         return false;
      }

      public bool const_point_projpt(string a_const_feat_label, string a_feat_label1,
                                     dmisDefinitionType a_feat2_def_type, string a_feat_label2)
      {
         on_before_feat(dmisMeasurableFeatureType.POINT);
         if (!check_const_feat_declared(a_const_feat_label))
            return false;
         if (!check_ref_feat_declared(a_const_feat_label, a_feat_label1))
            return false;
         if (!(document.features[a_feat_label1] is IPointReducible))
         {
            report(string.Format(LS.Lc("Feature {0} should be a point-reducible"), a_feat_label1));
            return false;
         }
         if (!check_ref_feat_declared(a_const_feat_label, a_feat_label2))
            return false;

         // A line is tried before a plane. A reference that is both line-reducible and a DMISPlane
         // is projected onto as a line. If it is neither, the method reports and returns false.
         if (document.features[a_feat_label2] is ILineReducible)
         {
            return document.replace_feature(a_const_feat_label,
               new DMISPointProjectedOnLine(document, document.features[a_const_feat_label] as DMISPoint,
                                            document.features[a_feat_label1] as IPointReducible,
                                            document.features[a_feat_label2] as ILineReducible));
         }
         if (document.features[a_feat_label2] is DMISPlane)
         {
            return document.replace_feature(a_const_feat_label,
               new DMISPointProjectedOnPlane(document, document.features[a_const_feat_label] as DMISPoint,
                                             document.features[a_feat_label1] as IPointReducible,
                                             document.features[a_feat_label2] as DMISPlane));
         }
         report(string.Format(LS.Lc("Feature {0} should be line reducible or a plane"), a_feat_label2));
         return false;
      }

      public bool tol_angl(string a_label, Angle a_lo_tol, Angle a_up_tol)
      {
         // Accepts an angle tolerance statement without storing anything.
         return true;
      }
      public bool tol_anglb(string a_label, Angle a_angle, Angle a_lo_tol, Angle a_up_tol)
      {
         // Each tolerance is stored under its label and tied to document.feature_last at the time
         // it is declared. Declaring the same label again overwrites the earlier entry. The empty
         // string and the trailing false are passed through unchanged to every tolerance
         // constructor.
         tolerances[a_label] = new DMISTolAngleB(document, document.feature_last, a_label, "",
                                                 a_angle, a_lo_tol, a_up_tol, false);
         return true;
      }

      public bool tol_cirlty(string a_label, double a_tol_zone)
      {
         // Circularity keeps only a single zone width, unlike the bilateral tolerances.
         tolerances[a_label] = new DMISTolCircularity(document, document.feature_last, a_label, "", a_tol_zone, false);
         return true;
      }

      public bool tol_cylcty(string a_label, double a_tol_zone)
      {
         // Cylindricity keeps only a single zone width.
         tolerances[a_label] = new DMISTolCylindricity(document, document.feature_last, a_label, "", a_tol_zone, false);
         return true;
      }

      public bool tol_cortol(string a_label, dmisTolCorType a_tol_coord_type, double a_lo_tol, double a_up_tol)
      {
         // The DMIS coordinate tolerance type is split into a coordinate system and an axis index
         // by TypeMapper, and both go into the positional tolerance.
         dmisCoordinateSystem coord_type = TypeMapper.tol_coord_type_to_cood_type(a_tol_coord_type);
         tolerances[a_label] = new DMISTolPosBilateral(document, document.feature_last, a_label, "",
                                                       coord_type,
                                                       TypeMapper.tol_coord_type_to_cood_idx(a_tol_coord_type),
                                                       a_lo_tol, a_up_tol, false);
         return true;
      }

      public bool tol_diam(string a_label, double a_lo_tol, double a_up_tol)
      {
         // Bilateral diameter tolerance with no priority.
         tolerances[a_label] = new DMISTolDiameter(document, document.feature_last, a_label, "", a_lo_tol, a_up_tol,
                                                   false);
         return true;
      }

      public bool tol_profs(string a_label, double a_lo_tol, double a_up_tol)
      {
         // Surface and line profile share one node class. Only the kind string ("PROFS" here,
         // "PROFL" in tol_profl) tells them apart.
         tolerances[a_label] = new DMISTolProfile(document, document.feature_last, a_label, "", "PROFS",
                                                  a_lo_tol, a_up_tol, false);
         return true;
      }

      public bool tol_profl(string a_label, double a_lo_tol, double a_up_tol)
      {
         tolerances[a_label] = new DMISTolProfile(document, document.feature_last, a_label, "", "PROFL",
                                                  a_lo_tol, a_up_tol, false);
         return true;
      }

      public bool tol_diam(string a_label, double a_lo_tol, double a_up_tol, dmisPriority a_priority)
      {
         // The same as the other tol_diam, with a priority added.
         tolerances[a_label] = new DMISTolDiameter(document, document.feature_last, a_label, "", a_lo_tol, a_up_tol,
                                                   a_priority, false);
         return true;
      }

      public bool tol_flat(string a_label, double a_tol_zone)
      {
         // Flatness keeps only a single zone width.
         tolerances[a_label] = new DMISTolFlatness(document, document.feature_last, a_label, "", a_tol_zone, false);
         return true;
      }

      public bool tol_strght(string a_label, double a_tol_zone)
      {
         // Straightness keeps only a single zone width.
         tolerances[a_label] = new DMISTolStraightness(document, document.feature_last, a_label, "", a_tol_zone,
                                                       false);
         return true;
      }

      public bool tol_distb(string a_label, double a_distance, double a_lo_tol, double a_up_tol)
      {
         // Distance tolerance with a nominal value and lower and upper limits. output_fa handles
         // it specially when it names two features.
         tolerances[a_label] = new DMISTolDistanceB(document, document.feature_last, a_label, "", a_distance, a_lo_tol,
                                                    a_up_tol, false);
         return true;
      }

      public bool add_gdt_item(string label, DMISGDTHolder holder)
      {
         // GD&T holders live apart from ordinary tolerances. output_fa checks this dictionary
         // first, so a label present in both is treated as GD&T.
         gdt_holders[label] = holder;
         return true;
      }

      public bool output_f(string a_feature_label)
      {
         // The bare feature output goes through the list overload with an empty list. That passes
         // the feature check, runs no loop, and returns true.
         return output_fa(a_feature_label, new List<string>());
      }

      public bool output_fa(string a_first_feature_label, string a_second_feature_label, string a_tol_label)
      {
         // All three labels must be declared before any attachment is tried. A missing label
         // reports and returns false.
         if (!check_feature_declared(a_first_feature_label, LS.Lc("Cannot apply tolerance for undefined feature")))
            return false;
         if (!check_feature_declared(a_second_feature_label, LS.Lc("Cannot apply tolerance for undefined feature")))
            return false;
         if (!check_tol_declared(a_tol_label, ""))
            return false;

         DMISFeature feat1 = document.features[a_first_feature_label];
         DMISFeature feat2 = document.features[a_second_feature_label];
         DMISTolerance tol = tolerances[a_tol_label];
         // The tolerance is attached directly to the first feature that accepts it, checking the
         // first feature before the second.
         if (feat1.compatible_with_tolerance(tol))
            return try_attach_tolerance_to_feature(a_tol_label, feat1);
         if (feat2.compatible_with_tolerance(tol))
            return try_attach_tolerance_to_feature(a_tol_label, feat2);
         // For a DISTB tolerance declared right after a best-fit line, the tolerance can go on
         // that constructed line when both outputs are points. If this attempt fails, the code
         // falls through to building a measured node.
         if (tol is DMISTolDistanceB
             && tol.related_feature is DMISLineThroughTwoPoints
             && feat1 is IPointReducible
             && feat2 is IPointReducible)
         {
            if(try_attach_tolerance_to_feature(a_tol_label, tol.related_feature))
               return true;
         }

         // If neither feature accepts the tolerance, a measured node relating the two features is
         // built instead. The order of the checks decides which node is chosen when a feature
         // satisfies more than one interface. Mixed pairs are reordered so the plane or point
         // always comes first. For example, DISTB with a plane and then a point gives
         // DMISMeasuredDistancePointPlane(point, plane).
         DMISMeasuredPI node = null;
         if (tol is DMISTolAngleB)
         {
            if (feat1 is IPlaneReducible && feat2 is ILineReducible)
               node = new DMISMeasured3DAnglePlaneLine(document, feat1 as IPlaneReducible, feat2 as ILineReducible);
            else if (feat1 is ILineReducible && feat2 is IPlaneReducible)
               node = new DMISMeasured3DAnglePlaneLine(document, feat2 as IPlaneReducible, feat1 as ILineReducible);
            else if (feat1 is DMISLine && feat2 is DMISLine)
               node = new DMISMeasuredAngle2Lines(document, feat1 as DMISLine, feat2 as DMISLine);
            else if (feat1 is IPlaneReducible && feat2 is IPlaneReducible)
               node = new DMISMeasuredAngle2Planes(document, feat1 as IPlaneReducible, feat2 as IPlaneReducible);
            else if (feat1 is ILineReducible && feat2 is ILineReducible)
               node = new DMISMeasured3DAngle2Vectors(document, feat1 as ILineReducible, feat2 as ILineReducible);
         }
         else if (tol is DMISTolDistanceB)
         {
            // For distances, the point-to-line pairs are tested before point-to-point, so a
            // feature that is both point- and line-reducible is measured against as a line.
            if (feat1 is IPointReducible && feat2 is ILineReducible)
               node = new DMISMeasuredDistancePointLine(document, feat1 as IPointReducible, feat2 as ILineReducible);
            else if (feat1 is ILineReducible && feat2 is IPointReducible)
               node = new DMISMeasuredDistancePointLine(document, feat2 as IPointReducible, feat1 as ILineReducible);
            else if (feat1 is IPointReducible && feat2 is IPointReducible)
               node = new DMISMeasuredDistance2Points(document, feat1 as IPointReducible, feat2 as IPointReducible);
            else if (feat1 is IPointReducible && feat2 is IPlaneReducible)
               node = new DMISMeasuredDistancePointPlane(document, feat1 as IPointReducible, feat2 as IPlaneReducible);
            else if (feat1 is IPlaneReducible && feat2 is IPointReducible)
               node = new DMISMeasuredDistancePointPlane(document, feat2 as IPointReducible, feat1 as IPlaneReducible);
         }

         // The new node is added to the document before the tolerance is attached. If no pair
         // matched, the method returns false without a report.
         if (node != null)
         {
            document.add_child(node);
            node.attach_tolerance(tol);
            return true;
         }
         return false;
      }

      public bool output_fa(string a_feature_label, List<string> a_tol_labels)
      {
         // Checks the label twice: once with a direct lookup that has its own message, and once
         // through check_feature_declared.
         if (!document.features.ContainsKey(a_feature_label))
         {
            report(string.Format(LS.Lc("Cannot assign tolerances for undefined feature {0}"), a_feature_label));
            return false;
         }

         if (!check_feature_declared(a_feature_label, LS.Lc("Cannot apply tolerances for undefined feature")))
            return false;

         DMISFeature feat = document.features[a_feature_label];

         bool result = true;

         // Every label is processed even after a failure, and the result turns false if any one
         // fails. An empty list gives true. For example, the labels ["T1","G1"] with G1 in
         // gdt_holders attach T1 as a tolerance and build a GD&T item for G1.
         foreach (var tol_label in a_tol_labels)
         {
            if (gdt_holders.ContainsKey(tol_label))
            {
               if (!try_create_gdt_item(tol_label, feat))
                  result = false;
            }
            else if (!try_attach_tolerance_to_feature(tol_label, feat))
               result = false;
         }
         return result;
      }

      /// <summary>
      /// Builds the message by appending the optional context as a sentence. For example, T1 with
      /// the context "X" reports "Tolerance T1 has not been declared. X.". An empty context adds
      /// nothing.
      /// </summary>
      private bool check_tolerance_declared(string a_tol_label, string a_msg)
      {
         if (!tolerances.ContainsKey(a_tol_label))
         {
            string msg = LS.Lc("Tolerance {0} has not been declared");
            if (a_msg != "")
               msg += ". " + a_msg + ".";
            report(string.Format(msg, a_tol_label));
            return false;
         }
         return true;
      }

      /// <summary>
      /// Same message scheme as check_tolerance_declared, applied to the GD&amp;T holder
      /// dictionary.
      /// </summary>
      private bool check_gdt_tolerance_declared(string tol_label, string msg)
      {
         if (!gdt_holders.ContainsKey(tol_label))
         {
            string err_msg = LS.Lc("GD&T Tolerance {0} has not been declared");
            if (msg != "")
               err_msg += ". " + msg + ".";
            report(string.Format(err_msg, tol_label));
            return false;
         }
         return true;
      }

      /// <summary>
      /// The holder must first accept the document through set_document. The node it creates for
      /// the feature is stored under the tolerance label, replacing any earlier item with that
      /// label. Any failure returns false.
      /// </summary>
      private bool try_create_gdt_item(string tol_label, DMISFeature feature)
      {
         if(check_gdt_tolerance_declared(tol_label, 
                                         string.Format(LS.Lc("Cannot create GD&T item with tolerance {0} and feature {1}"),
                                                       tol_label, feature.label_name)))
         {
            DMISGDTHolder holder = gdt_holders[tol_label];
            if (holder.set_document(document))
            {
               gdt_items[tol_label] = holder.create(feature);
               return true;
            }
         }
         return false;
      }

      /// <summary>
      /// The feature decides whether it accepts the tolerance. A refusal is reported as an
      /// incompatibility, separately from the not-declared case.
      /// </summary>
      private bool try_attach_tolerance_to_feature(string a_tol_label, DMISFeature a_feat)
      {
         if (!check_tolerance_declared(a_tol_label,
            string.Format(LS.Lc("Cannot assign tolerance {0} to feature {1}"), a_tol_label, a_feat.label_name)))
            return false;

         DMISTolerance tol = tolerances[a_tol_label];

         if (!a_feat.attach_tolerance(tol))
         {
            report(string.Format(LS.Lc("Tolerance {0} is not compatible with feature {1}"),
                                 a_tol_label, a_feat.label_name));
            return false;
         }
         return true;
      }

      /// <summary>
      /// Same steps as try_attach_tolerance_to_feature, but the target is any IToleranceCompatible
      /// dimension, and the messages name no feature.
      /// </summary>
      private bool try_attach_tolerance_to_dimention(string a_tol_label, IToleranceCompatible a_dimention)
      {
         if (!check_tolerance_declared(a_tol_label,
            string.Format(LS.Lc("Cannot assign tolerance {0} to dimension"), a_tol_label)))
            return false;

         DMISTolerance tol = tolerances[a_tol_label];

         if (!a_dimention.attach_tolerance(tol))
         {
            report(string.Format(LS.Lc("Tolerance {0} is not compatible with dimension"), a_tol_label));
            return false;
         }
         return true;
      }

      public bool meas(dmisMeasurableFeatureType measurable_feature_type,
                       string feat_name,
                       int points_to_measure)
      {
         // Opens a measurement for the named feature. Until endmeas runs, point and path
         // measurements, probe settings and GOTO moves are collected under it, not in an
         // intermediate path.
         NodeWithParent feature_to_measure = document.features[feat_name];
         current_measure = new DMISMeasure(feature_to_measure, document,  measurable_feature_type, feat_name, points_to_measure);
		   return true;
      }


      /// <summary>
      /// Hangs the finished measurement under its feature and clears it. For an unknown label the
      /// method returns false, and the measurement stays open.
      /// </summary>
      public bool endmeas(string a_feat_name)
      {
         if (!document.features.ContainsKey(a_feat_name))
            return false;
         document.features[a_feat_name].add_child(current_measure);
         current_measure = null;
         return true;
      }

      public bool fly(double radius)
      {
         // Like every probe setting below, the fly radius goes to current_probepath_holder: the
         // open measurement, or else an intermediate path. Distances use the document's length
         // formatter.
         current_probepath_holder.add_child(new DMISCMMParameterFly(radius, document.formatter_length));
         return true;
      }

      public bool snset_apprch(double a_distance)
      {
         // Approach distance, placed the same way as the fly radius.
         current_probepath_holder.add_child(new DMISCMMParameterApproachDistance(a_distance, document.formatter_length));
         return true;
      }

      public bool snset_retrct(double a_distance)
      {
         // Retract distance, placed the same way as the fly radius.
         current_probepath_holder.add_child(new DMISCMMParameterRetractDistance(a_distance, document.formatter_length));
         return true;
      }

      public bool snset_search(double a_distance)
      {
         // Search distance, placed the same way as the fly radius.
         current_probepath_holder.add_child(new DMISCMMParameterSearchDistance(a_distance, document.formatter_length));
         return true;
      }

      public bool snset_depth(double distance)
      {
         // Two nodes are added in order: a flag that switches probing depth on, and then the depth
         // value itself.
         current_probepath_holder.add_child(new DMISCMMParameterUseProbingDepth(true));
         current_probepath_holder.add_child(new DMISCMMParameterProbingDepth(distance, document.formatter_length));
         return true;
      }

      public bool fedrat_mesvel(double a_vel, dmisVelocityUnits a_units)
      {
         // Velocities carry their own units and use the neutral formatter rather than the length
         // formatter.
         current_probepath_holder.add_child(new DMISCMMParameterMeasureVelocity(a_vel, a_units, document.formatter_neutral));
         return true;
      }

      public bool fedrat_posvel(double a_vel, dmisVelocityUnits a_units)
      {
         // Positioning velocity, handled the same way as the measuring velocity.
         current_probepath_holder.add_child(new DMISCMMParameterPositioningVelocity(a_vel, a_units, document.formatter_neutral));
         return true;
      }

      public bool finpos(dmisOnOffState a_state)
      {
         // The on/off state is reduced to a bool, where only ON gives true.
         current_probepath_holder.add_child(new DMISCMMParameterFinePositioning(a_state == dmisOnOffState.ON));
         return true;
      }

      public bool goto_abs(dmisCoordinateSystem a_coord_system, Point3D a_point)
      {
         // add_child returns an index, and any non-negative index counts as success.
         return current_probepath_holder.add_child(new DMISGotoAbs(document, a_coord_system, a_point)) >= 0;
      }

      public bool goto_incr(double a_distance, Vector3D a_movement_direction)
      {
         // Incremental move along a direction by a distance, with success judged by the same
         // non-negative index rule as goto_abs.
         return (current_probepath_holder.add_child(new DMISGotoIncr(document, a_distance, a_movement_direction)) >=0);
      }

      public bool goto_arc(Point3D a_intermediate_point, Point3D a_end_point)
      {
         // Arc moves are refused with a report, and nothing is added to the tree.
         report(LS.Lc("GOTO/ARC is not supported yet, sorry"));
         return false;
      }

      public bool ptmeas(dmisCoordinateSystem a_coord_system, Point3D a_point)
      {
         // A point measurement without a surface normal passes null, which the full overload
         // leaves untouched.
         return ptmeas(a_coord_system, a_point, null);
      }

      /// <summary>
      /// Points are only accepted between meas and endmeas, and false is returned otherwise. A
      /// given surface normal is inverted before the point node is built.
      /// </summary>
      public bool ptmeas(dmisCoordinateSystem a_coord_system, Point3D a_point, Vector3D a_surface_normal)
      {
         if (null == current_measure)
            return false;
         if (null != a_surface_normal)
            a_surface_normal.invert();
         DMISPointMeasure pm = new DMISPointMeasure(document, a_coord_system, a_point, a_surface_normal);
         current_measure.add_child(pm);
         return true;
      }

      /// <summary>
      /// A path measurement also requires an open measurement, and it marks that measurement as
      /// containing a scan.
      /// </summary>
      public bool pameas(string a_label, Vector3D a_approach_vector)
      {
         if (null == current_measure)
            return false;

         DMISPathMeasure pam = new DMISPathMeasure(document, a_label, a_approach_vector);
         current_measure.add_child(pam);

         current_measure.has_scan = true;
         return true;
      }

      public bool scan_on_circle(string a_label, Point3D a_centre, Vector3D a_normal, double a_end_angle, Vector3D a_scan_vector, double a_radius)
      {
         DMISScanOnCircle scan = new DMISScanOnCircle(document, a_label, a_centre, a_normal, a_end_angle, a_scan_vector, a_radius);
         // The owning feature label is the text before "-PATH". For example, "CIR1-PATH2" gives
         // "CIR1". The scan node is added under that feature, not under the current measurement.
         string feature_name = a_label.Substring(0, a_label.IndexOf("-PATH"));
         document.features[feature_name].add_child(scan);
         return true;
      }

      public bool scan_on_helix(string a_label, Point3D a_centre, Vector3D a_normal, double a_end_angle, Vector3D a_scan_vector, double a_pitch, double a_radius)
      {
         // Helical scan, attached to the feature named by the label text before "-PATH", as with
         // the circle scan.
         DMISScanOnHelix scan = new DMISScanOnHelix(document, a_label, a_centre, a_normal, a_end_angle, a_scan_vector, a_pitch, a_radius);
         string feature_name = a_label.Substring(0, a_label.IndexOf("-PATH"));
         document.features[feature_name].add_child(scan);
         return true;
      }

      public bool scan_on_line(string a_label, Point3D a_start, Point3D a_end, Vector3D a_normal)
      {
         // Line scan, attached to the feature named by the label text before "-PATH".
         DMISScanOnLine scan = new DMISScanOnLine(document, a_label, a_start, a_end, a_normal);
         string feature_name = a_label.Substring(0, a_label.IndexOf("-PATH"));
         document.features[feature_name].add_child(scan);
         return true;
      }

      public bool scan_on_curve(string a_label, List<Point3D> a_points, List<Vector3D> a_vectors)
      {
         // Curve scan from paired point and vector lists, attached to the feature named by the
         // label text before "-PATH".
         DMISScanOnCurve scan = new DMISScanOnCurve(document, a_label, a_points, a_vectors);
         string feature_name = a_label.Substring(0, a_label.IndexOf("-PATH"));
         document.features[feature_name].add_child(scan);
         return true;
      }

      public bool datdef(string a_dat_label, dmisDefinitionType a_feat_def_type, string a_feat_label)
      {
         // The datum refers to the feature node itself, so the feature must be declared first.
         on_before_datdef();
         if (!check_feature_declared(a_feat_label, LS.Lc("Cannot define the datum w/o referenced feature")))
            return false;
         document.add_child(new DMISDatumDefinition(a_dat_label, document.features[a_feat_label]));
         return true;
      }

      public bool datset(string a_dat_label, string a_dat1_label, dmisAxisDirection a_dat1_axis_dir,
                         string a_dat2_label, dmisAxisDirection a_dat2_axis_dir, string a_dat3_label)
      {
         // All three datum labels must be defined before the setup is built. Each axis direction
         // is converted by TypeMapper, and the third datum has no direction.
         on_before_datset();
         if (!check_dat_declared(a_dat1_label, LS.Lc("Datum setup aborted")))
            return false;
         if (!check_dat_declared(a_dat2_label, LS.Lc("Datum setup aborted")))
            return false;
         if (!check_dat_declared(a_dat3_label, LS.Lc("Datum setup aborted")))
            return false;
         document.add_child(new DMISDatumSetup(a_dat_label,
            document.dat_defs[a_dat1_label], TypeMapper.dmis2pi_axis_direction(a_dat1_axis_dir),
            document.dat_defs[a_dat2_label], TypeMapper.dmis2pi_axis_direction(a_dat2_axis_dir),
            document.dat_defs[a_dat3_label]));
         return true;
      }

      public bool recall(string a_label, dmisLabelType a_type)
      {
         on_before_recall();
         // Only DA labels are handled, and they must name an alignment saved earlier. Other label
         // types add nothing and still return true.
         if (dmisLabelType.DA == a_type)
         {
            if (!check_alignment_save_declared(a_label, LS.Lc("Alignment recall aborted")))
               return false;
            document.add_child(new DMISRecall(document.saved_alignments[a_label]));
         }
         return true;
      }

      public bool trans(string a_label, double a_x, double a_y, double a_z)
      {
         on_before_trans();
         // Adds the translation node with the label and offsets as given.
         document.add_child(new DMISTranslation(a_label, a_x, a_y, a_z));
         return true;
      }

      public bool save(string a_trans_dat_label)
      {
         on_before_save();
         // The label CAD_DATUM is accepted without adding anything. For any other label, a datum
         // setup must exist and a translation with that label must be declared. The saved
         // alignment combines the most recent datum setup with that translation.
         if (!a_trans_dat_label.Equals("CAD_DATUM"))
         {
            if (null == document.dat_set_last)
            {
               report(LS.Lc("Datum has not been not set up"));
               return false;
            }

            if (!document.translations.ContainsKey(a_trans_dat_label))
            {
               report(string.Format("Translation {0} has not been declared", a_trans_dat_label));
               return false;
            }

            document.add_child(
               new DMISAlignmentGeom(new DMISSave(document.dat_set_last, document.translations[a_trans_dat_label])));
         }
         return true;
      }

      public bool endfil()
      {
         // End of file only closes the intermediate path, so no later move can join it.
         cut_intermediate_probe_path();
         return true;
      }

      private string generate_intermediate_probe_path_name()
      {
         // Produces "Intermediate Path 1", "Intermediate Path 2" and so on. The counter starts at
         // 1 and increases after each use.
         return string.Format("{0} {1}",
                              "Intermediate Path", m_intermediate_probe_path_index++);
      }

      /// <summary>
      /// Each statement hook clears the current intermediate path, so probe moves that come after
      /// the statement are grouped into a new path node.
      /// </summary>
      private void on_before_feat(dmisMeasurableFeatureType a_feat)
      {
         cut_intermediate_probe_path();

      }
      private void on_before_datdef()
      {
         cut_intermediate_probe_path();
      }
      private void on_before_datset()
      {
         cut_intermediate_probe_path();
      }

      private void on_before_trans()
      {
         cut_intermediate_probe_path();
      }
      private void on_before_recall()
      {
         cut_intermediate_probe_path();
      }
      private void on_before_save()
      {
         cut_intermediate_probe_path();
      }


      /// <summary>
      /// Only the reference is dropped. The old path node stays in the document with its children.
      /// </summary>
      private void cut_intermediate_probe_path()
      {
         intermediate_probe_path = null;
      }

      /// <summary>
      /// The report uses the construction wording, which differs from the wording of
      /// check_ref_feat_declared.
      /// </summary>
      private bool check_const_feat_declared(string a_const_feat_label)
      {
         if (!document.features.ContainsKey(a_const_feat_label))
         {
            report(string.Format(LS.Lc("Feature F({0}) should be declared before construction"), a_const_feat_label));
            return false;
         }
         return true;
      }

      /// <summary>
      /// The message is built before the lookup, and the context is appended only when it is
      /// non-empty. For example, "F(P1) is not declared. Cannot define the datum w/o referenced
      /// feature."
      /// </summary>
      private bool check_feature_declared(string a_feat_label, string a_msg)
      {
         string msg = LS.Lc("Feature F({0}) is not declared");
         if (a_msg.Length > 0)
            msg += ". " + a_msg + ".";
         if (!document.features.ContainsKey(a_feat_label))
         {
            report(string.Format(msg, a_feat_label));
            return false;
         }
         return true;
      }

      /// <summary>
      /// Datum labels are looked up in document.dat_defs, using the same message scheme.
      /// </summary>
      private bool check_dat_declared(string a_dat_label, string a_msg)
      {
         string msg = LS.Lc("Datum D({0}) is not declared");
         if (a_msg.Length > 0)
            msg += ". " + a_msg + ".";
         if (!document.dat_defs.ContainsKey(a_dat_label))
         {
            report(string.Format(msg, a_dat_label));
            return false;
         }
         return true;
      }

      /// <summary>
      /// Looks up document.saved_alignments, which recall needs before it can add a DMISRecall.
      /// </summary>
      private bool check_alignment_save_declared(string a_alignment_label, string a_msg)
      {
         string msg = LS.Lc("Alignment DA({0}) SAVE instruction has not been called");
         if (a_msg.Length > 0)
            msg += ". " + a_msg + ".";
         if (!document.saved_alignments.ContainsKey(a_alignment_label))
         {
            report(string.Format(msg, a_alignment_label));
            return false;
         }
         return true;
      }

      /// <summary>
      /// The message names both the constructed feature and the missing reference.
      /// </summary>
      private bool check_ref_feat_declared(string a_const_feat_label, string a_ref_feat_label)
      {
         if (!document.features.ContainsKey(a_ref_feat_label))
         {
            report(string.Format(LS.Lc("Cannot construct feature FA({0}) - referenced feature F({1}) has not been declared"), a_const_feat_label, a_ref_feat_label));
            return false;
         }
         return true;
      }

      /// <summary>
      /// Same check as check_tolerance_declared, with a different message prefix and a length test
      /// in place of the empty-string comparison.
      /// </summary>
      private bool check_tol_declared(string a_tol_label, string a_msg)
      {
         string msg = LS.Lc("Tolerance D({0}) is not declared");
         if (a_msg.Length > 0)
            msg += ". " + a_msg + ".";
         if (!tolerances.ContainsKey(a_tol_label))
         {
            report(string.Format(msg, a_tol_label));
            return false;
         }
         return true;
      }

      /// <summary>
      /// Read-only access to the document built by this factory.
      /// </summary>
      public DMISDocument document
      {
         get { return m_document; }
      }

      private Dictionary<string, DMISTolerance> tolerances
      {
         get { return m_tolerances; }
      }

      private Dictionary<string, DMISGDTHolder> gdt_holders
      {
         get { return m_gdt_holders; }
      }

      private Dictionary<string, DMISGDTNode> gdt_items
      {
         get { return m_gdt_items; }
      }

      private DMISMeasure current_measure
      {
         get { return m_current_measure; }
         set { m_current_measure = value; }
      }

      private DMISIntermPath intermediate_probe_path
      {
         get { return m_intermediate_probe_path; }
         set { m_intermediate_probe_path = value; }
      }

      /// <summary>
      /// The open measurement takes priority. Without one, an intermediate path is created on first
      /// use, added to the document at that point in the tree, and reused until a hook clears it.
      /// </summary>
      private DMISNode current_probepath_holder
      {
         get
         {
            if (null != current_measure)
               return current_measure;
            if (null == intermediate_probe_path)
            {
               intermediate_probe_path = DMISIntermPath.create_from_dms(document, generate_intermediate_probe_path_name());
               document.add_child(intermediate_probe_path);
            }
            return intermediate_probe_path;
         }
      }

      /// <summary>
      /// Switching length units creates a new document units entry and returns its success.
      /// </summary>
      public bool mm_units()
      {
         return document.create_new_document_units(dmisDistanceUnits.MM);
      }

      public bool inch_units()
      {
         return document.create_new_document_units(dmisDistanceUnits.INCH);
      }

      /// <summary>
      /// Angle units are set on the document directly, unlike length units.
      /// </summary>
      public bool dec_units()
      {
         return document.set_angle_units(dmisAngleUnits.ANGDEC);
      }

      public bool dms_units()
      {
         return document.set_angle_units(dmisAngleUnits.ANGDMS);
      }

      /// <summary>
      /// The single document that every method writes into.
      /// </summary>
      private DMISDocument m_document;

      /// <summary>
      /// Declared tolerances by label, each tied to the feature that was last when it was declared.
      /// </summary>
      private Dictionary<string, DMISTolerance> m_tolerances; 

      /// <summary>
      /// The next number for generated intermediate path names.
      /// </summary>
      private int m_intermediate_probe_path_index = 1;

      /// <summary>
      /// GD&amp;T holders by label, filled by add_gdt_item.
      /// </summary>
      private Dictionary<string, DMISGDTHolder> m_gdt_holders;

      /// <summary>
      /// GD&amp;T nodes created for features, keyed by tolerance label.
      /// </summary>
      private Dictionary<string, DMISGDTNode> m_gdt_items;

      /// <summary>
      /// Non-null only between meas and endmeas.
      /// </summary>
      private DMISMeasure m_current_measure;

      /// <summary>
      /// The open path for probe moves made outside a measurement, or null.
      /// </summary>
      private DMISIntermPath m_intermediate_probe_path;
   }
}
