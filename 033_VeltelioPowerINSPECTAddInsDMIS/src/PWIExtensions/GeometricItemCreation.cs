/*
 * Gives the measure item kinds passed to AddGeometricItem as constants equal to the
 * PWI_GeometricItemType values, which keeps them usable wherever that enum is expected.
 */
using System.Runtime.InteropServices;
using PowerINSPECT;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.PWIExtensions
{
    /// <summary>
    /// Item types passed to ISequenceItems.AddGeometricItem to create the measure items.
    /// </summary>
    [ComVisible(false)]
    public static class GeometricItemCreation
    {
        /// <summary>
        /// None of these six kinds is a case in HostItems.FeatureTypes, so an item created with one
        /// offers no features to link to.
        /// </summary>
        public const PWI_GeometricItemType Meas_3DAngle2VectorsItem = PWI_GeometricItemType.Meas_3DAngle2VectorsItem;
        public const PWI_GeometricItemType Meas_3DAnglePlaneLineItem = PWI_GeometricItemType.Meas_3DAnglePlaneLineItem;
        public const PWI_GeometricItemType Meas_Angle2LinesItem = PWI_GeometricItemType.Meas_Angle2LinesItem;
        public const PWI_GeometricItemType Meas_Angle2PlanesItem = PWI_GeometricItemType.Meas_Angle2PlanesItem;
        public const PWI_GeometricItemType Meas_Distance2PointsItem = PWI_GeometricItemType.Meas_Distance2PointsItem;
        public const PWI_GeometricItemType Meas_DistancePointLineItem = PWI_GeometricItemType.Meas_DistancePointLineItem;
    }
}
