/*
 * Gives managed code a creatable class for the native parameter collection. new
 * CMMParametersClass() creates the COM object by its CLSID, and the runtime routes each extern
 * member to the object's ICMMParameters implementation. The ComSourceInterfaces string is a
 * null-separated list ended by a double null, and here it names a single event source.
 */
namespace CMMPARAMETERLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass of the parameter collection; it sources the all-parameters events.
    /// </summary>
    [ComImport, Guid("0C8BB16F-EAA3-4626-B54E-A91EA1755C2F"), ComSourceInterfaces("CMMPARAMETERLib._ICMMParametersEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CMMParametersClass : ICMMParameters, CMMParameters, _ICMMParametersEvents_Event
    {
        /// <summary>
        /// Read from the native object on every access, so it reflects parameters added a moment
        /// before.
        /// </summary>
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Arguments go in the same order as ICMMParameters.AddFloatParameter, which sets the
        /// vtable slot used.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddFloatParameter([In, MarshalAs(UnmanagedType.BStr)] string Id, [In, MarshalAs(UnmanagedType.BStr)] string Description, [In, MarshalAs(UnmanagedType.BStr)] string DefaultUnit, [In] double LowerLimit, [In] double UpperLimit, [In] double Value, [In] double Increment, [In] bool Visible, [In, MarshalAs(UnmanagedType.BStr)] string Category, [In, MarshalAs(UnmanagedType.BStr)] string UIName, [In] bool ReadOnly);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddBoolParameter([In, MarshalAs(UnmanagedType.BStr)] string Id, [In, MarshalAs(UnmanagedType.BStr)] string Description, [In] bool Value, [In] bool Visible, [In, MarshalAs(UnmanagedType.BStr)] string Category, [In, MarshalAs(UnmanagedType.BStr)] string UIName, [In] bool ReadOnly);
    }
}
