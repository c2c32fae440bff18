/*
 * Wraps a COM fault collection so that managed code can iterate it with foreach; enumeration is
 * its only declared member.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;

namespace PROBEPATHLIB
{
    [Guid("06F5D819-A4A1-46B8-B064-2B02022E6D76")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class ProbePathFaultItemsClass : IProbePathFaultItems, ProbePathFaultItems, IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard new-enumerator id, and the custom marshaler turns the returned
        /// IEnumVARIANT into an IEnumerator; FRestricted hides the member from late-bound browsing.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();
    }
}
