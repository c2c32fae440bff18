/*
 * Models a probed cone in the DMIS document object model and turns it into a PowerINSPECT cone
 * feature. It is built either directly from an apex, axis direction and included angle, or from a
 * PowerINSPECT XML node. On the XML path, properties, parameters and feature IDs are read by fixed
 * child index, and the axis line, the apex and the cone itself are registered with the creation
 * context under their IDs. That constructor also builds the tolerance, sensor, fitting, measure,
 * result and output nodes, and copies the measure node's scans into a list of its own.
 * children_filtered picks which of these nodes belong to a DMIS input or output program, and
 * vivify writes the nominal geometry into a new PowerINSPECT sequence item.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PowerINSPECT;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM;

[ComVisible(false)]
public class DMISConeProbed : DMISCone
{
  /// <summary>
  /// Direct construction sets only the geometry (apex, included angle, direction); none of the
  /// child nodes are created here, so scan_node and the other node properties stay unset.
  /// </summary>
  public DMISConeProbed(DMISDocument a_document, string a_label,
    dmisDefinitionType a_definition_type, dmisMaterialSide a_material_side,
    dmisCoordinateSystem a_coord_system, Point3D a_apex,
    Vector3D a_direction_vector, Angle a_included_angle)
    : base(a_label, "", a_material_side)
  {
    apex = new DMISPoint3D(this, a_apex, a_coord_system);
    included_angle = new DMISAngle(a_included_angle,
      a_document.formatter_angle);
    direction = new DMISUnitVector3D(this, a_direction_vector);
  }

  public DMISConeProbed(XMLCreationContext a_context, string a_name,
    string a_id)
    : base(a_context, a_name, a_id)
  {
    var param_props = new ParserProperty1D(
      a_context.properties.ChildNodes[0]);
    // The value of property 0 is doubled to give the included angle, e.g. 30 becomes 60 degrees;
    // vivify halves it again when it writes PropertyHalfAngle.
    included_angle = new DMISAngle(Angle.create_deg(param_props.value * 2.0),
      a_context.document.formatter_angle);

    var unitvec_props = new ParserProperty3D(
      a_context.properties.ChildNodes[2]);
    direction = new DMISUnitVector3D(this, unitvec_props.value);

    var param_entity_cone = new ParserNominalEntityCone(a_context.xml_node);
    apex = new DMISPoint3D(this, param_entity_cone.apex);

    var line_id = new ParserElementWithID(
      a_context.features.ChildNodes[0]);
    // The cone's axis is registered as a theoretical line through the apex along direction, so
    // features child 0 resolves to that line, child 1 to the apex point and child 2 to the cone
    // itself.
    DMISLine line = new DMISLineTheo(label_name, apex, direction);
    a_context.add_feature_id(line_id.ItemID, line);

    var apex_id = new ParserElementWithID(
      a_context.features.ChildNodes[1]);
    a_context.add_feature_id(apex_id.ItemID, apex);

    var cone_id = new ParserElementWithID(
      a_context.features.ChildNodes[2]);
    a_context.add_feature_id(cone_id.ItemID, this);

    var parser_tol_angle = new ParserPropertyTolerance(
      a_context.properties.ChildNodes[1]);
    // The angle tolerance takes its ItemID and its lower and upper limits from property 0, read as
    // degrees.
    tol_angle_node = new DMISTolAngle(a_context.document, a_name,
      param_props.ItemID,
      Angle.create_deg(param_props.tolerance_lower),
      Angle.create_deg(param_props.tolerance_upper),
      param_props.is_for_output);

    sensor_recall_node = new DMISSensorDefinitionRecall(a_context);
    sensor_select_node = new DMISSensorDefinitionSelect(a_context);

    fitting_node = new DMISFittingAlgorithm(a_context,
      dmisMeasurableFeatureType.CONE);

    results_node = new DMISResults(a_context,
      label(dmisDefinitionType.ACTUAL), "CONE");
    // sensor_recall_node has to be built before this line because its radius is passed to the
    // measure node.
    measure_node = new DMISMeasure(this, a_context, (string)feature_dmis_name,
      label(), points_minimum, sensor_recall_node.radius, label_name);

    output_node = new DMISOutput([label_actual]);

    // Only the non-null entries of the measure node's scan list are kept.
    scan_node = [];
    if (measure_node != null)
    {
      var measure_scans = measure_node.scan_list;
      for (int scan_i = 0; scan_i < measure_scans.Count; scan_i++)
      {
        if (measure_scans[scan_i] != null)
        {
          scan_node.Add(measure_scans[scan_i]);
        }
      }
    }
  }

  private List<DMISScan> scan_node { get; set; }
  private DMISSensorDefinitionRecall sensor_recall_node { get; set; }
  private DMISSensorDefinitionSelect sensor_select_node { get; set; }
  private DMISTolAngle tol_angle_node { get; set; }
  private DMISFittingAlgorithm fitting_node { get; set; }
  private DMISMeasure measure_node { get; set; }
  private DMISOutput output_node { get; set; }
  private DMISResults results_node { get; set; }

  /// <summary>
  /// DMIS_IN returns the scans first, then sensor recall and select, angle tolerance, fitting,
  /// measure and output in that order; DMIS_OUT returns the scans, angle tolerance, results and
  /// output; any other program type gets an empty list.
  /// </summary>
  public override List<IDMISExportable> children_filtered(dmisProgramType dms_type)
  {
    switch (dms_type)
    {
      case dmisProgramType.DMIS_IN:
        {
          List<IDMISExportable> list = [];
          if (scan_node != null)
          {
            foreach (DMISScan scan in scan_node)
            {
              list.Add(scan);
            }
          }
          list.Add(sensor_recall_node);
          list.Add(sensor_select_node);
          list.Add(tol_angle_node);
          list.Add(fitting_node);
          list.Add(measure_node);
          list.Add(output_node);
          return list;
        }
      case dmisProgramType.DMIS_OUT:
        {
          List<IDMISExportable> list = [];
          if (scan_node != null)
          {
            foreach (DMISScan scan in scan_node)
            {
              list.Add(scan);
            }
          }
          list.Add(tol_angle_node);
          list.Add(results_node);
          list.Add(output_node);
          return list;
        }
      default:
        return [];
    }
  }

  public override bool compatible_with_tolerance(DMISTolerance a_tolerance)
  {
    // A cone accepts no tolerance through this check.
    return false;
  }

  public override bool vivify(IPIDocument a_doc, ISequenceGroup a_sequence_group,
    ISequenceItems a_sequence_items)
  {
    var seqitem = vivify_seq_item_common<IFeat_ConeItem>(
      PWI_GeometricItemType.PWI_GEOMETRY_ITEM_CONE_FEATURE, a_doc,
      a_sequence_group, a_sequence_items);
    if (seqitem == null) return false;
    seqitem.ParameterMaterialSide.MaterialSide =
      TypeMapper.dmis2pi_material_side(material_side.side);

    // The cone item takes a radius and a base point, so a fixed radius of 10 is used and the base
    // point is placed where the cone reaches it: distance = radius / tan(half-angle). For an
    // included angle of 90 degrees, tan(45) = 1 and the base point sits 10 units from the apex
    // along direction.
    double feat_radius = 10.0;
    seqitem.ParameterRadius.Value = feat_radius;

    double fi_radian = included_angle.angle.rad;
    double apex_projection;
    // An included angle of zero gives a tangent of 0; the projection is then set to 0 so the base
    // point is the apex itself, avoiding a division by zero.
    if (Math.Tan(fi_radian / 2.0) == 0.0)
    {
      apex_projection = 0.0;
    }
    else
    {
      apex_projection = feat_radius / Math.Tan(fi_radian / 2.0);
    }
    Point3D
      base_point = apex.point + direction.vec * apex_projection;
    seqitem.ParameterBasePoint.SetCoordinates(base_point.a, base_point.b,
      base_point.c);
    seqitem.PropertyHalfAngle.Nominal = included_angle.angle.deg / 2.0;
    seqitem.PropertyDirection.SetNominals(direction.vec.a,
      direction.vec.b, direction.vec.c);
    m_pi_unique_id = seqitem.UniqueID;

    vivify_probepath(seqitem);

    // Refresh is called only after all nominals and the probe path are set.
    seqitem.Refresh();
    return true;
  }
}
