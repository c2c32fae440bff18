/*
 * Defines the DMIS cylinder feature and its probed form. The base class holds base point, axis,
 * diameter and length, lists them as DMIS attributes in a fixed order, accepts cylindricity and
 * diameter tolerances, and converts implicitly to a theoretical line along its axis.
 * DMISCylinderProbed fills these values either directly or from a PowerINSPECT XML node, where
 * properties, parameters and feature IDs are read by fixed child index, and builds the tolerance,
 * sensor, fitting, measure, result, output and scan nodes. children_filtered selects the nodes for
 * a DMIS input or output program, and vivify writes nominals and tolerances into a PowerINSPECT
 * cylinder item.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PowerINSPECT;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM;

/// <summary>
/// Both constructors are protected, so instances come only from derived classes such as
/// DMISCylinderProbed.
/// </summary>
[ComVisible(false)]
public class DMISCylinder : DMISFeatureSideMeasurable, ILineReducible, IPIRecreatable
{
  protected DMISCylinder(string a_name, string a_id,
    dmisMaterialSide a_material_side)
    : base(a_name, a_id, a_material_side)
  {
  }

  protected DMISCylinder(XMLCreationContext a_context, string a_name,
    string a_id)
    : base(a_context, a_name, a_id)
  {
  }

  public override bool compatible_with_tolerance(DMISTolerance a_tolerance)
  {
    // Only cylindricity and diameter tolerances may be attached; any other DMISTolerance type
    // gives false.
    return (a_tolerance is DMISTolCylindricity ||
      a_tolerance is DMISTolDiameter);
  }

  /// <summary>
  /// Builds a new DMISLineTheo from the label, base point and axis each time it is used; the probed
  /// constructor relies on this to register the cylinder's axis line under its feature ID.
  /// </summary>
  public static implicit operator DMISLine(DMISCylinder cylinder)
  {
    return new DMISLineTheo(cylinder.label_name, cylinder.m_base_point,
      cylinder.m_axis);
  }

  public override int points_minimum { get { return DMISConst.lPointsMinimumCylinder; } }
  public override DMISString feature_dmis_name { get { return m_dstrDMISName; } }
  static DMISString m_dstrDMISName = new("CYLNDR",
    DMISString.DMIS_STR_TYPE.MINOR_WORD);

  protected override List<IDMISExportable> attributes
  {
    get
    {
      // A new list is built on each get, in the order name word, material side, base point, axis,
      // diameter, length.
      return
      [
        feature_dmis_name,
        material_side,
        base_point,
        axis,
        diameter,
        length
      ];
    }
  }

  private DMISPoint3D m_base_point;
  protected DMISPoint3D base_point
  {
    get { return m_base_point; }
    set { m_base_point = value; }
  }

  private DMISUnitVector3D m_axis;
  protected DMISUnitVector3D axis
  {
    get { return m_axis; }
    set { m_axis = value; }
  }
  private DMISDouble m_diameter;
  protected DMISDouble diameter
  {
    get { return m_diameter; }
    set { m_diameter = value; }
  }

  private DMISDouble m_length;
  protected DMISDouble length
  {
    get { return m_length; }
    set { m_length = value; }
  }

  // ILineReducible
  public DMISUnitVector3D vector_reduced
  {
    // A cylinder reduces to a line along its axis, so the reduced vector is the axis itself.
    get { return axis; }
  }
}

[ComVisible(false)]
public class DMISCylinderProbed : DMISCylinder
{
  /// <summary>
  /// Direct construction sets diameter, axis, base point and length only; the tolerance and child
  /// nodes stay unset.
  /// </summary>
  public DMISCylinderProbed(DMISDocument a_document, string a_label,
    dmisMaterialSide a_material_side, dmisCoordinateSystem a_coordinate_system,
    double a_diameter, Vector3D a_axis, Point3D a_point, double a_length)
    : base(a_label, "", a_material_side)
  {
    diameter = new DMISDouble(a_diameter, a_document.formatter_length);

    axis = new DMISUnitVector3D(this, a_axis);

    base_point = new DMISPoint3D(this, a_point, a_coordinate_system);

    length = new DMISDouble(a_length, a_document.formatter_length);
  }

  public DMISCylinderProbed(XMLCreationContext a_context, string a_label,
    string a_id)
    : base(a_context, a_label, a_id)
  {
    // Property 0 gives the nominal diameter and its tolerances, property 1 the cylindricity
    // tolerance and property 2 the axis; parameter 0 is the base point and parameter 1 the height
    // used as length.
    var param_props = new ParserProperty1D(
      a_context.properties.ChildNodes[0]);
    diameter = new DMISDouble(param_props.value,
      a_context.document.formatter_length);

    var unitvec_props = new ParserProperty3D(
      a_context.properties.ChildNodes[2]);
    axis = new DMISUnitVector3D(this, unitvec_props.value);

    var param_xyz = new ParserParameter3D(
      a_context.parameters.ChildNodes[0]);
    base_point = new DMISPoint3D(this, param_xyz.value);

    var param_height = new ParserParamHeight(
      a_context.parameters.ChildNodes[1]);
    length = new DMISDouble(param_height.height,
      a_context.document.formatter_length);

    var line_id = new ParserElementWithID(
      a_context.features.ChildNodes[0]);
    // The cast uses the implicit DMISLine conversion, so features child 0 resolves to a line along
    // the axis and child 1 to the cylinder itself; base_point and axis have to be set before this
    // line.
    a_context.add_feature_id(line_id.ItemID, (DMISLine)this);

    var cylinder_id = new ParserElementWithID(
      a_context.features.ChildNodes[1]);
    a_context.add_feature_id(cylinder_id.ItemID, this);

    tol_diameter_node = new DMISTolDiameter(a_context.document, a_label,
      param_props.ItemID, param_props.tolerance_lower,
      param_props.tolerance_upper, param_props.is_for_output);
    var parser_cyl_tol = new ParserPropertyTolerance(
      a_context.properties.ChildNodes[1]);
    // Cylindricity has a single tolerance zone, taken from the max value of property 1.
    tol_cylindricity_node = new DMISTolCylindricity(a_context.document, this, a_label,
      parser_cyl_tol.ItemID, parser_cyl_tol.max_value,
      parser_cyl_tol.is_for_output);

    sensor_recall_node = new DMISSensorDefinitionRecall(a_context);

    sensor_select_node = new DMISSensorDefinitionSelect(a_context);

    fitting_node = new DMISFittingAlgorithm(a_context,
      dmisMeasurableFeatureType.CYLNDR);

    results_node = new DMISResults(a_context,
      label(dmisDefinitionType.ACTUAL), "CYLNDR");
    // sensor_recall_node has to be built before this line because its radius is passed to the
    // measure node.
    measure_node = new DMISMeasure(this, a_context, (string)feature_dmis_name,
      label(), points_minimum, sensor_recall_node.radius, label_name);

    // The output reports the actual feature together with both tolerances.
    output_node = new DMISOutput([label_actual, tol_diameter_node,
      tol_cylindricity_node]);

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
  private DMISTolDiameter tol_diameter_node { get; set; }
  private DMISTolCylindricity tol_cylindricity_node { get; set; }
  private DMISSensorDefinitionRecall sensor_recall_node { get; set; }
  private DMISSensorDefinitionSelect sensor_select_node { get; set; }
  private DMISFittingAlgorithm fitting_node { get; set; }
  private DMISMeasure measure_node { get; set; }
  private DMISOutput output_node { get; set; }
  private DMISResults results_node { get; set; }

  /// <summary>
  /// DMIS_IN returns the scans, both tolerances, sensor recall and select, fitting, measure and
  /// output; DMIS_OUT returns the scans, both tolerances, results and output; any other program
  /// type gets an empty list.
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
          list.Add(tol_diameter_node);
          list.Add(tol_cylindricity_node);
          list.Add(sensor_recall_node);
          list.Add(sensor_select_node);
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
          list.Add(tol_diameter_node);
          list.Add(tol_cylindricity_node);
          list.Add(results_node);
          list.Add(output_node);
          return list;
        }
      default:
        return [];
    }
  }

  public override bool vivify(IPIDocument a_doc, ISequenceGroup a_sequence_group,
    ISequenceItems a_sequence_items)
  {
    var seqitem = vivify_seq_item_common<IFeat_CylinderItem>(
      PWI_GeometricItemType.PWI_GEOMETRY_ITEM_CYLINDER_FEATURE,
      a_doc, a_sequence_group, a_sequence_items);
    if (seqitem == null) return false;

    seqitem.ParameterMaterialSide.MaterialSide =
      TypeMapper.dmis2pi_material_side(material_side.side);
    // The radial property is switched to diameter mode so the DMIS diameter goes into Nominal
    // unchanged: a cylinder of diameter 20 gets Nominal 20, not 10.
    seqitem.PropertyRadius.RadialDimensionType =
      PWI_RadialDimensionType.PWI_RADIAL_DIMENSION_DIAMETER;
    seqitem.PropertyRadius.Nominal = diameter.val;
    seqitem.PropertyDirection.SetNominals(axis.vec.a, axis.vec.b, axis.vec.c);
    seqitem.ParameterHeight.Value = length.val;
    // The coordinate type is mapped from the DMIS point's coordinate system before the three
    // coordinates are written.
    seqitem.ParameterBasePoint.CoordinateType.CoordType =
      TypeMapper.dmis2pi_coord_system_type(base_point.coordinate_system);
    seqitem.ParameterBasePoint.SetCoordinates(base_point.point.a,
      base_point.point.b, base_point.point.c);

    // Tolerances attached as children are copied onto the item: a cylindricity tolerance sets the
    // max value, a diameter tolerance sets the lower and upper limits; if several of one kind are
    // present, the last one wins.
    foreach (var child in children)
    {
      if (child is DMISTolCylindricity)
      {
        seqitem.PropertyCylindricity.MaxValue =
          (child as DMISTolCylindricity).tol_zone.val;
      }
      else if (child is DMISTolDiameter)
      {
        seqitem.PropertyRadius.LowerTol =
          (child as DMISTolDiameter).lo_tol.val;
        seqitem.PropertyRadius.UpperTol =
          (child as DMISTolDiameter).up_tol.val;
      }
    }
    m_pi_unique_id = seqitem.UniqueID;

    vivify_probepath(seqitem);

    // Refresh runs only after every nominal, tolerance and the probe path are set.
    seqitem.Refresh();
    return true;
  }
}
