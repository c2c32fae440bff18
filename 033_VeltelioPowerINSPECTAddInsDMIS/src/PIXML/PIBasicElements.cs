/*
 * Turns PowerINSPECT XML nodes into small read-only parser objects, each constructor reading named
 * attributes from the node it is given and converting them with XmlConvert into strings, numbers,
 * enum values, points and vectors. Links, sequence items and properties derive from
 * ParserElementWithID, so they read UniqueID as well as their own attributes, and the base
 * constructor runs before the subclass body. ParserProperty1D and ParserProperty3D adjust values
 * as they read: a radius becomes a diameter, a slot width gains two radii, and spherical or
 * apparent-angle coordinates become cartesian, with conversions reported to
 * ErrorHandling.WarningTracker. All parsing happens in constructors, and the getters only return
 * stored fields. Nothing checks for missing attributes: the XmlAttributeCollection indexer returns
 * null for an absent name, so the following InnerText throws NullReferenceException during
 * construction.
 */
#pragma warning disable 1591

namespace Veltelio.PowerINSPECT.AddIns.DMIS.PIXML
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Xml;
    using PIEntityItemType = global::PowerINSPECT.PWI_EntityItemType;

    [ComVisible(false)]
    public class ParserElementWithDistanceUnits
    {
        public ParserElementWithDistanceUnits(XmlNode node)
        {
            // The Units text is stored exactly as written in the XML, with no parsing or check
            // against known unit names.
            m_units = node.Attributes["Units"].InnerText;
        }

        public string item_units
        {
            get
            {
                return m_units;
            }
        }

        protected string m_units;
    }

    [ComVisible(false)]
    public class ParserElementWithAngleUnits
    {
        public ParserElementWithAngleUnits(XmlNode node)
        {
            // Only the raw text is stored here, so a malformed value does not fail construction;
            // the error appears when item_units is first read.
            m_units = node.Attributes["AnglesWithMinutes"].InnerText;
        }

        public bool item_units
        {
            get
            {
                // Convert.ToBoolean accepts only "True" or "False" in any case, with surrounding
                // whitespace allowed, and throws FormatException on "1" or "0", which XmlConvert
                // would accept. The text is parsed again on every read.
                return Convert.ToBoolean(m_units);
            }
        }

        protected string m_units;
    }

    [ComVisible(false)]
    public class ParserElementWithID : ParserElementWithName
    {
        public ParserElementWithID(XmlNode xndItem)
            :
            base(xndItem)
        {
            // Runs after the base constructor, so the base's attributes are read first; a missing
            // UniqueID fails the whole construction.
            m_sItemID = xndItem.Attributes["UniqueID"].InnerText;
        }

        public string ItemID
        {
            get
            {
                return m_sItemID;
            }
        }

        private string m_sItemID;
    }

    [ComVisible(false)]
    public class ParserSequenceItem : ParserElementWithID
    {
        public ParserSequenceItem(XmlNode xndItem)
            :
            base(xndItem)
        {
            string strType = xndItem.Attributes["ItemType"].InnerText;
            // The integer is cast straight to the enum without a range check, so a number the enum
            // does not define is stored as is. XmlConvert.ToInt32 throws FormatException on
            // non-integer text.
            m_enItemType = (PIEntityItemType)XmlConvert.ToInt32(strType);
        }

        public PIEntityItemType ItemType
        {
            get
            {
                return m_enItemType;
            }
        }

        private PIEntityItemType m_enItemType;
    }

    [ComVisible(false)]
    public abstract class ParserLink : ParserElementWithID
    {
        public ParserLink(XmlNode xndLink)
            :
            base(xndLink)
        {
        }
    }

    [ComVisible(false)]
    public class ParserLinkSimple : ParserLink
    {
        public ParserLinkSimple(XmlNode xndLink)
            :
            base(xndLink)
        {
            // Only the first child is read, so the link must have at least one child. If that
            // child is a text or comment node, its Attributes is null and the next line throws.
            XmlNode xndFeature = xndLink.FirstChild;
            m_sLinkedFeaturedID = xndFeature.Attributes["FeatureID"].InnerText;
            m_sLinkedFeatureName = xndFeature.Attributes["Name"].InnerText;
        }

        public string LinkedFeatureID
        {
            get
            {
                return m_sLinkedFeaturedID;
            }
        }

        public string LinkedFeatureName
        {
            get
            {
                return m_sLinkedFeatureName;
            }
        }

        private string m_sLinkedFeaturedID;
        private string m_sLinkedFeatureName;
    }

    [ComVisible(false)]
    public class ParserLinkList : ParserLink
    {
        public ParserLinkList(XmlNode xndLink)
            :
            base(xndLink)
        {
            // The count is taken once over every child node, not only elements, so a whitespace or
            // comment child would have null Attributes and throw. No children gives two empty
            // lists and a count of 0.
            m_count = xndLink.ChildNodes.Count;
            m_LinkedFeaturedIDs = new List<string>();
            m_LinkedFeatureNames = new List<string>();
            // Both lists are filled in the same pass, so index i in each refers to the same child
            // feature and the lists stay parallel.
            for (int i = 0; i < m_count; i++)
            {
                m_LinkedFeaturedIDs.Add(xndLink.ChildNodes[i].Attributes["FeatureID"].InnerText);
                m_LinkedFeatureNames.Add(xndLink.ChildNodes[i].Attributes["Name"].InnerText);
            }
        }

        /// <summary>
        /// Returns the stored list itself, not a copy. number_features is not recomputed, so it
        /// reflects the child count at construction.
        /// </summary>
        public IList<string> linked_feature_id
        {
            get
            {
                return m_LinkedFeaturedIDs;
            }
        }

        public IList<string> linked_feature_names
        {
            get
            {
                return m_LinkedFeatureNames;
            }
        }

        public int number_features
        {
            get
            {
                return m_count;
            }
        }

        private int m_count;
        private List<string> m_LinkedFeaturedIDs;
        private List<string> m_LinkedFeatureNames;
    }

    [ComVisible(false)]
    public class ParserParameterDirection
    {
        public ParserParameterDirection(XmlNode xndParam)
        {
            // The Direction integer is cast to the PowerINSPECT main-direction enum unchecked, the
            // same way ItemType is handled.
            m_parType = (global::PowerINSPECT.PWI_MainDirection)XmlConvert.ToInt32(xndParam.Attributes["Direction"].InnerText);
        }

        public global::PowerINSPECT.PWI_MainDirection ParameterType
        {
            get
            {
                return m_parType;
            }
        }

        private global::PowerINSPECT.PWI_MainDirection m_parType;
    }

    [ComVisible(false)]
    public sealed class ParserParameter3D
    {
        public ParserParameter3D(XmlNode a_xnd_param)
        {
            // CoordinateTypeId is parsed to a PowerINSPECT point coordinate type and then mapped
            // to the DMIS coordinate system that the stored value is expressed in.
            m_coord_system = Common.TypeMapper.pi2dmis_coord_system_type(ParserCoordinateSystem.ParsePoint(a_xnd_param.Attributes["CoordinateTypeId"]));
            m_value = new Common.Vector3D();
            // SelectNodes("Coordinate") returns the direct Coordinate child elements in document
            // order, and the loop casts the position i to dmisCoordinateIndex. The first
            // Coordinate element therefore fills enum value 0, so the XML order decides which
            // component each value lands in.
            XmlNodeList lstCoords = a_xnd_param.SelectNodes("Coordinate");
            for (int i = 0; i < lstCoords.Count; i++)
            {
                XmlNode xndCoord = lstCoords[i];
                m_value[(Common.dmisCoordinateIndex)i] = XmlConvert.ToDouble(xndCoord.Attributes["Value"].InnerText);
            }
        }

        public Common.Coord3D value
        {
            get
            {
                return m_value;
            }
        }

        public Common.dmisCoordinateSystem coordinate_system
        {
            get
            {
                return m_coord_system;
            }
        }

        Common.Coord3D              m_value;
        Common.dmisCoordinateSystem m_coord_system;
    }

    [ComVisible(false)]
    public class ParserGeometricPoint
    {
        public ParserGeometricPoint(XmlNode xndPoint)
        {
            m_point = new Common.Point3D();
            // X, Y and Z attributes are always cartesian, so the system is fixed here instead of
            // being read from the node.
            m_coordinate_system = Common.dmisCoordinateSystem.CARTESIAN;
            m_point[Common.dmisCoordinateIndex.COORD_FIRST] = XmlConvert.ToDouble(xndPoint.Attributes["X"].InnerText);
            m_point[Common.dmisCoordinateIndex.COORD_TWO]   = XmlConvert.ToDouble(xndPoint.Attributes["Y"].InnerText);
            m_point[Common.dmisCoordinateIndex.COORD_THREE] = XmlConvert.ToDouble(xndPoint.Attributes["Z"].InnerText);
        }

        public Common.Point3D value
        {
            get
            {
                return m_point;
            }
        }

        public Common.dmisCoordinateSystem coordinate_system
        {
            get
            {
                return m_coordinate_system;
            }
        }

        private Common.Point3D  m_point;
        private Common.dmisCoordinateSystem m_coordinate_system;
    }

    [ComVisible(false)]
    public sealed class ParserGeometricVector
    {
        public ParserGeometricVector(XmlNode xndPoint)
        {
            m_vec = new Common.Vector3D();
            // I, J and K are copied as given, with no normalisation to unit length and no sign
            // change, unlike the vector in ParserProbePathItemActive.
            m_vec[Common.dmisCoordinateIndex.COORD_FIRST] = XmlConvert.ToDouble(xndPoint.Attributes["I"].InnerText);
            m_vec[Common.dmisCoordinateIndex.COORD_TWO]   = XmlConvert.ToDouble(xndPoint.Attributes["J"].InnerText);
            m_vec[Common.dmisCoordinateIndex.COORD_THREE] = XmlConvert.ToDouble(xndPoint.Attributes["K"].InnerText);
        }

        public Common.Vector3D value
        {
            get
            {
                return m_vec;
            }
        }

        private Common.Vector3D m_vec;
    }

    [ComVisible(false)]
    public abstract class ParserProperty : ParserElementWithID
    {
        public ParserProperty(XmlNode a_xnd_property)
            :
            base(a_xnd_property)
        {
            // PropertyType is exposed only to subclasses, which branch on it while reading their
            // values.
            m_en_type      = (global::PowerINSPECT.PWI_PropertyType)XmlConvert.ToInt32(a_xnd_property.Attributes["PropertyType"].InnerText);
            // XmlConvert.ToBoolean accepts "true", "false", "1" and "0" and is case-sensitive, so
            // "True" throws FormatException.
            m_is_for_output = XmlConvert.ToBoolean(a_xnd_property.Attributes["OutputToReport"].InnerText);
        }

        protected global::PowerINSPECT.PWI_PropertyType property_type
        {
            get
            {
                return m_en_type;
            }
        }

        public bool is_for_output
        {
            get
            {
                return m_is_for_output;
            }
        }

        global::PowerINSPECT.PWI_PropertyType m_en_type;
        bool            m_is_for_output;
    }

    [ComVisible(false)]
    public sealed class ParserProperty1D : ParserProperty
    {
        public ParserProperty1D(XmlNode a_xnd_property)
            :
            base(a_xnd_property)
        {
            // Nominal and both tolerances come from the first child, not from the property node
            // itself.
            XmlNode xnd = a_xnd_property.FirstChild;
            m_value    = XmlConvert.ToDouble(xnd.Attributes["Nominal"].InnerText);
            m_tol_lo   = XmlConvert.ToDouble(xnd.Attributes["ToleranceLower"].InnerText);
            m_tol_up   = XmlConvert.ToDouble(xnd.Attributes["ToleranceUpper"].InnerText);

            // For radius/diameter properties the stored value is always a diameter. For example, a
            // radius of 5 with tolerances -0.1 and +0.2 is stored as 10, -0.2 and +0.4, and a
            // diameter passes through unchanged.
            if (global::PowerINSPECT.PWI_PropertyType.PWI_PROP_TYPE_SINGLE_DIM_RADIUS_DIAMETER == property_type)
            {
                // This type attribute is read only for radius/diameter properties, so other
                // property types need not carry it.
                global::PowerINSPECT.PWI_RadialDimensionType enType = (global::PowerINSPECT.PWI_RadialDimensionType)XmlConvert.ToInt32(xnd.Attributes["RadialDimentionType"].InnerText);
                if (global::PowerINSPECT.PWI_RadialDimensionType.PWI_RADIUS == enType)
                {
                    m_value  *= 2;
                    m_tol_lo *= 2;
                    m_tol_up *= 2;
                }
            }
            else if (global::PowerINSPECT.PWI_PropertyType.PWI_PROP_TYPE_LINEAR_SLOT == property_type)
            {
                global::PowerINSPECT.PWI_LinearSlotDimensionType enType = (global::PowerINSPECT.PWI_LinearSlotDimensionType)XmlConvert.ToInt32(xnd.Attributes["SlotDimensionType"].InnerText);
                // A slot given as a diameter-type dimension is doubled like a radius, with all
                // three values scaled by 2.
                if (global::PowerINSPECT.PWI_LinearSlotDimensionType.PWI_SLOT_DIAMETER == enType)
                {
                    m_value  *= 2;
                    m_tol_lo *= 2;
                    m_tol_up *= 2;
                }
                else if (global::PowerINSPECT.PWI_LinearSlotDimensionType.PWI_SLOT_WIDTH == enType)
                {
                    // For a slot width, only the nominal changes: a width of 4 with SlotRadius 3
                    // becomes 4 + 2*3 = 10, and the tolerances stay as read. Other slot dimension
                    // types pass through unchanged.
                    double dRadius = XmlConvert.ToDouble(xnd.Attributes["SlotRadius"].InnerText);

                    m_value += 2 * dRadius;
                }
            }
        }

        public double value
        {
            get
            {
                return m_value;
            }
        }

        public double tolerance_lower
        {
            get
            {
                return m_tol_lo;
            }
        }

        public double tolerance_upper
        {
            get
            {
                return m_tol_up;
            }
        }

        double m_value;
        double m_tol_lo;
        double m_tol_up;
    }

    [ComVisible(false)]
    public class ParserPropertyTolerance : ParserProperty
    {
        public ParserPropertyTolerance(XmlNode a_xnd_property)
            :
            base(a_xnd_property)
        {
            // MaxValue is read from the first child; no nominal or lower tolerance is read for
            // this kind of property.
            m_max_value = XmlConvert.ToDouble(a_xnd_property.FirstChild.Attributes["MaxValue"].InnerText);
        }

        public double max_value
        {
            get
            {
                return m_max_value;
            }
        }

        double m_max_value;
    }

    [ComVisible(false)]
    public class ParserProperty3D : ParserProperty
    {
        public ParserProperty3D(XmlNode a_xnd_property)
            :
            base(a_xnd_property)
        {
            // Both initialisers write into these four containers by index, so they must exist
            // before the branch runs. m_is_for_output holds one flag per component.
            m_coords         = new Common.Coord3D();
            m_coords_tol_lo  = new Common.Coord3D();
            m_coords_tol_up  = new Common.Coord3D();
            m_is_for_output  = new bool[3];

            XmlNode xndCoordType = a_xnd_property.FirstChild;

            if (xndCoordType.Name == null )
            {
                //  This is the pixml 2.7 format used by POINT
                initialise_point_property(xndCoordType);
            }
            else if (xndCoordType.Name == "PropertyUnitVector3D")
            {
                // The unit vector reader returns false only when it converted from spherical or
                // apparent-angle form, so this records a conversion warning, not a parse failure.
                if ( !initialise_unit_vector_property(xndCoordType) )
                {
                    ErrorHandling.WarningTracker.add_vector_coordinate_converted_warning();
                }
            }
            else
            {
                //  This is the older pixml 2.6 format,
                //  which we need to check for conversion div by zero errors.
                if ( !initialise_point_property(xndCoordType) )
                {
                    // Every child name other than PropertyUnitVector3D takes the point path here,
                    // and a false return, meaning a spherical point was converted, records the
                    // point conversion warning.
                    ErrorHandling.WarningTracker.add_point_coordinate_converted_warning();
                }
            }
        }

        /// <summary>
        /// Returns true when the coordinates were read directly and false when a spherical point
        /// was converted to cartesian. Coordinate children are read from ChildNodes[1] onwards, so
        /// child 0 is never read as a coordinate.
        /// </summary>
        public bool initialise_point_property(XmlNode prop)
        {
            bool        ok   = true;

            pwiCOMGeometry.geomPoint3DCoordinateType type = ParserCoordinateSystem.ParsePoint(prop.Attributes["CoordinateTypeId"]);
            
            // Only the spherical type is converted. Every other type keeps its own mapped
            // coordinate system and is read component by component.
            if (type == pwiCOMGeometry.geomPoint3DCoordinateType.gpctpcsSPHERICAL)
            {
                m_coordinate_system = Common.dmisCoordinateSystem.CARTESIAN;

                //  pixml is in an unsupported spherical coordinate system, so we need to convert to cartesian.
                XmlNode xndCoord1    = prop.ChildNodes[1];
                XmlNode xndCoord2    = prop.ChildNodes[2];
                XmlNode xndCoord3    = prop.ChildNodes[3];
                // The third child's nominal is passed first, in the slot that
                // initialise_unit_vector_property fills with a fixed radius of 1.0, followed by
                // the nominals of children 1 and 2.
                double  dNominal3     = XmlConvert.ToDouble(xndCoord3.Attributes["Nominal"].InnerText);
                double  dNominal1     = XmlConvert.ToDouble(xndCoord1.Attributes["Nominal"].InnerText);
                double  dNominal2     = XmlConvert.ToDouble(xndCoord2.Attributes["Nominal"].InnerText);
                // The tolerances and the output flag come from the third child only, and the loop
                // below applies them to all three cartesian components.
                double  dToleranceLower = XmlConvert.ToDouble(xndCoord3.Attributes["ToleranceLower"].InnerText);
                double  dToleranceUpper = XmlConvert.ToDouble(xndCoord3.Attributes["ToleranceUpper"].InnerText);
                bool    bOutput       = XmlConvert.ToBoolean(xndCoord3.Attributes["OutputToReport"].InnerText);

                double  x, y, z;
                Common.CoordinateSystemConverter.spher_to_cart(dNominal3, dNominal1, dNominal2, out x, out y, out z);
                //  Set to nominals only, no use in dimension defn.
                m_coords[Common.dmisCoordinateIndex.COORD_FIRST]        = x;
                m_coords[Common.dmisCoordinateIndex.COORD_TWO]          = y;
                m_coords[Common.dmisCoordinateIndex.COORD_THREE]        = z;

                // The same lower and upper tolerance and output flag are copied to X, Y and Z,
                // because the converted components have no tolerances of their own.
                for (Common.dmisCoordinateIndex index = Common.dmisCoordinateIndex.COORD_FIRST; index <= Common.dmisCoordinateIndex.COORD_THREE; index++)
                {
                    m_coords_tol_lo[index] = dToleranceLower;
                    m_coords_tol_up[index] = dToleranceUpper;
                    m_is_for_output[(int)index] = bOutput;
                }
                
                //  This method is at least unable to indicate a div by error,
                //  so just keep the default in warning tracker.
                ok = false;
            }
            else
            {
                // The non-spherical path keeps the point in its own system, for example
                // cylindrical, mapped to the DMIS equivalent.
                m_coordinate_system = Common.TypeMapper.pi2dmis_coord_system_type(type);
                
                //  A div by zero warning will only be recorded for point properties.
                for (Common.dmisCoordinateIndex index = Common.dmisCoordinateIndex.COORD_FIRST; index <= Common.dmisCoordinateIndex.COORD_THREE; index++)
                {
                    // dmis2pi_coord_index gives the PowerINSPECT position of each DMIS component,
                    // and the +1 skips child 0. If the mapping returns 0 for the first component,
                    // that component is read from ChildNodes[1].
                    XmlNode xndCoord = prop.ChildNodes[1 + Common.TypeMapper.dmis2pi_coord_index(m_coordinate_system, index)];
                    m_coords[index]         = XmlConvert.ToDouble(xndCoord.Attributes["Nominal"].InnerText);
                    m_coords_tol_lo[index]  = XmlConvert.ToDouble(xndCoord.Attributes["ToleranceLower"].InnerText);
                    m_coords_tol_up[index]  = XmlConvert.ToDouble(xndCoord.Attributes["ToleranceUpper"].InnerText);
                    m_is_for_output[(int)index] = XmlConvert.ToBoolean(xndCoord.Attributes["OutputToReport"].InnerText);
                }
            }
            return ok;
        }

        /// <summary>
        /// Returns true when the vector was read directly and false after a spherical or
        /// apparent-angle conversion. The result is always stored as cartesian.
        /// </summary>
        public bool initialise_unit_vector_property(XmlNode prop)
        {
            bool ok = true;

            pwiCOMGeometry.geomVector3DCoordinateType type = ParserCoordinateSystem.ParseVector(prop.Attributes["CoordinateTypeId"]);
            
            // The system is set to cartesian before the branch for every vector type, so the
            // direct-read branch below indexes children with the cartesian mapping whatever
            // CoordinateTypeId said.
            m_coordinate_system = Common.dmisCoordinateSystem.CARTESIAN;

            if (type == pwiCOMGeometry.geomVector3DCoordinateType.gvctvcsSPHERICAL)
            {
                //  Converted as a unit vector, with a radius of 1.
                XmlNode xndCoord1    = prop.ChildNodes[1]; //  phi - angle from z axis
                XmlNode xndCoord2    = prop.ChildNodes[2]; //  theta - angle in xy plane
                // The tolerances and output flag come from the first angle child only and are
                // applied to all three converted components.
                double dTolUnitLo   = XmlConvert.ToDouble(xndCoord1.Attributes["ToleranceLower"].InnerText);
                double dTolUnitUp   = XmlConvert.ToDouble(xndCoord1.Attributes["ToleranceUpper"].InnerText);
                bool   bOutput      = XmlConvert.ToBoolean(xndCoord1.Attributes["OutputToReport"].InnerText);

                double x, y, z;
                // A fixed radius of 1.0 makes the result a unit vector built from the two angle
                // nominals; only two coordinate children are read on this path.
                Common.CoordinateSystemConverter.spher_to_cart(1.0, XmlConvert.ToDouble(xndCoord1.Attributes["Nominal"].InnerText), XmlConvert.ToDouble(xndCoord2.Attributes["Nominal"].InnerText), out x, out y, out z);
                m_coords[Common.dmisCoordinateIndex.COORD_FIRST]        = x;
                m_coords[Common.dmisCoordinateIndex.COORD_TWO]          = y;
                m_coords[Common.dmisCoordinateIndex.COORD_THREE]        = z;

                for (Common.dmisCoordinateIndex index = Common.dmisCoordinateIndex.COORD_FIRST; index <= Common.dmisCoordinateIndex.COORD_THREE; index++)
                {
                    m_coords_tol_lo[index] = dTolUnitLo;
                    m_coords_tol_up[index] = dTolUnitUp;
                    m_is_for_output[(int)index] = bOutput;
                }

                //  This method is at least unable to indicate a div by error,
                //  so just keep the default in warning tracker.
                ok = false;
            }
            else if (type == pwiCOMGeometry.geomVector3DCoordinateType.gvctvcsAPPARENT_ANGLE)
            {
                // Apparent-angle vectors need three children, whose nominals are passed in order
                // 1, 2, 3 to the converter.
                XmlNode xndCoord1    = prop.ChildNodes[1];
                XmlNode xndCoord2    = prop.ChildNodes[2];
                XmlNode xndCoord3    = prop.ChildNodes[3];
                double dTolUnitLo   = XmlConvert.ToDouble(xndCoord1.Attributes["ToleranceLower"].InnerText);
                double dTolUnitUp   = XmlConvert.ToDouble(xndCoord1.Attributes["ToleranceUpper"].InnerText);
                bool   bOutput      = XmlConvert.ToBoolean(xndCoord1.Attributes["OutputToReport"].InnerText);

                double x, y, z;
                Common.CoordinateSystemConverter.apparent_angle_to_cart(XmlConvert.ToDouble(xndCoord1.Attributes["Nominal"].InnerText), XmlConvert.ToDouble(xndCoord2.Attributes["Nominal"].InnerText), XmlConvert.ToDouble(xndCoord3.Attributes["Nominal"].InnerText), out x, out y, out z);

                //  This conversion only calculates unit coordinates.
                m_coords[Common.dmisCoordinateIndex.COORD_FIRST]        = x;
                m_coords[Common.dmisCoordinateIndex.COORD_TWO]          = y;
                m_coords[Common.dmisCoordinateIndex.COORD_THREE]        = z;

                for (Common.dmisCoordinateIndex index = Common.dmisCoordinateIndex.COORD_FIRST; index <= Common.dmisCoordinateIndex.COORD_THREE; index++)
                {
                    m_coords_tol_lo[index] = dTolUnitLo;
                    m_coords_tol_up[index] = dTolUnitUp;
                    m_is_for_output[(int)index] = bOutput;
                }

                //  This method is at least unable to indicate a div by error,
                //  so just keep the default in warning tracker.
                ok = false;
            }
            else
            {
                // Direct cartesian read: each component takes its own nominal, tolerances and
                // output flag from its own child.
                for (Common.dmisCoordinateIndex index = Common.dmisCoordinateIndex.COORD_FIRST; index <= Common.dmisCoordinateIndex.COORD_THREE; index++)
                {
                    XmlNode xndCoord = prop.ChildNodes[1 + Common.TypeMapper.dmis2pi_coord_index(m_coordinate_system, index)];
                    m_coords[index]         = XmlConvert.ToDouble(xndCoord.Attributes["Nominal"].InnerText);
                    m_coords_tol_lo[index]  = XmlConvert.ToDouble(xndCoord.Attributes["ToleranceLower"].InnerText);
                    m_coords_tol_up[index]  = XmlConvert.ToDouble(xndCoord.Attributes["ToleranceUpper"].InnerText);
                    m_is_for_output[(int)index] = XmlConvert.ToBoolean(xndCoord.Attributes["OutputToReport"].InnerText);
                }
            }
            return ok;
        }

        public Common.Coord3D value
        {
            get
            {
                return m_coords;
            }
        }

        public Common.dmisCoordinateSystem coordinate_system
        {
            get
            {
                return m_coordinate_system;
            }
        }

        public Common.Coord3D tolerance_lower
        {
            get
            {
                return m_coords_tol_lo;
            }
        }

        public Common.Coord3D tolerance_upper
        {
            get
            {
                return m_coords_tol_up;
            }
        }

        /// <summary>
        /// Returns the array itself, indexed 0 to 2 by casting dmisCoordinateIndex, matching how
        /// the initialisers fill it.
        /// </summary>
        public bool[] is_for_output
        {
            get
            {
                return m_is_for_output;
            }
        }
        
        Common.Coord3D              m_coords;
        Common.Coord3D              m_coords_tol_lo;
        Common.Coord3D              m_coords_tol_up;
        Common.dmisCoordinateSystem m_coordinate_system;
        bool[]          m_is_for_output;
    }

    [ComVisible(false)]
    public sealed class ParserProbePathItemActive
    {
        //  By default we parse only the contact point,
        //  which is all that is required to create a feature.
        public ParserProbePathItemActive(XmlNode a_xnd_probe_path_item, bool a_parse_vector)
        {
            // The flag is used only inside this constructor; when it is false the vector is left
            // as freshly constructed.
            m_parse_vector = a_parse_vector;
            m_point[Common.dmisCoordinateIndex.COORD_FIRST] = XmlConvert.ToDouble(a_xnd_probe_path_item.Attributes["X"].InnerText);
            m_point[Common.dmisCoordinateIndex.COORD_TWO]   = XmlConvert.ToDouble(a_xnd_probe_path_item.Attributes["Y"].InnerText);
            m_point[Common.dmisCoordinateIndex.COORD_THREE] = XmlConvert.ToDouble(a_xnd_probe_path_item.Attributes["Z"].InnerText);

            //  Off by default for performance.
            if (m_parse_vector)
            {
                // I, J and K are negated, so the stored vector points opposite to the XML
                // direction; for example (0, 0, 1) is stored as (0, 0, -1).
                m_vec[Common.dmisCoordinateIndex.COORD_FIRST] = -XmlConvert.ToDouble(a_xnd_probe_path_item.Attributes["I"].InnerText);
                m_vec[Common.dmisCoordinateIndex.COORD_TWO]   = -XmlConvert.ToDouble(a_xnd_probe_path_item.Attributes["J"].InnerText);
                m_vec[Common.dmisCoordinateIndex.COORD_THREE] = -XmlConvert.ToDouble(a_xnd_probe_path_item.Attributes["K"].InnerText);
            }
        }

        public Common.Point3D point
        {
            get
            {
                return m_point;
            }
        }

        public Common.Vector3D vector
        {
            get
            {
                return m_vec;
            }
        }

        bool            m_parse_vector;
        /// <summary>
        /// Field initialisers run before the constructor body, so the indexer writes in the
        /// constructor always have an object to write to.
        /// </summary>
        Common.Point3D  m_point = new Common.Point3D();
        Common.Vector3D m_vec   = new Common.Vector3D();
    }


    [ComVisible(false)]
    public class ParserProbePathItemPositional
    {
        public ParserProbePathItemPositional(XmlNode a_xnd_probe_path_item)
        {
            m_point[Common.dmisCoordinateIndex.COORD_FIRST] = XmlConvert.ToDouble(a_xnd_probe_path_item.Attributes["X"].InnerText);
            m_point[Common.dmisCoordinateIndex.COORD_TWO]   = XmlConvert.ToDouble(a_xnd_probe_path_item.Attributes["Y"].InnerText);
            m_point[Common.dmisCoordinateIndex.COORD_THREE] = XmlConvert.ToDouble(a_xnd_probe_path_item.Attributes["Z"].InnerText);

            // The comparison is exact and case-sensitive. Any other MoveType, including a
            // different case of "Absolute", is treated as relative and must carry Distance, I, J
            // and K.
            if ("Absolute" == a_xnd_probe_path_item.Attributes["MoveType"].InnerText)
            {
                // An absolute move leaves dist at 0 and the vector as constructed, so callers
                // should check is_absolute before using either.
                m_is_absolute = true;
            }
            else
            {
                m_distance = XmlConvert.ToDouble(a_xnd_probe_path_item.Attributes["Distance"].InnerText);
                // Unlike ParserProbePathItemActive, the direction is stored with the sign it has
                // in the XML.
                m_vec[Common.dmisCoordinateIndex.COORD_FIRST]   = XmlConvert.ToDouble(a_xnd_probe_path_item.Attributes["I"].InnerText);
                m_vec[Common.dmisCoordinateIndex.COORD_TWO]     = XmlConvert.ToDouble(a_xnd_probe_path_item.Attributes["J"].InnerText);
                m_vec[Common.dmisCoordinateIndex.COORD_THREE]   = XmlConvert.ToDouble(a_xnd_probe_path_item.Attributes["K"].InnerText);
            }

        }

        public Common.Point3D point
        {
            get
            {
                return m_point;
            }
        }

        public Common.Vector3D vector
        {
            get
            {
                return m_vec;
            }
        }

        public double dist
        {
            get
            {
                return m_distance;
            }
        }

        public bool is_absolute
        {
            get
            {
                return m_is_absolute;
            }
        }

        private double               m_distance;
        private Common.Point3D  m_point = new Common.Point3D();
        private Common.Vector3D m_vec  = new Common.Vector3D();
        private bool      m_is_absolute;
    }
}
#pragma warning restore 1591
