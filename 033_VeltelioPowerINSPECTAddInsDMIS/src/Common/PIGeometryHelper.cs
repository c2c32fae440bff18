/*
 * Finds or creates a PowerINSPECT plane feature that matches a DMIS plane given by a point and a
 * normal. The point and normal are first wrapped as a math-box plane entity. The document is then
 * asked for feature planes compatible with it, using the given find method. The eligible feature
 * whose origin lies nearest the point is returned. If none qualifies, a probed plane item is added
 * to the given sequence group and its feature plane is returned instead.
 */
using System.Runtime.InteropServices;
using PowerINSPECT;
using PWIMATHBOXLib;
using pwiCOMGeometry;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.Common
{
  [ComVisible(false)]
  public static class PIGeometryHelper
  {
    public static Feature find_compatible_plane_for_planar_feature(
      IPIDocument a_document,
      ISequenceGroup a_group_to_add_items_to,
      DMIS.Common.Point3D a_point,
      DMIS.Common.Vector3D a_normal,
      FINDPLANE_METHOD a_find_method)
    {
      PWIMATHBOXLib.plane l_planar_item = new PWIMATHBOXLib.planeClass();
      l_planar_item.origin.SetCoordinates(
        a_point.a, a_point.b, a_point.c);
      l_planar_item.NormalVector.SetCoordinates(
        a_normal.a, a_normal.b, a_normal.c);

      // The temporary plane is passed to FindCompatibleFeaturePlanes as a CAD entity; the cast
      // relies on the plane class implementing ICADEntity.
      ICADEntity l_ppi_planar_feature_entity = (ICADEntity)l_planar_item;

      Features l_compatible_features =
        a_document.FindCompatibleFeaturePlanes(
          l_ppi_planar_feature_entity, a_find_method);

      Feature l_found_feature = null;
      // Starting at double.MaxValue lets the first eligible feature win. Because the comparison is
      // strict, a tie keeps the earlier feature.
      double l_min_distance_found = double.MaxValue;

      foreach (Feature l_feature in l_compatible_features)
      {
        if (l_feature.FeatureType == PWI_FeatureType.ePlane)
        {
          switch (l_feature.Parent.ItemType)
          {
            // Planes whose parent is a rapid plane, a dynamic plane or a plane constructed from
            // probed points are skipped, so only features with other parent item types are reused.
            case PWI_EntityItemType.PWI_RapidPlaneFeatureItem:
            case PWI_EntityItemType.PWI_DynamicPlaneFeatureItem:
            case PWI_EntityItemType.PWI_ENT_ConsPlaneProbedPnts:
              break;
            default:
              {
                // A feature whose entity is not an IPWIPlane is ignored.
                IPWIPlane l_feature_planar_item = l_feature.get_Entity() as IPWIPlane;
                if (l_feature_planar_item != null)
                {
                  Point3D l_feature_origin = new Point3D(
                    l_feature_planar_item.origin.X,
                    l_feature_planar_item.origin.Y,
                    l_feature_planar_item.origin.Z);

                  // Only origin distance decides the choice; plane orientation is left to the
                  // compatibility search.
                  double l_distance = a_point.distance_to(l_feature_origin);
                  if (l_distance < l_min_distance_found)
                  {
                    l_found_feature = l_feature;
                    l_min_distance_found = l_distance;
                  }
                }
              }
              break;
          }
        }
      }

      if (l_found_feature != null)
      {
        return (l_found_feature);
      }
      else
      {
        IPlane_ProbedItem l_plane_sweep_item =
          a_group_to_add_items_to.SequenceItems.AddGeometricItem(
            PWI_GeometricItemType.pwiPlane_Probed) as IPlane_ProbedItem;

        // If the added item is not an IPlane_ProbedItem, the method returns null rather than a
        // feature.
        if (l_plane_sweep_item == null)
        {
          return (null);
        }

        // The new item gets the DMIS point as its parameter point and the DMIS normal as its
        // nominal normal before its feature plane is returned.
        l_plane_sweep_item.ParameterPoint.SetCoordinates(
          a_point.a, a_point.b, a_point.c);
        l_plane_sweep_item.PropertyNormalVector.SetNominals(
          a_normal.a, a_normal.b, a_normal.c);

        return (l_plane_sweep_item.FeaturePlane);
      }
    }
  }
}
