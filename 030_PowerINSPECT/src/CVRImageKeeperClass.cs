/*
 * A COM-imported coclass with a single method, GenerateImages, which takes no arguments and is
 * forwarded to the COM object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace PowerINSPECT {
    #region CVRImageKeeperClass
    /// <summary>
    /// Implements PowerINSPECT CVRImageKeeper class
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("CB8E7C22-2E5C-4FCB-A461-CA9B341812AC")]
    [ComImport]
    public class CVRImageKeeperClass : ICVRImageKeeper, CVRImageKeeper {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        public virtual extern void GenerateImages();
    }
    #endregion

}
