/*
 * Maps a creatable COM coclass for a single category into .NET; the runtime forwards each call to
 * the COM object, and the class can be enumerated with foreach.
 */
namespace CMMPARAMETERLib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("92168020-555A-441D-BE71-C7DAA775978D"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class CMMParametersCategoryClass : ICMMParametersCategory, CMMParametersCategory, IEnumerable
    {
        /// <summary>
        /// This uses the same DispId -4 enumerator slot as the categories class, with the custom
        /// marshaler adapting the COM IEnumVARIANT to IEnumerator.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
}
