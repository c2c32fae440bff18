/*
 * A COM-imported collection whose CADLevel items can be enumerated with foreach and assigned to or
 * removed from it, either one at a time or all together. Enumeration comes from the DispId -4
 * member, which the runtime converts into an IEnumerator.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Collections;

namespace PowerINSPECT {
    #region CADContextClass
    /// <summary>
    /// Implements PowerINSPECT CADContext class
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("56095803-C56B-4143-85E6-16AB0007068B")]
    [ComImport]
    public class CADContextClass : ICADContext, CADContext, IEnumerable {
        /// <summary>
        /// DispId -4 is the standard COM new-enum member, and EnumeratorToEnumVariantMarshaler
        /// wraps the returned IEnumVARIANT in an IEnumerator so that the class can satisfy
        /// IEnumerable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// The level is passed as a COM interface pointer, and the boolean result is whatever the
        /// COM side returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern bool Assign([In, MarshalAs(UnmanagedType.Interface)]  CADLevel a_which);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern bool Remove([In, MarshalAs(UnmanagedType.Interface)]  CADLevel a_which);
        /// <summary>
        /// Takes no arguments, so it works on the whole set of levels without a list from the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void AssignAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void RemoveAll();
    }
    #endregion

}
