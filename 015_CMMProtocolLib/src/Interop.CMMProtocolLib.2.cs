/*
 * Each interface below is a ComImport declaration with no managed body. A call goes through the
 * runtime callable wrapper to the native object. Casting that wrapper to one of these types issues
 * a QueryInterface for the Guid on the type, and throws InvalidCastException if the object does
 * not support it.
 */
namespace CMMProtocolLib {
    /// <summary>
    /// FDual with FDispatchable lets a client bind in two ways: through the vtable, in declaration
    /// order, or late through IDispatch by DispId. Members must therefore keep both their order and
    /// their ids. Moving one property shifts every later vtable slot, even if all DispIds still
    /// match.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("46358DF0-BA4D-11D4-825A-0010B50A8A38")]
    public interface ICMMUIExtensionCommand {
        
        /// <summary>
        /// The property and its getter carry the same DispId, so an edit to one must be repeated on
        /// the other.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        string Text {
            // The native BSTR is turned into a managed string and freed by the marshaler, so
            // callers release nothing. A null BSTR arrives as null.
            [System.Runtime.InteropServices.DispId(1610743808)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Each read of this or any other property here is a separate call across the COM boundary.
        /// Cache the value if it is read in a loop.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743809)]
        string ToolTipText {
            [System.Runtime.InteropServices.DispId(1610743809)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// With no MarshalAs, a bool on a COM interface crosses as a VARIANT_BOOL. Zero maps to
        /// false and any other value maps to true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743810)]
        bool Enabled {
            [System.Runtime.InteropServices.DispId(1610743810)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Checked, like the flags around it, has only a getter. It can be read but not set through
        /// this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743811)]
        bool Checked {
            [System.Runtime.InteropServices.DispId(1610743811)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// AddToToolbar and AddToTaskBarMenu are independent flags. Both may be true for one
        /// command.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743812)]
        bool AddToToolbar {
            [System.Runtime.InteropServices.DispId(1610743812)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispId(1610743813)]
        bool AddToTaskBarMenu {
            [System.Runtime.InteropServices.DispId(1610743813)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The bitmap comes back as a plain 32-bit integer, not an image object. Any conversion to
        /// an image is left to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743814)]
        int BitMap {
            [System.Runtime.InteropServices.DispId(1610743814)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// This is a read-only property of a command. The EnableModeless member on
        /// IFireCMMProtocolEvents is a separate method that takes a bool, on a different interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743815)]
        bool EnableModeless {
            [System.Runtime.InteropServices.DispId(1610743815)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispId(1610743816)]
        bool AllowMultipleExecution {
            [System.Runtime.InteropServices.DispId(1610743816)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Execute takes no arguments and returns nothing. The method is not PreserveSig, so a
        /// failing HRESULT from the native side is thrown as an exception, and success codes are
        /// dropped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743817)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Execute();
    }
    /// <summary>
    /// This collection of commands can be walked with foreach through GetEnumerator or read by
    /// index, with count giving the size. The valid index range is set by the native side.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("46358DF1-BA4D-11D4-825A-0010B50A8A38")]
    public interface ICMMUIExtensionCommands : System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is the standard new-enum id that COM clients look up to enumerate. The custom
        /// marshaler wraps the returned IEnumVARIANT as a managed IEnumerator. FRestricted keeps
        /// the member out of scripting and object-browser listings.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, C" +
            "ustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a" +
            "3a")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 0 is the default-member id. A late-bound client can therefore index the
        /// collection directly without naming this member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        ICMMUIExtensionCommand this[[System.Runtime.InteropServices.In()] int index] {
            [System.Runtime.InteropServices.DispId(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The lowercase name is the one C# callers must use. Late-bound name lookup goes through
        /// IDispatch, which matches names without regard to case.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        int count {
            [System.Runtime.InteropServices.DispId(1)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
    /// <summary>
    /// This is the standard OLE connection-point interface with its well-known IID. It is
    /// IUnknown-based, so it is reachable only through the vtable and never by DispId. Keep the
    /// member order exactly as declared.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("B196B286-BAB4-101A-B69C-00AA00341D07")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IConnectionPoint {
        
        /// <summary>
        /// GetConnectionInterface yields the IID of the outgoing interface that a sink passed to
        /// Advise must implement.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetConnectionInterface(out System.Guid pIID);
        
        /// <summary>
        /// This returns the container that owns this point. With FindConnectionPoint on the
        /// container, a caller can move in either direction between the two.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetConnectionPointContainer([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IConnectionPointContainer ppCPC);

        /// <summary>
        /// The sink goes in as a raw IUnknown, so any COM-visible object is accepted here. A sink
        /// that lacks the outgoing interface makes the call fail, and that failure is thrown. Keep
        /// the returned cookie, because it is the only handle Unadvise accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Advise([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkSink, out uint pdwCookie);

        /// <summary>
        /// Unadvise must get the cookie from the matching Advise. Until it is called, the
        /// connection point keeps its reference to the sink, which keeps the sink and its wrapper
        /// alive.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Unadvise([System.Runtime.InteropServices.In()] uint dwCookie);

        /// <summary>
        /// EnumConnections lists the sinks currently advised on this point.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnumConnections([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumConnections ppenum);
    }
    /// <summary>
    /// This is the standard connection-point container. A client asks it for the point that matches
    /// one outgoing IID.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("B196B284-BAB4-101A-B69C-00AA00341D07")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IConnectionPointContainer {
        
        /// <summary>
        /// EnumConnectionPoints walks every point the container exposes, using the enumerator
        /// declared below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnumConnectionPoints([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumConnectionPoints ppenum);
        
        /// <summary>
        /// The IID is passed by reference only so it goes as a pointer; the In attribute means it
        /// is only read. An unsupported IID comes back as a failing HRESULT, which is thrown here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FindConnectionPoint([System.Runtime.InteropServices.In()] ref System.Guid riid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IConnectionPoint ppCP);
    }
    /// <summary>
    /// This is the standard enumerator over connection points. Next appears in its remote form,
    /// RemoteNext.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("B196B285-BAB4-101A-B69C-00AA00341D07")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumConnectionPoints {
        
        /// <summary>
        /// The method returns void and is not PreserveSig, so the success code that marks the end
        /// of the sequence is dropped. Only pcFetched shows it: a value below cConnections, such as
        /// 0 after the last point, means nothing more is left.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteNext([System.Runtime.InteropServices.In()] uint cConnections, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IConnectionPoint ppCP, out uint pcFetched);
        
        /// <summary>
        /// Skip moves past cConnections entries without returning them. Skipping past the end stops
        /// at the end.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Skip([System.Runtime.InteropServices.In()] uint cConnections);
        
        /// <summary>
        /// Reset rewinds to the first entry, so one enumerator can be walked more than once.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
        
        /// <summary>
        /// Clone gives a second enumerator at the same position. Each one then moves on its own.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clone([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumConnectionPoints ppenum);
    }
    /// <summary>
    /// This is the standard enumerator over the live connections of one connection point.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("B196B287-BAB4-101A-B69C-00AA00341D07")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumConnections {
        
        /// <summary>
        /// Each tagCONNECTDATA entry pairs an advised sink with its cookie, as CONNECTDATA does. As
        /// with RemoteNext above, pcFetched alone shows the end of the sequence.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteNext([System.Runtime.InteropServices.In()] uint cConnections, out tagCONNECTDATA rgcd, out uint pcFetched);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Skip([System.Runtime.InteropServices.In()] uint cConnections);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clone([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumConnections ppenum);
    }
    /// <summary>
    /// This is the standard storage element enumerator, identified by its fixed system IID. Its
    /// members follow the same Next, Skip, Reset and Clone pattern as the other enumerators here.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("0000000D-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumSTATSTG {
        
        /// <summary>
        /// Reaching the end shows only through pceltFetched, because the signature drops success
        /// codes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteNext([System.Runtime.InteropServices.In()] uint celt, out tagSTATSTG rgelt, out uint pceltFetched);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Skip([System.Runtime.InteropServices.In()] uint celt);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clone([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumSTATSTG ppenum);
    }
    /// <summary>
    /// These notifications all return void, and each passes data only inward except
    /// RequestDisconnect. DispIds are not in declaration order: 18 sits between 9 and 10, and 19
    /// comes last. Vtable binding uses the declaration order, so the methods must not be sorted by
    /// id.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("BE4D5E8D-4AC7-4D5C-A818-60C4AF9CE1C8")]
    public interface IFireCMMProtocolEvents {
        
        /// <summary>
        /// OnConnectionChanged receives the new connection state as a single flag, true or false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnConnectionChanged(bool bConnected);
        
        /// <summary>
        /// Position and direction arrive as six separate doubles in X, Y, Z, I, J, K order. All six
        /// are the same type, so swapped arguments still compile and slip through unnoticed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ContactPoint(double X, double Y, double Z, double I, double J, double K);
        
        /// <summary>
        /// IntermediatePoint carries position only, with no I, J, K direction. A handler that needs
        /// one must get it elsewhere.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IntermediatePoint(double X, double Y, double Z);
        
        /// <summary>
        /// The status arrives as the _CNCSTATUS enum, marshaled by value as its underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnCNCStatusChanged(_CNCSTATUS status);
        
        /// <summary>
        /// OnCompletion uses the same CNCCOMPLETION type that IMeasureData.MoveComplete takes. Both
        /// report through one set of completion codes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnCompletion(CNCCOMPLETION err);
        
        /// <summary>
        /// The parameter is passed as an interface pointer from the separate CMMPARAMETERLib
        /// interop assembly. That assembly must be referenced wherever this interface is used.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnCMMParameterChanged([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CMMPARAMETERLib.ICMMParameter pParameter);
        
        [System.Runtime.InteropServices.DispId(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnCMMHomed(bool bHomed);
        
        /// <summary>
        /// OnCalibrationModeChanged signals the switch that ContactPointCalibration and
        /// VirtualCommandCalibration belong to. Those two are separate members from the plain
        /// ContactPoint and VirtualCommand.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnCalibrationModeChanged(bool bCalibrationMode);
        
        /// <summary>
        /// ContactPointCalibration has the same signature as ContactPoint but its own DispId, 9. A
        /// handler tells the two apart only by which method is called.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ContactPointCalibration(double X, double Y, double Z, double I, double J, double K);
        
        /// <summary>
        /// This method has DispId 18 but occupies the vtable slot after DispId 9. Both the id and
        /// this position must stay as they are.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void VirtualCommandCalibration(VirtualCommand Command);
        
        /// <summary>
        /// The method shares its name with its parameter type. A parameter type position looks up
        /// types only, so the parameter still resolves to the VirtualCommand type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void VirtualCommand(VirtualCommand Command);
        
        /// <summary>
        /// EnableModeless here is a notification method with a single in flag, and it is separate
        /// from the EnableModeless property on ICMMUIExtensionCommand.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnableModeless([System.Runtime.InteropServices.In()] bool Enable);
        
        [System.Runtime.InteropServices.DispId(12)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TransactionChanged([System.Runtime.InteropServices.In()] bool InTransaction);
        
        [System.Runtime.InteropServices.DispId(13)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteMouseChanged([System.Runtime.InteropServices.In()] bool RemoteMouse);
        
        /// <summary>
        /// Accepted is passed in and copied back out. Whatever value the handler leaves in it
        /// returns to the caller, and that makes this the only member here with an outgoing value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RequestDisconnect([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool Accepted);
        
        [System.Runtime.InteropServices.DispId(15)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CNCControllingLockChanged([System.Runtime.InteropServices.In()] bool Locked);
        
        /// <summary>
        /// Both old and new tips arrive as IDispatch typed as object. A handler must cast them to a
        /// known interface or use late binding to read them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ProbeTipChanged([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pOld, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pNew);
        
        /// <summary>
        /// ProbeDatabaseChanged carries no data. A handler that needs the new contents must query
        /// for them itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ProbeDatabaseChanged();
        
        /// <summary>
        /// DispId 19 is the highest id in the interface and is declared last.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PreTouchIJKModeChanged(bool Enabled);
    }
    /// <summary>
    /// This interface handles the two angles of an indexable probe head: it sets them, reads them
    /// back, and checks whether they are trusted.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("573363C3-ABE2-11D4-97C4-0010B50AA7D5")]
    public interface IIndexableProbeHeadProtocol {
        
        /// <summary>
        /// SetAngles returns a status value, and only failing HRESULTs are thrown. A call that
        /// returns normally can still report its outcome here, so check the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        status SetAngles([System.Runtime.InteropServices.In()] double A, [System.Runtime.InteropServices.In()] double B);
        
        /// <summary>
        /// GetAngles fills both angles through out parameters in one call, with A and B in the same
        /// order as in SetAngles.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743809)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetAngles(out double A, out double B);
        
        /// <summary>
        /// AnglesAreTrusted takes a flag that it passes to the native side and returns a bool. It
        /// does not return the angles themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743810)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool AnglesAreTrusted([System.Runtime.InteropServices.In()] bool TrustInitialValues);
    }
    /// <summary>
    /// IMeasureData is the base data interface. IMeasureStream repeats its first eight slots, so
    /// any change here must be matched there.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("D20B049F-F7E1-4475-9858-A6955CA30322")]
    public interface IMeasureData {
        
        /// <summary>
        /// Point takes one point with its direction vector as six in-only doubles.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Point([System.Runtime.InteropServices.In()] double X, [System.Runtime.InteropServices.In()] double Y, [System.Runtime.InteropServices.In()] double Z, [System.Runtime.InteropServices.In()] double I, [System.Runtime.InteropServices.In()] double J, [System.Runtime.InteropServices.In()] double K);
        
        /// <summary>
        /// PointsXyz passes size alongside the IMeasureData interface pointer. The interface is
        /// passed by value, so the In and Out attributes cannot swap the caller's reference.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743809)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PointsXyz([System.Runtime.InteropServices.In()] int size, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMeasureData xyz);
        
        /// <summary>
        /// PointsXyzIjk has the same shape as PointsXyz. The two differ only in their DispId and
        /// name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743810)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PointsXyzIjk([System.Runtime.InteropServices.In()] int size, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMeasureData xyzijk);
        
        /// <summary>
        /// Scanline takes a direction only, while IMeasureSource.Scanline takes no arguments. The
        /// two are not interchangeable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743811)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Scanline([System.Runtime.InteropServices.In()] double I, [System.Runtime.InteropServices.In()] double J, [System.Runtime.InteropServices.In()] double K);
        
        [System.Runtime.InteropServices.DispId(1610743812)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MoveComplete([System.Runtime.InteropServices.In()] CNCCOMPLETION eCode);
        
        /// <summary>
        /// This interface takes a diameter, while IMeasureSource.ProbeRadius takes a radius. A
        /// diameter of 4.0 here matches a radius of 2.0 there.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743813)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ProbeDiameter([System.Runtime.InteropServices.In()] double dDiameter);
        
        /// <summary>
        /// Clear takes no arguments. It and ForceDetach are the only members with no input data.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743814)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();
        
        [System.Runtime.InteropServices.DispId(1610743815)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ForceDetach();
    }
    /// <summary>
    /// IMeasureSink has a dual interface with one subscription pair: ListenTo to start and
    /// StopListening to end.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("454D76ED-71A3-4587-851C-88F7A68E9B9B")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IMeasureSink {
        
        /// <summary>
        /// The speaker is accepted as a raw IUnknown, so any COM object can be passed. The native
        /// side decides which interface it queries for.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ListenTo([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object speaker);
        
        /// <summary>
        /// StopListening takes no argument, so the native side chooses which subscription it ends.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743809)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StopListening();
    }
    /// <summary>
    /// IMeasureSource is a dual interface whose ids start at the same value as the other dual
    /// interfaces here. Ids only need to be unique within one interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("87BAED4A-7FC9-4A7B-9276-EB7109BCFF33")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IMeasureSource {
        
        /// <summary>
        /// This Point lacks In attributes, unlike IMeasureData.Point. For doubles passed by value
        /// that makes no difference to marshaling.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Point(double X, double Y, double Z, double I, double J, double K);
        
        [System.Runtime.InteropServices.DispId(1610743809)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Scanline();
        
        [System.Runtime.InteropServices.DispId(1610743810)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ProbeRadius(double r);
    }
    /// <summary>
    /// Interface inheritance in .NET does not lay out a COM vtable. The members of IMeasureData are
    /// therefore declared again first, in the same order and with the same DispIds, so that slots
    /// line up before the new members.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("DE8173A3-7C9A-49D6-9CCF-7676523EC576")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IMeasureStream : CMMProtocolLib.IMeasureData {
        
        /// <summary>
        /// This declaration hides IMeasureData.Point with the same signature. It exists only to
        /// fill the matching vtable slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Point([System.Runtime.InteropServices.In()] double X, [System.Runtime.InteropServices.In()] double Y, [System.Runtime.InteropServices.In()] double Z, [System.Runtime.InteropServices.In()] double I, [System.Runtime.InteropServices.In()] double J, [System.Runtime.InteropServices.In()] double K);
        
        [System.Runtime.InteropServices.DispId(1610743809)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PointsXyz([System.Runtime.InteropServices.In()] int size, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CMMProtocolLib.IMeasureData xyz);
        
        [System.Runtime.InteropServices.DispId(1610743810)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PointsXyzIjk([System.Runtime.InteropServices.In()] int size, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CMMProtocolLib.IMeasureData xyzijk);
        
        [System.Runtime.InteropServices.DispId(1610743811)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Scanline([System.Runtime.InteropServices.In()] double I, [System.Runtime.InteropServices.In()] double J, [System.Runtime.InteropServices.In()] double K);
        
        [System.Runtime.InteropServices.DispId(1610743812)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MoveComplete([System.Runtime.InteropServices.In()] CNCCOMPLETION eCode);
        
        [System.Runtime.InteropServices.DispId(1610743813)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ProbeDiameter([System.Runtime.InteropServices.In()] double dDiameter);
        
        [System.Runtime.InteropServices.DispId(1610743814)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();
        
        [System.Runtime.InteropServices.DispId(1610743815)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ForceDetach();
        
        /// <summary>
        /// AttachSink starts a new DispId range for the members that belong to this interface
        /// alone. The sink is typed as IMeasureData, so another IMeasureStream is accepted too.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809344)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AttachSink([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CMMProtocolLib.IMeasureData sink);
        
        /// <summary>
        /// DetachSink takes the same type as AttachSink and is its counterpart.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809345)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DetachSink([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CMMProtocolLib.IMeasureData sink);
        
        /// <summary>
        /// IsSinkAttached takes no argument, so it reports whether some sink is attached, not which
        /// one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809346)]
        bool IsSinkAttached {
            [System.Runtime.InteropServices.DispId(1610809346)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
    /// <summary>
    /// IPointTransform is IUnknown-based, so it is callable only through the vtable in declaration
    /// order. Scripts and late-bound clients cannot reach it.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("D5473E18-385B-4ACA-8499-E0CBCDBC7A0A")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPointTransform {
        
        /// <summary>
        /// The array goes as a C-style pointer, and the In and Out attributes copy the results back
        /// into the managed array after the call. With no SizeParamIndex, the marshaler uses the
        /// managed array's length, while the native side reads lSize. One I, J, K vector is shared
        /// by the whole call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Convert([System.Runtime.InteropServices.In()] uint lSize, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] double[] pdArray, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double pdI, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double pdJ, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double pdK);
        
        /// <summary>
        /// ConvertPoint transforms in place. Each of the six values is read, replaced and copied
        /// back, so the caller's variables hold the converted point afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ConvertPoint([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double X, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double Y, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double Z, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double I, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double J, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double K);
    }
    /// <summary>
    /// IProtocolError is a dual interface that declares only two members, with DispIds 1610743810
    /// and 1610743814, so both keep those exact ids.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("C9767DB7-89C8-402A-9EA5-C6221DDEEDDA")]
    public interface IProtocolError {
        
        [System.Runtime.InteropServices.DispId(1610743810)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();
        
        /// <summary>
        /// The defaults for title, description and code are compiled into each calling assembly.
        /// Changing them here affects a caller only once that caller is rebuilt.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743814)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Change([System.Runtime.InteropServices.In()] SEVERITY SEVERITY, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string title = "", [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string description = "", [System.Runtime.InteropServices.In()] int code = 0);
    }
}
