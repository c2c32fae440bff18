/*
 * A COM-imported collection of CAD files that supports foreach through the DispId -4 enumerator.
 * Add creates a new entry and returns it, and Remove takes a VARIANT that identifies the entry to
 * drop.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Collections;

namespace PowerINSPECT {
    #region CADFilesClass
    /// <summary>
    /// Implements PowerINSPECT CADFiles class
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1609CFB4-4A50-11D2-8410-C0FD0D000000")]
    [ComImport]
    public class CADFilesClass : ICADFiles, CADFiles, IEnumerable {
        /// <summary>
        /// The custom marshaler turns the COM IEnumVARIANT into an IEnumerator, and it is this
        /// member that lets foreach work over the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// The new entry comes back as an interface pointer, and the caller fills it in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADFile Add();
        /// <summary>
        /// The argument is a VARIANT, so the entry can be identified by any value the COM side
        /// accepts for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern bool Remove([In, MarshalAs(UnmanagedType.Struct)]  object which);
    }
    #endregion

}
