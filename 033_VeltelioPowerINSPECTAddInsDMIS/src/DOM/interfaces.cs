using System.Runtime.InteropServices;
using PowerINSPECT;
using Veltelio.PowerINSPECT.AddIns.DMIS.Parser;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    /// <summary>
    /// A labelled feature that is rebuilt in the host and can stand in for a simpler geometry
    /// (a point, a line or a plane).
    /// </summary>
    [ComVisible(false)]
    public interface IReducible : IDMISNodeLabeled, IPIRecreatable
    {
    }

    [ComVisible(false)]
    public interface IPointReducible : IReducible, IDMISNodeLabeled, IPIRecreatable
    {
        DMISPoint3D point_reduced { get; }
    }

    public interface ILineReducible : IReducible, IDMISNodeLabeled, IPIRecreatable
    {
        DMISUnitVector3D vector_reduced { get; }
    }

    // can be defined by 1 point and 1 normal
    public interface IPlaneReducible : IReducible, IDMISNodeLabeled, IPIRecreatable
    {
        /// <summary>
        /// A plane is fixed by this normal together with plane_origin_reduced.
        /// </summary>
        DMISUnitVector3D plane_normal_reduced { get; }

        DMISPoint3D plane_origin_reduced { get; }
    }

    [ComVisible(false)]
    public interface ISupportAlignment
    {
        DMISAlignment alignment { get; }
    }
}
