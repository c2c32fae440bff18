/*
 * A COM-imported collection of CADLevel objects that supports foreach through the DispId -4
 * enumerator. Add returns a new level, and Remove takes the level object itself.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Collections;

namespace PowerINSPECT {
    #region CADLevelsClass
    /// <summary>
    /// Implements PowerINSPECT CADLevels class
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("6E52F23E-4D7E-42F1-AB48-1489A4E7FF0E")]
    [ComImport]
    public class CADLevelsClass : ICADLevels, CADLevels, IEnumerable {
        /// <summary>
        /// The marshaler adapts the returned IEnumVARIANT to an IEnumerator, and foreach over this
        /// collection depends on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADLevel Add();
        /// <summary>
        /// Unlike Remove on the file collection, this takes the level interface itself rather than
        /// a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern bool Remove([In, MarshalAs(UnmanagedType.Interface)]  CADLevel a_which);
    }
    #endregion

}
