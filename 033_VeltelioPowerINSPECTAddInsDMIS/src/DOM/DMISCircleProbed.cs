/*
 * Builds a probed circle either from direct geometry or from a PowerINSPECT XML description, and
 * can create the matching PowerINSPECT item again. The XML path reads centre, diameter and
 * circularity from fixed child positions and takes the normal from a linked plane. It registers
 * the centre and the circle under their XML ids, then builds the tolerance, sensor, fitting,
 * measure, results and output nodes. children_filtered chooses which of those nodes go into a DMIS
 * input or output program. vivify copies the nominals and tolerances into a new probed-circle item
 * and records its unique id.
 */
using PowerINSPECT;

using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using System.Collections.Generic;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public sealed class DMISCircleProbed : DMISCircle
  {
    #region Construction

    // The constructor below is used for the creation of a DMISCircle instance in a DMIS file
    public DMISCircleProbed(DMISDocument a_document,
    string a_label,
    dmisMaterialSide a_material_side,
    dmisCoordinateSystem a_coord_system,
    Point3D a_center,
    Vector3D a_normal,
    double a_radius,
    Angle a_angle1,
    Angle a_angle2,
    Vector3D a_starting_direction) :
    base(a_label, "", a_material_side)
    {
      // The centre is created with this circle as its owner. A DMISPoint3D found later by id can
      // therefore lead back to the circle.
      center = new DMISPoint3D(this, a_center, a_coord_system);
      // The caller passes a radius but the feature stores a diameter. For example, a radius of 5
      // gives a diameter of 10.
      diameter = new DMISDouble(2.0 * a_radius, a_document.formatter_length);
      normal = new DMISUnitVector3D(this, a_normal);
      angle1 = new DMISAngle(a_angle1, a_document.formatter_angle);
      angle2 = new DMISAngle(a_angle2, a_document.formatter_angle);
    }

    #endregion // Construction

    #region DMISExportable implementation

    /// <summary>
    /// The properties node is read by position: child 0 is the centre, child 1 is the diameter, and
    /// child 3 is the circularity tolerance. Child 2 is not read here. The features node is also
    /// read by position: child 0 is the centre id and child 1 is the circle id.
    /// </summary>
    public DMISCircleProbed(
    XMLCreationContext a_context,
    string a_label,
    string a_id) : base(a_context, a_label, a_id)
    {
      ParserProperty3D parsedCenter = new ParserProperty3D(a_context.properties.ChildNodes[0]);
      center = new DMISPoint3D(this, parsedCenter.value, parsedCenter.coordinate_system);

      ParserProperty1D parsedDiameter = new ParserProperty1D(a_context.properties.ChildNodes[1]);
      diameter = new DMISDouble(parsedDiameter.value, a_context.document.formatter_length);

      // Only the first link is read, and it must resolve to a DMISPlane. The circle then uses that
      // plane's normal object instead of a copy of its own.
      ParserLinkSimple pnLink = new ParserLinkSimple(a_context.xml_node.SelectSingleNode("Links").ChildNodes[0]);
      DMISPlane linkedPlane = a_context.get_feature_by_id(pnLink.LinkedFeatureID, pnLink.LinkedFeatureName) as DMISPlane;
      normal = linkedPlane.normal;
      // Records the plane's id as a feature this circle depends on.
      linked_features.Add(pnLink.LinkedFeatureID);

      // A circle read from XML always spans the full 0 to 360 degrees. vivify later writes these
      // values as the start and end angles.
      angle1 = new DMISAngle(Angle.create_deg(0.0), a_context.document.formatter_angle);
      angle2 = new DMISAngle(Angle.create_deg(360.0), a_context.document.formatter_angle);

      ParserElementWithID parsedCTR = new ParserElementWithID(a_context.features.ChildNodes[0]);
      // Registers the centre point under its own id so that features linked to it, such as a
      // point-plane distance, can resolve it.
      a_context.add_feature_id(parsedCTR.ItemID, center);

      ParserElementWithID parsedCircle = new ParserElementWithID(a_context.features.ChildNodes[1]);
      a_context.add_feature_id(parsedCircle.ItemID, this);

      //create tolerancies
      tol_center_pos_node = new List<DMISTolPosBilateral>();
      // Adds one bilateral position tolerance per coordinate, three in all, in loop order. The
      // output node and children_filtered read them by position 0 to 2.
      for (dmisCoordinateIndex index = dmisCoordinateIndex.COORD_FIRST; index <= dmisCoordinateIndex.COORD_THREE; index++)
        tol_center_pos_node.Add(new DMISTolPosBilateral(a_context.document, this, a_label, parsedCenter.ItemID, parsedCenter.coordinate_system, index,
            parsedCenter.tolerance_lower[index], parsedCenter.tolerance_upper[index], parsedCenter.is_for_output[((int)index)]));

      tol_diameter_node = new DMISTolDiameter(a_context.document, this, a_label, parsedDiameter.ItemID, parsedDiameter.tolerance_lower,
                                                parsedDiameter.tolerance_upper, parsedDiameter.is_for_output);

      ParserPropertyTolerance parsedTolCirc = new ParserPropertyTolerance(a_context.properties.ChildNodes[3]);
      tol_circularity_node = new DMISTolCircularity(a_context.document, this, a_label, parsedTolCirc.ItemID, parsedTolCirc.max_value, parsedTolCirc.is_for_output);

      // The sensor recall node must exist before the measure node, because the measure node is
      // given its radius.
      sensor_recall_node = new DMISSensorDefinitionRecall(a_context);
      sensor_select_node = new DMISSensorDefinitionSelect(a_context);
      fitting_node = new DMISFittingAlgorithm(a_context, dmisMeasurableFeatureType.CIRCLE);
      results_node = new DMISResults(a_context, label(dmisDefinitionType.ACTUAL), "CIRCLE");
      measure_node = new DMISMeasure(this, a_context, feature_dmis_name, label(), this.points_minimum, sensor_recall_node.radius, label_name);
      // The output node receives the tolerance nodes, so all tolerances must be built before this
      // point.
      output_node = new DMISOutput
        (
          label_actual,
          tol_center_pos_node[0],
          tol_center_pos_node[1],
          tol_center_pos_node[2],
          tol_diameter_node,
          tol_circularity_node
        );

      scan_node = new List<DMISScan>();
      // Copies the measure node's scans and skips null entries, so scan_node never holds null.
      if (this.measure_node != null)
      {
        List<DMISScan> list_scans = this.measure_node.scan_list;
        for (int i = 0; i < list_scans.Count; ++i)
        {
          if (list_scans[i] != null)
            this.scan_node.Add(list_scans[i]);
        }
      }
    }

    #endregion // DMISExportable implementation

    private List<DMISScan> scan_node { get; set; }
    private List<DMISTolPosBilateral> tol_center_pos_node { get; set; }
    private DMISTolDiameter tol_diameter_node { get; set; }
    private DMISTolCircularity tol_circularity_node { get; set; }
    private DMISSensorDefinitionRecall sensor_recall_node { get; set; }
    private DMISSensorDefinitionSelect sensor_select_node { get; set; }
    private DMISFittingAlgorithm fitting_node { get; set; }
    private DMISMeasure measure_node { get; set; }
    private DMISOutput output_node { get; set; }
    private DMISResults results_node { get; set; }

    /// <summary>
    /// Returns nodes for the requested program type in a fixed order, with tolerances first. A DMIS
    /// input program also gets the sensor, fitting and measure nodes. A DMIS output program gets
    /// results instead. Any other type gets an empty list.
    /// </summary>
    public override List<IDMISExportable> children_filtered(dmisProgramType dms_type)
    {
      switch (dms_type)
      {
        case dmisProgramType.DMIS_IN:
          {
            List<IDMISExportable> children = new List<IDMISExportable>();

            // Indexing by (int)index only lines up with the loop that filled the list if
            // COORD_FIRST converts to 0.
            for (dmisCoordinateIndex index = dmisCoordinateIndex.COORD_FIRST; index <= dmisCoordinateIndex.COORD_THREE; index++)
              children.Add(tol_center_pos_node[(int)index]);

            if (scan_node != null)
              foreach (DMISScan node in scan_node)
                children.Add(node);

            children.Add(tol_diameter_node);
            children.Add(tol_circularity_node);
            children.Add(sensor_recall_node);
            children.Add(sensor_select_node);
            children.Add(fitting_node);
            children.Add(measure_node);
            children.Add(output_node);

            return children;
          }
        case dmisProgramType.DMIS_OUT:
          {
            List<IDMISExportable> children = new List<IDMISExportable>();

            for (dmisCoordinateIndex index = dmisCoordinateIndex.COORD_FIRST; index <= dmisCoordinateIndex.COORD_THREE; index++)
              children.Add(tol_center_pos_node[(int)index]);

            if (scan_node != null)
              foreach (DMISScan node in scan_node)
                children.Add(node);

            children.Add(tol_diameter_node);
            children.Add(tol_circularity_node);
            children.Add(results_node);
            children.Add(output_node);

            return children;
          }
        default:
          return new List<IDMISExportable>();
      }
    }


    #region IPIRecreatable implementation

    /// <summary>
    /// Returns false if no probed-circle item could be created. In that case nothing is set and no
    /// id is recorded.
    /// </summary>
    public override bool vivify(
      IPIDocument a_doc,
      ISequenceGroup a_sequence_group,
      ISequenceItems a_sequence_items)
    {
      IFeat_ProbedCircleItem item = vivify_seq_item_common<IFeat_ProbedCircleItem>(
        PWI_GeometricItemType.PWI_GI_FEAT_ProbedCIRCLE, a_doc, a_sequence_group, a_sequence_items);
      if (item == null)
      {
        return false;
      }

      item.ParameterMaterialSide.MaterialSide = TypeMapper.dmis2pi_material_side(material_side.side);

      item.ParameterQuadrant.StartAngle = angle1.angle.deg;
      item.ParameterQuadrant.EndAngle = angle2.angle.deg;

      // PowerINSPECT is told the value is a diameter, so the stored diameter is passed as it is
      // rather than halved.
      item.PropertyRadius.RadialDimensionType = PWI_RadialDimensionType.PWI_RADIAL_DIMENSION_DIAMETER;
      item.PropertyRadius.Nominal = diameter.val;

      item.PropertyCentre.SetNominals(center.point.a, center.point.b, center.point.c);

      // Uses the plane in the sequence group that is closest to this circle's centre and normal as
      // the item's reference plane.
      item.ReferencePlane.Feature = PIGeometryHelper.find_compatible_plane_for_planar_feature(
        item.Document, a_sequence_group, center.point, normal.vec, FINDPLANE_METHOD.PWI_FINDPLANE_CLOSEST);
      IPlane_ProbedItem pst = (item.ReferencePlane.Feature.Parent as IPlane_ProbedItem);
      // The offset is set only when the reference plane belongs to a probed plane. It is the
      // distance from the centre to a plane through that plane's parameter point, using this
      // circle's normal. Measured values will not recompute it.
      if (pst != null)
      {
        double offset = center.point.distance_to(
            new Plane3D(
              new Point3D(pst.ParameterPoint.Point.X, pst.ParameterPoint.Point.Y, pst.ParameterPoint.Point.Z), normal.vec));
        item.PropertyOffset.CalculateFromMeasurement = false;
        item.PropertyOffset.Value = offset;
      }
      //finding all tolerances and set values
      foreach (IDMISExportable child in children)
      {
        if (child is DMISTolPosBilateral)
        {
          // The axis's coordinate index, cast to int, selects which centre coordinate gets the
          // lower and upper tolerance.
          item.PropertyCentre.set_LowerTol((int)((child as DMISTolPosBilateral).axis.coordinate_index), (child as DMISTolPosBilateral).lo_tol.val);
          item.PropertyCentre.set_UpperTol((int)((child as DMISTolPosBilateral).axis.coordinate_index), (child as DMISTolPosBilateral).up_tol.val);
        }
        else if (child is DMISTolCircularity)
        {
          item.PropertyCircularity.MaxValue = (child as DMISTolCircularity).tol_zone.val;
        }
        else if (child is DMISTolDiameter)
        {
          item.PropertyRadius.LowerTol = (child as DMISTolDiameter).lo_tol.val;
          item.PropertyRadius.UpperTol = (child as DMISTolDiameter).up_tol.val;
        }
      }

      // Once recorded, this id lets other items find this one in the PowerINSPECT document.
      m_pi_unique_id = item.UniqueID;

      vivify_probepath(item);

      item.Refresh();
      return true;
    }

    #endregion // IPIRecreatable implementation
  }
}
