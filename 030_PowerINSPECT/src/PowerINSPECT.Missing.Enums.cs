/*
 * Defines the enumerations that describe inspection items by number. They cover entity item and
 * group types, geometric item types, feature, direction, material side and fitting kinds,
 * dimension and property types, and a few single-value settings. The values are fixed numbers
 * shared with the COM objects, so each member keeps its explicit value and a new member needs a
 * value not yet in use. Several enums number the same concept differently, so casting a value from
 * one enum to another lands on an unrelated member.
 */
namespace PowerINSPECT
{
    // Enumerations of this library, one member per value.

    public enum PWI_EntityItemType
    {
        /// <summary>
        /// The values come in blocks by tens: 1 to 16 groups and items, 20 to 22 alignments, 30 to
        /// 38 planes, 40 to 43 lines, 50 to 56 points, 60 to 66 measurements, 70 to 77 probed
        /// features, 80 the probe path, 90 to 94 compound features and 100 to 104 geometric
        /// tolerances. No member is 0, so default(PWI_EntityItemType) is unnamed.
        /// </summary>
        PWI_ENT_GeomGroup = 1,
        PWI_ENT_SectionGroup = 2,
        PWI_ENT_CrossSectionGroup = 3,
        PWI_ENT_GeneralSurface = 4,
        PWI_ENT_UncoveredLine = 5,
        PWI_ENT_EdgeGroup = 6,
        /// <summary>
        /// Items 7 to 16 line up with PWI_GroupType values 1 to 10 offset by 6; for example,
        /// FEATURE is 7 here and 1 there.
        /// </summary>
        PWI_ENTITY_ITEM_FEATURE = 7,
        PWI_ENTITY_ITEM_SLOT = 8,
        PWI_ENTITY_ITEM_COMPOSITE_FEATURE = 9,
        PWI_ENTITY_ITEM_POINT_FEATURE = 10,
        PWI_ENTITY_ITEM_PIERCE_CONSTRUCTION = 11,
        PWI_ENTITY_ITEM_STARTMEASUREMENTPOINT = 12,
        PWI_ENTITY_ITEM_MEASUREMENTPOINT = 13,
        PWI_ENTITY_ITEM_ENDMEASUREMENTPOINT = 14,
        PWI_ENTITY_ITEM_STATISTIC = 15,
        PWI_ENTITY_ITEM_TOLERANCE = 16,
        PWI_ENT_Alignment = 20,
        PWI_ENT_AlignByCenter = 21,
        PWI_ENT_AlignFreeForm = 22,
        PWI_ENT_ConsPlaneProbedPnts = 30,
        PWI_ENT_ConsPlaneByBisPlanes = 31,
        PWI_ENT_ConsPlaneProbedParPlane = 32,
        PWI_ENT_ConsPlaneProbedParPntPlane = 33,
        PWI_ENT_ConsPlaneProbedParalCylLin = 34,
        PWI_ENT_ConsPlaneProbedCyl = 35,
        PWI_ENT_ConsPlaneProbedCone = 36,
        PWI_RapidPlaneFeatureItem = 37,
        PWI_DynamicPlaneFeatureItem = 38,
        PWI_ENT_ConsLineProbedPnts = 40,
        PWI_ENT_ConsLineBy2Pnts = 41,
        PWI_ENT_ConsLineProjectOnPlane = 42,
        PWI_ENT_ConsLineInterOf2Planes = 43,
        PWI_ENT_ConsPointProbed = 50,
        PWI_ENT_ConsPointProjOnLin = 51,
        PWI_ENT_ConsPointProjOn2Lin = 52,
        PWI_ENT_ConsPointProjOnPln = 53,
        PWI_ENT_ConsPointProbedMiddle = 54,
        PWI_ENT_ConsPointProjOnPlnLin = 55,
        PWI_ENT_ConsPointOfInter3Lin = 56,
        PWI_ENT_MeasAngle2Lin = 60,
        PWI_ENT_MeasAngle2Pln = 61,
        /// <summary>
        /// Measure3DAngle is 62 and Measure3DAngle_ is 63, so choosing by name with or without the
        /// trailing underscore gives a different value.
        /// </summary>
        PWI_ENT_Measure3DAngle = 62,
        PWI_ENT_Measure3DAngle_ = 63,
        PWI_ENT_MeasDistPnt2Pnt = 64,
        PWI_ENT_MeasDistPnt2Lin = 65,
        PWI_ENT_MeasDistPnt2Pln = 66,
        PWI_ENT_ProbedSlot = 70,
        PWI_ENT_ProbedRectangle = 71,
        PWI_ENT_ProbedCircle = 72,
        PWI_ENT_ProbedEllipse = 73,
        PWI_ENT_ProbedCyl = 74,
        PWI_ENT_ProbedCone = 75,
        PWI_ENT_ProbedSphere = 76,
        PWI_ENT_ProbedTorus = 77,
        PWI_ENT_ProbePath = 80,
        PWI_ENT_CompoundCircle = 90,
        PWI_ENT_CompoundEllipse = 91,
        PWI_ENT_CompoundLine = 92,
        PWI_ENT_CompoundRectangle = 93,
        PWI_ENT_CompoundSlot = 94,
        PWI_ENT_Geom_Perp = 100,
        PWI_ENT_Geom_Para = 101,
        PWI_ENT_Geom_Angle = 102,
        PWI_ENT_GeoTolCir = 103,
        PWI_ENT_GeoTolCRO = 104,
    }

