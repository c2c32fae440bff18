/*
 * Holds the shared string tokens, numeric limits and conversion factors that the DMIS add-in
 * reads. These are upper-case DMIS keywords and label prefixes, a few mixed-case keys,
 * slash-joined parameter paths with their default ranges and UI flags, minimum point counts per
 * geometry, and degree/radian factors. Every member is a compile-time const on a static class, so
 * there is no instance, no mutable state and no initialization order to respect. Several composite
 * values are concatenated from other constants, so editing a base keyword also changes every path
 * built from it.
 */
using System;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    static class DMISConst
    {
        /// <summary>
        /// Two characters, carriage return then line feed, so text split only on "\n" would leave a
        /// trailing "\r" on each piece.
        /// </summary>
        internal const string scEndOfLine = "\r\n";
        /// <summary>
        /// The comment marker on the next line begins with this same character, so a plain
        /// starts-with or contains test for "$" also matches "$$". Telling the two apart needs the
        /// longer "$$" tested first.
        /// </summary>
        internal const string scLineContinueSymbol = "$";
        internal const string scCommentSymbol = "$$";
        
        internal const string scAlignmentPoint = "ALIGN_PNT";

        /// <summary>
        /// scAngle ("ANGL") is a prefix of ANGLB, ANGLR and ANGLE, so a prefix match against it
        /// would also accept those three tokens. Only whole-token comparison keeps the four apart.
        /// </summary>
        internal const string scAngleB = "ANGLB";
        internal const string scAngleR = "ANGLR";
        internal const string scAngleTol = "ANGLE";
        internal const string scAngle = "ANGL";

        internal const string scApproachDistance = "APPRCH";

        internal const string scArc = "ARC";

        internal const string scAssignment = "ASSIGN";

        internal const string scBestFit = "BF";
        internal const string scBounded = "BND";

        internal const string scCartesian = "CART";
        internal const string scCadDatum = "CAD_DATUM";

        internal const string scCircle = "CIRCLE";
        internal const string scCone = "CONE";

        /// <summary>
        /// Includes its enclosing single quotes, so it is a different string from c_compare further
        /// down and won't equal an unquoted COMPARE token.
        /// </summary>
        internal const string scCompareString = "\'COMPARE\'";
        internal const string scConstruction = "CONST";

        internal const string scTolBilateral = "CORTOL";
        internal const string scParallelLines = "CPARLN";
        internal const string scTolCircularity = "CIRLTY";
        internal const string scscCircularRunout = "CRNOUT";
        internal const string scConcentricity = "CONCEN";

        internal const string scCurve = "CURVE";
        internal const string scTolCylindricity = "CYLCTY";
        internal const string scCylinder = "CYLNDR";

        /// <summary>
        /// Label prefixes come in nominal/actual pairs where the actual form is the nominal one
        /// with "A" appended: D/DA, F/FA, M/MA, T/TA and P/PA. "D" is also the start of DA, DAT,
        /// DATDEF and DATSET, so prefix matching has to try longer tokens before shorter ones.
        /// </summary>
        internal const string scDatumLabelNominal = "D";
        internal const string scDatumLabelActual = "DA";

        internal const string scDatum = "DAT";
        internal const string scDatumDefenition = "DATDEF";
        internal const string scDatumSetup = "DATSET";
        internal const string scDeclare = "DECL";
        internal const string scDiameter = "DIAM";
        internal const string scDistance = "DISTB";
        internal const string scDistanceWRT = "DISTWRT";
        internal const string scDMISProgram = "DMISMN";
        internal const string scDME = "DME";

        internal const string scReal = "REAL";

        internal const string scFileEnd = "ENDFIL";
        internal const string scEllipse = "ELLIPS";
        internal const string scEndMeasure = "ENDMES";

        internal const string scFeatureLabelNominal = "F";
        internal const string scFeatureLabelActual = "FA";

        internal const string scFeature = "FEAT";
        internal const string scFeedRate = "FEDRAT";
        internal const string scFinePositioning = "FINPOS";
        internal const string scFitZone = "FZ";
        internal const string scTolFlatness = "FLAT";
        internal const string scFly = "FLY";

        internal const string scHelical = "HELICAL";

        internal const string scTolStraightness = "STRGHT";
        internal const string scIncremental = "INCR";
        internal const string scInner = "INNER";
        internal const string scIntersectionOf = "INTOF";
        internal const string scInchesPerMinute = "IPM";
        internal const string scInchesPerSecond = "IPS";

        internal const string scGoto = "GOTO";
        internal const string scGeneralSurface = "GSURF";
        internal const string scGenericCurve = "GCURVE";

        internal const string scLine = "LINE";
        internal const string scLine2Line = "LN2LN";
        internal const string scLocate = "LOCATE";

        internal const string scMatingLabelNominal = "M";
        internal const string scMatingLabelActual = "MA";

        internal const string scMatdef = "MATDEF";
        internal const string scMeasure = "MEAS";
        internal const string scMeasuringVelocity = "MESVEL";
        internal const string scMiddlePoint = "MIDPT";
        internal const string scMiddlePlane = "MIDPL";
        internal const string scMillimetersPerSecond = "MMPS";
        internal const string scMetersPerMinute = "MPM";

        internal const string scNominal = "NOMINL";
        internal const string scNoRotation = "NOROT";
        internal const string scNoTranslation = "NOTRAN";

        internal const string scOff = "OFF";
        internal const string scOn = "ON";
        internal const string scOuter = "OUTER";
        internal const string scOutput = "OUTPUT";

        internal const string scParallelTo = "PARTO";
        internal const string scPath = "PATH";
        internal const string scParallel = "PARLEL";
        internal const string scParallelPlane = "PARPLN";
        internal const string scPerpendicular = "PERP";
        internal const string scPerpendicularTo = "PERPTO";
        internal const string scPierce = "PIERCE";
        internal const string scPlane = "PLANE";
        internal const string scPoint = "POINT";
        internal const string scPolar = "POL";
        internal const string scProfileSurface = "PROFS";
        internal const string scProfileLine = "PROFL";
        internal const string scPositioningVelocity = "POSVEL";
        internal const string scProjectPoint = "PROJPT";
        internal const string scPathMeasure = "PAMEAS";
        internal const string scPointMeasure = "PTMEAS";
        internal const string scProjectLine = "PROJLI";
        internal const string scPoint2Line = "PT2LN";
        internal const string scPoint2Plane = "PT2PL";
        internal const string scPoint2Point = "PT2PT";

        internal const string scRadialTol = "RADIAL";
        internal const string scRetractDistance = "RETRCT";
        internal const string scRectangle = "RCTNGL";

        internal const string scPointDatum = "POINT_DATUM";
        internal const string scSearchDistance = "SEARCH";
        
        internal const string scSphere = "SPHERE";
        /// <summary>
        /// Only the actual form of the sensor label is defined here, with no matching nominal
        /// constant in this class.
        /// </summary>
        internal const string scSensorLabelActual = "SA";
        internal const string scSensorSetting = "SNSET";
        internal const string scSensorSelect = "SNSLCT";

        internal const string scToleranceLabelNominal = "T";
        internal const string scToleranceLabelActual = "TA";

        internal const string scPathLabelNominal = "P";
        internal const string scPathLabelActual = "PA";

        internal const string scPTData = "PTDATA";
        internal const string scTangentPlane = "TANGPL";
        internal const string scThrough = "THRU";
        internal const string scTolerance = "TOL";
        internal const string scTorus = "TORUS";
        internal const string scText = "TEXT";
        internal const string scTranslation = "TRANS";

        internal const string scUnbounded = "UNBND";

        /// <summary>
        /// Axis tokens come as a single axis, a two-axis pair (XY, YZ, ZX) and, for X only, a
        /// three-axis form. Only the single-axis directions have minus variants, each being the
        /// plus token with a leading "-", e.g. "-" + scXDirPlus equals scXDirMinus.
        /// </summary>
        internal const string scXaxis = "XAXIS";
        internal const string scXYaxis = "XYAXIS";
        internal const string scXYZaxi = "XYZAXI";
        internal const string scXDirPlus = "XDIR";
        internal const string scXDirMinus = "-XDIR";
        internal const string scXYDirPlus = "XYDIR";
        internal const string scXYZDirPlus = "XYZDIR";
        internal const string scXOrigin = "XORIG";

        internal const string scYaxis = "YAXIS";
        internal const string scYZaxis = "YZAXIS";
        internal const string scYDirPlus = "YDIR";
        internal const string scYDirMinus = "-YDIR";
        internal const string scYZDirPlus = "YZDIR";
        internal const string scYOrigin = "YORIG";

        internal const string scZaxis = "ZAXIS";
        internal const string scZXaxis = "ZXAXIS";
        internal const string scZDirPlus = "ZDIR";
        internal const string scZDirMinus = "-ZDIR";
        internal const string scZXDirPlus = "ZXDIR";
        internal const string scZOrigin = "ZORIG";

        /// <summary>
        /// Mixed-case keys, one containing a dot, unlike the upper-case tokens above. A
        /// case-sensitive comparison against upper-cased text will not match them.
        /// </summary>
        internal const string scProbingDepth                = "ProbingDepth";
        internal const string scUseProbingDepth             = "UseProbingDepth";
        internal const string scScanSpeed                   = "ScanPar.Speed";

        internal const string c_save                        = "SAVE";
        internal const string c_recall                      = "RECALL";
        internal const string c_compare                     = "COMPARE";
        internal const string c_geom_alg                    = "GEOALG";

        internal const string c_mode                        = "MODE";
        internal const string c_manual                      = "MAN";
        internal const string c_program                     = "PROG";

        internal const string c_eliminate                   = "ELIMINATE";
        internal const string c_filter                      = "FILTER";

        /// <summary>
        /// These two and the three Master keys below are mixed case, unlike the upper-case keywords
        /// around them.
        /// </summary>
        internal const string c_compare_on                  = "CompareOn";
        internal const string c_compare_off                 = "CompareOff";

        internal const string c_local                       = "LOCAL";
        internal const string c_master                      = "MST";
        internal const string c_concatenate                 = "CONCAT";

        internal const string c_name                        = "MasterName";
        internal const string c_instance                    = "MasterInstance";
        internal const string c_count                       = "MasterCount";


        internal const string c_scan_velocity               = "SCNVEL";

        internal const string c_distance                    = "DISTANCE";

        /// <summary>
        /// Holds the same text as scMillimetersPerSecond, so either constant gives an identical
        /// comparison result.
        /// </summary>
        internal const string c_mmps                        = "MMPS";

        /// <summary>
        /// The length-unit names follow UNITS, and the three angle tokens ANGDEC, ANGDMS and ANGRAD
        /// come after them.
        /// </summary>
        internal const string c_units                       = "UNITS";
        internal const string c_mm                          = "MM";
        internal const string c_cm                          = "CM";
        internal const string c_meter                       = "METER";
        internal const string c_inch                        = "INCH";
        internal const string c_feet                        = "FEET";

        internal const string c_angdec                      = "ANGDEC";
        internal const string c_angdms                      = "ANGDMS";
        internal const string c_angrad                      = "ANGRAD";

        /// <summary>
        /// Slash-joined paths folded at compile time, e.g. "SNSET/" + scApproachDistance becomes
        /// "SNSET/APPRCH" and "FEDRAT/" + scMeasuringVelocity becomes "FEDRAT/MESVEL". The prefixes
        /// are literals rather than scSensorSetting or scFeedRate, and probing depth uses the
        /// literal "DEPTH". Editing a named keyword above therefore affects only the five paths
        /// that reference one: approach, search, retract, mesvel and posvel.
        /// </summary>
        internal const string c_cmm_param_approach_distance = "SNSET/" + scApproachDistance;
        internal const string c_cmm_param_search_distance  = "SNSET/" + scSearchDistance;
        internal const string c_cmm_param_retract_distance  = "SNSET/" + scRetractDistance;
        internal const string c_cmm_param_probing_depth     = "SNSET/" + "DEPTH";
        internal const string c_cmm_param_finpos            = "FINEPOS/ENABLE";
        internal const string c_cmm_param_mesvel            = "FEDRAT/" + scMeasuringVelocity;
        internal const string c_cmm_param_posvel            = "FEDRAT/" + scPositioningVelocity;
        internal const string c_cmm_param_fly               = "FLY/RADIUS";

        /// <summary>
        /// Category names shared by the defaults below. Five parameters default to Distance
        /// (approach, search, retract, probing depth, fly), two to Velocity (mesvel, posvel) and
        /// one to Trigger (finpos), so changing one of these strings moves every parameter that
        /// points at it.
        /// </summary>
        internal const string c_cmm_param_category_distance = "Distance";
        internal const string c_cmm_param_category_velocity = "Velocity";
        internal const string c_cmm_param_category_trigger  = "Trigger";
        
        /// <summary>
        /// Each numeric parameter gets a min, max, increment, category, UI name and UI-accessible
        /// default. Approach distance spans 0.01 to 20.0, with increment 0.0 and UI access off by
        /// default.
        /// </summary>
        internal const double c_cmm_param_approach_distance_min_mm_default = 0.01;
        internal const double c_cmm_param_approach_distance_max_mm_default = 20.0;
        internal const double c_cmm_param_approach_distance_increment_default = 0.0;
        internal const string c_cmm_param_approach_distance_category_default = c_cmm_param_category_distance;
        internal const string c_cmm_param_approach_distance_ui_name = "";
        internal const bool c_cmm_param_approach_distance_ui_accesible_default = false;

        /// <summary>
        /// Same shape as approach distance, but with a wider upper bound of 50.0.
        /// </summary>
        internal const double c_cmm_param_search_distance_min_mm_default = 0.01;
        internal const double c_cmm_param_search_distance_max_mm_default = 50.0;
        internal const double c_cmm_param_search_distance_increment_default = 0.0;
        internal const string c_cmm_param_search_distance_category_default = c_cmm_param_category_distance;
        internal const string c_cmm_param_search_distance_ui_name = "";
        internal const bool c_cmm_param_search_distance_ui_accesible_default = false;

        internal const double c_cmm_param_retract_distance_min_mm_default = 0.01;
        internal const double c_cmm_param_retract_distance_max_mm_default = 20.0;
        internal const double c_cmm_param_retract_distance_increment_default = 0.0;
        internal const string c_cmm_param_retract_distance_category_default = c_cmm_param_category_distance;
        internal const string c_cmm_param_retract_distance_ui_name = "";
        internal const bool c_cmm_param_retract_distance_ui_accesible_default = false;

        /// <summary>
        /// Unlike the other distance ranges, the minimum here is 0.0 rather than 0.01, and the
        /// maximum is 1000.0.
        /// </summary>
        internal const double c_cmm_param_probing_depth_min_mm_default = 0.0;
        internal const double c_cmm_param_probing_depth_max_mm_default = 1000.0;
        internal const double c_cmm_param_probing_depth_increment_default = 0.0;
        internal const string c_cmm_param_probing_depth_category_default = c_cmm_param_category_distance;
        internal const string c_cmm_param_probing_depth_ui_name = "";
        internal const bool c_cmm_param_probing_depth_ui_accesible_default = false;

        /// <summary>
        /// The fly, mesvel and posvel names carry no _mm_ marker, unlike the four distance blocks
        /// above, so their names state no unit.
        /// </summary>
        internal const double c_cmm_param_fly_min_default = 0.01;
        internal const double c_cmm_param_fly_max_default = 20.0;
        internal const double c_cmm_param_fly_increment_default = 0.0;
        internal const string c_cmm_param_fly_categorie_default = c_cmm_param_category_distance;
        internal const string c_cmm_param_fly_ui_name = "";
        internal const bool c_cmm_param_fly_ui_accessible_default = false;

        /// <summary>
        /// Both velocity parameters share the same 0.01 to 200.0 range with increment 0.0.
        /// </summary>
        internal const double c_cmm_param_mesvel_min_default = 0.01;
        internal const double c_cmm_param_mesvel_max_default = 200.0;
        internal const double c_cmm_param_mesvel_increment_default = 0.0;
        internal const string c_cmm_param_mesvel_category_default = c_cmm_param_category_velocity;
        internal const string c_cmm_param_mesvel_ui_name = "";
        internal const bool c_cmm_param_mesvel_ui_accesible_default = false;

        internal const double c_cmm_param_posvel_min_default = 0.01;
        internal const double c_cmm_param_posvel_max_default = 200.0;
        internal const double c_cmm_param_posvel_increment_default = 0.0;
        internal const string c_cmm_param_posvel_category_default = c_cmm_param_category_velocity;
        internal const string c_cmm_param_posvel_ui_name = "";
        internal const bool c_cmm_param_posvel_ui_accesible_default = false;

        /// <summary>
        /// Fine positioning is the one parameter with no min, max or increment: it has only a
        /// category, a UI name and an access flag.
        /// </summary>
        internal const string c_cmm_param_finpos_categorie_default = c_cmm_param_category_trigger;
        internal const string c_cmm_param_finpos_ui_name = "";
        internal const bool c_cmm_param_finpos_ui_accesible_default = false;
        
        internal const string scMajor = "MAJOR";
        internal const string scMinor = "MINOR";


        #region NUMBERS_OF_POINTS
        /// <summary>
        /// Minimum point counts by geometry name, from 1 for a point up to 9 for a torus. Cone,
        /// cylinder and slot share 6, ellipse and rectangle share 5, and circle and plane share 3.
        /// </summary>
        internal const int lPointsMinimumCircle = 3;
        internal const int lPointsMinimumCone = 6;
        internal const int lPointsMinimumCylinder = 6;
        internal const int lPointsMinimumEllipse = 5;
        internal const int lPointsMinimumLine = 2;
        internal const int lPointsMinimumPlane = 3;
        internal const int lPointsMinimumPoint = 1;
        internal const int lPointsMinimumSlot = 6;
        internal const int lPointsMinimumSphere = 4;
        internal const int lPointsMinimumRectangle = 5;
        internal const int lPointsMinimumTorus = 9;
        #endregion NUMBERS_OF_POINTS

        internal const int max_line_length = 80;
        /// <summary>
        /// Math.PI is a double, so each division is floating-point and 180 / Math.PI is about
        /// 57.2958 rather than an integer result. For example, 90 * deg_to_rad gives about 1.5708,
        /// and multiplying that by rad_to_deg gives back 90 up to rounding.
        /// </summary>
        internal const double rad_to_deg = 180 / Math.PI;
        internal const double deg_to_rad = Math.PI / 180;

        /// <summary>
        /// Lower-case keys, and == on strings is case-sensitive, so differently cased text will not
        /// match them that way.
        /// </summary>
        internal const string btc_cmmonline = "cmmonline";
        internal const string btc_startcmm = "startcmmmanual";
        internal const string btc_inspectnew = "inspectnew";
        internal const string btc_repeat = "repeat";
        internal const string btc_comparator = "comparatorstate";
        internal const string btc_statusmessage = "statusmessagetype";

        /// <summary>
        /// The last four keys are "do" followed by the upper-case format names below, e.g. "do" +
        /// btc_xml equals btc_do_xml.
        /// </summary>
        internal const string btc_do_output = "dooutput";
        internal const string btc_do_report = "doreport";
        internal const string btc_do_xml = "doXML";
        internal const string btc_do_aims = "doAIMS";
        internal const string btc_do_dta = "doDTA";
        internal const string btc_do_qdas = "doQDAS";
        
        internal const string btc_input = "input";
        internal const string btc_output = "output";
        internal const string btc_report = "report";
        internal const string btc_actual = "actual";
        internal const string btc_listing = "listing";

        internal const string btc_xml = "XML";
        internal const string btc_aims = "AIMS";
        internal const string btc_dta = "DTA";
        internal const string btc_qdas = "QDAS";

        internal const string btc_statusmessagevalue = "3";

        /// <summary>
        /// On and off are kept as the text "1" and "0", not as ints or bools, so they are compared
        /// or written as strings.
        /// </summary>
        internal const string btc_turnon = "1";
        internal const string btc_turnoff = "0";
        /// <summary>
        /// Carries literal double quotes around Measure, whereas scCompareString uses single
        /// quotes.
        /// </summary>
        internal const string btc_comparator_measure = "\"Measure\"";
        /// <summary>
        /// LMC, MMC and RFS are the usual tolerancing abbreviations for least material, maximum
        /// material and regardless of feature size, while MAX is a separate token.
        /// </summary>
        internal const string material_condition_least = "LMC";
        internal const string material_condition_maximum = "MMC";
        internal const string material_condition_regardless = "RFS";
        internal const string material_condition_max = "MAX";
    }
}
