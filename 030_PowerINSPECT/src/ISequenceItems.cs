/*
 * Declares the COM collection of sequence items. It can be walked with foreach and has methods
 * that add items, groups, geometric items and alignments, each chosen by a type enum, plus a
 * point-cloud import from a file.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace PowerINSPECT
{
    [ComImport, Guid("1609CF6D-4A50-11D2-8410-C0FD0D000000"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ISequenceItems : IEnumerable
    {
        #region Methods

        /// <summary>
        /// Same NEWENUM and custom-marshaler pattern as ISequenceItemContainer, so foreach yields
        /// each entry as object, which needs a cast to the expected interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
        IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)] ISequenceItem AddItem([In] PWI_EntityItemType item_type);
        /// <summary>
        /// AddGroup is the one add method whose result is typed ISequenceGroup, giving direct
        /// access to that group's own SequenceItems without a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)] ISequenceGroup AddGroup([In] PWI_GroupType group_type);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)] IGeometricItem AddGeometricItem([In] PWI_GeometricItemType item_type);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)] ISequenceItem AddAlignment([In] PWI_AlignmentType alignment_type);
        /// <summary>
        /// Filename crosses as a BSTR and measure as a VARIANT. The int result is returned
        /// unchanged.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        int ImportPointCloudFile([MarshalAs(UnmanagedType.Struct), In] object measure, [MarshalAs(UnmanagedType.BStr), In] string Filename);

        #endregion
    }
}
