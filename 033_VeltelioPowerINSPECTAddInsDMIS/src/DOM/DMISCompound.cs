/*
 * Base for compound features that reduce to a plane: the plane's normal is the feature normal and
 * its origin is the stored centre. Subclasses call read_common_properties before
 * read_common_features. Otherwise the normal would still be null when it is registered under its
 * id.
 */
using PowerINSPECT;

using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public abstract class DMISCompound : DMISFeaturePlanar, IPlaneReducible
  {
    private DMISPoint3D m_centre = null;

    public DMISCompound(
    XMLCreationContext context,
    string name,
    string id) : base(context, name, id)
    {
    }

    #region IReducible implementation

    public DMISUnitVector3D plane_normal_reduced
    {
      get { return normal; }
    }

    public DMISPoint3D plane_origin_reduced
    {
      get { return centre; }
    }

    #endregion // IReducible implementation

    protected void read_common_properties(
    XMLCreationContext context,
    int normal_index)
    {
      // The caller gives the position of the normal inside the properties node, because each
      // compound type lays out its properties differently.
      ParserProperty3D pProp3D = new ParserProperty3D(context.properties.ChildNodes[normal_index]);
      normal = new DMISUnitVector3D(this, pProp3D.value);
    }

    protected void read_common_features(
      XMLCreationContext context)
    {
      // Features child 0 holds the compound's id and child 1 holds the normal's id.
      ParserElementWithID parsedCompoundID = new ParserElementWithID(context.features.ChildNodes[0]);
      context.add_feature_id(parsedCompoundID.ItemID, this);

      ParserElementWithID parsedNormalID = new ParserElementWithID(context.features.ChildNodes[1]);
      context.add_feature_id(parsedNormalID.ItemID, normal);
    }

    protected DMISPoint3D centre
    {
      get { return m_centre; }
      set { m_centre = value; }
    }
  }
}
