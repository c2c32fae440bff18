/*
 * Declares a COM dual interface for an insertion cursor. The cursor can be moved before, after or
 * into sequence items, or to an index, and can delete an item. Each call goes through the runtime
 * to the object behind this Guid.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PowerINSPECT
{
    [ComImport]
    [Guid("42A3F094-AC82-4D09-8C27-371926AD6828")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IInsertCursor
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void MoveBefore([In] [MarshalAs(UnmanagedType.Interface)] ISequenceItem newPos);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void MoveAfter([In] [MarshalAs(UnmanagedType.Interface)] ISequenceItem newPos);

        /// <summary>
        /// Index is a VARIANT, unlike the interface-typed targets of the other moves.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveToIndex([In] [MarshalAs(UnmanagedType.Struct)] object Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void MoveInto([In] [MarshalAs(UnmanagedType.Interface)] ISequenceGroup Group);

        /// <summary>
        /// DispId 9 follows 4 with no members in between. Late-bound callers bind by this number,
        /// so it stays as declared.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void DeleteItem([In] [MarshalAs(UnmanagedType.Interface)] ISequenceItem delItem);
    }
}
