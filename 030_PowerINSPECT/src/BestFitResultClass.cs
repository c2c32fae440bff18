/*
 * A creatable COM-imported coclass that computes a best fit and exposes the resulting transform.
 * Calculate runs first, and PositioningMatrix then returns the placement as an ITransform2 from
 * the geometry library.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace PowerINSPECT
{
    #region BestFitResultClass
    /// <summary>
    /// Implements PowerINSPECT BestFitResult class
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1609CFF3-4A50-11D2-8410-C0FD0D000000")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class BestFitResultClass : IBestFitResult, BestFitResult, ISequenceResult
    {
        /// <summary>
        /// The iteration count caps how long the fit runs, and the double is the stop criterion;
        /// the boolean result is returned from COM as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        public virtual extern bool Calculate([In]  int max_iteration, [In]  double stop_criteria);
        /// <summary>
        /// The measure argument is marshalled as a VARIANT, and the result is a COM interface
        /// pointer wrapped by the runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern pwiCOMGeometry.ITransform2 PositioningMatrix([In, MarshalAs(UnmanagedType.Struct)]  object measure);
    }
    #endregion

}