    public enum PWI_GroupType
    {
        /// <summary>
        /// Starts at 0 with INSPECTION, so an unset PWI_GroupType field reads as an inspection
        /// group.
        /// </summary>
        PWI_GROUP_INSPECTION = 0,
        PWI_GROUP_FEATURE = 1,
        PWI_GROUP_SLOT = 2,
        PWI_GROUP_COMPOSITE_FEATURE = 3,
        PWI_GROUP_POINT_FEATURE = 4,
        PWI_GROUP_PIERCE = 5,
        PWI_GROUP_STARTMEASUREMENTPOINT = 6,
        PWI_GROUP_MEASUREMENTPOINT = 7,
        PWI_GROUP_ENDMEASUREMENTPOINT = 8,
        PWI_GROUP_STATISTIC = 9,
        PWI_GROUP_TOLERANCE = 10,
        PWI_GROUP_GENERALSURFACE = 11,
        PWI_GROUP_SECTIONGROUP = 12,
    }

    public enum PWI_GeometricItemType
    {
        pwiPlane_Probed = 1,
        pwiPlane_Bisector = 2,
        PWGIT_Plane_ParallelByDistance_Probed = 3,
        pwiPlane_ParallelThroughRefPoint = 4,
        pwiPlane_PointVector = 5,
        PWI_GIT_PROBED_LINE = 10,
        PWI_GIT_CONSTR_LINE_THROUGH_POINTS = 11,
        pwiLine_ProjectedOnPlane = 12,
        pwiLine_2PlaneIntersection = 13,
        pwiGIT_Point_Middle = 20,
        pwiGIT_Point_Inter2Lines3D = 21,
        PWGIT_Point_ProjectedOntoLine = 22,
        PWGIT_Point_ProjectedOntoPlane = 23,
        PWGIT_Point_InterPlaneLine = 24,
        PWI_GI_FEAT_ProbedCIRCLE = 30,
        geomFeatProbedEllipse = 31,
        pwiGIT_Feat_Slot = 32,
        PWI_FEAT_RECTANGLE = 33,
        PWI_GEOMETRY_ITEM_CYLINDER_FEATURE = 34,
        PWI_GEOMETRY_ITEM_CONE_FEATURE = 35,
        PWI_FEAT_SPHERE = 36,
        PWI_GeometricItemTypeFeat_Torus = 37,
        Meas_Angle2LinesItem = 40,
        Meas_Angle2PlanesItem = 41,
        Meas_3DAngle2VectorsItem = 42,
        Meas_3DAnglePlaneLineItem = 43,
        Meas_Distance2PointsItem = 44,
        Meas_DistancePointLineItem = 45,
        PWI_GI_MEAS_DDPT = 46,
    }

    public enum PWI_FeatureType
    {
        ePoint = 0,
        eLine = 1,
        ePlane = 2,
    }

    public enum PWI_MainDirection
    {
        /// <summary>
        /// Even values are plus and odd values are minus along one axis, so value / 2 gives the
        /// axis (X 0, Y 1, Z 2) and value % 2 the sign; YMINUS, 3, gives axis 1 and sign 1.
        /// </summary>
        PWI_MAIN_DIRECTION_XPLUS = 0,
        PWI_MAIN_DIRECTION_XMINUS = 1,
        PWI_MAIN_DIRECTION_YPLUS = 2,
        PWI_MAIN_DIRECTION_YMINUS = 3,
        PWI_MAIN_DIRECTION_ZPLUS = 4,
        PWI_MAIN_DIRECTION_ZMINUS = 5,
    }

    public enum PWI_MaterialSide
    {
        /// <summary>
        /// UNDEFINED is 0, so an unset PWI_MaterialSide field reads as undefined.
        /// </summary>
        PWI_MATERIAL_SIDE_UNDEFINED = 0,
        PWI_MATERIAL_SIDE_INNER = 1,
        PWI_MATERIAL_SIDE_OUTER = 2,
    }

    public enum PWI_FittingAlgorithm
    {
        /// <summary>
        /// Least squares is 0, so it is also what an unset field holds.
        /// </summary>
        pwiFA_LeastSquare = 0,
        pwiFA_MinimumZone = 1,
        pwiFA_MaxInscribing = 2,
        pwiFA_MinimumCircumscribing = 3,
    }

    public enum PWI_RadialDimensionType
    {
        PWI_RADIUS = 0,
        PWI_RADIAL_DIMENSION_DIAMETER = 1,
    }

    public enum PWI_PropertyType
    {
        /// <summary>
        /// No member is 0, so default(PWI_PropertyType) names neither property type.
        /// </summary>
        PWI_PROP_TYPE_SINGLE_DIM_RADIUS_DIAMETER = 1,
        PWI_PROP_TYPE_LINEAR_SLOT = 2,
    }

    public enum PWI_LinearSlotDimensionType
    {
        PWI_SLOT_WIDTH = 0,
        PWI_SLOT_DIAMETER = 1,
    }

    public enum PWI_AlignmentType
    {
        /// <summary>
        /// This enum and the next two each name only 0, their default; other numbers can still be
        /// cast in.
        /// </summary>
        PWI_AT_GEOMETRIC_PLANE_X_GEOMETRIC_LINE_X_GEOMETRIC_POINT = 0,
    }

    public enum PWI_StrategyType
    {
        default_Continuous = 0,
    }

    public enum PWI_MethodTemplate
    {
        methCont_Auto = 0,
    }

    public enum FINDPLANE_METHOD
    {
        /// <summary>
        /// 0 defers to the method setting, and it is also the value an unset field holds.
        /// </summary>
        pwiMtd_UseMethodSetting = 0,
        FINDPLANE_METHOD_3PT = 1,
        FIND_BEST_FIT = 2,
        PWI_FINDPLANE_CLOSEST = 3,
        plmDistAngle = 4,
    }

    /// <summary>
    /// No members are declared, so a value of this type carries only its number.
    /// </summary>
    public enum PWI_GeometryExplorerEventReason
    {
    }
}
