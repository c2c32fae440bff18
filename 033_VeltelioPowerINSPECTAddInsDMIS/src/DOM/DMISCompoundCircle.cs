/*
 * Builds a compound circle from a PowerINSPECT XML description. Centre, diameter, circularity
 * tolerance and normal are read from properties positions 0, 1, 2 and 3. The compound, normal,
 * circle and centre ids are registered from features positions 0 to 3. The tolerance, sensor,
 * fitting, results, measure and output nodes are built as for a probed circle, but there are no
 * scans and no vivify. The feature exports as CIRCLE with its centre, normal and diameter.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using System.Collections.Generic;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public sealed class DMISCompoundCircle : DMISCompound
  {
    public DMISCompoundCircle(
    XMLCreationContext context,
    string name,
    string id) : base(context, name, id)
    {
      // Runs first so that the normal exists before read_common_features registers it.
      read_common_properties(context, 3);

      ParserProperty3D parsedCentre = new ParserProperty3D(context.properties.ChildNodes[0]);
      centre = new DMISPoint3D(this, parsedCentre.value, parsedCentre.coordinate_system);

      ParserProperty1D parsedDiameter = new ParserProperty1D(context.properties.ChildNodes[1]);
      diameter = new DMISDouble(parsedDiameter.value, document.formatter_length);

      read_common_features(context);
      
      ParserElementWithID parsedCircle = new ParserElementWithID(context.features.ChildNodes[2]);
      // The same object is registered under a second id, after the compound id at position 0.
      // Links that use either id resolve to this circle.
      context.add_feature_id(parsedCircle.ItemID, this);

      ParserElementWithID parsedCTR = new ParserElementWithID(context.features.ChildNodes[3]);
      // The centre point is owned by this circle, so a point link to this id can lead back to the
      // circle.
      context.add_feature_id(parsedCTR.ItemID, centre);

      //create tolerancies
      tol_center_pos_node = new List<DMISTolPosBilateral>();
      // Three bilateral position tolerances, one per coordinate, in loop order. The output node
      // and children_filtered take them by position 0 to 2.
      for (dmisCoordinateIndex index = dmisCoordinateIndex.COORD_FIRST; index <= dmisCoordinateIndex.COORD_THREE; index++)
        tol_center_pos_node.Add(new DMISTolPosBilateral(document, this, name, parsedCentre.ItemID, parsedCentre.coordinate_system, index,
        parsedCentre.tolerance_lower[index], parsedCentre.tolerance_upper[index], parsedCentre.is_for_output[((int)index)]));

      tol_diameter_node = new DMISTolDiameter(document, this, name, parsedDiameter.ItemID, parsedDiameter.tolerance_lower,
        parsedDiameter.tolerance_upper, parsedDiameter.is_for_output);

      // The circularity tolerance is at properties position 2 here, whereas a probed circle reads
      // it from position 3.
      ParserPropertyTolerance parsedTolCirc = new ParserPropertyTolerance(context.properties.ChildNodes[2]);
      tol_circularity_node = new DMISTolCircularity(document, this, name, parsedTolCirc.ItemID,
        parsedTolCirc.max_value, parsedTolCirc.is_for_output);

      // The sensor recall node must be built before the measure node, which is given its radius.
      sensor_recall_node = new DMISSensorDefinitionRecall(context);
      sensor_select_node = new DMISSensorDefinitionSelect(context);
      fitting_node = new DMISFittingAlgorithm(context, dmisMeasurableFeatureType.CIRCLE);
      results_node = new DMISResults(context, label(dmisDefinitionType.ACTUAL), "CIRCLE");
      measure_node = new DMISMeasure(this, context, feature_dmis_name, label(), points_minimum, sensor_recall_node.radius, label_name);
      output_node = new DMISOutput
        (
          label_actual,
          tol_center_pos_node[0],
          tol_center_pos_node[1],
          tol_center_pos_node[2],
          tol_diameter_node,
          tol_circularity_node
        );
    }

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
    /// Uses the same order and selection as the probed circle, minus the scan nodes. A DMIS input
    /// program gets sensor, fitting, measure and output nodes. A DMIS output program gets results
    /// and output. Any other type gets an empty list.
    /// </summary>
    public override List<IDMISExportable> children_filtered(dmisProgramType dms_type)
    {
      switch (dms_type)
      {
        case dmisProgramType.DMIS_IN:
          {
            List<IDMISExportable> children = new List<IDMISExportable>();

            for (dmisCoordinateIndex index = dmisCoordinateIndex.COORD_FIRST; index <= dmisCoordinateIndex.COORD_THREE; index++)
              children.Add(tol_center_pos_node[(int)index]);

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

    #region ExportableInterface implementation

    /// <summary>
    /// Shared by every compound circle, so it must not be changed through one instance.
    /// </summary>
    static DMISString s_feature_dmis_name = new DMISString("CIRCLE", DMISString.DMIS_STR_TYPE.MINOR_WORD);

    public override DMISString feature_dmis_name
    {
      get { return s_feature_dmis_name; }
    }
    
    public override int points_minimum
    {
      get { return DMISConst.lPointsMinimumCircle; }
    }

    #endregion // ExportableInterface implementation

    protected override List<IDMISExportable> attributes
    {
      get
      {
        return
          new List<IDMISExportable>
          {
            feature_dmis_name, material_side, centre, normal, diameter
          };
      }
    }

    #region Data members access

    /// <summary>
    /// Kept here because this class has no diameter field from a circle base. It is assigned only
    /// by the constructor.
    /// </summary>
    private DMISDouble m_diameter = null;

    private DMISDouble diameter
    {
      get { return m_diameter; }
      set { m_diameter = value; }
    }

    #endregion // Data members access
  }
}
