using System;
using pwiCOMGeometry;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.Common
{
    /// <summary>
    /// Implements mapping b/w various enumerations used in PowerINSPECT and its Add-ins
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class TypeMapper
    {
        /// <summary>
        /// Maps a dmis type of material side into a form used in PowerINSPECT
        /// </summary>
        /// <param name="a_side">
        /// DMIS material side
        /// </param>
        /// <returns>
        /// PowerINSPECT material side
        /// </returns>
        public static global::PowerINSPECT.PWI_MaterialSide dmis2pi_material_side(dmisMaterialSide a_side)
        {
            // Unknown or out-of-range DMIS values fall to UNDEFINED, the same as an explicit
            // UNDEFINED, so the caller cannot tell them apart.
            switch (a_side)
            {
                case dmisMaterialSide.INNER:
                    return global::PowerINSPECT.PWI_MaterialSide.PWI_MATERIAL_SIDE_INNER;

                case dmisMaterialSide.OUTER:
                    return global::PowerINSPECT.PWI_MaterialSide.PWI_MATERIAL_SIDE_OUTER;

                case dmisMaterialSide.UNDEFINED:
                    return global::PowerINSPECT.PWI_MaterialSide.PWI_MATERIAL_SIDE_UNDEFINED;

                default:
                    return global::PowerINSPECT.PWI_MaterialSide.PWI_MATERIAL_SIDE_UNDEFINED;
            }
        }

        /// <summary>
        /// Maps PowerINSPECT material side type into a dmis variant
        /// </summary>
        /// <param name="a_side">
        /// PowerINSPECT material side type
        /// </param>
        /// <returns>
        /// DMIS material side
        /// </returns>
        public static dmisMaterialSide pi2dmis_material_side(global::PowerINSPECT.PWI_MaterialSide a_side)
        {
            // This mapping is not the inverse of dmis2pi_material_side: a PowerINSPECT UNDEFINED
            // side becomes INNER, and only values outside the three known members reach UNDEFINED.
            switch (a_side)
            {
                case global::PowerINSPECT.PWI_MaterialSide.PWI_MATERIAL_SIDE_INNER:
                    return dmisMaterialSide.INNER;

                case global::PowerINSPECT.PWI_MaterialSide.PWI_MATERIAL_SIDE_OUTER:
                    return dmisMaterialSide.OUTER;

                // UNDEFINED maps to INNER here, so exporting and re-importing a side with no
                // defined material turns it into INNER.
                case global::PowerINSPECT.PWI_MaterialSide.PWI_MATERIAL_SIDE_UNDEFINED:
                    return dmisMaterialSide.INNER;

                default:
                    return dmisMaterialSide.UNDEFINED;
            }
        }

        /// <summary>
        /// Label types ending in A (FA, TA, SA) name actual definitions and their plain forms (F,
        /// T, S) name nominal ones; every other label type, including UNDEF, DAT and the V, D and P
        /// families, is treated as nominal.
        /// </summary>
        public static dmisDefinitionType label_type2def_type(dmisLabelType a_label_type)
        {
            switch (a_label_type)
            {
                case dmisLabelType.F:
                case dmisLabelType.T:
                case dmisLabelType.S:
                    return dmisDefinitionType.NOMINAL;

                case dmisLabelType.FA:
                case dmisLabelType.TA:
                case dmisLabelType.SA:
                    return dmisDefinitionType.ACTUAL;

                default:
                    return dmisDefinitionType.NOMINAL;
            }
        }

        /// <summary>
        /// Maps a dmis tolerance value coordinates into a dmis coordinate system
        /// that tolerance values varies along: cartesian or polar
        /// </summary>
        /// <param name="a_tol_coord_type">
        /// dmis tolerance value coordinate (for example, XAXIS or YAXIS)
        /// </param>
        /// <returns>
        /// Coordinate system used for the corresponding coordinate (e.g. CARTESIAN or POLAR)
        /// </returns>
        public static dmisCoordinateSystem tol_coord_type_to_cood_type(dmisTolCorType a_tol_coord_type)
        {
            // Any value not listed falls back to CARTESIAN, so a new tolerance coordinate added to
            // dmisTolCorType is silently treated as cartesian until a case is added here.
            switch (a_tol_coord_type)
            {
                case dmisTolCorType.XAXIS:
                case dmisTolCorType.YAXIS:
                case dmisTolCorType.ZAXIS:
                    return dmisCoordinateSystem.CARTESIAN;

                case dmisTolCorType.RADIAL:
                case dmisTolCorType.RADIUS:
                case dmisTolCorType.ANGLE:
                    return dmisCoordinateSystem.POLAR;

                default:
                    return dmisCoordinateSystem.CARTESIAN;
            }
        }

        /// <summary>
        /// Maps a dmis tolerance value coordinate into an index of that coordinate.
        /// </summary>
        /// <param name="a_tol_coord_type">
        /// dmis tolerance value coordinate (for example, XAXIS or YAXIS)
        /// </param>
        /// <returns>
        /// Index of the corresponding coordinate (e.g. COORD_FIRST or COORD_THREE)
        /// </returns>
        public static dmisCoordinateIndex tol_coord_type_to_cood_idx(dmisTolCorType a_tol_coord_type)
        {
            // RADIUS has no case and takes the default, so it gets the same index as RADIAL,
            // COORD_FIRST, while tol_coord_type_to_cood_type still classes it as POLAR.
            switch (a_tol_coord_type)
            {
                case dmisTolCorType.XAXIS:
                    return dmisCoordinateIndex.COORD_FIRST;

                case dmisTolCorType.YAXIS:
                    return dmisCoordinateIndex.COORD_TWO;

                case dmisTolCorType.ZAXIS:
                    return dmisCoordinateIndex.COORD_THREE;

                // For polar tolerances the index is given in DMIS order, radial first and angle
                // second; dmis2pi_coord_index swaps these two when they are turned into
                // PowerINSPECT slots.
                case dmisTolCorType.RADIAL:
                    return dmisCoordinateIndex.COORD_FIRST;

                case dmisTolCorType.ANGLE:
                    return dmisCoordinateIndex.COORD_TWO;

                default:
                    return dmisCoordinateIndex.COORD_FIRST;
            }
        }

        /// <summary>
        /// Maps a dmis coordinate system (e.g. CARTESIAN) into a corresponding
        /// PowerINSPECT coordinate system
        /// </summary>
        /// <param name="a_dmis_coord_system">
        /// dmis coordinate system to map, for example CARTESIAN
        /// </param>
        /// <returns>
        /// Corresponding PowerINSPECT coordinate system type
        /// </returns>
        public static geomPoint3DCoordinateType dmis2pi_coord_system_type(dmisCoordinateSystem a_dmis_coord_system)
        {
            // POLAR maps to the Tolerance coordinate type rather than to a polar type, and
            // pi2dmis_coord_system_type maps Tolerance back to POLAR, so these two methods
            // round-trip CARTESIAN and POLAR.
            switch (a_dmis_coord_system)
            {
                case dmisCoordinateSystem.CARTESIAN:
                    return geomPoint3DCoordinateType.geomPoint3DCoordinateTypeCartesian;

                case dmisCoordinateSystem.POLAR:
                    return geomPoint3DCoordinateType.geomPoint3DCoordinateTypeTolerance;

                default:
                    return geomPoint3DCoordinateType.geomPoint3DCoordinateTypeCartesian;
            }
        }

        /// <summary>
        /// Maps a PowerINSPECT coordinate system type into a dmis coordinate system
        /// </summary>
        /// <param name="a_pi_coord_system">
        /// PowerINSPECT coordinate system type, for example geomPoint3DCoordinateTypeCartesian
        /// </param>
        /// <returns>
        /// Corresponding dmis coordinate system
        /// </returns>
        public static dmisCoordinateSystem pi2dmis_coord_system_type(geomPoint3DCoordinateType a_pi_coord_system)
        {
            switch (a_pi_coord_system)
            {
                case geomPoint3DCoordinateType.geomPoint3DCoordinateTypeCartesian:
                    return dmisCoordinateSystem.CARTESIAN;

                case geomPoint3DCoordinateType.geomPoint3DCoordinateTypeTolerance:
                    return dmisCoordinateSystem.POLAR;

                default:
                    return dmisCoordinateSystem.CARTESIAN;
            }
        }

        /// <summary>
        /// Returns a zero-based PowerINSPECT coordinate slot. Cartesian keeps the DMIS order (X=0,
        /// Y=1, Z=2). Polar swaps the first two, so a DMIS radial value (COORD_FIRST) goes to slot
        /// 1 and an angle (COORD_TWO) goes to slot 0. Any combination not handled returns 0.
        /// </summary>
        public static int dmis2pi_coord_index(dmisCoordinateSystem a_dmis_coord_system, dmisCoordinateIndex a_dmis_coord_index)
        {
            switch (a_dmis_coord_system)
            {
                case dmisCoordinateSystem.CARTESIAN:
                    switch (a_dmis_coord_index)
                    {
                        case dmisCoordinateIndex.COORD_FIRST: return 0;
                        case dmisCoordinateIndex.COORD_TWO: return 1;
                        case dmisCoordinateIndex.COORD_THREE: return 2;
                    }
                    break;

                case dmisCoordinateSystem.POLAR:
                    switch (a_dmis_coord_index)
                    {
                        case dmisCoordinateIndex.COORD_FIRST: return 1;
                        case dmisCoordinateIndex.COORD_TWO: return 0;
                        case dmisCoordinateIndex.COORD_THREE: return 2;
                    }
                    break;
            }

            return 0;
        }

        /// <summary>
        /// Maps dmis velocity units b/w mm/s, m/m, in/s and in/m
        /// to their textual representation
        /// </summary>
        /// <param name="a_vel_units"> 
        /// Value of velocity units in dmis form
        /// </param>
        /// <returns>
        /// String corresponding to the velocity units
        /// </returns>
        public static string dmis2pi_velocity_units(dmisVelocityUnits a_vel_units)
        {
            // An unmapped unit returns an empty string instead of throwing, so callers have to
            // check for "" themselves.
            switch (a_vel_units)
            {
                case dmisVelocityUnits.IPM: return "in/m";
                case dmisVelocityUnits.IPS: return "in/s";
                case dmisVelocityUnits.MMPS: return "mm/s";
                case dmisVelocityUnits.MPM: return "m/m";
            }
            return "";
        }

        /// <summary>
        /// Maps dmis distance units in the form of a numeric code
        /// to their textual representation
        /// </summary>
        /// <param name="distance_units"> 
        /// Value of units in dmis form
        /// </param>
        /// <returns>
        /// String corresponding to the direction unit code
        /// </returns>
        public static string dmis2pi_distance_units_str(dmisDistanceUnits distance_units)
        {
            // UNDEFINED and any unlisted value return "". The strings match the keys accepted by
            // pi2dmis_distance_units, so the two methods round-trip.
            switch (distance_units)
            {
                case dmisDistanceUnits.CM: return "cm";
                case dmisDistanceUnits.INCH: return "in";
                case dmisDistanceUnits.METER: return "m";
                case dmisDistanceUnits.MM: return "mm";
                case dmisDistanceUnits.FEET: return "ft";
            }
            return "";
        }

        /// <summary>
        /// Maps PowerINSPECT distance units b/w metric and 
        /// imperial to their textual representation used by dmis
        /// </summary>
        /// <param name="pi_units"> 
        /// Value of units used in PowerINSPECT
        /// </param>
        /// <returns>
        /// String corresponding to the PI unit code
        /// </returns>
        public static string pi_units_to_str(PWIMATHBOXLib.PWI_Units pi_units)
        {
            // Every unit except inch, UNDEFINED included, is written as "mm".
            if (pi_units == PWIMATHBOXLib.PWI_Units.PWI_UNITS_INCH)
                return "in";
            else
                // Metric otherwise
                return "mm";
        }
        
        /// <summary>
        /// Maps dmis units to those used in PowerINSPECT
        /// </summary>
        /// <param name="dmis_units"> 
        /// Value of units in their DMIS representation
        /// </param>
        /// <returns>
        /// PI_Units corresponding to the direction unit code
        /// </returns>
        public static PWIMATHBOXLib.PWI_Units dmis2pi_distance_units(dmisDistanceUnits dmis_units)
        {
            // Only MM and INCH have PowerINSPECT equivalents. CM, METER and FEET map to UNDEFINED,
            // so callers must convert those values before using this result.
            switch (dmis_units)
            {
                case dmisDistanceUnits.MM: return PWIMATHBOXLib.PWI_Units.PWI_UNITS_MM;
                case dmisDistanceUnits.INCH: return PWIMATHBOXLib.PWI_Units.PWI_UNITS_INCH;
                default: return PWIMATHBOXLib.PWI_Units.PWI_UNITS_UNDEFINED;
            }
        }

        /// <summary>
        /// Maps distance units represented in textual form to dmis
        /// </summary>
        /// <param name="units"> 
        /// Value of direction units
        /// </param>
        /// <returns>
        /// dmisDistanceUnits corresponding to the PI units value
        /// </returns>
        public static dmisDistanceUnits pi2dmis_distance_units(string units)
        {
            // The match is exact and case-sensitive: "MM", "Inch" or an empty string all fall to
            // the MM default, as does null.
            switch (units)
            {
                case "cm": return dmisDistanceUnits.CM;
                case "in": return dmisDistanceUnits.INCH;
                case "m": return dmisDistanceUnits.METER;
                case "mm": return dmisDistanceUnits.MM;
                case "ft": return dmisDistanceUnits.FEET;
                default: return dmisDistanceUnits.MM;
            }
        }

        /// <summary>
        /// Maps dmis angle units to those used in PowerINSPECT.
        /// </summary>
        /// <param name="use_min_sec_angle"> 
        /// Whether to use 'Degrees, minutes, seconds' in dmis. If false - then use decimal degrees.
        /// </param>
        /// <returns>
        /// dmisAngleUnits corresponding to the direction unit
        /// </returns>
        public static dmisAngleUnits pi2dmis_angle_units(bool use_min_sec_angle)
        {
            // ANGRAD is never produced here; callers can only choose between decimal degrees and
            // degrees-minutes-seconds.
            if (use_min_sec_angle)
                return dmisAngleUnits.ANGDMS;
            else
                return dmisAngleUnits.ANGDEC;
        }

        /// <summary>
        /// Converts a group type into an equivalent entity type.
        /// </summary>
        /// <param name="a_group_type"> 
        /// Type of a group of items to convert to an entity type.
        /// </param>
        /// <returns>
        /// Corresponding entity type.
        /// </returns>
        public static global::PowerINSPECT.PWI_EntityItemType pi_group_to_entity_type(global::PowerINSPECT.PWI_GroupType a_group_type)
        {
            // Any group type not listed, for example one added later, is treated as a plain
            // feature.
            switch (a_group_type)
            {
                case global::PowerINSPECT.PWI_GroupType.PWI_GROUP_FEATURE:
                    return global::PowerINSPECT.PWI_EntityItemType.PWI_ENTITY_ITEM_FEATURE;

                case global::PowerINSPECT.PWI_GroupType.PWI_GROUP_SLOT:
                    return global::PowerINSPECT.PWI_EntityItemType.PWI_ENTITY_ITEM_SLOT;

                case global::PowerINSPECT.PWI_GroupType.PWI_GROUP_COMPOSITE_FEATURE:
                    return global::PowerINSPECT.PWI_EntityItemType.PWI_ENTITY_ITEM_COMPOSITE_FEATURE;

                case global::PowerINSPECT.PWI_GroupType.PWI_GROUP_POINT_FEATURE:
                    return global::PowerINSPECT.PWI_EntityItemType.PWI_ENTITY_ITEM_POINT_FEATURE;

                case global::PowerINSPECT.PWI_GroupType.PWI_GROUP_PIERCE:
                    return global::PowerINSPECT.PWI_EntityItemType.PWI_ENTITY_ITEM_PIERCE_CONSTRUCTION;

                case global::PowerINSPECT.PWI_GroupType.PWI_GROUP_ENDMEASUREMENTPOINT:
                    return global::PowerINSPECT.PWI_EntityItemType.PWI_ENTITY_ITEM_ENDMEASUREMENTPOINT;

                case global::PowerINSPECT.PWI_GroupType.PWI_GROUP_MEASUREMENTPOINT:
                    return global::PowerINSPECT.PWI_EntityItemType.PWI_ENTITY_ITEM_MEASUREMENTPOINT;

                case global::PowerINSPECT.PWI_GroupType.PWI_GROUP_STARTMEASUREMENTPOINT:
                    return global::PowerINSPECT.PWI_EntityItemType.PWI_ENTITY_ITEM_STARTMEASUREMENTPOINT;

                case global::PowerINSPECT.PWI_GroupType.PWI_GROUP_STATISTIC:
                    return global::PowerINSPECT.PWI_EntityItemType.PWI_ENTITY_ITEM_STATISTIC;

                case global::PowerINSPECT.PWI_GroupType.PWI_GROUP_TOLERANCE:
                    return global::PowerINSPECT.PWI_EntityItemType.PWI_ENTITY_ITEM_TOLERANCE;

                default:
                    return global::PowerINSPECT.PWI_EntityItemType.PWI_ENTITY_ITEM_FEATURE;
            }
        }

        /// <summary>
        /// Maps a dmis form of axis direction into a form used in PowerINSPECT.
        /// </summary>
        /// <param name="a_axis_direction">
        /// DMIS axis direction.
        /// </param>
        /// <returns>
        /// PowerINSPECT axis direction type.
        /// </returns>
        public static global::PowerINSPECT.PWI_MainDirection dmis2pi_axis_direction(dmisAxisDirection a_axis_direction)
        {
            // Unknown directions default to +Z.
            switch (a_axis_direction)
            {
                case dmisAxisDirection.XDIR:
                    return global::PowerINSPECT.PWI_MainDirection.PWI_MAIN_DIRECTION_XPLUS;

                case dmisAxisDirection.YDIR:
                    return global::PowerINSPECT.PWI_MainDirection.PWI_MAIN_DIRECTION_YPLUS;

                case dmisAxisDirection.ZDIR:
                    return global::PowerINSPECT.PWI_MainDirection.PWI_MAIN_DIRECTION_ZPLUS;

                case dmisAxisDirection.MINUS_XDIR:
                    return global::PowerINSPECT.PWI_MainDirection.PWI_MAIN_DIRECTION_XMINUS;

                case dmisAxisDirection.MINUS_YDIR:
                    return global::PowerINSPECT.PWI_MainDirection.PWI_MAIN_DIRECTION_YMINUS;

                case dmisAxisDirection.MINUS_ZDIR:
                    return global::PowerINSPECT.PWI_MainDirection.PWI_MAIN_DIRECTION_ZMINUS;

                default:
                    return global::PowerINSPECT.PWI_MainDirection.PWI_MAIN_DIRECTION_ZPLUS;
            }
        }
    }
}
