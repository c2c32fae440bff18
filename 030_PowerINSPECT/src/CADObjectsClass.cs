/*
 * A COM-imported collection of CAD objects that supports foreach through the DispId -4 enumerator.
 * Objects are assigned or reverted by a name string rather than by an object reference.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Collections;

namespace PowerINSPECT {
    #region CADObjectsClass
    /// <summary>
    /// Implements PowerINSPECT CADObjects class
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("AB878780-F6E4-4E52-9635-C3A4E09F5B4E")]
    [ComImport]
    public class CADObjectsClass : ICADObjects, CADObjects, IEnumerable {
        /// <summary>
        /// EnumeratorToEnumVariantMarshaler converts the COM enumerator into the IEnumerator that
        /// IEnumerable needs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// The name is marshalled as a BSTR, and the boolean result is passed back from COM
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        public virtual extern bool Assign([In, MarshalAs(UnmanagedType.BStr)]  string aName);
        /// <summary>
        /// Takes the same BSTR name as Assign.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        public virtual extern bool Revert([In, MarshalAs(UnmanagedType.BStr)]  string aName);
    }
    #endregion

}
