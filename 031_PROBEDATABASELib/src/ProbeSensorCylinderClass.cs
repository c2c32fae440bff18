/*
 * Exposes a COM probe-sensor coclass to .NET code, which can create it and call it through COM
 * interop. The class holds no managed state or logic. Every member is extern with InternalCall, so
 * the runtime forwards each call to the underlying COM object and converts arguments and results
 * as the MarshalAs attributes state. Most members appear twice: once as public virtual methods and
 * once as explicit implementations for IProbeDatabaseItem, _ICalProbeDatabaseItem and
 * IProbeSensor. Each explicit form binds to its own interface slot. The parent and child connector
 * methods at the end keep raw out-parameter signatures.
 */
namespace PROBEDATABASELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes constructing the class ask COM for the object registered
    /// under that CLSID. ClassInterfaceType.None generates no class interface, so callers reach
    /// members through the listed interfaces. FCanCreate marks the coclass as creatable in the type
    /// library.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("8D3B0D3C-5988-11D4-97A8-0010B50AA7D5")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class ProbeSensorCylinderClass : IProbeSensorCylinder, ProbeSensorCylinder, IProbeDatabaseItem, _ICalProbeDatabaseItem, IProbeSensor, ATLPARENTCHILDLib._IConnectorChild, ATLPARENTCHILDLib._IConnectorParent
    {
        /// <summary>
        /// FRestricted hides this from scripting callers. The node goes across as an interface
        /// pointer, so the COM side receives a reference to the caller's DOM node rather than a
        /// serialized copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020008), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FillIdentityCard([MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);

        /// <summary>
        /// The returned interface pointer arrives wrapped as a probeTip runtime callable wrapper.
        /// The DispId lets late-bound IDispatch callers reach the same member. All three arguments
        /// are in-only, so nothing the callee changes flows back into them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60040007)]
        public virtual extern probeTip GetProbeTip([In] double A, [In] double B, [In] bool bCreate);

        /// <summary>
        /// It takes no arguments and returns nothing, so any effect is visible only through later
        /// reads on the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60040009)]
        public virtual extern void RemoveUnusedAutomaticTips();

        /// <summary>
        /// No MarshalAs is given, so the bool follows the COM interop default and crosses as a
        /// VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6004000f)]
        public virtual extern void DeleteAllTips([In] bool a_only_uncalibrated);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60040017)]
        public virtual extern void FakeCalibrate();

        /// <summary>
        /// Explicit members like this one are reachable only through an IProbeDatabaseItem
        /// reference. The same-named IProbeSensor members further down bind to separate slots.
        /// </summary>
        extern string IProbeDatabaseItem.ID
        {
            // BStr marshaling converts the returned COM BSTR into a managed string.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IProbeDatabaseItem.UserName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The setter sends the string as a BSTR. Because it is marked In, nothing is copied
            // back after the call.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }

        extern string IProbeDatabaseItem.FullName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IProbeDatabaseItem.IdentityCard
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Hidden and restricted flags keep this GUID-typed identifier out of object browsers and
        /// scripting callers. Unlike the string ID, it can be both read and written.
        /// </summary>
        extern Guid IProbeDatabaseItem._ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
            [param: In]
            set;
        }

        /// <summary>
        /// A plain int needs no MarshalAs and crosses as a 32-bit value.
        /// </summary>
        extern int IProbeDatabaseItem.ThreadID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This declaration is distinct from the public FillIdentityCard and from the
        /// _ICalProbeDatabaseItem and IProbeSensor forms. Each one is forwarded through its own
        /// interface slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        extern void IProbeDatabaseItem.FillIdentityCard([MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);

        /// <summary>
        /// PDBOBJECTTYPE is an enum, so it returns as an integral value with no extra marshaling.
        /// </summary>
        extern PDBOBJECTTYPE IProbeDatabaseItem.InterfaceType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The COM interface pointer is returned wrapped as a Carriage.
        /// </summary>
        extern Carriage IProbeDatabaseItem.Carriage
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        extern void _ICalProbeDatabaseItem.FillIdentityCard([MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);

        /// <summary>
        /// IProbeSensor repeats the IProbeDatabaseItem members, and callers holding an IProbeSensor
        /// reference go through these declarations.
        /// </summary>
        extern string IProbeSensor.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IProbeSensor.UserName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }

        extern string IProbeSensor.FullName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IProbeSensor.IdentityCard
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern Guid IProbeSensor._ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
            [param: In]
            set;
        }

        extern int IProbeSensor.ThreadID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        extern void IProbeSensor.FillIdentityCard([MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);

        extern PDBOBJECTTYPE IProbeSensor.InterfaceType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern Carriage IProbeSensor.Carriage
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// This interface-typed result is marshaled as a COM interface pointer and wrapped for
        /// managed use, as are ProbeTool, Location and StemVector below.
        /// </summary>
        extern Calibration IProbeSensor.Calibration
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern ProbeTool IProbeSensor.ProbeTool
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern pwiCOMGeometry.IPoint3D IProbeSensor.Location
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern pwiCOMGeometry.IUnitVector3D IProbeSensor.StemVector
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Length arrives as a CMMFloatParameter interface, while CalibratedLength below is a plain
        /// double. Reading the parameter and reading the calibrated number are therefore separate
        /// COM calls; the same split holds for Diameter and CalibratedDiameter.
        /// </summary>
        extern CMMPARAMETERLib.CMMFloatParameter IProbeSensor.Length
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern double IProbeSensor.CalibratedLength
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// _PROBESENSORTYPE returns as an enum value without MarshalAs.
        /// </summary>
        extern _PROBESENSORTYPE IProbeSensor.ProbeType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern ProbeTipCollection IProbeSensor.ProbeTipCollection
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Explicit IProbeSensor form of GetProbeTip, with the same in-only arguments as the public
        /// method but reached through the IProbeSensor slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern probeTip IProbeSensor.GetProbeTip([In] double A, [In] double B, [In] bool bCreate);

        extern int IProbeSensor.Index
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IProbeSensor.RemoveUnusedAutomaticTips();

        /// <summary>
        /// The indexer takes a _SENSORPROPERTY key. UnmanagedType.Struct marshals the result as a
        /// VARIANT, so the managed object holds whatever boxed type the COM side stored, and
        /// callers must check it before casting.
        /// </summary>
        extern object IProbeSensor.this[[In] _SENSORPROPERTY Property]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        /// <summary>
        /// This is the only interface-typed property in the class with a setter. The assigned
        /// ProbeToolConnection crosses to COM as an in-only interface pointer.
        /// </summary>
        extern ProbeToolConnection IProbeSensor.connection
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        extern CMMPARAMETERLib.CMMFloatParameter IProbeSensor.Diameter
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern double IProbeSensor.CalibratedDiameter
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IProbeSensor.DeleteAllTips([In] bool a_only_uncalibrated);

        /// <summary>
        /// AliasName is read-write, whereas ID and FullName are read-only.
        /// </summary>
        extern string IProbeSensor.AliasName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }

        extern pwiCOMGeometry.IPoint3D IProbeSensor.TheoLocation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// This double crosses by value in both directions with no MarshalAs.
        /// </summary>
        extern double IProbeSensor.MaxAllowedQuality
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// No MarshalAs is given, so this bool property uses the interop default VARIANT_BOOL for
        /// get and set.
        /// </summary>
        extern bool IProbeSensor.OverrideMaxAllowedQuality
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IProbeSensor.FakeCalibrate();

        /// <summary>
        /// This connector method returns its result through an out parameter rather than a return
        /// value, keeping the raw COM signature. The wrapper must be read from retVal after the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void _get_Parent([MarshalAs(UnmanagedType.Interface)] out ATLPARENTCHILDLib.ParentAgg retVal);
        /// <summary>
        /// The parent is passed in-only as an interface pointer, with no value returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void _put_Parent([MarshalAs(UnmanagedType.Interface), In] ATLPARENTCHILDLib.ParentAgg Parent);
        /// <summary>
        /// The connector comes back through the out parameter as an interface-pointer wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void _GetParentConnector([MarshalAs(UnmanagedType.Interface)] out ATLPARENTCHILDLib.ParentConnector pVal);
    }
}
