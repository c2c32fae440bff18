/*
 * Holds the shared string and integer constants for reading PowerINSPECT XML. Names lists the
 * element and attribute names that parsers pass to Attributes[], SelectNodes and SelectSingleNode;
 * ParserAngle, for example, uses ItemType, Name, Properties, Nominal, nominalangle,
 * AssortedParameters and Value. Const lists zero-based positions grouped by entity kind. The same
 * number recurs across groups because each group counts on its own. Both classes are internal with
 * const members, so their values are compiled into each use site within the assembly.
 */
namespace Veltelio.PowerINSPECT.AddIns.DMIS.PIXML
{
     /// <summary>
     /// System.Xml matching is case-sensitive, so each value must keep its exact casing. Several
     /// values are lower case (condition, drawdiameter, id, nominalangle, result, statusid,
     /// tolerance, tolerancemax, type), while most start with a capital. A value changed here stops
     /// matching the existing XML.
     /// </summary>
     internal class Names
     {
          internal const string scAbsolute = "Absolute";
          internal const string scActiveMove = "ActiveMove";
          internal const string scAlignmentItem = "AlignmentItem";
          internal const string scAnglesWithMinutes = "AnglesWithMinutes";
          internal const string scAssortedParameters = "AssortedParameters";
          internal const string scSensorDefinition = "SensorDefinition";
          internal const string scCMMParameter = "CMMParameter";
          internal const string scProbingParameters = "ProbingParameters";
          internal const string scCoordinate = "Coordinate";
          /// <summary>
          /// The constant's name and its value differ: lookups match the text CoordinateTypeId, not
          /// CoordinateSystemID.
          /// </summary>
          internal const string scCoordinateSystemID = "CoordinateTypeId";
          internal const string scCondition = "condition";
          internal const string scDirection = "Direction";
          internal const string scDirectionVector = "DirectionVector";
          internal const string scDistance = "Distance";
          internal const string scDrawDiameter = "drawdiameter";
          internal const string scDynamicTargets = "DynamicTargets";
          internal const string scFeatureID = "FeatureID";
          internal const string scFeatures = "Features";
          /// <summary>
          /// scGDT, scGDTTolerance and scGDTType hold the lower-case gdt, tolerance and type.
          /// scGDTTolerance and scToleranceMax differ only by the max suffix, so choose between
          /// them by exact value.
          /// </summary>
          internal const string scGDT = "gdt";
          internal const string scGeometricGroup = "GeometricGroup";
          /// <summary>
          /// These are single capital letters, so lookups for I, J, K and X, Y, Z match only names
          /// of exactly that one character.
          /// </summary>
          internal const string scI = "I";
          /// <summary>
          /// scID is the lower-case id, distinct from FeatureID and UniqueID, which keep their
          /// capitals.
          /// </summary>
          internal const string scID = "id";
          internal const string scInspectionGroup = "InspectionGroup";
          internal const string scSectionGroup = "SectionGroup";
          internal const string scItemType = "ItemType";
          internal const string scJ = "J";
          internal const string scK = "K";
          internal const string scLinks = "Links";
          internal const string scLocalCoordinateSystem = "LocalCoordinateSystem";
          internal const string scMaxValue = "MaxValue";
          internal const string scMeasureResult = "MeasureResult";
          internal const string scMeasureTo = "MeasureTo";
          internal const string scMoveType = "MoveType";
          internal const string scName = "Name";
          internal const string scNominal = "Nominal";
          internal const string scNominalAngle = "nominalangle";
          internal const string scNominalEntityLine = "NominalEntityLine";
          internal const string scNominalEntityPlane = "NominalEntityPlane";
          internal const string scNormalVector = "NormalVector";
          internal const string scOriginPoint = "OriginPoint";
          internal const string scOutputToReport = "OutputToReport";
          internal const string scParameters = "Parameters";
          internal const string scParameterMaterialSide = "ParameterMaterialSide";
          internal const string scPoint = "Point";
          internal const string scPointOnLine = "PointOnLine";
          internal const string scProbePath = "ProbePath";
          /// <summary>
          /// The constant is named ProbePointsResult, but the value matched is ProbedPointsResult,
          /// with a d.
          /// </summary>
          internal const string scProbePointsResult = "ProbedPointsResult";
          internal const string scProperties = "Properties";
          internal const string scPropertyType = "PropertyType";
          /// <summary>
          /// The text matched is spelled RadialDimentionType, while SlotDimensionType below is
          /// spelled Dimension.
          /// </summary>
          internal const string scRadialDimentionType = "RadialDimentionType";
          internal const string scRapidMoveTo = "RapidMoveTo";
          internal const string scReportSettings = "ReportSettings";
          /// <summary>
          /// result and Results differ in case and in the plural, and lookups take each one
          /// literally.
          /// </summary>
          internal const string scResult = "result";
          internal const string scResults = "Results";
          internal const string scScanMove = "ScanMove";
          internal const string scScanOnCircle = "ScanOnCircle";
          internal const string scScanOnCurve = "ScanOnCurve";
          internal const string scScanOnHelix = "ScanOnHelix";
          internal const string scScanOnLine = "ScanOnLine";
          internal const string scSafeMoveTo = "SafeMoveTo";
          internal const string scSide = "Side";
          internal const string scSlotDimensionType = "SlotDimensionType";
          internal const string scSlotRadius = "SlotRadius";
          internal const string scStatusID = "statusid";
          internal const string scSupported = "Supported";
          internal const string scGDTTolerance = "tolerance";
          internal const string scToleranceLower = "ToleranceLower";
          internal const string scToleranceMax = "tolerancemax";
          /// <summary>
          /// m_tolMax is the only value here with an m_ prefix, the same form as the m_angleTo180
          /// parameter name that ParserAngle compares as a literal.
          /// </summary>
          internal const string scToleranceMaxNode = "m_tolMax";
          internal const string scToleranceUpper = "ToleranceUpper";
          internal const string scGDTType = "type";
          internal const string scUniqueID = "UniqueID";
          internal const string scUnits = "Units";
          internal const string scValue = "Value";
          internal const string scVector = "Vector";
          internal const string scX = "X";
          internal const string scY = "Y";
          internal const string scZ = "Z";
          internal const string scSequenceItem = "SequenceItem";
          internal const string scNominalEntityCone = "NominalEntityCone";
          internal const string scApex = "Apex";
          internal const string scHeight = "Height";
     };

