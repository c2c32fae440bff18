/*
 * Exposes a probe database definition object to managed code. Creating the class creates the
 * native object; Initialize takes an id card string, and the other members read or change its
 * attributes, properties, angles and direction. Properties can be read either as a VARIANT through
 * Property, whose type the native side chooses, or as a typed string or double. Every member is an
 * extern forward to the native object, so no value is checked or cached on the managed side.
 */
namespace CMMPARAMETERLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass of a probe database definition; each member forwards by DispId to the native object.
    /// </summary>
    [ComImport, Guid("C261A131-4FDD-4B8A-845D-42561E289931"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PDBDefinitionClass : IPDBDefinition, PDBDefinition
    {
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.BStr)] string idCard);
        /// <summary>
        /// Attribute and Property both return a VARIANT converted to object, so the caller must
        /// test or cast its type.
        /// </summary>
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Attribute([In, MarshalAs(UnmanagedType.BStr)] string str);
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Property([In, MarshalAs(UnmanagedType.BStr)] string str);
        /// <summary>
        /// The value goes over as a VARIANT, so any managed type that COM can convert may be
        /// passed.
        /// </summary>
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutProperty([In, MarshalAs(UnmanagedType.BStr)] string str, [In, MarshalAs(UnmanagedType.Struct)] object @var);
        [DispId(0x6002000A), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPropertyString([In, MarshalAs(UnmanagedType.BStr)] string str);
        [DispId(0x6002000B), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetPropertyDouble([In, MarshalAs(UnmanagedType.BStr)] string str);
        [DispId(0x6002000D), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSmartName([In] bool a_include_diameter);
        /// <summary>
        /// The direction comes back as three separate out doubles, I, J and K, rather than as a
        /// vector object.
        /// </summary>
        [DispId(0x60020016), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDirection(out double a_I, out double a_J, out double a_K);
        /// <summary>
        /// A and B come back through out parameters, in the same order in which SetAngles takes
        /// them.
        /// </summary>
        [DispId(0x60020019), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetAngles(out double a_A, out double a_B);
        /// <summary>
        /// a_B has no [In] attribute, which makes no difference for a double passed by value.
        /// </summary>
        [DispId(0x6002001A), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetAngles([In] double a_A, double a_B);
        /// <summary>
        /// is_recursive marshals as a VARIANT_BOOL, like the other bool arguments of this class.
        /// </summary>
        [DispId(0x6002001E), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAttribute([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] bool is_recursive);
        /// <summary>
        /// The result is returned as the coclass interface, so it can be used like any
        /// PDBDefinition created with new.
        /// </summary>
        [DispId(0x60020029), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PDBDefinition InsertConnectionDefinition();
    }
}
