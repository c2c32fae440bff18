/*
 * Drives a COM reconciliation object through extern calls that the runtime forwards to it. Sensor
 * definition items and VCARD strings go in through CollectSensorDefinitionItems and RegisterVCARD.
 * Reconciliate and ReconciliateTip take a ProbeDatabase and report a result, Clear takes no
 * arguments, and get_UniqueVCARD reads VCARD strings back by index.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace PROBEDATABASELib
{
    /// <summary>
    /// FCanCreate marks this COM class as one that can be created with new, which activates the
    /// class named by the Guid.
    /// </summary>
    [ComImport]
    [Guid("8D3B0D51-5988-11D4-97A8-0010B50AA7D5")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ProbeReconciliatorClass : ProbeReconciliator, IProbeReconciliator
    {
        /// <summary>
        /// The probe path is marshaled as a VARIANT, so any value convertible to a VARIANT can be
        /// passed.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CollectSensorDefinitionItems([MarshalAs(UnmanagedType.Struct)] object pProbePath);

        /// <summary>
        /// The VCARD text is sent inward only, as a BSTR.
        /// </summary>
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RegisterVCARD([In][MarshalAs(UnmanagedType.BStr)] string vVCARD);

        /// <summary>
        /// The COM boolean result comes back converted to a managed bool.
        /// </summary>
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool Reconciliate([In][MarshalAs(UnmanagedType.Interface)] ProbeDatabase pProbeDatabase);

        /// <summary>
        /// Takes a database and a single card string, and returns a probeTip interface wrapped for
        /// managed use.
        /// </summary>
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern probeTip ReconciliateTip([In][MarshalAs(UnmanagedType.Interface)] ProbeDatabase pProbeDatabase, [In][MarshalAs(UnmanagedType.BStr)] string vCARD);

        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Clear();

        /// <summary>
        /// SpecialName marks this as the accessor of an indexed COM property, so C# calls it as a
        /// method with an int index, and the COM object decides which indexes are valid.
        /// </summary>
        [DispId(1610743816)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_UniqueVCARD([In] int Index);
    }
}
