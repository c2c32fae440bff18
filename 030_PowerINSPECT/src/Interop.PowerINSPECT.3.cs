/*
 * Declares managed views of COM objects: collection interfaces for contexts, files, levels,
 * objects and a selection manager; a view that takes mouse, menu and sizing input; and a report
 * item with measurement, probe path, transform and image operations. Each interface is ComImport
 * with a fixed Guid, so casting a COM object to one of these types runs QueryInterface for that
 * Guid, and every call goes through the object's vtable in declaration order. Values typed as
 * object travel as VARIANTs and strings as BSTRs, and a failing HRESULT from any call surfaces as
 * a COMException.
 */
namespace PowerINSPECT
{


    // Interface: ICADContext 
    // Guid: 87B05250-0FCA-43A8-8549-7B885A98F1CC
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("87B05250-0FCA-43A8-8549-7B885A98F1CC")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ICADContext : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM slot. The server hands back an IEnumVARIANT,
        /// and EnumeratorToEnumVariantMarshaler wraps it as a managed IEnumerator, which is what
        /// lets foreach run over the context. The new keyword hides the inherited
        /// IEnumerable.GetEnumerator so that this marshaled slot is the one used. FRestricted hides
        /// the member from type-info browsers. In a ComImport interface, declaration order is
        /// vtable order, so moving this member shifts every slot below it and breaks early-bound
        /// calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// The level is passed in as a raw interface pointer, and the bool result comes back as a
        /// COM VARIANT_BOOL converted to a managed bool. DispIds 2 through 5 are what late-bound
        /// IDispatch callers use, so they must stay paired with these members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        bool Assign([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PowerINSPECT.CADLevel a_which);
        /// <summary>
        /// Same argument marshaling as Assign. The bool is the server's own report, and a failure
        /// inside the call throws rather than returning false unless the server chooses to return
        /// false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        bool Remove([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PowerINSPECT.CADLevel a_which);
        /// <summary>
        /// No argument and no result. Success can only be inferred from the absence of a
        /// COMException, never from a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void AssignAll();
        /// <summary>
        /// Counterpart of AssignAll with the same void shape, so any outcome beyond an exception
        /// has to be checked by enumerating the context afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void RemoveAll();
    }
    // Interface: ICADFiles 
    // Guid: 1609CF6F-4A50-11D2-8410-C0FD0D000000
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("1609CF6F-4A50-11D2-8410-C0FD0D000000")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ICADFiles : System.Collections.IEnumerable
    {
        /// <summary>
        /// Same DISPID_NEWENUM enumerator pattern as ICADContext. Each element is whatever VARIANT
        /// the server yields, unwrapped to a managed object that callers cast, for example to
        /// CADFile.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Takes no arguments and returns the new CADFile as an interface pointer. Any further
        /// setup has to go through the returned object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PowerINSPECT.CADFile Add();
        /// <summary>
        /// Unlike the level-typed Remove methods, which is a VARIANT. A managed int, string or COM
        /// object can be passed, and the declaration does not limit which of these the server
        /// accepts. A managed null becomes an empty VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        bool Remove([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object which);
    }
    // Interface: ICADLevels 
    // Guid: B741A0E4-6537-4E7B-A2D1-E00CB3B90EA4
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("B741A0E4-6537-4E7B-A2D1-E00CB3B90EA4")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ICADLevels : System.Collections.IEnumerable
    {
        /// <summary>
        /// DISPID_NEWENUM enumerator again. The loop variable receives each element as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Returns the newly created CADLevel as an interface pointer. That level can then be
        /// passed to ICADContext.Assign or to Remove below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PowerINSPECT.CADLevel Add();
        /// <summary>
        /// Takes the level as an interface pointer rather than a VARIANT. The caller must therefore
        /// hold an actual CADLevel object, not an index or a name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        bool Remove([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PowerINSPECT.CADLevel a_which);
    }
    // Interface: ICADObjects 
    // Guid: 394CDBD1-E3E5-4FBA-A023-EA4FF9C328D7
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("394CDBD1-E3E5-4FBA-A023-EA4FF9C328D7")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ICADObjects : System.Collections.IEnumerable
    {
        /// <summary>
        /// DISPID_NEWENUM enumerator with the same custom marshaler. Elements arrive as managed
        /// objects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// The name goes out as a BSTR; a null string marshals as a null BSTR. The bool result is
        /// the server's reply converted from VARIANT_BOOL. Late-bound callers must use this DispId,
        /// not 2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743811)]
        bool Assign([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string aName);
        /// <summary>
        /// Shares Assign's string-in, bool-out shape under the next DispId. Passing the same name
        /// to both is how a caller addresses one entry for the two operations.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743812)]
        bool Revert([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string aName);
    }
    // Interface: ICADSelectionManager 
    // Guid: 1609CF9D-4A50-11D2-8410-C0FD0D000000
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("1609CF9D-4A50-11D2-8410-C0FD0D000000")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ICADSelectionManager : System.Collections.IEnumerable
    {
        /// <summary>
        /// Declares only the enumerator. Unlike the other interfaces here, its TypeLibType lacks
        /// FNonExtensible, so its IDispatch side may expose members at run time beyond those in the
        /// type description.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
    // Interface: ICADView 
    // Guid: 88915CBE-FF2C-4D9B-9F4D-1B2C14A467A8
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("88915CBE-FF2C-4D9B-9F4D-1B2C14A467A8")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ICADView
    {
        /// <summary>
        /// All four arguments are plain 32-bit ints passed by value, so the server receives exactly
        /// the numbers given, with no conversion. DoubleClick, MouseDown and MouseUp share this
        /// btn, X, Y, keys layout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743808)]
        void Click([System.Runtime.InteropServices.In] int btn, [System.Runtime.InteropServices.In] int X, [System.Runtime.InteropServices.In] int Y, [System.Runtime.InteropServices.In] int keys);
        /// <summary>
        /// Same argument layout as Click under a separate DispId. A caller sends one call per event
        /// rather than a flag on Click.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743809)]
        void DoubleClick([System.Runtime.InteropServices.In] int btn, [System.Runtime.InteropServices.In] int X, [System.Runtime.InteropServices.In] int Y, [System.Runtime.InteropServices.In] int keys);
        /// <summary>
        /// Same four-int layout. Whatever button and key values are used here are passed through
        /// unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743810)]
        void MouseDown([System.Runtime.InteropServices.In] int btn, [System.Runtime.InteropServices.In] int X, [System.Runtime.InteropServices.In] int Y, [System.Runtime.InteropServices.In] int keys);
        /// <summary>
        /// Matches MouseDown's signature, so a caller can reuse the same btn and keys values for
        /// both calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743811)]
        void MouseUp([System.Runtime.InteropServices.In] int btn, [System.Runtime.InteropServices.In] int X, [System.Runtime.InteropServices.In] int Y, [System.Runtime.InteropServices.In] int keys);
        /// <summary>
        /// Carries only X and Y. No button or key state travels with a move.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743812)]
        void MouseMove([System.Runtime.InteropServices.In] int X, [System.Runtime.InteropServices.In] int Y);
        /// <summary>
        /// The first int is command_id instead of btn; the other three arguments keep the
        /// mouse-event positions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743813)]
        void ContextMenu([System.Runtime.InteropServices.In] int command_id, [System.Runtime.InteropServices.In] int X, [System.Runtime.InteropServices.In] int Y, [System.Runtime.InteropServices.In] int keys);
        /// <summary>
        /// Takes whole-number ints named for pixels. The DispId gap before this member leaves the
        /// vtable order untouched, because slots follow declaration order, not DispId values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743818)]
        void SetDimensions([System.Runtime.InteropServices.In] int width_pixels, [System.Runtime.InteropServices.In] int height_pixels);
        /// <summary>
        /// The path goes out as a BSTR, and the bool result is the server's success report.
        /// Failures that raise an HRESULT throw instead of returning false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743821)]
        bool SaveImage([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string path);
        /// <summary>
        /// Same shape as SetDimensions, but with ints named for millimetres, so only whole-number
        /// sizes can be expressed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743824)]
        void SetDimensionsMM([System.Runtime.InteropServices.In] int width_mm, [System.Runtime.InteropServices.In] int height_mm);
    }
    // Interface: ICADViewReportItem 
    // Guid: E40B1DF9-96F9-4DBC-9A76-1D3445BD3B08
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("E40B1DF9-96F9-4DBC-9A76-1D3445BD3B08")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ICADViewReportItem : PowerINSPECT.ICADViewStateItem
    {
        /// <summary>
        /// For a ComImport interface, the runtime does not lay out ICADViewStateItem's members
        /// ahead of these, so this list alone must match the server's full vtable, in order. The
        /// three object arguments travel as VARIANTs; a managed array placed in one is marshaled as
        /// a SAFEARRAY. The final int is passed unchanged, so any combining of flag values is done
        /// by the caller before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743817)]
        bool ReplayWithPoints([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ProbeDiameter, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object CMMPoints, [System.Runtime.InteropServices.In] int combination_of_REPLAYPOINTSFLAGS);
        /// <summary>
        /// Takes a single VARIANT argument and returns the server's bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743818)]
        bool Invalidate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        /// <summary>
        /// Takes no arguments and returns a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743820)]
        bool RefreshCNCProbePath();
        /// <summary>
        /// Takes no arguments and returns a bool; nothing else crosses the boundary.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743824)]
        bool ShowInProbeChangeWizardList();
        /// <summary>
        /// Both the argument and the result are IDispatch pointers. The caller may pass any COM
        /// object that supports IDispatch, and gets back an object it must cast or use late-bound
        /// through dynamic.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743829)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object val);
        /// <summary>
        /// ProbeDiameter is out-only, so its incoming value is ignored and the server writes it.
        /// arrayOfPoint is in/out, so the caller's initial value is sent and the variable may hold
        /// a different object, such as a new array, on return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743835)]
        void GetCMMPointArray([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object ProbeDiameter, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object arrayOfPoint);
        /// <summary>
        /// Takes no arguments, returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743841)]
        void Delete();
        /// <summary>
        /// newPos is a plain int. The two trailing VARIANTs are Optional; when C# callers omit
        /// them, Type.Missing is sent, which marshals as VT_ERROR with DISP_E_PARAMNOTFOUND.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743842)]
        void Move([System.Runtime.InteropServices.In] int newPos, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newparentgroup, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        /// <summary>
        /// SpecialName with a get_ prefix marks an indexed property getter. C# cannot declare named
        /// indexed properties, so callers call get_Index(...) directly. The optional measure
        /// behaves as in Move when omitted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1610743843)]
        int get_Index([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        /// <summary>
        /// Takes no arguments, returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743844)]
        void Refresh();
        /// <summary>
        /// Takes no arguments, returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743845)]
        void NotifyContentsChange();
        /// <summary>
        /// measureSrc and measureDst are both VARIANTs, and bRecursive crosses as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743846)]
        void CopyMeasure([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measureSrc, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measureDst, [System.Runtime.InteropServices.In] bool bRecursive);
        /// <summary>
        /// Another get_ property getter with an argument. The DateTime result is converted from a
        /// COM DATE (OLE Automation date) by the marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1610743847)]
        System.DateTime get_MeasureDate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        /// <summary>
        /// xmlStream is in/out, so the caller's VARIANT is sent and may be replaced on return. flag
        /// is passed as a raw int and options as a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743851)]
        void XMLOutput([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object xmlStream, [System.Runtime.InteropServices.In] int flag, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object options);
        /// <summary>
        /// Takes a VARIANT argument and returns the server's bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743854)]
        bool UpdateProbePath([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        /// <summary>
        /// The transform is an out interface pointer: its initial value is ignored, and on return
        /// the variable holds a runtime callable wrapper for an ITransform2 object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743855)]
        void GetCMMtoLocalTransform([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        /// <summary>
        /// a_deviation_array is in/out. After the call the managed variable may reference a
        /// different object than the one passed in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743859)]
        void GetCMMPointDeviation([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object a_measure, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object a_deviation_array);
        /// <summary>
        /// Takes a VARIANT argument, returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743860)]
        void SetupNominalsFromMeasure([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        /// <summary>
        /// The result is typed as ISequenceItem, not ICADViewReportItem. A caller needing this
        /// interface on the clone casts it, which runs QueryInterface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743861)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PowerINSPECT.ISequenceItem Clone();
        /// <summary>
        /// Indexed getter that returns a bool and also writes through the in/out coef3x4 VARIANT.
        /// The declaration does not say whether coef3x4 is set when the bool is false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1610743862)]
        bool get_ActivePositioningMatrix([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object coef3x4);
        /// <summary>
        /// Takes the same meas VARIANT as HasResultCalculationFailed and returns a BSTR converted
        /// to a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743864)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetCalculationFailDetails([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas);
        /// <summary>
        /// Bool counterpart to GetCalculationFailDetails, taking the same argument shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743865)]
        bool HasResultCalculationFailed([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas);
        /// <summary>
        /// Takes no arguments and returns a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743866)]
        bool is_transformable();
        /// <summary>
        /// Takes the transform as an ITransform interface pointer and lcs as a Feature interface
        /// pointer. create_new crosses as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743867)]
        void transform([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PowerINSPECT.Feature lcs, [System.Runtime.InteropServices.In] bool create_new);
        /// <summary>
        /// Same lcs and create_new as transform, but the coefficients come as a VARIANT instead of
        /// an interface. A managed array can be passed and is marshaled as a SAFEARRAY.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743868)]
        void transform_by_matrix([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object coefficients, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PowerINSPECT.Feature lcs, [System.Runtime.InteropServices.In] bool create_new);
        /// <summary>
        /// Same shape as get_ActivePositioningMatrix: a bool result plus an in/out coef3x4 VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1610743870)]
        bool get_BestFittedActivePositioningMatrix([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object coef3x4);
        /// <summary>
        /// Takes no arguments, returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809344)]
        void RecordViewSettings();
        /// <summary>
        /// Same void, no-argument shape as RecordViewSettings, placed in the next slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809345)]
        void ApplyViewSettings();
        /// <summary>
        /// Takes no arguments; the BSTR result is converted to a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610874880)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GenerateImage();
        /// <summary>
        /// Takes no arguments, returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610874884)]
        void ClearVisibility();
        /// <summary>
        /// Takes one plain int, passed by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610874885)]
        void SetItemVisible([System.Runtime.InteropServices.In] int a_unique_id);
        /// <summary>
        /// Unlike the members that take measure as a VARIANT, this getter takes a measure interface
        /// pointer. The caller must pass an object implementing that interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1610874887)]
        bool get_HasCachedImage([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PowerINSPECT.measure a_measure);
        /// <summary>
        /// Same interface-typed argument as get_HasCachedImage, with its own bool result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1610874888)]
        bool get_HasCachedImageFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PowerINSPECT.measure a_measure);
        /// <summary>
        /// Takes no arguments and returns a BSTR as a managed string, like GenerateImage.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610874890)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GenerateImageUsingCache();
        /// <summary>
        /// Last vtable slot: takes no arguments and returns a BSTR marshaled to a managed string.
        /// Members added after it must follow the server's own order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610874891)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GenerateImageForHTMLReport();
    }


}
