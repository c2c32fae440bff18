/*
 * Declares the COM view of the device repositioning library. Coclass interfaces let new X() create
 * the matching ...Class, four of the coclasses get their dual default interfaces here, and empty
 * event interfaces tie each source interface to its provider. IMultiMachinePositioner works on two
 * CMMDRIVER3Lib.IRepositionCMMDriver objects and an IRePositionAccess passed to Start. IRePosition
 * takes a point and a direction by reference and writes them back, IRePositionSolver takes points
 * one at a time and reports deviations, and IRePositionMatrix reports per-axis deviations. Several
 * methods come in pairs: a double form and a V form that passes the same values as VARIANTs.
 */
namespace DEVICEREPOSITIONLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interfaces: CoClass lets callers write new RePosition() and so on, which creates the
    /// matching ...Class. Each one carries the IID of its coclass's default interface and, where the
    /// coclass has a source interface, the matching _Event interface.
    /// </summary>
    [ComImport, Guid("61585F47-8535-458E-A29D-FBB5F05A37E3"), CoClass(typeof(MultiMachinePositionerClass))]
    public interface MultiMachinePositioner : IMultiMachinePositioner
    {
    }

    [ComImport, Guid("2EB3B2B6-460B-4BA5-82E7-1850EC10F790"), CoClass(typeof(RePositionClass))]
    public interface RePosition : IRePosition, _IRePositionEvents_Event
    {
    }

    [ComImport, Guid("73B85752-17B4-4E34-ADFF-9B75E72E4C46"), CoClass(typeof(RePositionAccessClass))]
    public interface RePositionAccess : IRePositionAccess, _IRePositionAccessEvents_Event
    {
    }

    [ComImport, Guid("E075DFF2-1DB2-419E-A075-0B4AD57B871D"), CoClass(typeof(RePositionElementClass))]
    public interface RePositionElement : IRePositionElement, _IRePositionElementEvents_Event
    {
    }

    /// <summary>
    /// Its default interface IRePositionSolver has no matching event interface, so unlike
    /// RePosition it exposes no events.
    /// </summary>
    [ComImport, Guid("9A7DB998-D0CC-41D2-BD73-3B960A14DAA1"), CoClass(typeof(RePositionEntitySolverClass))]
    public interface RePositionEntitySolver : IRePositionSolver
    {
    }

    [ComImport, Guid("E5416B7E-409C-4118-BF6A-86A48E295EAA"), CoClass(typeof(RePositionMatrixClass))]
    public interface RePositionMatrix : IRePositionMatrix, _IRePositionMatrixEvents_Event
    {
    }

    /// <summary>
    /// Default interfaces of the coclasses, with the members and DispIds their classes declare.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("61585F47-8535-458E-A29D-FBB5F05A37E3")]
    public interface IMultiMachinePositioner
    {
        /// <summary>
        /// Both machines arrive as IRepositionCMMDriver, whose three getters are
        /// SpecificToCommonCMMTransform, ActiveProtocol and DeviceName. 1610743810 is 0x60020002,
        /// the hex form IRePosition uses for its ids.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743810)]
        void Start([In()] [MarshalAs(UnmanagedType.Interface)] CMMDRIVER3Lib.IRepositionCMMDriver machine1, [In()] [MarshalAs(UnmanagedType.Interface)] CMMDRIVER3Lib.IRepositionCMMDriver machine2, [In()] [MarshalAs(UnmanagedType.Interface)] IRePositionAccess access);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743811)]
        void Finish();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743812)]
        void Compute();
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("2EB3B2B6-460B-4BA5-82E7-1850EC10F790")]
    public interface IRePosition
    {
        /// <summary>
        /// All six values go in by reference and come back through the same variables, so the
        /// caller's X, Y, Z and I, J, K are overwritten in place; copy them first to keep the
        /// input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        void RePositionThisPoint([In, Out] ref double pdblX, [In, Out] ref double pdblY, [In, Out] ref double pdblZ, [In, Out] ref double pdblI, [In, Out] ref double pdblJ, [In, Out] ref double pdblK);
        /// <summary>
        /// Each ref object is marshaled as a VARIANT in both directions, so the caller reads its
        /// results out of the same object variables it passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        void RePositionThisPointV([In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvarX, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvarY, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvarZ, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvarI, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvarJ, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvarK);
        /// <summary>
        /// Same in-place shape as RePositionThisPoint: the six doubles are read and then
        /// overwritten.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        void UnRePositionThisPoint([In, Out] ref double pdblX, [In, Out] ref double pdblY, [In, Out] ref double pdblZ, [In, Out] ref double pdblI, [In, Out] ref double pdblJ, [In, Out] ref double pdblK);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        void UnRePositionThisPointV([In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvarX, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvarY, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvarZ, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvarI, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvarJ, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvarK);
        /// <summary>
        /// The protocol goes as a COM interface pointer and the storage folder as a BSTR; nothing
        /// is passed back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        void DoRepositioning([In, MarshalAs(UnmanagedType.Interface)] ICMMProtocol pCMMProtocol, [In, MarshalAs(UnmanagedType.BStr)] string bstrStorageFolder);
    }

    /// <summary>
    /// Ids jump from 1610743814 to 1610743817; late-bound callers look members up by these exact
    /// ids, so each stays as the class declares it.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("E5416B7E-409C-4118-BF6A-86A48E295EAA")]
    public interface IRePositionMatrix
    {
        /// <summary>
        /// All four results are out parameters, so nothing the caller holds is read; pdblTotal
        /// comes back beside the three axis values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743813)]
        void GetDeviation(out double pdblX, out double pdblY, out double pdblZ, out double pdblTotal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743814)]
        void GetDeviationV([MarshalAs(UnmanagedType.Struct)] out object pvardblX, [MarshalAs(UnmanagedType.Struct)] out object pvardblY, [MarshalAs(UnmanagedType.Struct)] out object pvardblZ, [MarshalAs(UnmanagedType.Struct)] out object pvardblTotal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743817)]
        bool IsDependantOnElementID([In()] int nID);
    }

    /// <summary>
    /// Ids run from 0x60020003 to 0x6002000c, with 0x60020007 unused.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("9A7DB998-D0CC-41D2-BD73-3B960A14DAA1")]
    public interface IRePositionSolver
    {
        /// <summary>
        /// The bool result and the three out coordinates come back together; because they are out
        /// parameters, the caller need not set them first, unlike with GetPointAt.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        bool GetPoint(out double pdblX, out double pdblY, out double pdblZ);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        bool GetPointV([MarshalAs(UnmanagedType.Struct)] out object pvardblX, [MarshalAs(UnmanagedType.Struct)] out object pvardblY, [MarshalAs(UnmanagedType.Struct)] out object pvardblZ);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        void NewPoint([In] double dblX, [In] double dblY, [In] double dblZ, [In] double dblI, [In] double dblJ, [In] double dblK);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)]
        void UndoLastPoint();
        /// <summary>
        /// pnPointIndex is ref, so C# requires it to be assigned before the call; the callee may
        /// write an index back beside the returned deviation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)]
        double GetMaxDeviation([In, Out] ref int pnPointIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009)]
        double GetMaxDeviationV([In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvarnPointIndex);
        /// <summary>
        /// nIndex selects the point by value, while the coordinates are ref, not out: C# requires
        /// them to be initialised before the call, and the callee can overwrite them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000a)]
        bool GetPointAt([In] int nIndex, [In, Out] ref double pdblX, [In, Out] ref double pdblY, [In, Out] ref double pdblZ);
        /// <summary>
        /// VARIANT form of GetPointAt; the three objects are sent and returned as VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000b)]
        bool GetPointAtV([In] int nIndex, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvardblX, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvardblY, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvardblZ);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000c)]
        void Reset();
    }

    /// <summary>
    /// Event interfaces of the source interfaces; the runtime routes their add and remove calls to
    /// the matching event provider.
    /// </summary>
    [ComEventInterface(typeof(_IRePositionAccessEvents), typeof(_IRePositionAccessEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _IRePositionAccessEvents_Event
    {
    }

    /// <summary>
    /// ComVisible(false) keeps these event interfaces out of COM registration and type library
    /// export, and TypeLibType(16) is TypeLibTypeFlags.FHidden.
    /// </summary>
    [ComEventInterface(typeof(_IRePositionElementEvents), typeof(_IRePositionElementEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _IRePositionElementEvents_Event
    {
    }

    [ComEventInterface(typeof(_IRePositionEvents), typeof(_IRePositionEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _IRePositionEvents_Event
    {
    }

    [ComEventInterface(typeof(_IRePositionMatrixEvents), typeof(_IRePositionMatrixEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _IRePositionMatrixEvents_Event
    {
    }
}
