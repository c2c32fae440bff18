using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PROBEPATHLIB
{
    /// <summary>
    /// An enumerator for type of ProbeItem objects.
    /// </summary>
    public enum ProbeItemType
    {
        /// <summary>
        /// Indicates an invalid ProbePathItem.
        /// </summary>
        pit_INVALID = 0x00000000, 

        /// <summary>
        /// Indicates a positional element.
        /// </summary>
        pit_POSITIONAL = 0x00000001, 

        /// <summary>
        /// Indicates a composition of probe items.
        /// </summary>
        pit_COMPOSITEMOVE = 0x00000002, 

        /// <summary>
        /// A CNC like positional element.
        /// </summary>
        pit_CNCPARAMETER = 0x00000003, 

        /// <summary>
        /// Represents a the orientation change of the probe.
        /// </summary>
        pit_MACHINE_ORIENTATION = 0x00000004, 

        /// <summary>
        /// Represents a scan command.
        /// </summary>
        pit_SCANCOMMAND = 0x00000005, 

        /// <summary>
        /// Represents a marker within a composite item.
        /// </summary>
        pit_MARKER = 0x00000006, 

        /// <summary>
        /// Represents a standalone comment item.
        /// </summary>
        pit_COMMAND = 0x00000007, 
    }

    /// <summary>
    /// Kinematic methods types.
    /// </summary>
    public enum KinematicMethodType
    {
        /// <summary>
        /// Inverse Kinematics.
        /// </summary>
        kmt_INVERSE, 

        /// <summary>
        /// Inverse Kinematics with Constraints.
        /// </summary>
        kmt_INVERSE_WITH_CONSTRAINTS, 

        /// <summary>
        /// Forward Kinematics
        /// </summary>
        kmt_FORWARD, 
    }

    /// <summary>
    /// Indicates the type of the item definition associated with a scan item.
    /// </summary>
    public enum ItemDefinitionType
    {
        /// <summary>
        /// no scan command type is defined and set
        /// </summary>
        idt_UNDEFINED = 0x00000000, 

        /// <summary>
        /// auto-measurement of scanning points
        /// </summary>
        idt_AUTO_MEASURE = 0x00001000, 

        /// <summary>
        /// auto-linking of scanning points
        /// </summary>
        idt_AUTO_LINK = 0x00001001, 

        /// <summary>
        /// automatic approach movement in front of a measuring sequence
        /// </summary>
        idt_AUTO_APPROACH = 0x00001002, 

        /// <summary>
        /// automatic retract movement after a measuring sequence
        /// </summary>
        idt_AUTO_RETRACT = 0x00001003, 

        /// <summary>
        /// automatic linkin movement in front of a surface measurement
        /// </summary>
        idt_AUTO_LINKIN = 0x00001004, 

        /// <summary>
        /// automatic linkout movement in after a surface measurement
        /// </summary>
        idt_AUTO_LINKOUT = 0x00001005, 

        /// <summary>
        /// automatic safein movement in front of a surface measurement
        /// </summary>
        idt_AUTO_SAFEIN = 0x00001006, 

        /// <summary>
        /// automatic safeout movement after a surface measurement
        /// </summary>
        idt_AUTO_SAFEOUT = 0x00001007, 

        /// <summary>
        /// automatic moments in and out of a measuring sequrnce
        /// </summary>
        idt_AUTO_SAFEPLANEIN = 0x00001008, 

        /// <summary>
        /// DEPRECATED (left for compatibility reason, use AUTO_SAFEIN/OUT
        /// instead) automatic moments in and out of a measuring sequence
        /// </summary>
        idt_AUTO_SAFEPLANEOUT = 0x00001009, 

        /// <summary>
        /// auto-linking of scanning points if marked done
        /// </summary>
        idt_AUTO_START_END_LINK = 0x0000100A, 

        /// <summary>
        /// These enum values are passed as raw integers across COM, so each value must keep its
        /// exact number. The values 0x100B to 0x100E continue the automatic range that starts at
        /// 0x1000.
        /// </summary>
        idt_AUTO_MEASURE_ORIENTATION = 0x0000100B, 

        idt_AUTO_LINK_ORIENTATION = 0x0000100C, 

        idt_AUTO_ROTATION_START = 0x0000100D, 

        idt_AUTO_ROTATION_END = 0x0000100E, 

        /// <summary>
        /// handmade command of any type
        /// </summary>
        idt_USER = 0x00002000, 

        /// <summary>
        /// handmade linking command
        /// </summary>
        idt_USER_LINK = 0x00002001, 

        /// <summary>
        /// handmade dynamic linking command
        /// </summary>
        idt_USER_DYNAMIC_LINK = 0x00002002, 

        /// <summary>
        /// a marker within a composite item
        /// </summary>
        idt_MARKER = 0x00004000, 

        /// <summary>
        /// a marker specifying a surface position within a composite item
        /// </summary>
        idt_MARKER_SURFACE = 0x00004001, 

        /// <summary>
        /// a marker specifying an edge point within a composite item
        /// </summary>
        idt_MARKER_EDGE = 0x00004002, 

        /// <summary>
        /// a marker specifying an end point (after scan) within a composite
        /// item
        /// </summary>
        idt_MARKER_END = 0x00004003, 
    }

    /// <summary>
    /// Denotes the point used during a <see cref="ICNCParameterItem" />, e.g.
    /// from which coordinates are taken
    /// </summary>
    public enum OutputPointType
    {
        /// <summary>
        /// CNC parameter defining the surface point CNC command
        /// </summary>
        optCENTRE = 0, 

        /// <summary>
        /// CNC parameter defining the stylus ball tip CNC command
        /// </summary>
        optTIP = 1, 
    }

    /// <summary>
    /// The values of ParameterItemType enumeration define the origin of
    /// equivalent <see cref="ICNCParameterItem" /> objects.
    /// </summary>
    public enum ParameterItemType
    {
        /// <summary>
        /// Invalid CNC parameter type.
        /// </summary>
        INVALID_PARAMETER_ITEM_TYPE = -1, 

        /// <summary>
        /// CNC parameters defined during <see cref="ICMMParameter" />
        /// definition.
        /// </summary>
        CMMPARAMETER = 0, 

        /// <summary>
        /// CNC parameters defined during (STAR) <see cref="ISensorDefinition" />
        /// definition.
        /// </summary>
        SENSORDEFINITION = 1, 

        /// <summary>
        /// CNC parameters defining probe orientation change commands
        /// containing a pair of A and B angles within their
        /// <see cref="IPositionalMachineAxes" />.
        /// If focus is not defined (i.e. its number of axes equals 0) the
        /// target orientation is considered axis values. If focus on the other
        /// hand is specified the focus is considered a target point. The
        /// <see cref="ICNCParameterItem" />'s output commands has to move the
        /// probe so that the stylus points to the focus preserving the given
        /// distance.
        /// </summary>
        PROBEORIENTATION_CHANGE = 2, 

        /// <summary>
        /// CNC parameters defining probe assembly change commands containing a
        /// pair of A and B angles within their
        /// <see cref="IPositionalMachineAxes" />.
        /// If focus is not defined (i.e. its number of axes equals 0) the
        /// target orientation is considered axis values. If focus on the other
        /// hand is specified the focus is considered a target point. The
        /// <see cref="ICNCParameterItem" />'s output commands has to move the
        /// probe so that the stylus points to the focus preserving the given
        /// distance. In opposite to the probe orientation change commands this
        /// is the adjustment of the complete probe hardware configuration that
        /// is positioned on the machine after rotation. It's the route from
        /// the regular head position to a non-regular one.
        /// </summary>
        PROBE_ASSEMBLY_CHANGE = 3, 

        /// <summary>
        /// CNC parameters defining positional move commands containing a pair
        /// of A and B angles within their
        /// <see cref="IPositionalMachineAxes" /> component.
        /// </summary>
        HEAD_ANGLES_CHANGE = 4, 
    }

    /// <summary>
    /// Indicates, if this surface point describes the position of the stylus
    /// sphere or just a surface point or a profile length.
    /// </summary>
    public enum PointType
    {
        /// <summary>
        /// The surface point is the position of the stylus and/or probe center.
        /// </summary>
        pt_PROBE_CENTER = 0, 

        /// <summary>
        /// The surface point is a clean point or a profile length
        /// </summary>
        pt_SURFACE_POINT = 1, 
    }

    /// <summary>
    /// A <see cref="IScanInstruction" /> derived item that defines the scan on a line.
    /// Extends all methods from the base interface IScanInstruction.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("82967D2C-4066-437F-86FE-CB8F1856B5E2")]
    public interface IScanOnLine : IScanInstruction
    {
        /// <summary>
        /// DispId 1610743808 (0x60020000) is the first custom member of the interface. Each DispId
        /// must match the type library, or late-bound calls reach the wrong member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        void Copy([In, MarshalAs(UnmanagedType.Interface)]
            IScanInstruction scan_instruction);

        /// <summary>
        /// The transform is passed as an interface pointer. Only the scan parameters are named as
        /// being transformed, in the direction the method name gives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        void TransformScanParametersTo(
            [In, MarshalAs(UnmanagedType.Interface)] 
            pwiCOMGeometry.ITransform2 transform);

        /// <summary>
        /// This is the inverse direction of TransformScanParametersTo. DispIds 0x60020005 and
        /// 0x60020006 must stay paired as the type library defines them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        void TransformScanParametersFrom(
            [In, MarshalAs(UnmanagedType.Interface)] 
            pwiCOMGeometry.ITransform2 transform);

        /// <summary>
        /// The factor is a plain double. What happens for zero or negative values is up to the COM
        /// component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        void Scale(
            [In] double factor);

        [DispId(1610809352)]
        pwiCOMGeometry.IPoint3D StartPoint
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809352)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1610809353)]
        pwiCOMGeometry.IPoint3D EndPoint
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809353)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1610809354)]
        pwiCOMGeometry.IVector3D Normal
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809354)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// A <see cref="IScanInstruction" /> derived item that defines the scan on a curve.
    /// Extends all methods from the base interface IScanInstruction.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("F31FA66C-A61D-482F-BFA5-92D8D7D5F98A")]
    public interface IScanOnCurve : IScanInstruction
    {
        /// <summary>
        /// Same DispId as the line scan's Copy. Each interface has its own dispatch table, so
        /// reusing the number does not clash.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        void Copy([In, MarshalAs(UnmanagedType.Interface)]
            IScanInstruction scan_instruction);

        /// <summary>
        /// These declarations mirror IScanOnLine, and the DispIds are the same across every scan
        /// instruction interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        void TransformScanParametersTo(
            [In, MarshalAs(UnmanagedType.Interface)] 
            pwiCOMGeometry.ITransform2 transform);

        /// <summary>
        /// This is the inverse transform of TransformScanParametersTo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        void TransformScanParametersFrom(
            [In, MarshalAs(UnmanagedType.Interface)] 
            pwiCOMGeometry.ITransform2 transform);

        /// <summary>
        /// The scale DispId here is 1610743815, but 1610743814 on the surface scan items. These
        /// numbers come from different base interfaces and must not be made equal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        void Scale(
            [In] double factor);

        [DispId(1610809352)]
        ScanItems ScanItems
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809352)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// A <see cref="IScanInstruction" /> derived item that defines the scan on a
    /// helix. Extends all methods from the base interface IScanInstruction.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("70DBEF08-1D03-4338-ABEA-0A1EBEE399DC")]
    public interface IScanOnHelix : IScanInstruction
    {
        /// <summary>
        /// The members repeat the IScanInstruction-derived pattern, so the dispatch IDs must match
        /// those in the type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        void Copy([In, MarshalAs(UnmanagedType.Interface)]
            IScanInstruction scan_instruction);

        /// <summary>
        /// The transform goes into the helix scan parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        void TransformScanParametersTo(
            [In, MarshalAs(UnmanagedType.Interface)] 
            pwiCOMGeometry.ITransform2 transform);

        /// <summary>
        /// This is the inverse transform of TransformScanParametersTo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        void TransformScanParametersFrom(
            [In, MarshalAs(UnmanagedType.Interface)] 
            pwiCOMGeometry.ITransform2 transform);

        /// <summary>
        /// Scale uses DispId 1610743815, the same as the other scan instruction interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        void Scale(
            [In] double factor);

        [DispId(1610809352)]
        pwiCOMGeometry.IPoint3D Centre
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809352)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1610809353)]
        pwiCOMGeometry.IVector3D Normal
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809353)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1610809354)]
        pwiCOMGeometry.IPoint3D ScanStart
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809354)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1610809355)]
        double AngleToScan
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809355)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809355)]
            [param: In]
            set;
        }

        [DispId(1610809356)]
        double SurfaceAngle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809356)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809356)]
            [param: In]
            set;
        }

        [DispId(1610809357)]
        double StepW
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809357)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809357)]
            [param: In]
            set;
        }

        [DispId(1610809358)]
        double Lead
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809358)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809358)]
            [param: In]
            set;
        }
    }

    /// <summary>
    /// A <see cref="IScanItem" /> derived item that defines the scan on a
    /// surface. Extends all methods from the base interface IScanItem.
    /// </summary>
    [ComImport]
    [Guid("1094A67F-EABB-4E6E-BCEF-AAA500E46883")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISurfaceScanItem : IScanItem
    {
        /// <summary>
        /// Here Scale sits at DispId 1610743814 because it follows the IScanItem members, not the
        /// IScanInstruction ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        void Scale(
            [In] double factor);
    }

    /// <summary>
    /// A <see cref="ISurfaceScanItemWithPrimary" /> derived item that defines
    /// the scan on a surface. Extends all methods from the
    /// ISurfaceScanItemWithPrimary.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("FC8AB908-0BCC-416A-BF9C-600483862FA9")]
    public interface ISurfaceScanItemWithSecondary : ISurfaceScanItemWithPrimary
    {
        /// <summary>
        /// The same DispId as in each ISurfaceScanItem ancestor. Every interface in the chain
        /// declares Scale again under its own dispatch table.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        void Scale(
            [In] double factor);
    }

    /// <summary>
    /// A <see cref="IScanInstruction" /> derived item that defines the scan on
    /// a surface. Extends all methods from the base interface IScanInstruction.
    /// </summary>
    [ComImport]
    [Guid("BFB19D78-4B1A-4C0D-9214-4989F4773F8F")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IScanOnSurface : IScanInstruction
    {
        /// <summary>
        /// The surface scan instruction keeps the same Copy and transform DispIds as the line,
        /// curve and helix scans.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        void Copy([In, MarshalAs(UnmanagedType.Interface)]
            IScanInstruction scan_instruction);

        /// <summary>
        /// The transform goes into the surface scan parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        void TransformScanParametersTo(
            [In, MarshalAs(UnmanagedType.Interface)] 
            pwiCOMGeometry.ITransform2 transform);

        /// <summary>
        /// This is the inverse transform of TransformScanParametersTo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        void TransformScanParametersFrom(
            [In, MarshalAs(UnmanagedType.Interface)] 
            pwiCOMGeometry.ITransform2 transform);

        /// <summary>
        /// Scale uses DispId 1610743815, the same as the other scan instructions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743815)] 
        void Scale(
            [In] double factor);
    }

    /// <summary>
    /// A surface scan item with oprimary machine orientation defined, that
    /// means respecting the angles given in the MC in the automatic probe
    /// vector calculation. This is in contrary to the UnmisalignmentVectors,
    /// which correct the probe vector using the orientation at the measured
    /// point. The scan with primary MO is used to create a correction table
    /// for inbuilt probe heads lever errors, etc.
    /// </summary>
    [ComImport]
    [Guid("AD907D6D-74E9-44BF-8685-A030A246DBC3")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISurfaceScanItemWithPrimary : ISurfaceScanItem
    {
        /// <summary>
        /// Scale is declared again at 1610743814, as on ISurfaceScanItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        void Scale(
            [In] double factor);
    }

    /// <summary>
    /// Indicates the type of a machine configuration description creator.
    /// </summary>
    public enum MachineConfigurationCreatorType
    {
        /// <summary>
        /// A default unknown creator
        /// </summary>
        mcct_UNKNOWN, 

        /// <summary>
        /// A display item predefines this machine orientation probe path
        /// description entry.
        /// </summary>
        mcct_DISPLAY, 

        /// <summary>
        /// A multi axes configuration probe path description has created this
        /// machine orientation probe path description entry.
        /// </summary>
        mcct_MULTIAXIS_CONFIGURATION, 

        /// <summary>
        /// A probe path creation has created this machine orientation probe
        /// path description entry.
        /// </summary>
        mcct_PCS_CONFIGURATION, 

        /// <summary>
        /// A probe scan wizard has created this machine orientation probe
        /// path description entry.
        /// In any other case, e.g. the normal orientation probe paths that
        /// correspond the probe head indexes and are set automatically
        /// use the constant mcct_UNKNOWN as a value of their creator type.
        /// </summary>
        mcct_STRATEGY_AND_METHOD, 
    }

    /// <summary>
    /// A collection of all defined machine axes.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("5C8B1250-F21B-449D-B7D9-75BA5E6E813A")]
    [ClassInterface(ClassInterfaceType.None)]
    public class MachineAxesClass : IMachineAxes, MachineAxes, IEnumerable
    {

        /// <summary>
        /// DispId -4 is the COM slot for a new enumerator. The custom marshaler wraps the returned
        /// IEnumVARIANT so that foreach works over the axes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [return: MarshalAs(
            UnmanagedType.CustomMarshaler, MarshalType =
            "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// The address is passed as a BSTR and goes to the COM object as is. What comes back for an
        /// address with no matching axis depends on the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MachineAxis get_AxisByAddress(
            [In, MarshalAs(UnmanagedType.BStr)]
            string axis_address);
    }

    /// <summary>
    /// This is a creatable COM class (FCanCreate) with no class interface generated. Callers use it
    /// through IMachineOrientationData or MachineOrientationData.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("9B8BAF02-9F92-4F75-85E6-21B3EAC55EF8")]
    [ClassInterface(ClassInterfaceType.None)]
    public class MachineOrientationDataClass : IMachineOrientationData, 
        MachineOrientationData
    {
        /// <summary>
        /// The state is copied from the argument into this object. The argument is passed by
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        public virtual extern void Copy(
            [In,
            MarshalAs(UnmanagedType.Interface)]
            MachineOrientationData machine_orientation);

        /// <summary>
        /// Returns true when the component considers the two orientations equal. The tolerance it
        /// uses is not part of this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        public virtual extern bool CompareMachineOrientation(
            [In,
            MarshalAs(UnmanagedType.Interface)]
            MachineOrientationData machine_orientation);

        /// <summary>
        /// TransformTo and TransformFrom are paired directions and use consecutive DispIds
        /// 0x60020009 and 0x6002000A.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        public virtual extern void TransformTo(
            [In, MarshalAs(UnmanagedType.Interface)]
            pwiCOMGeometry.ITransform2 transform);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        public virtual extern void TransformFrom(
            [In, MarshalAs(UnmanagedType.Interface)]
            pwiCOMGeometry.ITransform2 transform);

        /// <summary>
        /// This adds an axis by its address with a current value and a range of min_axis_value to
        /// max_axis_value. It returns the new MachineAxis interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743821)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MachineAxis AddMachineAxisValueAndConstraints(
            [In, MarshalAs(UnmanagedType.BStr)]
            string Address, 
            [In]
            double value,
            [In]
            double min_axis_value, 
            [In]
            double max_axis_value);

        /// <summary>
        /// This is the overload with only a value and no constraints. COM has no overloading, so
        /// each variant has its own name and DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743822)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MachineAxis AddMachineAxisAndValue(
            [In, MarshalAs(UnmanagedType.BStr)]
            string Address, 
            [In]
            double value);

        /// <summary>
        /// This variant sets the range but no value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743823)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MachineAxis AddMachineAxisAndConstraints(
            [In, MarshalAs(UnmanagedType.BStr)]
            string Address,
            [In]
            double min_axis_value, 
            [In]
            double max_axis_value);

        /// <summary>
        /// Removes all axes added by the AddMachineAxis methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743824)]
        public virtual extern void ClearAxisList();
    }

    /// <summary>
    /// The exporter collects probe paths, comments and workplanes in the order they are appended.
    /// Save or SaveToXML then writes them out.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("51E7294A-6311-41BD-AF83-4C9C05AAAD4E")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ProbePathCXMOutputterClass : IProbePathCXMOutputter, 
        ProbePathCXMOutputter
    {
        /// <summary>
        /// The probe path is appended without a name. AppendWithName supplies the short name, name
        /// and comment.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        public virtual extern void Append(
                [In, MarshalAs(UnmanagedType.Interface)]
                ProbePath a_probe_path);

        /// <summary>
        /// a_comment is a ref BSTR marked [In]. The interop layer passes it by reference, unlike
        /// the other string parameters, which are passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)] 
        public virtual extern void AppendWithName(
            [In,
            MarshalAs(UnmanagedType.BStr)]
            string a_short_name, 
            [In,
            MarshalAs(UnmanagedType.BStr)]
            string a_name, 
            [In,
            MarshalAs(UnmanagedType.BStr)]
            ref string a_comment,
            [In, MarshalAs(UnmanagedType.Interface)]
            ProbePath a_probe_path);

        /// <summary>
        /// A comment entry that stands on its own between appended items.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        public virtual extern void AppendComment(
            [In,
            MarshalAs(UnmanagedType.BStr)]
            string a_comment);

        /// <summary>
        /// respect_secondary_vector decides whether the secondary direction of the transform is
        /// taken into account when the workplane is written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)] 
        public virtual extern void AppendWorkplane(
            [In, MarshalAs(UnmanagedType.Interface)]
            pwiCOMGeometry.ITransform a_transform, 
            [In,
            MarshalAs(UnmanagedType.BStr)]
            string a_name,
            [In]
            bool respect_secondary_vector);

        /// <summary>
        /// This sets the name used for orientation points in later output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)] 
        public virtual extern void SetOrientationPointName(
            [In,
            MarshalAs(UnmanagedType.BStr)]
            string orientation_point_name);

        /// <summary>
        /// This appends a workplane built from machine orientation data. creator_type goes into the
        /// output as a MachineConfigurationCreatorType value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)] 
        public virtual extern void AppendMOWorkplane(
            [In, MarshalAs(UnmanagedType.Interface)]
            MachineOrientationData machine_orientation,
            [In]
            MachineConfigurationCreatorType creator_type, 
            [In]
            bool respect_secondary_vector);

        /// <summary>
        /// The file name is passed as a BSTR. File creation and write errors come back as COM
        /// exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        public virtual extern void Save(
            [In,
            MarshalAs(UnmanagedType.BStr)]
            string a_filename);

        /// <summary>
        /// The argument is marshalled as IDispatch, so it must be a COM-visible XML node or
        /// document object. A managed XmlDocument is not accepted in its place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        public virtual extern void SaveToXML(
            [In,
            MarshalAs(UnmanagedType.IDispatch)]
            object a_node_or_document);
    }
}
