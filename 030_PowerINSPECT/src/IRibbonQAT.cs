/*
 * Declares the IRibbonQAT COM interface so .NET code can enumerate its widgets and look one up by
 * integer ID.
 */
using System;
using System.Runtime.InteropServices;

namespace PowerINSPECT
{
    [ComImport]
    [Guid("21C7DDEF-539F-48A2-AF79-7F4B49DE9157")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IRibbonQAT : IRibbonWidget
    {
        /// <summary>
        /// DispId -4 marks the standard COM enumerator; the marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator so foreach works.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RibbonWidget GetWidget([In] int ID);
    }
}
