/*
 * Represents a measured distance between a point and a plane, built either from XML links or
 * directly from a point and a plane. vivify creates a PowerINSPECT point-to-plane distance item.
 * It binds the item to the items already created for the point and the plane. It then copies the
 * first bilateral distance tolerance, with the nominal given a sign by the side of the plane the
 * point lies on.
 */
using System.Xml;
using PowerINSPECT;

using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using System;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public class DMISMeasuredDistancePointPlane : DMISMeasuredDistancePI
  {
    private IPointReducible m_point;
    private IPlaneReducible m_plane;

    #region DMISExportable implementation

    public DMISMeasuredDistancePointPlane(
    XMLCreationContext a_context,
    string a_distance_name,
    string a_distance_id) : base(a_context, a_distance_name, a_distance_id)
    {
      // Link 0 must resolve to a DMISPlane and link 1 to a DMISPoint3D.
      XmlNode xml_links = a_context.xml_node.SelectSingleNode("Links");

      ParserLinkSimple pnLink1 = new ParserLinkSimple(xml_links.ChildNodes[0]);
      DMISPlane dmisPlane = a_context.get_feature_by_id(pnLink1.LinkedFeatureID, pnLink1.LinkedFeatureName) as DMISPlane;

      ParserLinkSimple pnLink2 = new ParserLinkSimple(xml_links.ChildNodes[1]);
      DMISPoint3D dmisPoint = a_context.get_feature_by_id(pnLink2.LinkedFeatureID, pnLink2.LinkedFeatureName) as DMISPoint3D;

      // The point's owner is passed instead of the point itself. For a circle centre, that owner
      // is the circle that created it.
      InitializeChildren(dmisPoint.parent as DMISNodeLabeled, dmisPlane);
    }

    #endregion // DMISExportable implementation

    public DMISMeasuredDistancePointPlane(
      DMISDocument a_document,
      IPointReducible a_point,
      IPlaneReducible a_plane)
      : base(a_document)
    {
      m_point = a_point;
      m_plane = a_plane;
    }

    #region IPIRecreatable implementation

    public override bool vivify(
      IPIDocument a_doc,
      ISequenceGroup a_sequence_group,
      ISequenceItems a_sequence_items)
    {
      // Returns false if PowerINSPECT does not return a point-to-plane distance item.
      IMeas_DistancePointPlaneItem item = a_sequence_items.AddGeometricItem(
        PWI_GeometricItemType.PWI_GI_MEAS_DDPT) as IMeas_DistancePointPlaneItem;
      if (item == null)
      {
        return false;
      }
      // Appends both labels to the item's name, for example " (C1 - PL1)".
      item.Name += String.Format(" ({0} - {1})", point.label_name, plane.label_name);

      // The point is bound only if its own item was created earlier. The first feature of point
      // type on that item is used.
      if (point.vivified)
      {
        foreach (Feature feature in (a_doc.FindSequenceItemByUniqueID(point.pi_unique_id) as IGeometricItem).Features)
        {
          if (feature.FeatureType == PWI_FeatureType.ePoint)
          {
            item.ReferencePoint.Feature = feature;
            break;
          }
        }
      }
      // The plane is bound in the same way, using the first feature of plane type on its item.
      if (plane.vivified)
      {
        foreach (Feature feature in (a_doc.FindSequenceItemByUniqueID(plane.pi_unique_id) as IGeometricItem).Features)
        {
          if (feature.FeatureType == PWI_FeatureType.ePlane)
          {
            item.ReferencePlane.Feature = feature;
            break;
          }
        }
      }

      // Find bilateral tolerance among children
      foreach (IDMISExportable child in children)
      {
        // Only the first bilateral distance tolerance is used.
        if (child is DMISTolDistanceB)
        {
          DMISTolDistanceB tol_pos = child as DMISTolDistanceB;
          Plane3D pln = new Plane3D(plane.plane_origin_reduced.point, plane.plane_normal_reduced.vec);
          // Multiplies the nominal by the value space_orientation gives for the point against the
          // plane. For example, a nominal of 5 with a result of -1 becomes -5. The lower and upper
          // tolerances are copied without a sign.
          double sign = pln.space_orientation(point.point_reduced.point);
          item.PropertyDistance.Nominal = tol_pos.nominal.val * sign;
          item.PropertyDistance.LowerTol = tol_pos.lo_tol.val;
          item.PropertyDistance.UpperTol = tol_pos.up_tol.val;
          break;
        }
      }

      m_pi_unique_id = item.UniqueID;
      item.Refresh();
      return true;
    }
    
    #endregion // IPIRecreatable implementation

    #region Supporting properties

    private IPointReducible point
    {
      get { return m_point; }
    }
    
    private IPlaneReducible plane
    {
      get { return m_plane; }
    }

    #endregion // Supporting properties
  }
}