     /// <summary>
     /// Each constant is a zero-based position within its entity group. The Feat, Prop, Link and
     /// Param parts of the names keep separate numberings, so iLineFeatLine,
     /// iLineProbedPropDirection and iLineProbedLinkPlane all equal 0.
     /// </summary>
     internal class Const
     {
          internal const int iLineFeatLine = 0;
          internal const int iLineProbedPropDirection = 0;
          internal const int iLineProbedPropOffset = 1;
          internal const int iLineProbedPropStraightness = 2;
          internal const int iLineProbedLinkPlane = 0;
          /// <summary>
          /// Centroid is 2 although the Line group lists no Param 0 or 1, so values within a group
          /// are not a dense count from zero.
          /// </summary>
          internal const int iLineProbedParamCentroid = 2;
          internal const int iLineThroughPointsDirection = 0;
          internal const int iLineThroughPointsDistance = 1;
          internal const int iLineThroughTwoPointsLinkPoint1 = 0;
          internal const int iLineThroughTwoPointsLinkPoint2 = 1;
          internal const int iLineProjectedOnPlanePropDirection = 0;
          internal const int iLineProjectedOnPlaneLinkPlane = 0;
          internal const int iLineProjectedOnPlaneLinkLine = 1;
          internal const int iLineIntersection2PlanesPropDirection = 0;
          internal const int iLineIntersection2PlanesLinkPlane1 = 0;
          internal const int iLineIntersection2PlanesLinkPlane2 = 1;

          internal const int iPlaneFeaturePlane = 0;
          internal const int iPlanePropNormalVector = 0;
          internal const int iProbedPlaneFeaturePlane = 0;
          /// <summary>
          /// Flatness is Prop 1, and the only Prop 0 nearby is iPlanePropNormalVector. PointOnPlane
          /// is Param 1, and no Param 0 is listed.
          /// </summary>
          internal const int iProbedPlanePropFlatness = 1;
          internal const int iProbedPlaneParamPointOnPlane = 1;
          internal const int iPlaneBissectorLinkPlane1 = 0;
          internal const int iPlaneBissectorLinkPlane2 = 1;
          internal const int iPlaneParallelThroughRefPointLinkPlane = 0;
          internal const int iPlaneParallelThroughRefPointLinkPoint = 1;
          /// <summary>
          /// The distance property (Prop 1) and the point link (Link 1) both have the value 1, in
          /// separate numberings.
          /// </summary>
          internal const int iPlaneParallelThroughRefPointPropDistance = 1;
          internal const int iPlanePointVectorLinkPoint = 0;
          internal const int iPlanePointVectorLinkVector = 1;

