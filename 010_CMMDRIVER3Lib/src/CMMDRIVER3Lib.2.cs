/*
 * Declares COM interfaces through which managed code drives a coordinate measuring machine
 * protocol object and its helper objects. None of the methods has a body: each call goes to a
 * native COM object, through its vtable or, on dual interfaces, through IDispatch by DispId.
 * ICMMProtocol is the hub: its methods return the stream, tracking and CNC objects, and several of
 * those interfaces hand back the ICMMProtocol that owns them. Callbacks run the other way: a
 * managed object set into a Callback property is called from native code. In every ComImport
 * interface here, declaration order fixes the vtable slots, so members must not be reordered,
 * inserted or removed.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using CMMProtocolLib;
using pwiCOMGeometry;

namespace CMMDRIVER3Lib
{
    /// <summary>
    /// Dual interface, so calls work early-bound through the vtable and late-bound through the
    /// DispIds below. No method sets PreserveSig, so a failing HRESULT from the native object is
    /// thrown as an exception, and the declared return type is the native [out, retval] value.
    /// </summary>
    [ComImport]
    [Guid("573363C6-ABE2-11D4-97C4-0010B50AA7D5")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICMMProtocol
    {
        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICMMCNCController GetCNCControllingObject();
        /// <summary>
        /// The status result is the retval of the native call. A failure that the native side
        /// reports through the HRESULT raises an exception instead and never reaches this value.
        /// </summary>
        [DispId(0x60020008)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        status Home();
        [DispId(0x60020009)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void StartTransaction();
        /// <summary>
        /// Returns the contact point stream object, which is declared with CMMProtocolLib's types
        /// and not in this file.
        /// </summary>
        [DispId(0x6002000a)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICMMContactPointsStream StartPointStreamTransaction();
        /// <summary>
        /// Returns the STL stream declared below; that object has its own StopTransaction and
        /// InTransaction members, separate from the ones on this interface.
        /// </summary>
        [DispId(0x6002000b)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICMMSTLDataStream StartSTLDataStreamTransaction();
        [DispId(0x6002000c)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void StopTransaction();
        [DispId(0x60020011)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CancelCurrentCNCAction();
        /// <summary>
        /// All six values are out parameters written by the native side: X, Y, Z are a position and
        /// I, J, K are a direction, in that argument order. Callers need not initialize them.
        /// </summary>
        [DispId(0x60020016)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetCurrentPosition(out double X, out double Y, out double Z, out double I, out double J, out double K);
        [DispId(0x60020018)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ForceCurrentPositionUpdate();
        /// <summary>
        /// The points object comes back through an out parameter rather than as the return value;
        /// marshalling treats both shapes the same way.
        /// </summary>
        [DispId(0x60020019)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetRefMarks([MarshalAs(UnmanagedType.Interface)] out ICMMPoints retVal);
        [DispId(0x60020031)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void PlaySound([In] int frequency, [In] int Duration, [In] PLAY_SOUND_TYPE type);
        /// <summary>
        /// ErrorMap is split into three accessors that share one DispId, so late-bound callers see
        /// a single property. set_ takes any object marshalled as IUnknown, which is a by-reference
        /// assignment in the usual tlbimp pattern. let_ requires the typed ICMMErrorMap, and get_
        /// returns it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName, DispId(0x6002003f)]
        void set_ErrorMap([In, MarshalAs(UnmanagedType.IUnknown)] object ppVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName, DispId(0x6002003f)]
        void let_ErrorMap([In, MarshalAs(UnmanagedType.Interface)] CMMErrorMapInterface.ICMMErrorMap ppVal);
        [DispId(0x6002003f), SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CMMErrorMapInterface.ICMMErrorMap get_ErrorMap();
        /// <summary>
        /// Marked hidden, so type browsers do not list it. Every argument is ref and In/Out, so C#
        /// callers must assign all six doubles before the call. The native side receives those
        /// values and may overwrite them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020042), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void GetLastMappingError([In, Out] ref double errorX, [In, Out] ref double errorY, [In, Out] ref double errorZ, [In, Out] ref double preMappedX, [In, Out] ref double preMappedY, [In, Out] ref double preMappedZ);
        /// <summary>
        /// Returns the tracking points object; its Callback and TrackingInterval are set there, not
        /// on this interface.
        /// </summary>
        [DispId(0x60020043)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICMMProtocolTrackingPoints GetTrackingPointObject();
        [DispId(0x60020045)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DoRepositioning();
        /// <summary>
        /// Works in place: the six ref doubles carry a point and direction in and come back holding
        /// the callee's result. The enum picks the kind of uncompensation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020047)]
        void UncompensatePoint([In] UNCOMPENSATE_TYPE uncompensateType, [In, Out] ref double X, [In, Out] ref double Y, [In, Out] ref double Z, [In, Out] ref double I, [In, Out] ref double J, [In, Out] ref double K);
        /// <summary>
        /// Same contract as UncompensatePoint, but each coordinate is a VARIANT
        /// (UnmanagedType.Struct on object). Callers pass boxed values and must check the type of
        /// what comes back before casting.
        /// </summary>
        [DispId(0x60020048)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void UnCompensatePointV([In] UNCOMPENSATE_TYPE uncompensateType, [MarshalAs(UnmanagedType.Struct), In, Out] ref object X, [MarshalAs(UnmanagedType.Struct), In, Out] ref object Y, [MarshalAs(UnmanagedType.Struct), In, Out] ref object Z, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object I, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object J, [Out, MarshalAs(UnmanagedType.Struct), In] ref object K);
        /// <summary>
        /// The three geometry objects are ref interface pointers, so the native side can both read
        /// what is passed and replace each reference on return.
        /// </summary>
        [DispId(0x6002004d)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetUserCamera([MarshalAs(UnmanagedType.Interface), In, Out] ref IPoint3D ppViewReferencePoint, [MarshalAs(UnmanagedType.Interface), In, Out] ref IUnitVector3D ppViewPlaneNormal, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IUnitVector3D ppViewUpVector);
        /// <summary>
        /// Save and Load take the same kind of storage object, so data written by one can be passed
        /// back to the other.
        /// </summary>
        [DispId(0x60020055)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Save([In, MarshalAs(UnmanagedType.Interface)] IStorage a_storage);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020056)]
        void Load([In, MarshalAs(UnmanagedType.Interface)] IStorage a_storage);
        /// <summary>
        /// The scale is passed as a separate numerator and denominator, not as one precomputed
        /// double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020066)]
        void SetMeasuredDataScaleFactor([In] double scale_factor_num, [In] double scale_factor_den);

    }

    /// <summary>
    /// Lets a client run the native configuration step and read the ICMMProtocol that this
    /// configurator works on.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("573363C5-ABE2-11D4-97C4-0010B50AA7D5")]
    public interface ICMMProtocolConfigurator
    {
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Configure();

        /// <summary>
        /// Read-only property: the interface declares only a getter.
        /// </summary>
        [DispId(0x60020001)]
        ICMMProtocol CMMProtocol
        {
            [DispId(0x60020001)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Collection of protocol descriptors. GetEnumerator uses DispId -4, the standard COM new-enum
    /// id. The custom marshaler turns the returned IEnumVARIANT into a .NET IEnumerator so foreach
    /// works. The new modifier hides IEnumerable.GetEnumerator with this marshalled version.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("F0234708-78CB-11D4-8242-0010B50A8A38")]
    public interface ICMMProtocolDescriptors : System.Collections.IEnumerable
    {
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// The name crosses as a BSTR. Signature is an optional ref byte, so native code gets a
        /// pointer and 0 is sent when it is omitted; C# allows omitting ref arguments only on COM
        /// interface calls like this. An omitted Index sends -1.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CMMProtocolDescriptor Add([MarshalAs(UnmanagedType.BStr), In] string ProtocolName, [In, Optional, DefaultParameterValue((byte) 0)] ref byte Signature, [In] int Index = -1);
        /// <summary>
        /// Remove and Clear return nothing; any failure comes back only as an exception.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
        void Clear();

    }

    /// <summary>
    /// IUnknown-only and hidden, so it has no IDispatch and no DispIds and can be called only
    /// early-bound through the vtable. It takes a descriptor and then Activate and Deactivate
    /// calls; the required order is set by the native object.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation), Guid("D8D4EC43-8E01-11D4-8248-0010B50A8A38")]
    public interface ICMMProtocolManagement
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetDescriptor([In, MarshalAs(UnmanagedType.Interface)] CMMProtocolDescriptor pDescriptor);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Activate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Deactivate();

    }

    /// <summary>
    /// Enumerable list of protocol managers, with only the marshalled enumerator and no add or
    /// remove members.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("1376A198-6A21-11D4-823A-0010B50A8A38"), ComImport]
    public interface ICMMProtocolManagers : System.Collections.IEnumerable
    {
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

    }
    /// <summary>
    /// IUnknown-based automation interface for tracking points. A client reads the owning protocol,
    /// gets or sets TrackingInterval, and registers a callback.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("79EE61FE-247C-11D6-82EC-0010B50A8A38")]
    public interface ICMMProtocolTrackingPoints
    {
        [DispId(0x60010000)]
        ICMMProtocol CMMProtocol
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(0x60010001)]
        int TrackingInterval
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        /// <summary>
        /// Write-only: a managed implementation assigned here gets a COM callable wrapper, so
        /// native code can call its TrackingPoint method. The callback cannot be read back through
        /// this interface.
        /// </summary>
        [DispId(0x60010003)]
        ICMMProtocolTrackingPointsCallback Callback
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: In]
            set;
        }
    }

    /// <summary>
    /// Implemented by the client, not the native object. Each call delivers one position X, Y, Z
    /// and one direction I, J, K as input values.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("F6DE3C34-247C-11D6-82EC-0010B50A8A38")]
    public interface ICMMProtocolTrackingPointsCallback
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void TrackingPoint([In] double X, [In] double Y, [In] double Z, [In] double I, [In] double J, [In] double K);
    }
    /// <summary>
    /// IUnknown-only, so its DispIds are not used for late binding. Counts and items are returned
    /// through out uint and out double parameters. The getters take no index argument: each one
    /// reports the Index of the item it returned, and the native object decides which item comes
    /// next.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("205A0166-3566-459E-A41D-3CF148B1E4DB")]
    [ComImport]
    public interface ICMMSTLDataStream
    {
        [DispId(0x60010000)]
        bool InTransaction
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void StopTransaction();
        [DispId(0x60010002)]
        ICMMProtocol CMMProtocol
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Uses the contact points stream callback type, not a callback type of its own; it is
        /// write-only.
        /// </summary>
        [DispId(0x60010003)]
        ICMMContactPointsStreamCallback Callback
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        [DispId(0x60010004)]
        bool Acquiring
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x60010005)]
        bool NotifyPointsAvailable
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        /// <summary>
        /// Gives one triangle as its own Index plus three unsigned values that, by the names, point
        /// to nodes. They are uint, so casting to int fails or wraps above int.MaxValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetTriangle(out uint Index, out uint indice_1, out uint indice_2, out uint indice_3);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetNode(out uint Index, out double X, out double Y, out double Z, out double I, out double J, out double K);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetPoint(out uint Index, out double X, out double Y, out double Z, out double I, out double J, out double K);
        /// <summary>
        /// Each count is an out uint and is never negative; compare it with the uint Index values
        /// without casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetTriangleCount(out uint Count);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetNodeCount(out uint Count);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetPointCount(out uint Count);

        /// <summary>
        /// Write-only: the transform is handed to the native stream and cannot be read back here.
        /// </summary>
        [DispId(0x6001000d)]
        IPointTransform PointTransform
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: In]
            set;
        }
    }
    /// <summary>
    /// Dual interface that sends target coordinates, two coordinate matrices and a grid mode string
    /// to a tracking box.
    /// </summary>
    [Guid("0BA1403E-A03B-11D4-824C-0010B50A8A38")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICMMTrackingBox
    {
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetTargetCoordinates([In] double X, [In] double Y, [In] double Z);
        /// <summary>
        /// The matrix is passed as nine scalars, two vectors U and V and a translation T. Argument
        /// order must be kept exactly, since every parameter is a double and a swap compiles
        /// silently.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetCMMToCADMatrix([In] double Ux, [In] double Uy, [In] double Uz, [In] double Vx, [In] double Vy, [In] double Vz, [In] double Tx, [In] double Ty, [In] double Tz);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(9)]
        void SetCMMToGridMatrix([In] double Ux, [In] double Uy, [In] double Uz, [In] double Vx, [In] double Vy, [In] double Vz, [In] double Tx, [In] double Ty, [In] double Tz);
        /// <summary>
        /// The mode crosses as a BSTR; this interface does not define which strings are accepted.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void UpdateGridMode([MarshalAs(UnmanagedType.BStr), In] string mode);

    }
    /// <summary>
    /// IUnknown-only interface for reading a frame of tracking points and a proximity value.
    /// </summary>
    [Guid("7F7C4D37-4DFA-406A-9A4D-6D4EB39509ED")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICMMTrackingFrame
    {
        [DispId(0x60010000)]
        ICMMProtocol CMMProtocol
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// The caller allocates the array. SizeParamIndex = 0 names lSize as its length, and [Out]
        /// copies the native writes back into the managed array. For example, pass lSize 30 with a
        /// new double[30]. plCount receives a count set by the callee.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetPoints([In] uint lSize, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] double[] pdblArray, out uint plCount);
        /// <summary>
        /// Read-only int; it has no setter on this interface.
        /// </summary>
        [DispId(0x60010002)]
        int ProximityValue
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }
    }
    /// <summary>
    /// Dual interface describing one user interface command. Every property is read-only and the
    /// host reads it to decide how to show the command; Execute runs it.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("46358DF0-BA4D-11D4-825A-0010B50A8A38")]
    public interface ICMMUIExtensionCommand
    {
        [DispId(0x60020000)]
        string Text
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020000)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(0x60020001)]
        string ToolTipText
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020001)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(0x60020002)]
        bool Enabled
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020002)]
            get;
        }
        [DispId(0x60020003)]
        bool Checked
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020003)]
            get;
        }
        [DispId(0x60020004)]
        bool AddToToolbar
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020004)]
            get;
        }
        [DispId(0x60020005)]
        bool AddToTaskBarMenu
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020005)]
            get;
        }
        /// <summary>
        /// BitMap is a plain int. The signature gives no further meaning to the number.
        /// </summary>
        [DispId(0x60020006)]
        int BitMap
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020006)]
            get;
        }
        [DispId(0x60020007)]
        bool EnableModeless
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020007)]
            get;
        }
        [DispId(0x60020008)]
        bool AllowMultipleExecution
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020008)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020009)]
        void Execute();
    }
}
