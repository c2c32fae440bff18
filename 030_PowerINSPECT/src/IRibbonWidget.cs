/*
 * Declares the base ribbon widget COM interface, whose only member makes a ribbon object
 * enumerable from .NET.
 */
using System;
using System.Runtime.InteropServices;

namespace PowerINSPECT
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("B5801230-8254-4ED3-9DA5-35B0833C3972")]
    public interface IRibbonWidget : System.Collections.IEnumerable
    {
        /// <summary>
        /// The new modifier hides IEnumerable.GetEnumerator so foreach reaches the COM enumerator
        /// at DispId -4, converted to IEnumerator by the custom marshaler.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
}
