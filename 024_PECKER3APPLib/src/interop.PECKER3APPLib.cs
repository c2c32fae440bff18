/*
 * Declares managed bindings to a COM type library: two hidden sink-helper classes, two event
 * providers, and COM-imported dual interfaces whose calls the runtime forwards to native objects.
 * Each event provider holds its source object only weakly as a connection point container. Its
 * private Init looks up one outgoing interface by IID, keeps the resulting connection point, and
 * starts an empty list of sink helpers. The container, connection point and helper list are
 * per-provider state, and Init must run before the connection point or list is used. The imported
 * interfaces carry no logic of their own, so their member order and DispIds must match the native
 * type library exactly.
 */
namespace PECKER3APPLib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// FHidden keeps the class out of type browsers, and ClassInterfaceType.None means COM sees
    /// only the implemented event interface, with no generated class interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IPecker3CtrlEvents_SinkHelper : _IPecker3CtrlEvents
    {
        /// <summary>
        /// Public so that code outside this class can store a connection cookie here. It stays 0
        /// until something assigns it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only this assembly can create helpers.
        /// </summary>
        internal _IPecker3CtrlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    internal sealed partial class _IPecker3CtrlEvents_EventProvider : _IPecker3CtrlEvents_Event, IDisposable
    {
        /// <summary>
        /// Weak so the provider does not keep the source object's runtime callable wrapper alive.
        /// With trackResurrection false, Target becomes null once that wrapper is collected.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Null until Init runs, which replaces it with a new empty list.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init stores the connection point found for the event IID.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// The cast throws InvalidCastException when the argument does not expose
        /// IConnectionPointContainer. No lookup happens here; it is deferred to Init.
        /// </summary>
        public _IPecker3CtrlEvents_EventProvider(object RCWofConnectionPoint)
        {
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer) RCWofConnectionPoint, false);
        }

        public void Dispose()
        {
            // Reflection Invoke on a virtual method dispatches on the runtime type, so this runs
            // whatever finalizer this object's type defines rather than the empty Object.Finalize.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Keeps the garbage collector from running that finalizer a second time after Dispose
            // has already run it.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// If the weakly held container has been collected, Target is null and the
        /// FindConnectionPoint call throws NullReferenceException. A source that lacks this
        /// interface makes the call fail with a COMException.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP = null;
            // IID of the outgoing interface requested from the container. It must match the
            // source's connection point exactly or no connection point is found.
            Guid riid = new Guid(new byte[] { 0xd0, 0x34, 0x71, 0x8a, 0xad, 0x48, 0xd8, 0x43, 0x9d, 0xf1, 0xcb, 0x89, 0xd7, 0x74, 0x9b, 0xb3 });
            ((IConnectionPointContainer) this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = (IConnectionPoint) ppCP;
            // A fresh list is created on every call, so calling Init again drops any helpers
            // recorded before.
            this.m_aEventSinkHelpers = new ArrayList();
        }
    }

    /// <summary>
    /// Same shape as the control's sink helper, but it implements the dialog's event interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IPecker3AXDialogEvents_SinkHelper : _IPecker3AXDialogEvents
    {
        public int m_dwCookie;

        internal _IPecker3AXDialogEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    internal sealed partial class _IPecker3AXDialogEvents_EventProvider : _IPecker3AXDialogEvents_Event, IDisposable
    {
        private WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same weak-container setup as the control's provider, with the same InvalidCastException
        /// on an unsuitable argument.
        /// </summary>
        public _IPecker3AXDialogEvents_EventProvider(object RCWofConnectionPoint)
        {
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer) RCWofConnectionPoint, false);
        }

        public void Dispose()
        {
            // Runs the runtime type's finalizer through virtual dispatch, then suppresses the
            // collector's own run.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Same lookup as the control's provider, with the same failures on a collected container
        /// or a missing connection point. Only the IID below differs.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP = null;
            Guid riid = new Guid(new byte[] { 190, 0x7a, 0xe3, 0x55, 0x45, 0x12, 0xd5, 0x11, 160, 170, 0, 160, 0x24, 0x77, 0x30, 0x2c });
            ((IConnectionPointContainer) this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = (IConnectionPoint) ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }
    }

    /// <summary>
    /// For a ComImport dual interface, the order of members sets the vtable layout. Reordering,
    /// inserting or removing members breaks calls into the native object.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("38A735B4-AE7A-11D4-A070-00A02477302C")]
    public interface IPeckStrategy
    {
        /// <summary>
        /// The argument is marshaled as a COM interface pointer and is passed in only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] IPoint3D currentProbePosition);
        [DispId(0x60020001)]
        tagALGORITHM_STATUS Status { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)] get; }
        [DispId(0x60020002)]
        tagALGORITHM_STATUS_EX StatusEx { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)] get; }
        [DispId(0x60020003)]
        tagINSTRUCTION_TYPE NextInstructionType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)] get; }
        [DispId(0x60020004)]
        IPoint3D NextTargetPoint { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020005)]
        IVector3D NextTargetDirection { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)]
        void SetResult([In] tagMOVE_RESULT res, [In, MarshalAs(UnmanagedType.Interface)] IPoint3D pt, [In, MarshalAs(UnmanagedType.Interface)] IVector3D vector, [In, MarshalAs(UnmanagedType.Interface)] IPoint3D contactPoint);
        /// <summary>
        /// MarshalAs Struct maps object to a VARIANT, so any value a VARIANT can carry may cross.
        /// Getter and setter share one DispId.
        /// </summary>
        [DispId(0x60020007)]
        object CMMParameters { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// The DispId jumps from 0x60020007 to 0x60020009 after the read-write property above, and
        /// the same one-number jump follows every read-write property here. Keep these ids as
        /// declared.
        /// </summary>
        [DispId(0x60020009)]
        tagALGORITHM_ERROR_CODE ErrorCode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
        void TransformTo([In, MarshalAs(UnmanagedType.Interface)] ITransform Transform);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000b)]
        void TransformFrom([In, MarshalAs(UnmanagedType.Interface)] ITransform Transform);
        /// <summary>
        /// Returns a separate interface pointer produced by the native side. CopyTo instead writes
        /// into a strategy the caller supplies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPeckStrategy Clone(); 
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000d)]
        void CopyTo([In, MarshalAs(UnmanagedType.Interface)] IPeckStrategy pStrategy);
        [DispId(0x6002000e)]
        tagPECKSTRATEGYLINE_TYPE StrategyType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000e)] get; }
        [DispId(0x6002000f)]
        int Progress { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000f)] get; }
        /// <summary>
        /// Takes six separate doubles, a minimum and a maximum for each of the X, Y and Z axes,
        /// rather than a point object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)]
        void SetCMMGeomInfo([In] double min_x, [In] double min_y, [In] double min_z, [In] double max_x, [In] double max_y, [In] double max_z);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020011)]
        void SetProbeShankGeomInfo([In] double probe_length, [In] double probeshank_diam);
        /// <summary>
        /// Read-write property, so the next DispId is 0x60020014.
        /// </summary>
        [DispId(0x60020012)]
        double BackoffDistance { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020012)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020012)] [param: In] set; }
        [DispId(0x60020014)]
        int SafeMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020014)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020014)] [param: In] set; }
        [DispId(0x60020016)]
        double SafeModeBackoffDistance { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020016)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020016)] [param: In] set; }
        [DispId(0x60020018)]
        bool ResumeAfterBreak { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020018)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020018)] [param: In] set; }
    }

    /// <summary>
    /// Dual interface declared in the same way. Protocol and ProbePath use types from other interop
    /// assemblies, so those assemblies must be referenced.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("EE7FB664-AE48-11D4-A070-00A02477302C")]
    public interface IPecker
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
        void PlayOne();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        void PlayAll();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        void Stop();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        void Pause();

        /// <summary>
        /// The setter takes an interface pointer marshaled in only. The getter returns one.
        /// </summary>
        [DispId(0x60020004)]
        CMMProtocolLib.CMMProtocol_dummy Protocol { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60020006)]
        IPeckStrategy Strategy { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60020008)]
        PROBEPATHLIB.ProbePath ProbePath { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020008)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020008)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x6002000a)]
        bool IsActive { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)] get; }
        [DispId(0x6002000b)]
        bool IsReady { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000b)] get; }
        /// <summary>
        /// Read-only error value. ErrCodeString below gives the same kind of information as text.
        /// </summary>
        [DispId(0x6002000c)]
        PECKER_ERROR ErrCode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)] get; }
        /// <summary>
        /// Marshaled as a BSTR, which the interop layer converts to a managed string.
        /// </summary>
        [DispId(0x6002000d)]
        string ErrCodeString { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000d)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// Its DispIds start at 0x60020006, so member ids here are not contiguous from zero.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("55E37ABC-1245-11D5-A0AA-00A02477302C")]
    public interface IPecker3AXDialog
    {
        /// <summary>
        /// The owner window handle is passed as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)]
        void DoModal([In] int hWnd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)]
        void Check();
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("E988BD26-636E-49E7-8A5A-BDEBD5BF145D")]
    public interface IPecker3Ctrl
    {
        /// <summary>
        /// Takes an owner window handle as a 32-bit int, like DoModal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
        void Peck([In] int hWnd);
    }

    /// <summary>
    /// FNonExtensible means the dispatch interface cannot gain members at run time.
    /// DefaultMember("Value") makes Value, DispId 0, the default property for late-bound callers.
    /// </summary>
    [ComImport, Guid("1609CF86-4A50-11D2-8410-C0FD0D000000"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), DefaultMember("Value")]
    public interface IPoint3D
    {
        /// <summary>
        /// X, Y and Z are the Cartesian components set together by SetCoordinates.
        /// </summary>
        [DispId(0x60020000)]
        double X { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] [param: In] set; }
        [DispId(0x60020002)]
        double Y { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)] [param: In] set; }
        [DispId(0x60020004)]
        double Z { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)] [param: In] set; }
        /// <summary>
        /// Angle, Radius and Height are the polar components set together by SetPolarCoordinates.
        /// </summary>
        [DispId(0x60020006)]
        double Angle { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)] [param: In] set; }
        [DispId(0x60020008)]
        double Radius { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020008)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020008)] [param: In] set; }
        [DispId(0x6002000a)]
        double Height { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)] [param: In] set; }
        /// <summary>
        /// Azimuth, Elevation and Magnitude are the spherical components set together by
        /// SetSphericalCoordinates.
        /// </summary>
        [DispId(0x6002000c)]
        double Azimuth { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)] [param: In] set; }
        [DispId(0x6002000e)]
        double Elevation { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000e)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000e)] [param: In] set; }
        [DispId(0x60020010)]
        double Magnitude { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)] [param: In] set; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020012)]
        void SetCoordinates([In] double X, [In] double Y, [In] double Z);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020013)]
        void SetPolarCoordinates([In] double Angle, [In] double Radius, [In] double Height);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020014)]
        void SetSphericalCoordinates([In] double Azimuth, [In] double Elevation, [In] double Magnitude);
        /// <summary>
        /// Declared by ref with In, so the caller must pass a variable, but the value is marshaled
        /// in only. TransformFrom takes its argument by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020015)]
        void TransformTo([In, MarshalAs(UnmanagedType.Interface)] ref ITransform Transform);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020016)]
        void TransformFrom([In, MarshalAs(UnmanagedType.Interface)] ITransform Transform);
        /// <summary>
        /// Set-only, and it takes a VARIANT. Reading a point's value goes through the coordinate
        /// getters instead.
        /// </summary>
        [DispId(0)]
        object Value { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// Returns all three Cartesian components in a single call through out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020018)]
        void GetCoordinates(out double pX, out double pY, out double pZ);
        /// <summary>
        /// VARIANT version of GetCoordinates. Each argument is marshaled both in and out, so
        /// callers pass initialized object variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020019)]
        void GetCoordinatesV([In, Out, MarshalAs(UnmanagedType.Struct)] ref object pX, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pY, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pZ);
        /// <summary>
        /// Takes one double factor and returns nothing, so the point itself is changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001a)]
        void Scale([In] double factor);
    }
}
