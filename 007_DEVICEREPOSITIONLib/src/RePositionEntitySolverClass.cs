/*
 * Declares a creatable native COM solver that takes points with I, J, K components one at a time,
 * can drop the latest one, and reports a maximum deviation together with a point index. It also
 * returns a result point or a stored point by index. Every member is extern and forwarded through
 * COM interop, so the point list lives in the native object. Unlike the other classes, it names no
 * ComSourceInterfaces and so exposes no events.
 */
namespace DEVICEREPOSITIONLib
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("55A93FB0-1F0C-4AF0-A32A-3F565663AA31")]
    public class RePositionEntitySolverClass : IRePositionSolver, RePositionEntitySolver
    {
        /// <summary>
        /// Uses out parameters, unlike the ref parameters of GetPointAt, so the caller need not
        /// assign them. The bool result reports whether the native side produced a point.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        public virtual extern bool GetPoint(out double pdblX, out double pdblY, out double pdblZ);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        public virtual extern bool GetPointV([MarshalAs(UnmanagedType.Struct)] out object pvardblX, [MarshalAs(UnmanagedType.Struct)] out object pvardblY, [MarshalAs(UnmanagedType.Struct)] out object pvardblZ);
        /// <summary>
        /// Takes all six components by value and returns nothing. The effect shows only through the
        /// getters and GetMaxDeviation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        public virtual extern void NewPoint([In] double dblX, [In] double dblY, [In] double dblZ, [In] double dblI, [In] double dblJ, [In] double dblK);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)]
        public virtual extern void UndoLastPoint();
        /// <summary>
        /// pnPointIndex is in/out: its value is sent in and replaced by the native result. The
        /// deviation itself is the double return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)]
        public virtual extern double GetMaxDeviation([In, Out] ref int pnPointIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009)]
        public virtual extern double GetMaxDeviationV([In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvarnPointIndex);
        /// <summary>
        /// nIndex selects a stored point, and X, Y, Z are in/out refs that must be assigned first.
        /// Check the bool result before using the values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000a)]
        public virtual extern bool GetPointAt([In] int nIndex, [In, Out] ref double pdblX, [In, Out] ref double pdblY, [In, Out] ref double pdblZ);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000b)]
        public virtual extern bool GetPointAtV([In] int nIndex, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvardblX, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvardblY, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvardblZ);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000c)]
        public virtual extern void Reset();
    }
}
