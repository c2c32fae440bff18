/*
 * A COM-imported link object that manages the Feature objects feeding a point cloud. Features can
 * be added one at a time as interface pointers, removed by a VARIANT identifier, or added and
 * removed all at once.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace PowerINSPECT
{
    #region CloudPointSourcesLinkClass
    /// <summary>
    /// Implements PowerINSPECT CloudPointSourcesLink class
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1D59E985-1FEC-48D6-99B5-2B27C3B19672")]
    [ComImport]
    public class CloudPointSourcesLinkClass : ISequenceCloudPointSourcesLink, CloudPointSourcesLink, ISequenceLink
    {
        /// <summary>
        /// Add takes a Feature interface, whereas Remove takes a VARIANT, so removal does not need
        /// the original object reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)]  Feature pVal);
        /// <summary>
        /// The boolean result from COM is returned to the caller unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        public virtual extern bool Remove([In, MarshalAs(UnmanagedType.Struct)]  object which);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        public virtual extern void AddAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        public virtual extern void RemoveAll();
    }
    #endregion

}
