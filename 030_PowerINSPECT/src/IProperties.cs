namespace PowerINSPECT
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Declaration wrapper for type [PowerINSPECT.IProperties]
    /// </summary>
    [ComImport]
    [TypeLibType((TypeLibTypeFlags)((TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual) 
        | TypeLibTypeFlags.FDispatchable))]
    [Guid("1609CF7B-4A50-11D2-8410-C0FD0D000000")]
    public interface IProperties : IEnumerable
    {
        // 
        // Methods
        //
        #region Methods

        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        #endregion
    }

}
