/*
 * Declares managed views of COM dual interfaces for probe tools, their collections and
 * connections, a tool changer, a rack calibrator and tool sub-assemblies, so .NET code can call
 * the COM objects that implement them. Each interface is tied to its COM counterpart by its GUID,
 * and casting a COM object to one of them makes the runtime ask that object for that interface ID.
 * Calls go either through the vtable, in declaration order, or through IDispatch by DispId, so
 * member order and DispId values here must stay in step with the COM side. Warning 1591, which
 * flags public members that lack XML doc comments, is turned off for these declarations and
 * restored at the end.
 */
#pragma warning disable 1591

namespace PROBEDATABASELib
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// FDispatchable marks the interface as IDispatch-based, and FNonExtensible fixes its dispatch
    /// members to those described, so late-bound callers cannot add names at run time.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("8D3B0D05-5988-11D4-97A8-0010B50AA7D5")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IProbeTool : _ICalProbeDatabaseItem
    {
        
        /// <summary>
        /// FRestricted hides this member from late-bound and scripting clients, though early-bound
        /// C# callers can still invoke it; the DOM node travels as an interface pointer, not as
        /// serialized XML.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void FillIdentityCard([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);
        
        /// <summary>
        /// C# sees this as a get-only property because the put accessor takes a VARIANT, not the
        /// IProbeSensor the getter returns, and one C# property cannot have two types; the put is
        /// therefore declared separately below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874881)]
        IProbeSensor ActiveSensor
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610874881)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Shares the getter's DispId, so a late-bound put of ActiveSensor reaches this method; the
        /// argument is marshaled as a VARIANT, so any value a VARIANT can hold is accepted here and
        /// only the COM implementation decides what is valid.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874881)]
        void set_ActiveSensor([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object retVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610874886)]
        void Delete();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610874887)]
        void RemoveUnusedAutomaticTips();
        
        /// <summary>
        /// Both angles cross as 8-byte doubles (R8), passed by value and in-only; nothing on the
        /// managed side checks their units or range.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874893)]
        void SetDefaultTipAngles(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] [System.Runtime.InteropServices.InAttribute()] double a_A, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] [System.Runtime.InteropServices.InAttribute()] double a_B);
        
        /// <summary>
        /// Returns the pair through out parameters, so one call yields both values; a failing
        /// HRESULT is thrown as an exception, and the out values are then not to be used.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874894)]
        void GetDefaultTipAngles(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] out double a_A, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] out double a_B);
    }

    /// <summary>
    /// Collection whose COM enumerator is exposed through IEnumerable, so foreach over an instance
    /// walks whatever items the COM object yields; Add takes a strongly typed tool, while Delete
    /// takes a VARIANT.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("8D3B0D08-5988-11D4-97A8-0010B50AA7D5")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IProbeToolCollection : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// DispId -4 is the standard COM new-enum member; the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, and new is needed because IEnumerable already declares
        /// this signature.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The argument is the ProbeTool coclass type marshaled as an interface pointer; a null
        /// reference goes across as a null pointer, and the COM side decides the result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        void Add([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ProbeTool Sensor);
        
        /// <summary>
        /// Unlike Add, this takes a VARIANT, so the caller may pass any value a VARIANT carries;
        /// which element that identifies is decided by the COM implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        void Delete([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object Sensor);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        void DeleteAll();
    }

    /// <summary>
    /// Same enumerate-and-delete shape as IProbeToolCollection but without Add; its Delete and
    /// DeleteAll DispIds equal those of the other collections, which is allowed because dispatch
    /// ids are scoped to each interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.GuidAttribute("8D3B0D39-5988-11D4-97A8-0010B50AA7D5")]
    public interface IProbeToolConnections : System.Collections.IEnumerable
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        void Delete([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object connection);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        void DeleteAll();
    }

    /// <summary>
    /// Derives from IProbeDatabaseItem, whereas IProbeTool and IToolChanger derive from
    /// _ICalProbeDatabaseItem; the base interface decides which inherited members a cast instance
    /// offers.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.GuidAttribute("8D3B0D38-5988-11D4-97A8-0010B50AA7D5")]
    public interface IProbeToolConnection : IProbeDatabaseItem
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void FillIdentityCard([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);
        
        /// <summary>
        /// Its DispId differs from IProbeTool.Delete, so late-bound callers must look up Delete by
        /// name on each interface instead of reusing one id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        void Delete();
    }

    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8D3B0D22-5988-11D4-97A8-0010B50AA7D5")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IToolChanger : _ICalProbeDatabaseItem
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void FillIdentityCard([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);
        
        /// <summary>
        /// Signatures are not preserved, so the int is the COM return value and a failing HRESULT
        /// surfaces as a COMException rather than as an int; the tool argument goes across as a
        /// VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874884)]
        int ChangeTool([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object tool);
    }
    
    /// <summary>
    /// Has no base interface beyond IDispatch and no enumeration; both members take an interface
    /// pointer, in-only, and return nothing.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("7A6AE62C-2362-488B-BB30-03004EAED314")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IRackCalibrator
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        void ConfigureRack([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ProbeRack Rack);
        
        /// <summary>
        /// Method and parameter share the name Protocol; the argument type comes from the
        /// CMMProtocolLib interop assembly, so that assembly must be referenced for this code to
        /// compile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        void Protocol([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] CMMProtocolLib.CMMProtocol_dummy Protocol);
    }

    /// <summary>
    /// Same shape as IProbeToolCollection plus AddClone, which sits after DeleteAll; since vtable
    /// calls follow declaration order, that position has to match the member's slot in the COM
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("17ED9AA4-9500-4AE0-8550-402E0F7C6CCB")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IProbeToolSubAssemblyCollection : System.Collections.IEnumerable
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        void Add([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ProbeToolSubAssembly sub_assem);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        void Delete([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object sub_assem);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        void DeleteAll();
        
        /// <summary>
        /// Has a DispId separate from Add and takes the same ProbeToolSubAssembly type, so
        /// late-bound callers reach the two members by different names and ids.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        void AddClone([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ProbeToolSubAssembly sub_assembly);
    }

    /// <summary>
    /// Smallest interface here: apart from its base members it declares only one restricted member.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("A40F6C5C-1A93-4ADF-A259-57241C3A354A")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IProbeToolSubAssembly : IProbeDatabaseItem
    {
        
        /// <summary>
        /// Shares DispId 1610743816 with the FillIdentityCard members of IProbeTool,
        /// IProbeToolConnection and IToolChanger; each interface resolves the id on its own, so the
        /// repeat causes no clash.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void FillIdentityCard([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);
    }
}
#pragma warning restore 1591