          /// <summary>
          /// Circle, ellipse and sphere put the centre point at Feat 0 with the shape after it.
          /// Cylinder and cone start with the axis, and torus places a line between the centre and
          /// the shape.
          /// </summary>
          internal const int iCircleFeaturePoint = 0;
          internal const int iCircleFeatureCircle = 1;
          internal const int iProbedCircleLinkPlane = 0;
          internal const int iProbedCirclePropCentre = 0;
          internal const int iProbedCirclePropDiameter = 1;
          internal const int iProbedCirclePropOffset = 2;
          internal const int iProbedCirclePropCircularity = 3;

          internal const int iEllipseFeaturePoint = 0;
          internal const int iEllipseFeatureEllipse = 1;
          internal const int iProbedEllipseLinkPlane = 0;
          internal const int iProbedEllipsePropCentre = 0;
          internal const int iProbedEllipsePropMajorDiameter = 1;
          internal const int iProbedEllipsePropMinorDiameter = 2;
          internal const int iProbedEllipsePropMinorAxisDirection = 3;
          internal const int iProbedEllipsePropOffset = 4;
          internal const int iProbedEllipsePropEllipticity = 5;

          /// <summary>
          /// Slot features run from 0 to 4: centre, Centre1, Centre2, main axis, small axis. The
          /// probed properties count separately, from 0 to 5.
          /// </summary>
          internal const int iSlotFeatCentre = 0;
          internal const int iSlotFeatCentre1 = 1;
          internal const int iSlotFeatCentre2 = 2;
          internal const int iSlotFeatMainAxis = 3;
          internal const int iSlotFeatSmallAxis = 4;
          internal const int iSlotProbedPropCentre = 0;
          internal const int iSlotProbedPropLength = 1;
          internal const int iSlotProbedPropRadius = 2;
          internal const int iSlotProbedPropOffset = 3;
          internal const int iSlotProbedPropProfile = 4;
          internal const int iSlotProbedPropMainAxis = 5;
          internal const int iSlotProbedLinkPlane = 0;

          /// <summary>
          /// For a rectangle the centre is Feat 0 but Prop 3, so feature and property positions for
          /// the same quantity differ.
          /// </summary>
          internal const int iRectangleFeatCentre = 0;
          internal const int iRectangleFeatMainAxis = 1;
          internal const int iRectangleFeatSmallAxis = 2;
          internal const int iRectangleProbedPropWidth = 0;
          internal const int iRectangleProbedPropLength = 1;
          internal const int iRectangleProbedPropOffset = 2;
          internal const int iRectangleProbedPropCentre = 3;
          internal const int iRectangleProbedPropMainAxis = 4;
          internal const int iRectangleProbedLinkPlane = 0;

          internal const int iConeFeatureAxis = 0;
          internal const int iConeFeatureApex = 1;
          internal const int iConeFeatureCone = 2;
          internal const int iConeProbedParamBasePoint = 0;
          internal const int iConeProbedParamRadius = 1;
          internal const int iConeProbedPropHalfAngle = 0;
          internal const int iConeProbedPropConicity = 1;
          internal const int iConeProbedPropDirection = 2;

          internal const int iSphereFeatCentre = 0;
          internal const int iSphereFeatSphere = 1;
          internal const int iSphereProbedPropDiameter = 0;
          internal const int iSphereProbedPropCentre = 1;
          internal const int iSphereProbedPropSphericity = 2;

          internal const int iTorusFeatCentre = 0;
          internal const int iTorusFeatLine = 1;
          internal const int iTorusFeatTorus = 2;
          internal const int iTorusProbedPropDiamMajor = 0;
          internal const int iTorusProbedPropDiamMinor = 1;
          internal const int iTorusProbedPropCentre = 2;
          internal const int iTorusProbedPropDirection = 3;
          internal const int iTorusProbedPropProfile = 4;

