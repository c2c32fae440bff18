/*
 * Declares the .NET view of a COM dual interface for a probe head, so callers can reach an object
 * created elsewhere through its vtable or through IDispatch by DispId. No member has a managed
 * body: the runtime forwards each call to the COM object and converts BSTR, VARIANT and interface
 * pointers to string, object and typed references. The members cover identity, filling an XML
 * identity card, mounting geometry, the attached probe tool and the active tip.
 */
namespace PROBEDATABASELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface ID the runtime requests from the COM object. Members must stay in
    /// this declared order, because the runtime assigns vtable slots in sequence. FNonExtensible
    /// tells late-bound callers that the member set is fixed.
    /// </summary>
    [ComImport, TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)), Guid("8D3B0D02-5988-11D4-97A8-0010B50AA7D5")]
    public interface IProbeHead : _ICalProbeDatabaseItem
    {
        [DispId(0x60020000)]
        string ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// DispIds step by one per accessor, so a property with both get and set takes two numbers.
        /// UserName at 0x60020001 pushes FullName to 0x60020003, and _ID at 0x60020005 pushes
        /// ThreadID to 0x60020007.
        /// </summary>
        [DispId(0x60020001)]
        string UserName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x60020003)]
        string FullName { [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60020004)]
        string IdentityCard { [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// The value is marshaled as a GUID structure. FRestricted and FHidden keep this pair away
        /// from macro languages and type-library browsers, unlike the string ID above.
        /// </summary>
        [DispId(0x60020005)]
        Guid _ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005), TypeLibFunc((TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden))] get; [TypeLibFunc((TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)), DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(0x60020007)]
        int ThreadID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007)] get; }

        /// <summary>
        /// Takes an MSXML DOM node. The same restricted member, at DispId 0x60020008, also appears
        /// on IProbeRack and IProbeRackPort.
        /// </summary>
        [TypeLibFunc((TypeLibFuncFlags.FRestricted)), DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FillIdentityCard([MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);

        [DispId(0x60020009)]
        PDBOBJECTTYPE InterfaceType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009)] get; }

        [DispId(0x6002000a)]
        Carriage Carriage { [DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Calibration is the only member numbered in the 0x6003 range, between the 0x6002 and
        /// 0x6004 groups.
        /// </summary>
        [DispId(0x60030000)]
        Calibration Calibration { [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x60040000)]
        PROBEHEAD_TYPE ProbeHeadType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60040000)] get; }

        [DispId(0x60040001)]
        Position Position { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60040001)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// ProbeTool can be set through this property setter or through the hidden
        /// _internal_PutProbeTool below, and both take a ProbeTool interface pointer.
        /// </summary>
        [DispId(0x60040002)]
        ProbeTool ProbeTool { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60040002)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60040002)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// ActiveTip is written as a get_/set_ pair of methods because the setter takes a VARIANT
        /// (object) while the getter returns a probeTip interface, and a C# property cannot have
        /// two types. Both methods share DispId 0x60040004.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x60040004)]
        void set_ActiveTip([MarshalAs(UnmanagedType.Struct), In] object retVal);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x60040004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        probeTip get_ActiveTip();

        [DispId(0x60040006)]
        double ReferenceProbeLength { [DispId(0x60040006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x60040006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(0x60040008), TypeLibFunc((TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _internal_PutProbeTool([MarshalAs(UnmanagedType.Interface), In] ProbeTool ProbeTool);

        /// <summary>
        /// This is the hidden counterpart to set_ActiveTip and also takes its tip as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60040009), TypeLibFunc((TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden))]
        void _internal_PutActiveTip([MarshalAs(UnmanagedType.Struct), In] object probeTip);

        [DispId(0x6004000a)]
        pwiCOMGeometry.IPoint3D ProbeToolMountingPoint { [DispId(0x6004000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x6004000b)]
        pwiCOMGeometry.IPoint3D QuillMountingPoint { [DispId(0x6004000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x6004000c)]
        pwiCOMGeometry.ITransform2 ProbeMountingPointDatum { [DispId(0x6004000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x6004000d)]
        string Mounting { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6004000d)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6004000d)] [param: MarshalAs(UnmanagedType.BStr), In] set; }

        /// <summary>
        /// ProbeHeadType has only a getter, so this method is the one setter this interface offers
        /// for the head type.
        /// </summary>
        [DispId(0x6004000f)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetProbeHeadType([In] PROBEHEAD_TYPE a_type);

        /// <summary>
        /// Takes two unit vectors from pwiCOMGeometry. As with every call here, a failing HRESULT
        /// from the COM object surfaces as an exception, because no member uses PreserveSig.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60040010)]
        void BuildPositionDatum([MarshalAs(UnmanagedType.Interface), In] pwiCOMGeometry.IUnitVector3D axis_a, [MarshalAs(UnmanagedType.Interface), In] pwiCOMGeometry.IUnitVector3D axis_b);
    }
}
