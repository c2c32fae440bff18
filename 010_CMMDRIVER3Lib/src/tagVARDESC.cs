/*
 * Describes one variable or constant of a type: its member id, schema string, instance offset in
 * the union, element description, flags and kind.
 */
namespace CMMDRIVER3Lib
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct tagVARDESC
    {
        public int memid;
        [MarshalAs(UnmanagedType.LPWStr)]
        public string lpstrSchema;
        public __MIDL_IOleAutomationTypes_0006 DUMMYUNIONNAME;
        public tagELEMDESC elemdescVar;
        public ushort wVarFlags;
        /// <summary>
        /// The kind decides how the value is stored, for example per instance, static or constant.
        /// </summary>
        public tagVARKIND varkind;
    }
}