          internal const int iCylinderFeatAxis = 0;
          internal const int iCylinderFeatCylinder = 1;
          internal const int iCylinderProbedPropDiameter = 0;
          internal const int iCylinderProbedPropCylindricity = 1;
          internal const int iCylinderProbedPropDirVector = 2;
          internal const int iCylinderProbedParamBasePoint = 0;
          internal const int iCylinderProbedParamHeight = 1;

          /// <summary>
          /// Every compound group shares Plane 0 and NormalAxis 1 from these two constants, so each
          /// compound shape's own features begin at 2. Prop numbering restarts at 0, and
          /// NormalVector sits at 3, 2 or 4 depending on the shape.
          /// </summary>
          internal const int iCompoundFeatPlane = 0;
          internal const int iCompoundFeatNormalAxis = 1;
          internal const int iCompoundCircleFeatCircle = 2;
          internal const int iCompoundCircleFeatCentre = 3;
          internal const int iCompoundCirclePropCentre = 0;
          internal const int iCompoundCirclePropDiameter = 1;
          internal const int iCompoundCirclePropCircularity = 2;
          internal const int iCompoundCirclePropNormalVector = 3;

          /// <summary>
          /// Compound ellipse features run from 2 to 5.
          /// </summary>
          internal const int iCompoundEllipseFeatEllipse = 2;
          internal const int iCompoundEllipseFeatCentre = 3;
          internal const int iCompoundEllipseFeatMainAxis = 4;
          internal const int iCompoundEllipseFeatMinorAxis = 5;
          internal const int iCompoundEllipsePropCentre = 0;
          internal const int iCompoundEllipsePropMajorAxisLength = 1;
          internal const int iCompoundEllipsePropMinorAxisLength = 2;
          internal const int iCompoundEllipsePropProfile = 3;
          internal const int iCompoundEllipsePropNormalVector = 4;
          internal const int iCompoundEllipsePropMainAxis = 5;
          internal const int iCompoundLineFeatLine = 2;
          internal const int iCompoundLineParamCentroid = 0;
          internal const int iCompoundLinePropDirection = 0;
          internal const int iCompoundLinePropStraightness = 1;
          internal const int iCompoundLinePropNormalVector = 2;

          internal const int iCompoundPolygonFeatPolygon = 2;
          internal const int iCompoundPolygonFeatCentre = 3;
          internal const int iCompoundPolygonFeatMainAxis = 4;
          /// <summary>
          /// ParamSides is the only Param constant in the compound polygon group.
          /// </summary>
          internal const int iCompoundPolygonParamSides = 0;
          internal const int iCompoundPolygonPropCentre = 0;
          internal const int iCompoundPolygonPropInnerDiameter = 1;
          internal const int iCompoundPolygonPropOuterDiameter = 2;
          internal const int iCompoundPolygonPropProfile = 3;
          internal const int iCompoundPolygonPropNormalVector = 4;
          internal const int iCompoundPolygonPropMainAxis = 5;

          internal const int iCompoundRectangleFeatRectangle = 2;
          internal const int iCompoundRectangleFeatCentre = 3;
          internal const int iCompoundRectangleFeatMainAxis = 4;
          internal const int iCompoundRectangleFeatSmallAxis = 5;
          internal const int iCompoundRectanglePropCentre = 0;
          internal const int iCompoundRectanglePropWidth = 1;
          internal const int iCompoundRectanglePropLength = 2;
          internal const int iCompoundRectanglePropProfile = 3;
          internal const int iCompoundRectanglePropNormalVector = 4;
          internal const int iCompoundRectanglePropMainAxis = 5;

          /// <summary>
          /// Compound slot features run from 2 to 7, the widest compound range.
          /// </summary>
          internal const int iCompoundSlotFeatSlot = 2;
          internal const int iCompoundSlotFeatCentre = 3;
          internal const int iCompoundSlotFeatCentre1 = 4;
          internal const int iCompoundSlotFeatCentre2 = 5;
          internal const int iCompoundSlotFeatMainAxis = 6;
          internal const int iCompoundSlotFeatSmallAxis = 7;
          internal const int iCompoundSlotPropCentre = 0;
          internal const int iCompoundSlotPropLength = 1;
          internal const int iCompoundSlotPropRadius = 2;
          internal const int iCompoundSlotPropProfile = 3;
          internal const int iCompoundSlotPropNormalVector = 4;
          internal const int iCompoundSlotPropMainAxis = 5;

