/*
 * Gives .NET code a typed handle on a native COM object that exposes IGeneralCustomAction, built
 * on ISequenceItem. It carries the sequence-item members, such as probe-path refresh, moving,
 * copying measures, positioning matrices and transforms. It adds four members: Execute, and
 * AddRule, DeleteRule and DeleteAllRules, which manage a rule set keyed by an item name or special
 * id. Every call is forwarded to the native object by the runtime, and most arguments cross the
 * boundary as VARIANTs.
 */
namespace PowerINSPECT
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid must equal the native interface ID, because casting a COM object to this type makes
    /// the runtime call QueryInterface with it. FDual allows both vtable and IDispatch calls.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("056B6097-F8D8-4664-AA49-11664290B02E")]
    public interface IGeneralCustomAction : ISequenceItem
    {
        /// <summary>
        /// Members are bound to vtable slots in the order they are declared. The inherited members
        /// are declared again here, ahead of the type-specific ones, because COM interop does not
        /// carry a base interface's slots into a derived ComImport interface. Reordering or
        /// dropping one misroutes every later call.
        /// </summary>
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        [DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000c)]
        bool RefreshCNCProbePath();
        [DispId(0x60020010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ShowInProbeChangeWizardList();
        [DispId(0x60020015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] object val);
        /// <summary>
        /// ProbeDiameter is filled only by the native side. arrayOfPoint is read on entry and may
        /// come back replaced, so pass a variable, not a temporary.
        /// </summary>
        [DispId(0x6002001b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetCMMPointArray([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct), Out] ref object arrayOfPoint);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020021)]
        void Delete();
        /// <summary>
        /// Both object arguments are Optional. If the caller leaves them out, they arrive natively
        /// as missing VARIANTs, not as null.
        /// </summary>
        [DispId(0x60020022), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Move([In] int newPos, [Optional, MarshalAs(UnmanagedType.Struct), In] object newparentgroup, [MarshalAs(UnmanagedType.Struct), Optional, In] object measure);
        /// <summary>
        /// measure is Optional here too, so the index can be asked for without naming a
        /// measurement.
        /// </summary>
        [DispId(0x60020023), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_Index([Optional, In, MarshalAs(UnmanagedType.Struct)] object measure);
        [DispId(0x60020024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020025)]
        void NotifyContentsChange();
        [DispId(0x60020026), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CopyMeasure([MarshalAs(UnmanagedType.Struct), In] object measureSrc, [MarshalAs(UnmanagedType.Struct), In] object measureDst, [In] bool bRecursive);
        /// <summary>
        /// The native date value is converted to System.DateTime on return.
        /// </summary>
        [DispId(0x60020027), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        System.DateTime get_MeasureDate([MarshalAs(UnmanagedType.Struct), In] object measure);
        [DispId(0x6002002b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void XMLOutput([MarshalAs(UnmanagedType.Struct), In, Out] ref object xmlStream, [In] int flag, [MarshalAs(UnmanagedType.Struct), In] object options);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002002e)]
        bool UpdateProbePath([MarshalAs(UnmanagedType.Struct), In] object measure);
        [DispId(0x6002002f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetCMMtoLocalTransform([MarshalAs(UnmanagedType.Struct), In] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020033)]
        void GetCMMPointDeviation([MarshalAs(UnmanagedType.Struct), In] object a_measure, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        [DispId(0x60020034), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// The copy is returned as ISequenceItem. Casting it to IGeneralCustomAction triggers
        /// QueryInterface and throws InvalidCastException if the copy does not support this
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020035)]
        ISequenceItem Clone();
        /// <summary>
        /// coef3x4 goes in and comes back as a VARIANT, so the caller reads it after the call along
        /// with the bool result.
        /// </summary>
        [DispId(0x60020036), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_ActivePositioningMatrix([MarshalAs(UnmanagedType.Struct), In] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        /// <summary>
        /// The BSTR result is converted to a managed string by the marshaller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60020038)]
        string GetCalculationFailDetails([MarshalAs(UnmanagedType.Struct), In] object meas);
        [DispId(0x60020039), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool HasResultCalculationFailed([MarshalAs(UnmanagedType.Struct), In] object meas);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002003a)]
        bool is_transformable();
        [DispId(0x6002003b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void transform([MarshalAs(UnmanagedType.Interface), In] pwiCOMGeometry.ITransform transform, [MarshalAs(UnmanagedType.Interface), In] Feature lcs, [In] bool create_new);
        /// <summary>
        /// coefficients travels as a VARIANT, and lcs as an interface pointer. create_new is a
        /// plain bool passed unchanged to the native method.
        /// </summary>
        [DispId(0x6002003c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] object coefficients, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        [DispId(0x6002003e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        /// <summary>
        /// engine is marshalled as a bare IUnknown pointer, so any COM-visible object can be passed
        /// without a typed interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030000)]
        bool Execute([In, MarshalAs(UnmanagedType.IUnknown)] object engine);
        /// <summary>
        /// a_item_name_or_special_id is a VARIANT, so either a string name or a numeric id can be
        /// boxed into it. a_rule_state crosses as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030001)]
        void AddRule([In, MarshalAs(UnmanagedType.Struct)] object a_item_name_or_special_id, [In] int a_rule_state);
        /// <summary>
        /// The rule to remove is identified by the same VARIANT key that AddRule takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)]
        void DeleteRule([In, MarshalAs(UnmanagedType.Struct)] object a_item_name_or_special_id);
        /// <summary>
        /// Takes no arguments and removes every rule at once, where DeleteRule removes one key at a
        /// time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        void DeleteAllRules();
    }
}
