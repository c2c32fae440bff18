/*
 * Declares managed views of COM interfaces for inspection property objects, so .NET code can call
 * the server's objects through runtime-callable wrappers. Each interface is marked ComImport with
 * a fixed GUID, so the runtime supplies no bodies and forwards every call to the underlying COM
 * object. Because of this, the member order must follow the server's slot layout. Indexed COM
 * properties appear as get_/set_ method pairs that share one dispatch id. Readings of measured,
 * error and overrun values take a measure argument passed as a VARIANT. The three-component
 * interfaces build on IProperty3, the radial one on IProperty1 and the user-assisted one on
 * IProperty.
 */
namespace PowerINSPECT
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The dual and dispatchable flags mean the object can be called either through its vtable or
    /// through IDispatch using the DispIds below. Its members match IPropertyPoint3D except that it
    /// has no CoordinateType property.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("5F9512F1-898A-4DEC-987D-189A16283C61")]
    public interface IPropertyNoCoordTypePoint3D : IProperty3
    {
        /// <summary>
        /// Takes the three components as separate doubles, unlike the indexed accessors further
        /// down that take one Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)]
        void SetUpperTolerances([In] double X, [In] double Y, [In] double Z);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030001)]
        void SetLowerTolerances([In] double X, [In] double Y, [In] double Z);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
        void SetNominals([In] double X, [In] double Y, [In] double Z);
        /// <summary>
        /// A get_/set_ pair with SpecialName and a shared DispId forms one indexed COM property. It
        /// is declared as methods, not as a C# property, so callers invoke get_ and set_ directly
        /// rather than through an indexer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030003)]
        bool get_OutputCoordToReport([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030003)]
        void set_OutputCoordToReport([In] int Index, [In] bool retVal);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030005)]
        double get_Nominal([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030005)]
        void set_Nominal([In] int Index, [In] double Value);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030007)]
        double get_UpperTol([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030007)]
        void set_UpperTol([In] int Index, [In] double Value);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030009)]
        double get_LowerTol([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030009)]
        void set_LowerTol([In] int Index, [In] double Value);
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so any
        /// VARIANT-compatible value can be passed; null goes across as an empty VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6003000b)]
        double get_Measured([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object measure);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6003000c)]
        double get_error([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object measure);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6003000d)]
        double get_OverRun([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// The result is marshaled as an IDispatch pointer and typed as object, so its members are
        /// reached through late binding or a cast to a matching interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030012)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_MeasuredCoord([In, MarshalAs(UnmanagedType.Struct)] object measure);
    }

    /// <summary>
    /// Carries the same indexed nominal, tolerance and measurement members as
    /// IPropertyNoCoordTypePoint3D. It adds a CoordinateType accessor at DispId 0x6003000E between
    /// the overrun getter and get_MeasuredCoord.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("1609CF94-4A50-11D2-8410-C0FD0D000000")]
    public interface IPropertyPoint3D : IProperty3
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)]
        void SetUpperTolerances([In] double X, [In] double Y, [In] double Z);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030001)]
        void SetLowerTolerances([In] double X, [In] double Y, [In] double Z);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
        void SetNominals([In] double X, [In] double Y, [In] double Z);
        /// <summary>
        /// Uses the same shared-DispId get_/set_ pattern as the other three-component interfaces,
        /// so code written against one of them reads the same here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030003)]
        bool get_OutputCoordToReport([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030003)]
        void set_OutputCoordToReport([In] int Index, [In] bool retVal);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030005)]
        double get_Nominal([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030005)]
        void set_Nominal([In] int Index, [In] double Value);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030007)]
        double get_UpperTol([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030007)]
        void set_UpperTol([In] int Index, [In] double Value);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030009)]
        double get_LowerTol([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030009)]
        void set_LowerTol([In] int Index, [In] double Value);
        /// <summary>
        /// The measure VARIANT is passed in only; the result comes back as the method's double
        /// return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6003000b)]
        double get_Measured([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object measure);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6003000c)]
        double get_error([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object measure);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6003000d)]
        double get_OverRun([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// Read-only, and marshaled as an interface pointer typed as ICoordFormatPoint3D. It is
        /// written as a real C# property because it has no index.
        /// </summary>
        [DispId(0x6003000E)]
        ICoordFormatPoint3D CoordinateType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000E)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030012)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_MeasuredCoord([In, MarshalAs(UnmanagedType.Struct)] object measure);
    }

    /// <summary>
    /// Single-valued, so the measured, error and overrun getters take only the measure argument and
    /// no Index. It derives from IProperty1 instead of IProperty3.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("1609CF88-4A50-11D2-8410-C0FD0D000000")]
    public interface IPropertyRadialDimension : IProperty1
    {
        /// <summary>
        /// A read-write property; the enum value crosses the boundary as its underlying integer.
        /// </summary>
        [DispId(0x60030004)]
        PWI_RadialDimensionType RadialDimensionType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)] [param: In] set; }
        /// <summary>
        /// The DispIds here continue from 0x60030006, after the RadialDimensionType property at
        /// 0x60030004.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030006)]
        double get_Measured([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030007)]
        double get_error([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030008)]
        double get_OverRun([In, MarshalAs(UnmanagedType.Struct)] object measure);
    }

    /// <summary>
    /// Has the indexed members of the other three-component interfaces, plus a CoordinateType typed
    /// as ICoordFormatVector3D and an array-valued Nominal.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("1609CF95-4A50-11D2-8410-C0FD0D000000")]
    public interface IPropertyUnitVector3D : IProperty3
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)]
        void SetUpperTolerances([In] double X, [In] double Y, [In] double Z);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030001)]
        void SetLowerTolerances([In] double X, [In] double Y, [In] double Z);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
        void SetNominals([In] double X, [In] double Y, [In] double Z);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030003)]
        bool get_OutputCoordToReport([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030003)]
        void set_OutputCoordToReport([In] int Index, [In] bool retVal);
        /// <summary>
        /// The indexed nominal getter at DispId 0x60030005 is a different COM member from the
        /// Nominal array property at 0x6003000F, even though both share a name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030005)]
        double get_Nominal([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030005)]
        void set_Nominal([In] int Index, [In] double Value);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030007)]
        double get_UpperTol([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030007)]
        void set_UpperTol([In] int Index, [In] double Value);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030009)]
        double get_LowerTol([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030009)]
        void set_LowerTol([In] int Index, [In] double Value);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6003000b)]
        double get_Measured([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object measure);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6003000c)]
        double get_error([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object measure);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6003000d)]
        double get_OverRun([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// Returns the vector coordinate-format interface, unlike the point variant, which returns
        /// ICoordFormatPoint3D at the same DispId.
        /// </summary>
        [DispId(0x6003000E)]
        ICoordFormatVector3D CoordinateType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000E)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The result arrives as a SAFEARRAY and is converted to a managed double[]. C# allows this
        /// property to sit alongside the get_Nominal method because that accessor is declared as a
        /// plain method.
        /// </summary>
        [DispId(0x6003000F)]
        double[] Nominal { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000F)] [return: MarshalAs(UnmanagedType.SafeArray)] get; }
        /// <summary>
        /// Returned as IDispatch, like the other get_MeasuredCoord declarations; callers must cast
        /// or late-bind to use the coordinate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030012)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_MeasuredCoord([In, MarshalAs(UnmanagedType.Struct)] object measure);
    }

    /// <summary>
    /// Derives directly from IProperty and adds only one read-only, measure-dependent value.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("42B0C932-39E8-4D09-8469-329B707DAB4B")]
    public interface IPropertyUserAssisted : IProperty
    {
        /// <summary>
        /// No set_ counterpart is declared, so ValueForMeasure can only be read, once per measure
        /// VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002), SpecialName]
        double get_ValueForMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);
    }

    /// <summary>
    /// Matches IPropertyUnitVector3D's indexed members but has no CoordinateType or Nominal array
    /// property.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("1609CF96-4A50-11D2-8410-C0FD0D000000")]
    public interface IPropertyVector3D : IProperty3
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)]
        void SetUpperTolerances([In] double X, [In] double Y, [In] double Z);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030001)]
        void SetLowerTolerances([In] double X, [In] double Y, [In] double Z);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
        void SetNominals([In] double X, [In] double Y, [In] double Z);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030003)]
        bool get_OutputCoordToReport([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030003)]
        void set_OutputCoordToReport([In] int Index, [In] bool retVal);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030005)]
        double get_Nominal([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030005)]
        void set_Nominal([In] int Index, [In] double Value);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030007)]
        double get_UpperTol([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030007)]
        void set_UpperTol([In] int Index, [In] double Value);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030009)]
        double get_LowerTol([In] int Index);
        /// <summary>
        /// The value argument is passed in only; the setter returns nothing, so any rejection by
        /// the server surfaces as a COM exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030009)]
        void set_LowerTol([In] int Index, [In] double Value);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6003000b)]
        double get_Measured([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object measure);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6003000c)]
        double get_error([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object measure);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6003000d)]
        double get_OverRun([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// The measure VARIANT selects the argument as in the other getters, and the coordinate
        /// object comes back through IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60030012)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_MeasuredCoord([In, MarshalAs(UnmanagedType.Struct)] object measure);
    }
}
