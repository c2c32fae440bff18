/*
 * A COM-imported coclass that mirrors a document using a CopyWizardSettingsMirror object. The
 * document can be mirrored in place, or mirrored and saved under a new file name.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace PowerINSPECT
{
    #region CopyWizardClass
    /// <summary>
    /// Implements PowerINSPECT CopyWizard class
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8A3C0348-BA35-4077-8D72-46B3E6181743")]
    [ComImport]
    public class CopyWizardClass : ICopyWizard, CopyWizard
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        public virtual extern void MirrorDocument([In, MarshalAs(UnmanagedType.Interface)]  CopyWizardSettingsMirror settings);
        /// <summary>
        /// Takes the same settings object as MirrorDocument, and adds the target file name as a
        /// BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        public virtual extern void MirrorDocumentSaveAs([In, MarshalAs(UnmanagedType.Interface)]  CopyWizardSettingsMirror settings, [In, MarshalAs(UnmanagedType.BStr)]  string file_name);
    }
    #endregion

}
