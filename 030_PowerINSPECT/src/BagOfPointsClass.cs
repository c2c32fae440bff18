/*
 * A COM-imported coclass that forwards every extern call to a COM point collection. Points are
 * addressed by integer index when one point is queried, and by a VARIANT holding the indices when
 * a group is selected, fitted or moved through the clipboard. The three Get methods hand back
 * arrays through by-reference VARIANT parameters rather than through return values.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace PowerINSPECT
{
    #region BagOfPointsClass
    /// <summary>
    /// Implements PowerINSPECT BagOfPoints class
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("794F0119-406C-42CA-9E26-0B1C1BFC1F3B")]
    [ComImport]
    public class BagOfPointsClass : IBagOfPoints, BagOfPoints
    {
        /// <summary>
        /// Marked restricted and hidden in the type library, so late-bound callers and object
        /// browsers do not list it, although managed code can still call it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [DispId(1610743812)]
        public virtual extern void Clear();
        /// <summary>
        /// The indices are marshalled as a VARIANT passed by reference, so one managed object, such
        /// as an array of ints, can name several points in a single call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        public virtual extern void CutToClipboard([In, MarshalAs(UnmanagedType.Struct)]  ref object indices);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        public virtual extern void CopyToClipboard([In, MarshalAs(UnmanagedType.Struct)]  ref object indices);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        public virtual extern void PasteFromClipboard();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        public virtual extern bool IsSelected([In]  int Index);
        /// <summary>
        /// The boolean picks the direction, so one call can either add the given indices to the
        /// selection or remove them from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        public virtual extern void Select([In, MarshalAs(UnmanagedType.Struct)]  ref object indices, [In]  bool Select);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743819)]
        public virtual extern void SelectAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743820)]
        public virtual extern void SelectNone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743822)]
        public virtual extern bool IsFitting([In]  int Index);
        /// <summary>
        /// Takes an index VARIANT like Select, and the boolean sets or clears the fitting state of
        /// every listed point.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743823)]
        public virtual extern void Fit([In, MarshalAs(UnmanagedType.Struct)]  ref object indices, [In]  bool fitting);
        /// <summary>
        /// Marked In and Out, so the caller passes a variable and reads the VARIANT the COM side
        /// writes back, normally as an array, from that same variable after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743825)]
        public virtual extern void GetCMMPointArray([In, Out, MarshalAs(UnmanagedType.Struct)]  ref object array_of_points);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743826)]
        public virtual extern void GetCMMPointDeviation([In, Out, MarshalAs(UnmanagedType.Struct)]  ref object array_of_deviations);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743827)]
        public virtual extern void GetDeviationOverrunStates([In, Out, MarshalAs(UnmanagedType.Struct)]  ref object array_of_states);
    }
    #endregion

}
