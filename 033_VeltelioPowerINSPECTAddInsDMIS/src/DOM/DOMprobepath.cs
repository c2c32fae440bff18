/*
 * Converts between probe-path data and the DMIS node tree, in both directions. DMISProbePathParser
 * reads the children of a ProbePath XML element, one at a time, into DMIS nodes under a holder,
 * and returns how many of them are measured points. ProbepathCreator goes the other way: it turns
 * the children of the first DMISMeasure in a list into a PROBEPATHLIB probe path.
 * XMLCreationContext carries the current XML node and the id lookup tables that the node factories
 * share while parsing, so each factory reads whatever node was last assigned to it. The two
 * alignment classes build a LOCATE and a SAVE child from linked features or dynamic targets.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using System.Xml;

using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.Libraries.AddInsUtils;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public static class DMISProbePathParser
  {
    /// <summary>
    /// Convenience overload that passes an empty feature id. It returns the same measured-point
    /// count as the four-argument version.
    /// </summary>
    public static int generate_dom_from_ppath_xml( XMLCreationContext context, DMISNode dmis_probepath_holder, double radius )
    {
      return generate_dom_from_ppath_xml( context, dmis_probepath_holder, radius, "" );
    }

    /// <summary>
    /// Looks for a Parameters child of the item and parses each of its children into a CMM
    /// parameter. Null or unsupported results are dropped. If a DMISFeature is found up the
    /// holder's parent chain, only parameters compatible with that feature are kept; with no
    /// feature above, every supported parameter is added.
    /// </summary>
    private static void generate_probing_parameters_dom( XMLCreationContext context, XmlNode ppath_item, DMISNode dom_ppath_holder )
    {
      XmlNode params_node = ppath_item.SelectSingleNode("Parameters");
      if (params_node != null)
      {
        foreach (XmlNode node in params_node.ChildNodes)
        {
          // The factory reads its input from context.xml_node, so the context must be repointed
          // before each call. Afterwards the context is left on the last parameter child.
          context.xml_node = node;
          DMISCMMParameter cmm_param = DMISCMMParameter.create_from_xml(context);
          if (cmm_param == null || !cmm_param.supported)
          {
            continue;
          }
          DMISFeature feature = dom_ppath_holder.get_from_parents_chain<DMISFeature>();
          if (feature != null)
          {
            if (cmm_param.compatible_with_feature(feature))
            {
              dom_ppath_holder.add_child(cmm_param);
            }
          }
          else
          {
            dom_ppath_holder.add_child(cmm_param);
          }
        }
      }
    }

    /// <summary>
    /// The holder must be a DMISMeasure, because its feature name and scan list are read through
    /// this cast. State lives in the caller and is passed by ref, so consecutive ScanMove items
    /// share it. Example: three ScanMoves on a cylinder create one scan PATH1 and three path
    /// measures labelled id-PATH1; on a SPHERE or CONE, every ScanMove creates a new scan, giving
    /// PATH1, PATH2 and PATH3.
    /// </summary>
    private static void generate_scan_move_dom( XMLCreationContext context, DMISNode dom_ppath_holder, ref bool scan_defined, ref int scan_id_num, ref DMISScan scan, string feature_id )
    {
      DMISMeasure dmis_meas = dom_ppath_holder as DMISMeasure;
      if ( (!scan_defined) || (dmis_meas.feat_dmis_name == "CONE") || (dmis_meas.feat_dmis_name == "SPHERE") )
      {
        scan_id_num++;
        scan = DMISScan.create_from_xml(context, dmis_meas.feat_dmis_name, feature_id, "PATH" + scan_id_num);

        dmis_meas.scan_list.Add(scan);

        scan_defined = true;
      }

      // The label carries the current scan number. create_path_measure uses it to find the
      // matching DMISScan when exporting.
      DMISPathMeasure scan_move = new DMISPathMeasure(context, dom_ppath_holder, feature_id + "-PATH" + scan_id_num, scan.point_vector);

      dom_ppath_holder.add_child(scan_move);
    }

    /// <summary>
    /// Handles one ProbePath child, chosen by its element name, and returns 1 for MeasureTo and
    /// ActiveMove, otherwise 0. Names not listed here are ignored. ProbingParameters and ScanMove
    /// add their own children; the other cases build a single node that is added at the end.
    /// </summary>
    private static int generate_dom_from_ppath_item_xml( XMLCreationContext context, XmlNode ppath_item, DMISNode dom_ppath_holder, double probe_radius, ref bool scan_defined, ref int scan_id_num, ref DMISScan scan, string feature_id )
    {
      int measured_item_num = 0;
      // Factories and constructors below read this node, so it must be set before the switch.
      context.xml_node = ppath_item;
      DMISNode node_to_add = null;
      switch (ppath_item.Name)
      {
        case "ProbingParameters":
          generate_probing_parameters_dom(context, ppath_item, dom_ppath_holder);
          break;
        case "CMMParameter":
          node_to_add = DMISCMMParameter.create_from_xml(context);
          break;
        case "MeasureTo":
          measured_item_num++;
          node_to_add = new DMISPointMeasure( context, false );
          break;
        case "SafeMoveTo":
        case "RapidMoveTo":
          node_to_add = DMISGoto.create_from_xml( context );
          break;
        case "ActiveMove":
          measured_item_num++;
          // Only ActiveMove is given the probe radius; MeasureTo points are built without it.
          node_to_add = new DMISPointMeasure( context, true, probe_radius );
          break;
        case "ScanMove":
          generate_scan_move_dom( context, dom_ppath_holder, ref scan_defined, ref scan_id_num, ref scan, feature_id);
          break;
      }
      // Node-producing cases that yield null add nothing. A CMMParameter item is added as the
      // factory returns it, without the supported and compatible checks used for
      // ProbingParameters.
      if ( node_to_add != null ) { dom_ppath_holder.add_child( node_to_add ); }
      return measured_item_num;
    }

    /// <summary>
    /// Main entry: returns 0 when the context has no current node or it has no ProbePath child with
    /// measured items. Scan state starts fresh on each call and is threaded through every item by
    /// ref. After parsing, context.xml_node is left on the last node a factory was given, not the
    /// node it held on entry.
    /// </summary>
    public static int generate_dom_from_ppath_xml( XMLCreationContext context, DMISNode dom_ppath_holder, double probe_radius, string feature_id )
    {
      // Returns before the probing-depth pass as well, so no existing children are adjusted in
      // this case.
      if ( context.xml_node == null ) { return 0; }
      XmlNode ppath_node = context.xml_node.SelectSingleNode( "ProbePath" );
      int measured_items_num = 0;
      bool scan_defined  = false;
      int scan_id_num    = 0;
      DMISScan scan = null; 
      if ( ppath_node != null )
      {
        foreach ( XmlNode ppath_item in ppath_node.ChildNodes )
        {
          measured_items_num += generate_dom_from_ppath_item_xml(context, ppath_item, dom_ppath_holder, probe_radius, ref scan_defined, ref scan_id_num, ref scan,feature_id );
        }
      }
      // Only a probing-depth parameter that is a direct child of the holder counts, including one
      // added by the loop above.
      DMISCMMParameterProbingDepth p_probing_depth = dom_ppath_holder.get_child<DMISCMMParameterProbingDepth>();
      if ( p_probing_depth!= null)
      {
        // Takes a snapshot of the point measures with ToList before iterating. Each point is read,
        // adjusted with the Backward direction, and assigned back. create_point_measure applies
        // the same parameter with Forward when exporting.
        foreach ( DMISPointMeasure item_appr in dom_ppath_holder.children.OfType<DMISPointMeasure>().ToList() )
        {
          Point3D pnt = item_appr.point.point;
          p_probing_depth.apply_to_ppath_point( pnt, DMISCMMParameterProbingDepth.DepthApply.Backward );
          item_appr.point.point = pnt;
        }
      }
      return measured_items_num;
    }
  } // class DMISProbePathParser

  /// <summary> Create PROBEPATH from DMIS code. </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public static class ProbepathCreator
  {
    /// <summary>
    /// Create PROBEPATH.
    /// </summary>
    /// <param name="path_nodes"> A DMIS nodes contain path. </param>
    /// <param name="dms_units">  A DMIS units. </param>
    public static PROBEPATHLIB.IProbePath create_probepath( List<IDMISExportable> path_nodes, PWIMATHBOXLib.PWI_Units dms_units )
    {
      // Only the first DMISMeasure in path_nodes is converted; any later ones are ignored, and
      // null is returned if there is none.
      DMISMeasure meas_node = null;
      foreach ( IDMISExportable item in path_nodes )
      {
        if ( ( item is DMISMeasure ) )
        {
          meas_node = item as DMISMeasure;
          break;
        }
      }
      if ( meas_node == null ) { return null; }
      PROBEPATHLIB.IProbePath pp = new PROBEPATHLIB.ProbePathClass();
      // Every coordinate written below is inserted as a CAD-coordinate path.
      pp.PathType = PROBEPATHLIB.ProbePathType.ppt_CADCoordinates;

      // PCDMIS sets the path in special weird units even from alignments, therefore change to active units (the units used in current part)
      pp.units = TypeMapper.pi_units_to_str( dms_units );

      // Maps each child by its runtime type; children of any other type are skipped. The else-if
      // chain means the first matching test wins. Path measures also need the whole node list to
      // find their scan.
      foreach ( IDMISExportable item in meas_node.children )
      {
        if      ( item is DMISGotoAbs                   ) { create_goto_abs                   ( item as DMISGotoAbs                   , ref pp ); }
        else if ( item is DMISGotoIncr                  ) { create_goto_incr                  ( item as DMISGotoIncr                  , ref pp ); }
        else if ( item is DMISPointMeasure              ) { create_point_measure              ( item as DMISPointMeasure              , ref pp ); }
        else if ( item is DMISPathMeasure               ) { create_path_measure               ( item as DMISPathMeasure, path_nodes   , ref pp ); }
        else if ( item is DMISCMMParameterApproachDistance)  { create_cmm_parameter_approach_distance( item as DMISCMMParameterApproachDistance, dms_units, ref pp ); }
        else if ( item is DMISCMMParameterSearchDistance  ) { create_cmm_parameter_search_distance  ( item as DMISCMMParameterSearchDistance  , dms_units, ref pp ); }
        else if ( item is DMISCMMParameterRetractDistance ) { create_cmm_parameter_retract_distance ( item as DMISCMMParameterRetractDistance , dms_units, ref pp ); }
        else if ( item is DMISCMMParameterProbingDepth)     { create_cmm_parameter_probing_depth    ( item as DMISCMMParameterProbingDepth   , dms_units, ref pp ); }
        else if ( item is DMISCMMParameterFly             ) { create_cmm_parameter_fly            ( item as DMISCMMParameterFly            , dms_units, ref pp ); }
        else if ( item is DMISCMMParameterFinePositioning ) { create_cmm_parameter_fine_positioning( item as DMISCMMParameterFinePositioning        , ref pp ); }
        else if ( item is DMISCMMParameterMeasureVelocity ) { create_cmm_parameter_measure_velocity     ( item as DMISCMMParameterMeasureVelocity     , ref pp ); }
        else if ( item is DMISCMMParameterPositioningVelocity ) { create_cmm_parameter_positioning_velocity( item as DMISCMMParameterPositioningVelocity, ref pp ); }

      }
      // Returns null rather than an empty path when no positional items and no probing parameters
      // were produced.
      if ( ( pp.Items.Count <= 0 ) && ( pp.ProbingParameters.Count <= 0 ) )
      {
        return null;
      }
      return pp;
    }

    /// <summary>
    /// The absolute target point becomes a safe move with absolute coordinates.
    /// </summary>
    private static void create_goto_abs( DMISGotoAbs node, ref PROBEPATHLIB.IProbePath pp )
    {
      pp.InsertPositionalItem( node.point.point.a, node.point.point.b, node.point.point.c, PROBEPATHLIB.ProbePositionalItemType.ppit_SAFE_MOVE_TO, PROBEPATHLIB.ProbePositionalCoordType.ppct_ABSOLUTE, -1 );
    }

    /// <summary>
    /// The incremental move vector is the direction scaled by the distance. Example: direction
    /// (0,0,1) with distance 25 inserts (0,0,25) as an incremental safe move.
    /// </summary>
    private static void create_goto_incr( DMISGotoIncr node, ref PROBEPATHLIB.IProbePath pp )
    {
      pp.InsertPositionalItem( node.movement_direction.a*node.distance, node.movement_direction.b*node.distance, node.movement_direction.c*node.distance, PROBEPATHLIB.ProbePositionalItemType.ppit_SAFE_MOVE_TO, PROBEPATHLIB.ProbePositionalCoordType.ppct_INCREMENTAL, -1 );
    }

    /// <summary>
    /// Points whose parent is not a DMISMeasure, or whose measure has no probing-depth child, are
    /// exported unchanged. Otherwise the depth is applied Forward before the move is inserted,
    /// together with the surface normal.
    /// </summary>
    private static void create_point_measure( DMISPointMeasure node, ref PROBEPATHLIB.IProbePath pp )
    {
      DMISMeasure parent_measure = node.parent as DMISMeasure;
      Point3D pnt = node.point.point;
      if (parent_measure!=null)
      {
        DMISCMMParameterProbingDepth p_probing_depth = parent_measure.get_child<DMISCMMParameterProbingDepth>();
        if (p_probing_depth!=null)
        {
          p_probing_depth.apply_to_ppath_point( pnt, DMISCMMParameterProbingDepth.DepthApply.Forward );
        }
      }
      pp.InsertCompositeMeasureMove( pnt.a, pnt.b, pnt.c, node.surface_normal.vec.a, node.surface_normal.vec.b, node.surface_normal.vec.c, -1 );
    }

    /// <summary>
    /// Scans the whole node list for a DMISScan whose m_label equals the path label. If none
    /// matches, scan_node keeps the last DMISScan seen, and nothing is inserted only when the list
    /// has no scan at all.
    /// </summary>
    private static void create_path_measure( DMISPathMeasure path, List<IDMISExportable> nodes, ref PROBEPATHLIB.IProbePath pp )
    {
      DMISScan scan_node = null;
      foreach ( IDMISExportable item in nodes )
      {
        if ( ( item is DMISScan ) )
        {
          scan_node = item as DMISScan;
          if (scan_node.m_label == path.label)
          {
            break;
          }
        }
      }
      if ( scan_node != null)
      {
        PROBEPATHLIB.ScanInstructionType scan_type;
        DMISScanOnHelix scan_helix_cylinder = scan_node as DMISScanOnHelix;
        // Dispatches on the scan's type string. An unrecognised type inserts no scan command.
        switch (scan_node.type)
        {
          case "ScanOnHelix":
          {
            scan_type = PROBEPATHLIB.ScanInstructionType.sit_helix;
            PROBEPATHLIB.IScanOnHelix path_item_scan_helix = (pp.InsertScanCommand( scan_type, -1 ) as PROBEPATHLIB.IProbePathScanItem ).ScanInstruction as PROBEPATHLIB.IScanOnHelix;
            path_item_scan_helix.Centre.SetCoordinates( scan_node.centre_point.point.a, scan_node.centre_point.point.b, scan_node.centre_point.point.c );
            path_item_scan_helix.Normal.SetCoordinates( scan_node.normal_vector.vec.a, scan_node.normal_vector.vec.b, scan_node.normal_vector.vec.c );
            // The end angle is in degrees and is converted to radians. Example: 90 becomes
            // (90/180)·π = π/2.
            path_item_scan_helix.AngleToScan = ( scan_node.end_angle / 180 ) * Math.PI; 
            path_item_scan_helix.SurfaceAngle = scan_node.surface_angle;
            path_item_scan_helix.StepW = 0.15; // PCDMIS doesn't expose this parameter
            // Pitch and radius come from the DMISScanOnHelix cast, so a scan typed ScanOnHelix
            // must be that class.
            path_item_scan_helix.Lead = scan_helix_cylinder.pitch;
            Point3D strt_pnt = scan_node.centre_point.point;
            // The start point is derived from the centre with slide_coordinate, using the scan
            // vector and the circle radius.
            strt_pnt.slide_coordinate( scan_node.scan_vector.vec, scan_helix_cylinder.radius );
            path_item_scan_helix.ScanStart.SetCoordinates( strt_pnt.a, strt_pnt.b, strt_pnt.c );
            break;
          }
          case "ScanOnCircle":
          {
            scan_type = PROBEPATHLIB.ScanInstructionType.sit_circle;
            DMISScanOnCircle scan_circle = scan_node as DMISScanOnCircle;
            PROBEPATHLIB.IScanOnCircle path_item_scan_circle = (pp.InsertScanCommand(scan_type, -1) as PROBEPATHLIB.IProbePathScanItem).ScanInstruction as PROBEPATHLIB.IScanOnCircle;
            path_item_scan_circle.Centre.SetCoordinates( scan_node.centre_point.point.a, scan_node.centre_point.point.b, scan_node.centre_point.point.c );
            path_item_scan_circle.Normal.SetCoordinates( scan_node.normal_vector.vec.a, scan_node.normal_vector.vec.b, scan_node.normal_vector.vec.c );
            path_item_scan_circle.AngleToScan = (scan_node.end_angle/180)*Math.PI; 
            path_item_scan_circle.SurfaceAngle = scan_node.surface_angle;
            path_item_scan_circle.StepW = 0.15; // PCDMIS doesn't expose this parameter
            Point3D strt_pnt = scan_node.centre_point.point;
            // Same start-point derivation as the helix case, using the circle radius.
            strt_pnt.slide_coordinate( scan_node.scan_vector.vec, scan_circle.radius );
            path_item_scan_circle.ScanStart.SetCoordinates( strt_pnt.a, strt_pnt.b, strt_pnt.c );
            break;
          }
          case "ScanOnLine":
          {
            scan_type = PROBEPATHLIB.ScanInstructionType.sit_line;
            DMISScanOnLine scan_line = scan_node as DMISScanOnLine;
            PROBEPATHLIB.IScanOnLine path_item_scan_line = (pp.InsertScanCommand(scan_type, -1) as PROBEPATHLIB.IProbePathScanItem).ScanInstruction as PROBEPATHLIB.IScanOnLine;
            path_item_scan_line.StartPoint.SetCoordinates( scan_node.start_point.point.a, scan_node.start_point.point.b, scan_node.start_point.point.c );
            path_item_scan_line.EndPoint.SetCoordinates( scan_line.end_point.point.a, scan_line.end_point.point.b, scan_line.end_point.point.c );
            path_item_scan_line.Normal.SetCoordinates( scan_line.normal_vector.vec.a, scan_line.normal_vector.vec.b, scan_line.normal_vector.vec.c );
            // These two geometry objects are reused for the start and end items, with their
            // coordinates reset before each insertion.
            pwiCOMGeometry.IPoint3D pnt = new PWIMATHBOXLib.Point3DClass();
            pwiCOMGeometry.IVector3D vec = new PWIMATHBOXLib.Vector3DClass();
            pnt.SetCoordinates( scan_line.start_point.point.a, scan_line.start_point.point.b, scan_line.start_point.point.c );
            vec.SetCoordinates( scan_line.normal_vector.vec.a, scan_line.normal_vector.vec.b, scan_line.normal_vector.vec.c );
            // The predicted path gets exactly two items, numbered 1 and 2, and both carry the
            // scan's single normal.
            path_item_scan_line.PredictedPath.InsertScanItem( pnt, vec, -1, 1 ); // start
            pnt.SetCoordinates( scan_line.end_point.point.a, scan_line.end_point.point.b, scan_line.end_point.point.c );
            vec.SetCoordinates( scan_line.normal_vector.vec.a, scan_line.normal_vector.vec.b, scan_line.normal_vector.vec.c );
            path_item_scan_line.PredictedPath.InsertScanItem( pnt, vec, -1, 2 ); // end
            break;
          }
          case "ScanOnCurve":
          {
            scan_type = PROBEPATHLIB.ScanInstructionType.sit_curve;
            DMISScanOnCurve scan_curve = scan_node as DMISScanOnCurve;
            PROBEPATHLIB.IScanOnCurve path_item_scan_curve = (pp.InsertScanCommand(scan_type, -1) as PROBEPATHLIB.IProbePathScanItem).ScanInstruction as PROBEPATHLIB.IScanOnCurve;
            pwiCOMGeometry.IPoint3D pnt = new PWIMATHBOXLib.Point3DClass();
            pwiCOMGeometry.IVector3D vec = new PWIMATHBOXLib.Vector3DClass();
            // points and vectors are parallel lists read by the same index. Each pair is inserted
            // into both the nominal and the predicted lists, numbered from 1, so 3 points give
            // items 1, 2 and 3 in each.
            for (int i = 0; i < scan_curve.points.Count; i++)
            {
              Point3D point = scan_curve.points[i];
              Vector3D point_vector  = scan_curve.vectors[i];
              pnt.SetCoordinates( point.a, point.b, point.c );
              vec.SetCoordinates( point_vector.a, point_vector.b, point_vector.c );
              path_item_scan_curve.ScanItems.InsertScanItem( pnt, vec, -1, i+1 );          // nominals
              path_item_scan_curve.PredictedPath.InsertScanItem( pnt, vec, -1, i+1 ); // predicted
            }
            break;
          }
        }
      }
    }

    private static void create_cmm_parameter_approach_distance( DMISCMMParameterApproachDistance node, PWIMATHBOXLib.PWI_Units units, ref PROBEPATHLIB.IProbePath pp )
    {
      // Distance parameters use the part units passed in, converted to the string form that the
      // probe path expects.
      pp.ProbingParameters.AddFloatParameter( "SNSET/APPRCH", "", TypeMapper.pi_units_to_str( units ), 0.01, 20, node.distance, 0, true, "Distance", "", false );
    }

    private static void create_cmm_parameter_search_distance( DMISCMMParameterSearchDistance node, PWIMATHBOXLib.PWI_Units units, ref PROBEPATHLIB.IProbePath pp )
    {
      pp.ProbingParameters.AddFloatParameter( "SNSET/SEARCH", "", TypeMapper.pi_units_to_str( units ), 0.01, 50, node.distance, 0, true, "Distance", "", false );
    }

    private static void create_cmm_parameter_retract_distance( DMISCMMParameterRetractDistance node, PWIMATHBOXLib.PWI_Units units, ref PROBEPATHLIB.IProbePath pp )
    {
      pp.ProbingParameters.AddFloatParameter( "SNSET/RETRCT", "", TypeMapper.pi_units_to_str( units ), 0.01, 20, node.distance, 0, true, "Distance", "", false );
    }
    private static void create_cmm_parameter_probing_depth(DMISCMMParameterProbingDepth node, PWIMATHBOXLib.PWI_Units units, ref PROBEPATHLIB.IProbePath pp)
    {
      pp.ProbingParameters.AddFloatParameter( "ProbingDepth", "", TypeMapper.pi_units_to_str( units ), 0, 1000, node.distance, 0, true, "Distance", "", false );
    }
    private static void create_cmm_parameter_fly( DMISCMMParameterFly node, PWIMATHBOXLib.PWI_Units units, ref PROBEPATHLIB.IProbePath pp )
    {
      pp.ProbingParameters.AddFloatParameter( "FLY/RADIUS", "", TypeMapper.pi_units_to_str( units ), 0.01, 20, node.radius, 0, true, "Distance", "", false );
    }
    private static void create_cmm_parameter_fine_positioning( DMISCMMParameterFinePositioning node, ref PROBEPATHLIB.IProbePath pp )
    {
      // Fine positioning is exported as a boolean parameter taken from the node's on state.
      pp.ProbingParameters.AddBoolParameter( "FINEPOS/ENABLE", "", node.on_state, true, "Trigger", "", false );
    }
    private static void create_cmm_parameter_positioning_velocity( DMISCMMParameterPositioningVelocity node, ref PROBEPATHLIB.IProbePath pp )
    {
      // Velocity parameters take their units from the node itself, mapped by
      // dmis2pi_velocity_units, not from the part units.
      pp.ProbingParameters.AddFloatParameter( "FEDRAT/POSVEL", "", TypeMapper.dmis2pi_velocity_units( node.units ), 0.01, 200, node.velocity, 0, true, "Velocity", "", false );
    }
    private static void create_cmm_parameter_measure_velocity( DMISCMMParameterMeasureVelocity node, ref PROBEPATHLIB.IProbePath pp )
    {
      pp.ProbingParameters.AddFloatParameter( "FEDRAT/MESVEL", "", TypeMapper.dmis2pi_velocity_units( node.units ), 0.01, 200, node.velocity, 0, true, "Velocity", "", false );
    }
  } // class ProbepathCreator

  ///<summary> An object that links between hierarchy nodes with XML. </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  sealed public class XMLCreationContext
  {
    /// <summary> A constructor that links a document (head node) with the XML. </summary>
    public XMLCreationContext( DMISDocument  a_document )
    {
      m_document = a_document;
    }

    /// <summary>
    /// Uses Dictionary.Add, so registering the same id twice throws ArgumentException.
    /// </summary>
    public void add_feature_id( string a_key, IDMISExportable a_feature )
    {
      m_features_id.Add( a_key, a_feature );
    }

    /// <summary>
    /// Looks up a feature registered with add_feature_id. A missing id raises
    /// ExceptionCannotCreateDMISNode, with the name included only in the message.
    /// </summary>
    public IDMISExportable get_feature_by_id( string a_id, string a_name )
    {
      if ( m_features_id.ContainsKey( a_id )  ) { return m_features_id[ a_id ]; }
      throw new ExceptionCannotCreateDMISNode( "$$   Link is broken, cannot find " + a_name + ", " + a_id );
    }

    public  DMISDocument                    document        { get { return m_document; } }
    public  XmlNode                         xml_node        { get { return m_xml_node;   }
      set
      {
        // Every assignment goes through Validator.not_null, so the factories always see the value
        // last assigned.
        m_xml_node = Validator.not_null< XmlNode >( value );
      } 
    }
    /// <summary>
    /// Each of these selects a named child of the current node. SelectSingleNode yields null when
    /// that child is absent.
    /// </summary>
    public XmlNode                          parameters      { get { return Validator.not_null< XmlNode >( xml_node ).SelectSingleNode( "Parameters" ); } }
    public XmlNode                          properties      { get { return Validator.not_null< XmlNode >( xml_node ).SelectSingleNode( "Properties" ); } }
    public XmlNode                          features        { get { return Validator.not_null< XmlNode >( xml_node ).SelectSingleNode( "Features" ); } }
    public XmlNode                          links           { get { return xml_node.SelectSingleNode( "Links" ); } }
    /// <summary>
    /// Chains through Results and MeasureResult, so both must exist or the chained call fails with
    /// NullReferenceException.
    /// </summary>
    public XmlNode                          gdt             { get { return xml_node.SelectSingleNode("Results").SelectSingleNode( "MeasureResult" ).SelectSingleNode("gdt"); } }
    public XmlNode                          dynamic_targets { get { return xml_node.SelectSingleNode("DynamicTargets"); } }
    public XmlNode                          assorted_parameters { get { return Validator.not_null< XmlNode >( xml_node ).SelectSingleNode( "AssortedParameters" ); } }
    /// <summary>
    /// Built on measure_result, so it needs the same Results/MeasureResult structure.
    /// </summary>
    public XmlNode                          probe_points_result { get { return measure_result.SelectSingleNode( "ProbedPointsResult" ); } }
    public XmlNode                          measure_result { get { return xml_node.SelectSingleNode( "Results" ).SelectSingleNode( "MeasureResult" ); } }

    /// <summary>
    /// Returns the live dictionary, so callers add and read alignments directly in it.
    /// </summary>
    public Dictionary< string, DMISAlignment > alignments_id { get { return m_alignments_id; } }
    public DMISAlignment                    alignment_last  { get { return m_alignment_last; } set { m_alignment_last = value; } }

    private DMISAlignment                          m_alignment_last;
    private Dictionary< string, DMISAlignment >    m_alignments_id  = new Dictionary< string, DMISAlignment >();

    private DMISDocument m_document;
    private XmlNode      m_xml_node;
    private Dictionary < string, IDMISExportable > m_features_id  = new Dictionary <string, IDMISExportable>();
  } //class XMLCreationContext 

  public sealed class DMISAlignmentBestFitFromPoints : DMISAlignment
  {
    public DMISAlignmentBestFitFromPoints( XMLCreationContext context, string name, string id ) : base( context, id )
    {
      // The constructor adds a comment, then a LOCATE over every linked feature, then a SAVE of
      // that LOCATE, in that order.
      add_child( new DMISComment( "\r\n", LS.Lc( "  Best fit from points: " ) + name ) );
      // The static counter gives every alignment a distinct suffix. Example: if the counter is 3,
      // this alignment uses REF_SYS_3 and the counter becomes 4.
      int var_id = DMISDocument.m_variable_index;
      DMISDocument.m_variable_index ++;

      m_features = new List< DMISLocateActual >();
      foreach ( XmlNode node in context.links.ChildNodes )
      {
        ParserLinkSimple link = new ParserLinkSimple( node );
        // Every link must resolve to a DMISPoint3D; its parent feature is what the LOCATE uses.
        DMISFeature feature = ( context.get_feature_by_id( link.LinkedFeatureID, link.LinkedFeatureName ) as DMISPoint3D ).parent as DMISFeature;
        m_features.Add( new DMISLocateActual( feature ) );
      }

      m_locate = new DMISLocate( string.Format( "REF_SYS_{0}", var_id ), dmisTranslationDirections.XYZDIR,  dmisRotationAxis.XYZAXI, m_features );
      add_child( m_locate );
      m_save = new DMISSave( m_locate );
      add_child( m_save );
    }

    /// <summary>
    /// Labels come from the LOCATE, so this alignment is referred to by the REF_SYS name.
    /// </summary>
    public override string     label         ( dmisDefinitionType lblType )
    {
      return m_locate.label( lblType );
    }
    public override string     label         (  )
    {
      return m_locate.label();
    }

    public override string     label_name     { get { return m_locate.label_name; } }
    DMISLocate m_locate;
    List< DMISLocateActual > m_features;
  }

  public sealed class DMISAlignmentFreeFormFit : DMISAlignment
  {
    public DMISAlignmentFreeFormFit( XMLCreationContext context, string name, string id ) : base( context, id )
    {
      // Builds one dynamic point per DynamicTargets child, one MATDEF per point, then a LOCATE
      // over all the MATDEFs and a SAVE.
      add_child( new DMISComment( "\r\n", LS.Lc( "  Free form fit from points: " ) + name ) );
      int var_id = DMISDocument.m_variable_index;
      DMISDocument.m_variable_index ++;

      m_points = new List< DMISPointDynamic >();
      foreach ( XmlNode node in context.dynamic_targets.ChildNodes )
      {
        ParserDynamicTarget target = new ParserDynamicTarget( node );
        DMISPointDynamic point = new DMISPointDynamic( context, target.name, target.point, target.vector );
        m_points.Add( point );
        add_child( point );
      }
      // The single proximity value read from AssortedParameters is used for both mating-zone
      // values.
      ParserProximityCriteria crit    = new ParserProximityCriteria( context.assorted_parameters );
      double proximity_criteria       = crit.proximity_criteria;
      DMISMatingZone zone = new DMISMatingZone( proximity_criteria, proximity_criteria );

      m_matdefs = new List< DMISLocateActual >();
      foreach ( DMISFeature feature in m_points )
      {
        // Each point is mated with itself, point to point with best fit. Every MATDEF here gets
        // the same MAT_n name, taken from this alignment's counter value.
        DMISMatdef matdef = new DMISMatdef( string.Format( "MAT_{0}", var_id ), feature.label_name, feature, feature, dmisMatingType.PT2PT, dmisMatingMethod.BF, zone );

        m_matdefs.Add( new DMISLocateActual( matdef ) );
        add_child( matdef );
      }

      m_locate = new DMISLocate( string.Format( "REF_SYS_{0}", var_id ), dmisTranslationDirections.XYZDIR,  dmisRotationAxis.XYZAXI, m_matdefs );
      add_child( m_locate );
      m_save = new DMISSave( m_locate );
      add_child( m_save );
    }

    /// <summary>
    /// Like the best-fit alignment, labels delegate to the LOCATE's REF_SYS name.
    /// </summary>
    public override string     label         ( dmisDefinitionType lblType )
    {
      return m_locate.label( lblType );
    }

    public override string     label         (  )
    {
      return m_locate.label();
    }

    public override string     label_name     { get { return m_locate.label_name; } }

    private List<DMISPointDynamic>  m_points;
    private List<DMISLocateActual>  m_matdefs;
    private DMISLocate              m_locate;
  }

}
