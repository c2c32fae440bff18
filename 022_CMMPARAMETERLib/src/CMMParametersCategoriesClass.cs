/*
 * Wraps a creatable COM coclass as a .NET class, so its collection of categories can be created
 * with new and walked with foreach.
 */
namespace CMMPARAMETERLib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("4C0DD678-2716-481E-A0DB-762F067981EB"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class CMMParametersCategoriesClass : ICMMParametersCategories, CMMParametersCategories, IEnumerable
    {
        /// <summary>
        /// DispId -4 is the COM new-enumerator slot, and the custom marshaler turns the returned
        /// IEnumVARIANT into an IEnumerator that foreach can use.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
}
