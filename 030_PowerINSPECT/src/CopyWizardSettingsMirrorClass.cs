/*
 * A creatable COM-imported coclass that holds the mirror plane for the copy wizard. The plane can
 * be set from a feature and a measure, or from a nominal point and a unit normal, and it can be
 * read back as a point and a normal.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace PowerINSPECT
{
    #region CopyWizardSettingsMirrorClass
    /// <summary>
    /// Implements PowerINSPECT CopyWizardSettingsMirror class
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("7638BF06-2E6C-4DE7-AB4A-6BF5D13CFC34")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CopyWizardSettingsMirrorClass : ICopyWizardSettingsMirror, CopyWizardSettingsMirror
    {
        /// <summary>
        /// The plane comes from a Feature together with a measure, and both are passed as COM
        /// interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        public virtual extern void SetPlaneAsFeature([In, MarshalAs(UnmanagedType.Interface)]  Feature plane, [In, MarshalAs(UnmanagedType.Interface)]  measure measure);
        /// <summary>
        /// The point and the unit normal are geometry-library interfaces, so callers build them as
        /// COM objects before making the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        public virtual extern void SetPlaneByNominals([In, MarshalAs(UnmanagedType.Interface)]  pwiCOMGeometry.IPoint3D Point, [In, MarshalAs(UnmanagedType.Interface)]  pwiCOMGeometry.IUnitVector3D Normal);
        /// <summary>
        /// Both values are returned through out parameters as interface pointers, which matches the
        /// point and normal form used by SetPlaneByNominals.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        public virtual extern void GetPlane([MarshalAs(UnmanagedType.Interface)]  out pwiCOMGeometry.IPoint3D Point, [MarshalAs(UnmanagedType.Interface)]  out pwiCOMGeometry.IUnitVector3D Normal);
    }
    #endregion

}
