/*
 * Declares the managed side of COM interop for a probe database: one creatable class for datum
 * spheres, an enum, and interfaces for calibration, carriages, item collections and a change
 * dialog. Every member is extern with MethodCodeType.Runtime, so no managed code runs; the runtime
 * forwards each call to the native object behind the interface's Guid and turns failing HRESULTs
 * into exceptions. Get/set pairs share one DispId and carry SpecialName, so late-bound callers see
 * them as one property. Collections expose a DispId -4 enumerator that a custom marshaler adapts
 * so foreach works.
 */
namespace PROBEDATABASELib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because of ComImport, new DatumSphereClass() asks COM to create the object registered under
    /// this Guid, which FCanCreate allows. ClassInterfaceType.None adds no class interface, so
    /// callers reach members through the listed interfaces, and each cast to one of them does a
    /// QueryInterface on the native object.
    /// </summary>
    [ComImport, Guid("8D3B0D33-5988-11D4-97A8-0010B50AA7D5")]
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DatumSphereClass : IDatumSphere, DatumSphere, IProbeDatabaseItem, _ICalProbeDatabaseItem, ATLPARENTCHILDLib._IConnectorChild, ATLPARENTCHILDLib._IConnectorParent
    {
        /// <summary>
        /// DispId 0x60020008 is the same one IDatumSphere and ICarriage give FillIdentityCard, so
        /// late-bound calls land on this member. FRestricted hides it from callers that honour
        /// type-library flags. The node crosses as an MSXML2 interface pointer, not a copy of the
        /// XML.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FillIdentityCard([MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);
        /// <summary>
        /// The setter takes object marshalled as a VARIANT, so any VARIANT-compatible value can be
        /// passed. The getter always returns a double. Both use DispId 0x60040002 and together form
        /// one Diameter property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x60040002)]
        public virtual extern void set_Diameter([In, MarshalAs(UnmanagedType.Struct)] object Diameter);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x60040002)]
        public virtual extern double get_Diameter();
        /// <summary>
        /// The parameter named ret is an input here, not a return value; the string is marshalled
        /// as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60040006)]
        public virtual extern void SetDiameterUnit([In] double ret, [MarshalAs(UnmanagedType.BStr)] string strUnit);
        /// <summary>
        /// These explicit implementations are reachable only after casting to IProbeDatabaseItem or
        /// _ICalProbeDatabaseItem. Each binds to that interface's own vtable slot, so the same
        /// native method is reached by three routes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        extern void IProbeDatabaseItem.FillIdentityCard([MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        extern void _ICalProbeDatabaseItem.FillIdentityCard([MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);
        
        /// <summary>
        /// The parent comes back through an out parameter as an interface pointer wrapped by the
        /// runtime. A failing HRESULT raises an exception instead of leaving the value unset.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _get_Parent([Out, MarshalAs(UnmanagedType.Interface)] out ATLPARENTCHILDLib.ParentAgg retVal);
        /// <summary>
        /// Takes the parent as an interface pointer. The out-parameter style here and in
        /// _GetParentConnector matches the ATLPARENTCHILDLib interfaces this class implements.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _put_Parent([In, MarshalAs(UnmanagedType.Interface)] ATLPARENTCHILDLib.ParentAgg Parent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _GetParentConnector([Out, MarshalAs(UnmanagedType.Interface)] out ATLPARENTCHILDLib.ParentConnector pVal);
        /// <summary>
        /// Each IProbeDatabaseItem property is implemented explicitly, so it is visible only
        /// through that interface. Of these, only UserName and _ID have setters.
        /// </summary>
        extern PDBOBJECTTYPE IProbeDatabaseItem.InterfaceType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern string IProbeDatabaseItem.ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IProbeDatabaseItem.UserName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string IProbeDatabaseItem.FullName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IProbeDatabaseItem.IdentityCard { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The Guid is passed by value as a 16-byte struct. FRestricted together with FHidden keeps
        /// this property out of type-library browsing and scripting.
        /// </summary>
        extern Guid IProbeDatabaseItem._ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)] [param: In] set; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)] get; }
        extern int IProbeDatabaseItem.ThreadID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Carriage IProbeDatabaseItem.Carriage { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// The members are not listed in numeric order: RECEIVES_ERROR_MAPPED_COORDS is 1 and
    /// ERROR_MAPPING_INAPPROPRIATE is 2. The values cross to native code as integers, so they must
    /// not be renumbered.
    /// </summary>
    public enum ERROR_MAPPING_TYPE
    {
        CAN_ACCEPT_ERROR_MAP = 0,
        ERROR_MAPPING_INAPPROPRIATE = 2,
        RECEIVES_ERROR_MAPPED_COORDS = 1
    }

    /// <summary>
    /// InterfaceIsIUnknown makes this a vtable-only interface with no IDispatch, so it can be
    /// called only early-bound through a cast, not by name.
    /// </summary>
    [Guid("8D3B0D1E-5988-11D4-97A8-0010B50AA7D5"), ComImport, TypeLibType(TypeLibTypeFlags.FNonExtensible), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICalibratable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Calibration CalibrationObject();
    }

    /// <summary>
    /// As a dual interface, its methods can be called through the vtable or by DispId through
    /// IDispatch.
    /// </summary>
    [Guid("8D3B0D1C-5988-11D4-97A8-0010B50AA7D5"), ComImport, TypeLibType((TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual))]
    public interface ICalibration
    {
        /// <summary>
        /// The argument is marshalled as a VARIANT, so its type is checked only by the native
        /// object.
        /// </summary>
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Calibrate([In, MarshalAs(UnmanagedType.Struct)] object a_parent_hwnd);
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CalibrateFromNominals();
    }

    [Guid("8D3B0D1D-5988-11D4-97A8-0010B50AA7D5"), ComImport, TypeLibType((TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual))]
    public interface ICalibrationAdmin
    {
        /// <summary>
        /// The data goes in as a VARIANT; the interface leaves its expected shape to the native
        /// object.
        /// </summary>
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetCalibrationData([In, MarshalAs(UnmanagedType.Struct)] object data);
    }

    /// <summary>
    /// Inherits _ICalProbeDatabaseItem and redeclares FillIdentityCard with the same DispId that
    /// DatumSphereClass uses.
    /// </summary>
    [Guid("8D3B0D0F-5988-11D4-97A8-0010B50AA7D5"), ComImport, TypeLibType((TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual))]
    public interface ICarriage : _ICalProbeDatabaseItem
    {
        [DispId(0x60020008), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FillIdentityCard([MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);
        /// <summary>
        /// Each Active* setter takes a VARIANT while its getter returns a typed interface. Setter
        /// and getter share one DispId, so a value written as one type reads back as another.
        /// </summary>
        [DispId(0x60040002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_ActiveTool([In, MarshalAs(UnmanagedType.Struct)] object ProbeTool);
        [DispId(0x60040002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        ProbeTool get_ActiveTool();
        [DispId(0x60040005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_ActiveTip([In, MarshalAs(UnmanagedType.Struct)] object probeTip);
        [DispId(0x60040005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        probeTip get_ActiveTip();
        [DispId(0x60040007), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_ActiveSensor([In, MarshalAs(UnmanagedType.Struct)] object ProbeSensor);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60040007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IProbeSensor get_ActiveSensor();
        /// <summary>
        /// The VARIANT is passed by reference in and out, so the native side may replace it. The
        /// caller must read the variable again after the call; Uncompensate follows the same
        /// pattern.
        /// </summary>
        [DispId(0x6004000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Compensate([In, MarshalAs(UnmanagedType.Struct), Out] ref object pointOrVector);
        [DispId(0x6004000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Uncompensate([In, MarshalAs(UnmanagedType.Struct), Out] ref object pointOrVector);
        /// <summary>
        /// Looks up a tip by a BSTR string and returns it directly. bStrict is passed straight
        /// through to the native lookup.
        /// </summary>
        [DispId(0x60040012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        probeTip FindTip([In, MarshalAs(UnmanagedType.BStr)] string vCARD, [In] bool bStrict);
        /// <summary>
        /// Unlike FindTip and FindToolByVCard, this returns the sensor through an out parameter
        /// rather than as the return value.
        /// </summary>
        [DispId(0x60040013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FindSensorByVCard([In, MarshalAs(UnmanagedType.BStr)] string a_vcard, [Out, MarshalAs(UnmanagedType.Interface)] out IProbeSensor a_sensor);
        /// <summary>
        /// StartProbeToolTransaction, Commit and Rollback each take a ProbeTool interface. Any rule
        /// about the order in which they are called is kept by the native object, not by this
        /// declaration.
        /// </summary>
        [DispId(0x6004001c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StartProbeToolTransaction([In, MarshalAs(UnmanagedType.Interface)] ProbeTool a_tool);
        [DispId(0x6004001e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Commit([In, MarshalAs(UnmanagedType.Interface)] ProbeTool a_tool);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6004001f)]
        void Rollback([In, MarshalAs(UnmanagedType.Interface)] ProbeTool a_tool);
        /// <summary>
        /// Takes the change description as one BSTR and returns an _ACTIVATE_SENSOR_RETVAL value
        /// directly, not through an out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60040030)]
        _ACTIVATE_SENSOR_RETVAL ChangeAssembly([In, MarshalAs(UnmanagedType.BStr)] string change_xml);
        [DispId(0x60040031), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ProbeTool FindToolByVCard([In, MarshalAs(UnmanagedType.BStr)] string vCARD);
        /// <summary>
        /// StartRackTransaction and EndRackTransaction both take a ProbeRack interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60040032)]
        void StartRackTransaction([In, MarshalAs(UnmanagedType.Interface)] ProbeRack Rack);
        [DispId(0x60040033), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EndRackTransaction([In, MarshalAs(UnmanagedType.Interface)] ProbeRack Rack);
    }

    [Guid("8D3B0D10-5988-11D4-97A8-0010B50AA7D5"), ComImport, TypeLibType((TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual))]
    public interface ICarriages : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM new-enum id. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, and the new keyword redeclares IEnumerable.GetEnumerator
        /// so foreach goes through this COM slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Add takes a typed Carriage, but Delete takes a VARIANT, so what Delete accepts is
        /// decided by the native collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] Carriage pCarriage);
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete([In, MarshalAs(UnmanagedType.Struct)] object pCarriage);
    }

    /// <summary>
    /// Unlike the other interfaces here, this one lacks FNonExtensible, so late-bound callers may
    /// reach names beyond those declared.
    /// </summary>
    [Guid("9CFAC2A9-6532-4634-88EB-6DF6F2983863"), ComImport, TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual))]
    public interface IChangeProbeItemDlg
    {
        /// <summary>
        /// a_vcard is an in/out BSTR: the caller passes a string in and must read the same variable
        /// back after Show returns.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Show([In, MarshalAs(UnmanagedType.Interface)] CMMProtocolLib.ISimpleProbeDatabase a_database, [Out, In, MarshalAs(UnmanagedType.BStr)] ref string a_vcard);
    }

    /// <summary>
    /// Enumeration works as in ICarriages, through the DispId -4 enumerator with the same custom
    /// marshaler.
    /// </summary>
    [Guid("8D3B0D48-5988-11D4-97A8-0010B50AA7D5"), TypeLibType((TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)), ComImport]
    public interface IDatumFeatureCollection : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Add takes a DatumSphere although its parameter is named Rack; Delete takes a VARIANT
        /// named Sensor.
        /// </summary>
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] DatumSphere Rack);
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete([In, MarshalAs(UnmanagedType.Struct)] object Sensor);
    }

    /// <summary>
    /// DatumSphereClass implements this interface with the same DispIds, so the two must be changed
    /// together.
    /// </summary>
    [Guid("8D3B0D0D-5988-11D4-97A8-0010B50AA7D5"), TypeLibType((TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)), ComImport]
    public interface IDatumSphere : _ICalProbeDatabaseItem
    {
        [DispId(0x60020008), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FillIdentityCard([MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60040002)]
        void set_Diameter([In, MarshalAs(UnmanagedType.Struct)] object Diameter);
        [DispId(0x60040002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        double get_Diameter();
        [DispId(0x60040006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetDiameterUnit([In] double ret, [MarshalAs(UnmanagedType.BStr)] string strUnit);
    }
}
