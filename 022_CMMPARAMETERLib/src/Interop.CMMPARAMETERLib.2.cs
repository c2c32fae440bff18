/*
 * Declares COM interfaces so .NET code can call objects from a COM type library, with arguments
 * marshalled as BSTR strings, VARIANTs and interface pointers. The two category interfaces
 * enumerate their contents through COM's standard enumerator. The plane, point and vector
 * parameter interfaces extend ICMMParameter and declare the same members under the same dispatch
 * IDs. IPDBDefinition reads and writes a definition's attributes and properties by name and
 * reports its direction and angles.
 */
namespace CMMPARAMETERLib {
    using System.Collections;
    using System.Runtime.InteropServices;

    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("8EA732A8-CC09-48F6-B176-4DBE38828497")]
    public interface ICMMParametersCategories : IEnumerable {
        /// <summary>
        /// DispId -4 is the standard COM enumerator ID, and the custom marshaler turns the returned
        /// IEnumVARIANT into an IEnumerator. Together with the new modifier, this lets a foreach
        /// over the interface walk the COM collection.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("4484A8D3-E1F4-40D0-8B27-9046054D55A0")]
    public interface ICMMParametersCategory : IEnumerable {
        /// <summary>
        /// Uses the same enumerator pattern as ICMMParametersCategories, so items are returned as
        /// objects and need casting by the caller.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    [ComImport()]
    [Guid("89E1680A-58FA-11D4-97A8-0010B50AA7D5")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICMMPlaneParameter : ICMMParameter {
        /// <summary>
        /// A VARIANT value is passed in, and the bool result is marshalled back from the COM call.
        /// </summary>
        [DispId(1610743817)]
        bool IsValidValue([In] [MarshalAs(UnmanagedType.Struct)] object pVal);

        [DispId(1610743819)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICMMParameter Clone();

        /// <summary>
        /// The option argument selects how the packed VARIANT value is applied to the parameter.
        /// </summary>
        [DispId(1610743822)]
        void ApplyPackedValue([In] [MarshalAs(UnmanagedType.Struct)] object Value, [In] ApplyPackValueOption option);

        /// <summary>
        /// Load2 and Save2 exchange state through a COM property bag passed in by the caller.
        /// </summary>
        [DispId(1610743828)]
        void Load2([In] [MarshalAs(UnmanagedType.Interface)] IPropertyBag pPropBag);

        [DispId(1610743829)]
        void Save2([In] [MarshalAs(UnmanagedType.Interface)] IPropertyBag pPropBag);
    }

    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("89E16808-58FA-11D4-97A8-0010B50AA7D5")]
    public interface ICMMPointParameter : ICMMParameter {
        [DispId(1610743817)]
        bool IsValidValue([In] [MarshalAs(UnmanagedType.Struct)] object pVal);

        [DispId(1610743819)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICMMParameter Clone();

        [DispId(1610743822)]
        void ApplyPackedValue([In] [MarshalAs(UnmanagedType.Struct)] object Value, [In] ApplyPackValueOption option);

        [DispId(1610743828)]
        void Load2([In] [MarshalAs(UnmanagedType.Interface)] IPropertyBag pPropBag);

        [DispId(1610743829)]
        void Save2([In] [MarshalAs(UnmanagedType.Interface)] IPropertyBag pPropBag);
    }

    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("89E16809-58FA-11D4-97A8-0010B50AA7D5")]
    public interface ICMMVectorParameter : ICMMParameter {
        /// <summary>
        /// Has the same members and dispatch IDs as the point and plane parameter interfaces, so a
        /// late-bound call reaches each of them by the same ID.
        /// </summary>
        [DispId(1610743817)]
        bool IsValidValue([In] [MarshalAs(UnmanagedType.Struct)] object pVal);

        [DispId(1610743819)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICMMParameter Clone();

        [DispId(1610743822)]
        void ApplyPackedValue([In] [MarshalAs(UnmanagedType.Struct)] object Value, [In] ApplyPackValueOption option);

        [DispId(1610743828)]
        void Load2([In] [MarshalAs(UnmanagedType.Interface)] IPropertyBag pPropBag);

        [DispId(1610743829)]
        void Save2([In] [MarshalAs(UnmanagedType.Interface)] IPropertyBag pPropBag);
    }

    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("89E16805-58FA-11D4-97A8-0010B50AA7D5")]
    public interface IPDBDefinition {
        [DispId(1610743808)]
        void Initialize([In] [MarshalAs(UnmanagedType.BStr)] string idCard);

        /// <summary>
        /// UnmanagedType.Struct marshals the return value as a VARIANT, so the caller gets an
        /// object and must check its runtime type.
        /// </summary>
        [DispId(1610743813)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Attribute([In] [MarshalAs(UnmanagedType.BStr)] string str);

        [DispId(1610743814)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Property([In] [MarshalAs(UnmanagedType.BStr)] string str);

        /// <summary>
        /// Writes a property by name with a VARIANT value. The typed getters below read values back
        /// as a string or a double.
        /// </summary>
        [DispId(1610743815)]
        void PutProperty([In] [MarshalAs(UnmanagedType.BStr)] string str, [In] [MarshalAs(UnmanagedType.Struct)] object @var);

        [DispId(1610743818)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPropertyString([In] [MarshalAs(UnmanagedType.BStr)] string str);

        [DispId(1610743819)]
        double GetPropertyDouble([In] [MarshalAs(UnmanagedType.BStr)] string str);

        [DispId(1610743821)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSmartName([In] bool a_include_diameter);

        /// <summary>
        /// The I, J and K components come back through out parameters instead of a return value.
        /// </summary>
        [DispId(1610743830)]
        void GetDirection(out double a_I, out double a_J, out double a_K);

        [DispId(1610743833)]
        void GetAngles(out double a_A, out double a_B);

        /// <summary>
        /// Both angles are passed by value. The missing In attribute on a_B makes no difference to
        /// how it is marshalled.
        /// </summary>
        [DispId(1610743834)]
        void SetAngles([In] double a_A, double a_B);

        [DispId(1610743838)]
        void RemoveAttribute([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] bool is_recursive);

        /// <summary>
        /// The new definition comes back as a COM interface pointer and is wrapped as a
        /// PDBDefinition.
        /// </summary>
        [DispId(1610743849)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PDBDefinition InsertConnectionDefinition();
    }
}
