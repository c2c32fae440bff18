using System.Runtime.InteropServices;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.Common
{
    /// <summary>
    /// This enumeration defines different types of dmis programs
    /// </summary>
    [ComVisible(true)]
    public enum dmisProgramType
    {
        /// <summary>
        /// This enum is COM-visible, so its values are seen by COM callers; reordering the members
        /// changes what those callers pass.
        /// </summary>
        DMIS_IN,
        DMIS_OUT
    };

    /// <summary>
    /// This enumeration defines different types of dmis axis directions.
    /// </summary>
    [ComVisible(false)]
    public enum dmisAxisDirection
    {
        XDIR = 0,
        YDIR,
        ZDIR,
        MINUS_XDIR,
        MINUS_YDIR,
        MINUS_ZDIR
    };

    /// <summary>
    /// This enumeration presents the possible dmis formation methods. Please 
    /// see DMIS manual for more detailed description.
    /// </summary>
    [ComVisible(false)]
    public enum dmisFittingType
    {
        DEFAULT = 0,
        LSTSQR,
        MAXINS,
        MINCIR,
        MINMAX,
        EXTERN
    };

    /// <summary>
    /// This enumeration presents the possible dmis results output types. Please
    /// see DMIS manual for more detailed description.
    /// </summary>
    [ComVisible(false)]
    public enum dmisBTCOutputType
    {
        DMI = 0,
        OUT,
        RES,
        ACT,
        tmp,
        XML,
        tdf,
        DTA,
        dfq
    };

    /// <summary>
    /// This enumeration describes the possible dmis coordinate systems. Please
    /// see DMIS manual for more detailed description.
    /// </summary>
    [ComVisible(false)]
    public enum dmisCoordinateSystem
    {
        CARTESIAN = 0,
        POLAR
    };	
    
    /// <summary>    
    /// This enumeration presents the possible dmis measurable features
    /// </summary>
    [ComVisible(false)]
    public enum dmisMeasurableFeatureType
    {
        ARC = 0,
        CIRCLE,
        CONE,
        CPARLN,
        CYLNDR,
        EDGEPT,
        ELLIPS,
        GCURVE,
        GSURF,
        LINE,
        OBJECT,
        PARPLN,
        PATERN,
        PLANE,
        POINT,
        RCTNGL,
        SPHERE,
        TORUS
    };

    /// <summary>
    /// This enumeration presents the possible dmis cylidrical tolerance axes
    /// </summary>
    [ComVisible(false)]
    public enum dmisTolCorType
    {
        /// <summary>
        /// The order here sets the numeric values used by the TypeMapper coordinate mappings.
        /// </summary>
        XAXIS = 0,
        YAXIS,
        ZAXIS,
        RADIAL,
        RADIUS,
        ANGLE
    };

    /// <summary>
    /// This enumeration presents the possible dmis velocity units
    /// </summary>
    [ComVisible(false)]
    public enum dmisVelocityUnits
    {
        MMPS = 0,
        MPM,
        IPS,
        IPM
    };

    /// <summary>
    /// This enumeration presents the possible dmis on/off states
    /// </summary>
    [ComVisible(false)]
    public enum dmisOnOffState
    {
        ON = 0,
        OFF
    };

    /// <summary>
    /// This enumeration presents the possible priorities for moves
    /// </summary>
    [ComVisible(false)]
    public enum dmisPriority
    {
        UNDEF = 0,
        MAJOR,
        MINOR
    };

    /// <summary>
    /// This enumeration presents the possible tolerance zones
    /// </summary>
    [ComVisible(false)]
    public enum dmisToleranceZone
    {
        PARPLN = 0,
        TANGPL,
        UNDEFINED
    };

    /// <summary>
    /// This enumeration presents the possible tolerance zone width axes
    /// </summary>
    [ComVisible(false)]
    public enum dmisToleranceZoneWidth
    {
        XAXIS = 0,
        YAXIS,
        ZAXIS,
        VEC,
        UNDEFINED
    };

    /// <summary>
    /// This enumeration presents the possible dmis boundary types
    /// </summary>
    [ComVisible(false)]
    public enum dmisBoundaryType
    {
        BOUNDED = 0,
        UNBOUNDED
    };

    /// <summary>
    /// This enumeration presents the possible dmis mating types
    /// </summary>
    [ComVisible(true)]
    public enum dmisMatingType
    {
        /// <summary>
        /// This enum is COM-visible, so reordering or inserting members changes the values COM
        /// clients see.
        /// </summary>
        PT2PT = 0,
        PT2LN,
        PT2PL,
        LN2LN
    };

    /// <summary>
    /// This enumeration presents the possible dmis assignment types
    /// </summary>
    [ComVisible(true)]
    public enum dmisAssignType
    {
        INCREMENT = 0,
        ASSIGN,
        CONCATENATE
    };

    /// <summary>
    /// This enumeration presents the possible dmis mating methods
    /// </summary>
    [ComVisible(true)]
    public enum dmisMatingMethod
    {
        BF = 0,
        FZ
    };

    /// <summary>
    /// This enumeration presents the possible dmis declaration types
    /// </summary>
    [ComVisible(true)]
    public enum dmisDeclareType
    {
        CHAR = 0,
        INTGR
    };

    /// <summary>
    /// This enumeration presents the possible dmis variable types
    /// </summary>
    [ComVisible(false)]
    public enum dmisVariableType
    {
        UNDEF = 0,
        BOOL,
        INTEGER,
        REAL,
        VECTOR,
        STRING
    };

    /// <summary>
    /// This enumeration presents the possible dmis material sides
    /// </summary>
    [ComVisible(false)]
    public enum dmisMaterialSide
    {
        INNER = 0,
        OUTER,
        UNDEFINED
    };

    /// <summary>
    /// This enumeration presents different types of line ends points.
    /// </summary>
    [ComVisible(false)]
    public enum dmisLineEndingType
    {
        FLAT = 0,
        ROUND
    }

    /// <summary>
    /// This enumeration presents different types of point constructions
    /// </summary>
    [ComVisible(false)]
    public enum dmisPointConstructionType
    {
        PIERCE = 0,
        INTOF,
        PROJPT,
        MIDPT
    }

    /// <summary>
    /// This enumeration presents possible text output types in dmis
    /// </summary>
    [ComVisible(false)]
    public enum dmisTextType
    {
        OPER = 0,
        OUTFIL,
        MAN,
        QUERY
    };

    /// <summary>
    /// This enumeration presents the possible dmis translation directions
    /// </summary>
    [ComVisible(true)]
    public enum dmisTranslationDirections
    {
        XDIR = 0,
        YDIR,
        ZDIR,
        XYDIR,
        YZDIR,
        ZXDIR,
        XYZDIR,
        NOTRAN,
        UNDEFINED
    };

    /// <summary>
    /// This enumeration presents the possible dmis rotation axes
    /// </summary>
    [ComVisible(true)]
    public enum dmisRotationAxis
    {
        XAXIS = 0,
        YAXIS,
        ZAXIS,
        XYAXIS,
        YZAXIS,
        ZXAXIS,
        XYZAXI,
        NOROT,
        UNDEFINED
    };

    /// <summary>
    /// This enumeration presents the possible dmis material conditions
    /// </summary>
    [ComVisible(false)]
    public enum dmisMaterialCondition
    {
        LMC = 0,
        MMC,
        RFS,
        UNDEFINED
    };

    /// <summary>
    /// This enumeration presents the possible dmis angle units
    /// </summary>
    [ComVisible(false)]
    public enum dmisAngleUnits
    {
        /// <summary>
        /// UNDEFINED is 0, so a default-initialised field reads as undefined and not as decimal
        /// degrees.
        /// </summary>
        UNDEFINED = 0,
        ANGDEC,
        ANGDMS,
        ANGRAD
    };	

    /// <summary>
    /// This enumeration presents the possible dmis coordinate indexes
    /// </summary>
    [ComVisible(false)]
    public enum dmisCoordinateIndex
    {
        /// <summary>
        /// COORD_ONE is an alias for COORD_FIRST, and COORD_LAST marks the end of the loop in
        /// Vector3D.dot_product. Adding a fourth index means updating COORD_LAST.
        /// </summary>
        COORD_FIRST = 0,
        COORD_ONE = COORD_FIRST,
        COORD_TWO = 1,
        COORD_THREE = 2,
        COORD_LAST = COORD_THREE
    }

    /// <summary>
    /// This enumeration presents the possible dmis origin indices
    /// </summary>
    [ComVisible(false)]
    public enum dmisOriginCoord
    {
        XORIG = 0,
        YORIG,
        ZORIG
    }

    /// <summary>
    /// This enumeration presents the possible dmis distance units
    /// </summary>
    [ComVisible(false)]
    public enum dmisDistanceUnits
    {
        /// <summary>
        /// UNDEFINED is 0, so default values do not silently mean MM, unlike the string default in
        /// pi2dmis_distance_units.
        /// </summary>
        UNDEFINED = 0,
        MM,
        CM,
        METER,
        INCH,
        FEET
    };	

    /// <summary>
    /// This enumeration presents possible dmis conversion results for input files
    /// </summary>
    [ComVisible(false)]
    public enum dmisConversionResultIN
    {
        /// <summary>
        /// OK is 0, so a result that is never assigned counts as success.
        /// </summary>
        OK = 0,
        SOME_ELEMENTS_SKIPPED,
        ERROR
    }

    /// <summary>
    /// This enumeration presents different types of diameter (minor/major)
    /// </summary>
    [ComVisible(false)]
    public enum dmisDiameterType
    {
        MAJOR = 0,
        MINOR
    }

    /// <summary>
    /// Specifies definition types, e.g. nominnal or actual.
    /// </summary>
    [ComVisible(false)]
    public enum dmisDefinitionType
    {
        NOMINAL = 0,
        ACTUAL = 1
    }

    [ComVisible(false)]
    public enum dmisLabelType
    {
        UNDEF = 0,
        /// <summary>
        /// Plain labels and their A-suffixed actual forms are listed in pairs; label_type2def_type
        /// depends on this pairing.
        /// </summary>
        F,
        FA,
        T,
        TA,
        S,
        SA,
        DAT, // datum, material condition in advanced features
        M,   // material condition
        V,
        VA,
        D,
        DA,
        P
    }

    /// <summary>
    /// This enumeration presents the types of dmis files
    /// </summary>
    [ComVisible(false)]
    public enum dmisFileType
    {
        DMIS_IN = 0,
        DMIS_OUT
    };

    /// <summary>
    /// This enumeration presents the possible dmis export flavours.
    /// </summary>
    [ComVisible(true)]
    public enum dmisFlavourType
    {
        /// <summary>
        /// This enum is COM-visible, although ExportDMIS always sets STANDARD.
        /// </summary>
        STANDARD = 0,
        PCDMIS
    };
}
