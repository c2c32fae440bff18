/*
 * A COM-imported coclass whose methods have no managed bodies: each extern InternalCall member is
 * forwarded by the runtime to the COM object, and its DispId ties it to a member of the type
 * library. Options are addressed by name, with the name marshalled as a BSTR and the value as a
 * VARIANT, so option names and value types are not checked on the managed side.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace PowerINSPECT
{
    #region ApplicationOptionsClass
    /// <summary>
    /// Implements PowerINSPECT ApplicationOptions class
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("824324AC-3541-41BB-ACA3-2518BA671642")]
    [ComImport]
    public class ApplicationOptionsClass : IApplicationOptions, ApplicationOptions
    {
        /// <summary>
        /// The value is marshalled as a VARIANT, so the runtime type of the boxed object (int,
        /// double, string, bool) decides the VARIANT type that is sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        public virtual extern void SetOption([In, MarshalAs(UnmanagedType.BStr)]  string option_name, [In, MarshalAs(UnmanagedType.Struct)]  object Value);
        /// <summary>
        /// The VARIANT result comes back as a boxed object, so callers have to cast or unbox it to
        /// the type they expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOption([In, MarshalAs(UnmanagedType.BStr)]  string option_name);
        /// <summary>
        /// Takes only the option name, passed as a BSTR like the getter and setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        public virtual extern void ResetOption([In, MarshalAs(UnmanagedType.BStr)]  string option_name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        public virtual extern void ReportResetToDefauls();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        public virtual extern void ReportResetAllToDefaults();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743829)]
        public virtual extern void ReportInspGrpResetToDefauls();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743840)]
        public virtual extern void ReportSectGrpResetToDefauls();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743845)]
        public virtual extern void ReportPointCloudResetToDefauls();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743850)]
        public virtual extern void ApplyCalibrationSettings();
    }

    #endregion

}
