using System;
using System.Runtime.InteropServices;

namespace PowerINSPECT
{
    /// <summary>
    /// The point-cloud sources linked to a sequence item. The members repeat those of
    /// ISequencePointSourcesLink in the same order and add none.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("A2D46C89-BB6E-4474-9CAB-7F4571058F6E")]
    public interface ISequenceCloudPointSourcesLink : ISequencePointSourcesLink
    {
        [DispId(1610809345)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] Feature pVal);

        /// <summary>
        /// which is a VARIANT, so the caller chooses how to identify the source; the result reports
        /// whether a source was removed.
        /// </summary>
        [DispId(1610809346)]
        bool Remove([In, MarshalAs(UnmanagedType.Struct)] object which);

        [DispId(1610809347)]
        void AddAll();

        [DispId(1610809348)]
        void RemoveAll();
    }
}