          /// <summary>
          /// Features 0 to 7 are the alignment, planes X to Z, axes X to Z, and the origin.
          /// </summary>
          internal const int iAlingmentFeatAlignment = 0;
          internal const int iAlingmentFeatPlaneX = 1;
          internal const int iAlingmentFeatPlaneY = 2;
          internal const int iAlingmentFeatPlaneZ = 3;
          internal const int iAlingmentFeatAxisX = 4;
          internal const int iAlingmentFeatAxisY = 5;
          internal const int iAlingmentFeatAxisZ = 6;
          internal const int iAlingmentFeatOrigin = 7;

          /// <summary>
          /// Params here start at 1 with no Param 0, while the links start at 0.
          /// </summary>
          internal const int iAlignmentFromGeomParamMainPlane = 1;
          internal const int iAlignmentFromGeomParamMainAxis = 2;
          internal const int iAlignmentFromGeomParamOrigin = 3;
          internal const int iAlignmentFromGeomLinkPlane = 0;
          internal const int iAlignmentFromGeomLinkLine = 1;
          internal const int iAlignmentFromGeomLinkPoint = 2;

          /// <summary>
          /// The point property and the point feature both use position 0.
          /// </summary>
          internal const int iPointPIPropPoint = 0;
          internal const int iPointPIFeatPoint = 0;
          internal const int iPointProjectedOnLineLinkPoint = 0;
          internal const int iPointProjectedOnLineLinkLine = 1;
          internal const int iPointInter2LinesProjectedLinkPlane = 0;
          internal const int iPointInter2LinesProjectedLinkLine1 = 1;
          internal const int iPointInter2LinesProjectedLinkLine2 = 2;
          internal const int iPointProjectedOnPlaneLinkPlane = 0;
          internal const int iPointProjectedOnPlaneLinkPoint = 1;
          internal const int iPointMiddleLinkPoint1 = 0;
          internal const int iPointMiddleLinkPoint2 = 1;
          internal const int iPointCrossPlaneLineLinkPlane = 0;
          internal const int iPointCrossPlaneLineLinkLine = 1;
          internal const int iPointInter2Lines3DLinkLine1 = 0;
          internal const int iPointInter2Lines3DLinkLine2 = 1;

          /// <summary>
          /// The angle property is 0 and the two-line links are 1 and 2, yet the two-plane,
          /// two-vector and plane-line links start at 0.
          /// </summary>
          internal const int iMeasuredAnglePIPropAngle = 0;
          internal const int iMeasuredAngle2LinesLinkLine1 = 1;
          internal const int iMeasuredAngle2LinesLinkLine2 = 2;
          internal const int iMeasuredAngle2PlanesLinkPlane1 = 0;
          internal const int iMeasuredAngle2PlanesLinkPlane2 = 1;
          internal const int iMeasured3DAngle2VectorsLinkVector1 = 0;
          internal const int iMeasured3DAngle2VectorsLinkVector2 = 1;
          internal const int iMeasured3DAnglePlaneLineLinkPlane = 0;
          internal const int iMeasured3DAnglePlaneLineLinkVector = 1;

          internal const int iMeasuredDistancePropDistance = 0;
          /// <summary>
          /// Point-line and point-plane both put the point at 1 and the other entity at 0, whatever
          /// order the constants are listed in.
          /// </summary>
          internal const int iMeasuredDictance2PointsLinkPoint1 = 0;
          internal const int iMeasuredDictance2PointsLinkPoint2 = 1;
          internal const int iMeasuredDictancePointLineLinkPoint = 1;
          internal const int iMeasuredDictancePointLineLinkLine = 0;
          internal const int iMeasuredDictancePointPlaneLinkPlane = 0;
          internal const int iMeasuredDictancePointPlaneLinkPoint = 1;
          /// <summary>
          /// GDT links skip 3: primary datum is 1, secondary datum 2, feature 4. The other GDT
          /// positions run from 1 to 4, with the feature at 2.
          /// </summary>
          internal const int iGDTControlFrame = 1;
          internal const int iGDTFeature = 2;
          internal const int iGDTPrimaryDatum = 3;
          internal const int iGDTSecondaryDatum = 4;
          internal const int iGDTLinkPrimaryDatum = 1;
          internal const int iGDTLinkSecondaryDatum = 2;
          internal const int iGDTLinkFeature = 4;
     };
}
