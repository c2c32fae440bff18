/*
 * Declares the managed COM interop view of a PowerINSPECT geometric laser scanned sequence item,
 * so .NET code can read and change one through the application's COM server. No member has a body:
 * each is marked InternalCall and carries a DispId, so the runtime routes calls through generated
 * COM stubs. Early-bound calls use the vtable slot given by the member's place in the declaration,
 * and late-bound calls go through IDispatch using the DispId. Many methods take a measure argument
 * marshaled as a VARIANT, which picks the measurement run that a result, point set, validity flag
 * or transform refers to. Strings cross as BSTR and objects as IDispatch or typed interface
 * pointers; no member preserves its signature, so a failing HRESULT is raised as an exception and
 * not returned.
 */
namespace PowerINSPECT
{
    /// <summary>
    /// Exposes the PowerINSPECT Geometric Laser Scanned object
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("26CE1C36-6995-11D6-981D-0010B8000000")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IGeometricLaserScannedItem : IGeometricItem
    {
        
        /// <summary>
        /// Name of the Geometric Laser Scanned Item
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        string Name
        {
            // The getter and setter carry the same DispId as the Name property. IDispatch tells
            // them apart by invoke kind, property get versus property put, so both accessors must
            // keep the property's id or late-bound callers reach the wrong member. The BStr return
            // marshaling copies the server's BSTR into a new managed string and frees the native
            // one.
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The In attribute makes the value one-way: the managed string is copied into a fresh
            // BSTR for this call only, so the server never holds the .NET string itself. Moving
            // this property, or any member above it, shifts the vtable slots the CLR assigns from
            // declaration order, and early-bound calls would then reach the wrong native function.
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Group this Sequence Item belongs to.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        ISequenceGroup Group
        {
            // Read-only, because no setter is declared; in this interface the only way to place
            // the item in another group is Move's optional newparentgroup argument. The Interface
            // marshaling wraps the returned pointer in a runtime callable wrapper typed as
            // ISequenceGroup, which keeps the native group alive while the wrapper is reachable.
            [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Collection of all Features that have been created using this
        /// item
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        Features Features
        {
            // Takes no measure argument, so the collection belongs to the item as a whole and not
            // to one measurement run. The returned pointer is wrapped as the Features interface;
            // callers that need the native object released at a known time must release the
            // wrapper with Marshal.ReleaseComObject rather than wait for garbage collection.
            [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Collection of all Links that have been created using this
        /// item
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        Links Links
        {
            // Like Features, this read-only getter takes no measure argument and returns a typed
            // collection interface. If the server call fails, the HRESULT becomes an exception
            // instead of a null result, so callers handle errors with try and catch and not with a
            // null check.
            [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Collection of PowerINSPECT parameters
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        Parameters Parameters
        {
            // Read-only accessor for the item's parameter collection, returned as the typed
            // Parameters interface through Interface marshaling. No setter is declared, so callers
            // can change the collection through its own members but can never replace it.
            [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Collection of PowerINSPECT properties
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        Properties Properties
        {
            // Read-only accessor for the item's property collection, marshaled the same way as
            // Parameters. It shares the Interface return attribute with the other collection
            // getters, so any returned pointer arrives already wrapped as the declared type.
            [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// True if this Geometric Laser Scanned Item can accept more
        /// points.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        bool AcceptPoints
        {
            // A bool with no MarshalAs in a COM interface method defaults to VARIANT_BOOL, a
            // 16-bit value in which true is -1 and false is 0; the marshaler turns any nonzero
            // value into true. The property is read-only, so whether the item accepts more points
            // is decided entirely by the server.
            [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// True if the result of the given measure is valid
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [System.Runtime.CompilerServices.IndexerNameAttribute("ResultValid")]
        bool this[[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure] {
            // IndexerName makes this C# indexer, written item[measure], appear to COM and to other
            // .NET languages as the property ResultValid, under the DispId shown. The measure is
            // marshaled as a VARIANT, so any value the marshaler can convert is accepted: a boxed
            // int 1, for example, is sent as VT_I4 holding 1, and the server decides what it
            // means.
            [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Replays Scan item adding optional points from the CMMPoints
        /// parameter regarding to the input flags
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReplayWithPoints([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ProbeDiameter, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object CMMPoints, [System.Runtime.InteropServices.InAttribute()] int combination_of_REPLAYPOINTSFLAGS);
        
        /// <summary>
        /// Marks this Geometric Laser Scanned Item as being invalid.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Invalidate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// Refreshes the CNC Probe Path.
        /// TRUE if refresh was successful otherwise false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool RefreshCNCProbePath();
        
        /// <summary>
        /// TRUE if the scan is shown in the Probe Change wizard list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ShowInProbeChangeWizardList();
        
        /// <summary>
        /// Type name of the item as it is presented in the Sequence Tree
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
        string TypeName
        {
            // Read-only BSTR property with its own DispId. Like Name, the result is copied into a
            // managed string; unlike Name, no setter is declared, so the label used in the
            // Sequence Tree cannot be changed through this interface.
            [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// CNC Probe Path for Geometric Items
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743827)]
        object CNCProbePath
        {
            // The IDispatch return type only guarantees a dispatchable object, so the managed
            // result is typed as object. Callers cast it to a known interface, which runs
            // QueryInterface, or use late binding through dynamic. RefreshCNCProbePath,
            // UpdateProbePath and CopyAndAttachProbePath are the other members that work with this
            // path.
            [System.Runtime.InteropServices.DispIdAttribute(1610743827)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter sends the value as an IDispatch pointer: a COM object is passed through,
            // while a managed object is exposed through a COM-callable wrapper only if it is
            // visible to COM. A null reference becomes a null pointer, and the server decides how
            // to treat it.
            [System.Runtime.InteropServices.DispIdAttribute(1610743827)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }
        
        /// <summary>
        /// Returns a copy of CNC Probe Path item that has been
        /// attached to the scanning item.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743829)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object val);
        
        /// <summary>
        /// TRUE if configuration is contained within the CNC probe
        /// path
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743830)]
        bool ContainsMachineConfiguration
        {
            // Read-only flag placed just before the MachineConfiguration property. The server
            // computes it; nothing in this interface sets it directly. Its VARIANT_BOOL value is
            // converted to a managed bool in the way described for AcceptPoints.
            [System.Runtime.InteropServices.DispIdAttribute(1610743830)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Machine orientation data for CNC Probe Path
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743831)]
        PROBEPATHLIB.MachineOrientationData MachineConfiguration
        {
            // Typed with the MachineOrientationData interface from the PROBEPATHLIB type library,
            // so the server's pointer is wrapped as that interface and not as plain object. The
            // getter and setter share this DispId, so late-bound get and put requests both reach
            // the same member.
            [System.Runtime.InteropServices.DispIdAttribute(1610743831)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter passes the value as a typed interface pointer. A managed argument must
            // implement the PROBEPATHLIB interface, or be a wrapper around a native object that
            // does, before the marshaler can produce the pointer the server expects.
            [System.Runtime.InteropServices.DispIdAttribute(1610743831)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// CNC Probe Path Fault Collection Object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743833)]
        object CNCProbePathFaults
        {
            // Read-only and returned through IDispatch, so the fault collection arrives as an
            // untyped object that callers must cast or bind late. Each read asks the server again,
            // so a value read earlier is not updated when the path changes.
            [System.Runtime.InteropServices.DispIdAttribute(1610743833)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// TRUE if item supports CNC Probe Path
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743834)]
        bool CanContainCNCProbePath
        {
            // Read-only VARIANT_BOOL flag reporting whether this item supports a CNC probe path,
            // next to the CNC path members above. No measure argument is taken, so the answer is
            // the same for every measurement run.
            [System.Runtime.InteropServices.DispIdAttribute(1610743834)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Gets the array of measured CMM points and the probe
        /// diameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743835)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetCMMPointArray([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object ProbeDiameter, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object arrayOfPoint);
        
        /// <summary>
        /// Visible flag for geometric sequence items.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743836)]
        bool Visible
        {
            // Visible is both readable and writable; the getter and setter share one DispId and
            // differ only in invoke kind. The flag is marshaled as VARIANT_BOOL in both directions
            // and takes no measure argument, so it covers the item as a whole.
            [System.Runtime.InteropServices.DispIdAttribute(1610743836)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter's In attribute makes the bool a one-way argument. A managed true is sent
            // as -1 and false as 0, following the VARIANT_BOOL convention the COM interop
            // marshaler uses by default for bool parameters.
            [System.Runtime.InteropServices.DispIdAttribute(1610743836)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// True if the Geometric Laser Scanned Item can output its
        /// results to a report
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743838)]
        bool CanOutputToReport
        {
            // Read-only capability flag. OutputToReport, below it, is the writable setting whose
            // use this flag qualifies, and both flags are separate from Visible.
            [System.Runtime.InteropServices.DispIdAttribute(1610743838)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// True if the report is supposed to output the results of this
        /// item (into inspection report).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743839)]
        bool OutputToReport
        {
            // Writable flag sharing one DispId between get and put. The interface does not tie it
            // to CanOutputToReport, so any check of that capability happens on the server, not in
            // the marshaling layer.
            [System.Runtime.InteropServices.DispIdAttribute(1610743839)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter sends a VARIANT_BOOL by value with no MarshalAs override. As with every
            // member here, a failing HRESULT from the server is raised as an exception, so a
            // rejected assignment surfaces as a thrown error and never as a silent no-op.
            [System.Runtime.InteropServices.DispIdAttribute(1610743839)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Deletes this Sequence Item from the Sequence Tree.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743841)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Delete();
        
        /// <summary>
        /// Moves this Sequence item to the new position in the
        /// specified group of the Sequence Tree.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743842)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Move([System.Runtime.InteropServices.InAttribute()] int newPos, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newparentgroup, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// Index of this item in the Sequence Tree (relative to its
        /// parent).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743843)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        int get_Index([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// Refreshes this Sequence Item.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743844)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Refresh();
        
        /// <summary>
        /// Notifies about Sequence Item changes
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743845)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void NotifyContentsChange();
        
        /// <summary>
        /// Copies an existing measure to another.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743846)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CopyMeasure([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measureSrc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measureDst, [System.Runtime.InteropServices.InAttribute()] bool bRecursive);
        
        /// <summary>
        /// Gets the measure date.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743847)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        System.DateTime get_MeasureDate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// Gets the unique identifier for the Sequence Item.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743849)]
        int UniqueID
        {
            // A C# int matches the COM 32-bit signed long, so the id passes through unchanged. The
            // property is read-only, so callers can use the value to look the item up but can
            // never assign it.
            [System.Runtime.InteropServices.DispIdAttribute(1610743849)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Writes the XML output of this Sequence Item.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743851)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void XMLOutput([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object xmlStream, [System.Runtime.InteropServices.InAttribute()] int flag, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object options);
        
        /// <summary>
        /// CNC Probing Strategy Object for Geometric Items.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743852)]
        object CNCProbingStrategy
        {
            // The probing strategy is exchanged as an untyped IDispatch object, like CNCProbePath.
            // The getter and setter share a DispId, so early-bound calls use separate vtable slots
            // while late-bound calls share one id with different invoke kinds.
            [System.Runtime.InteropServices.DispIdAttribute(1610743852)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter passes an IDispatch pointer in one direction only. Null is sent as a null
            // pointer, and a managed object must be visible to COM before it can be exposed. The
            // strategy is independent of the measure argument that many methods here require.
            [System.Runtime.InteropServices.DispIdAttribute(1610743852)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }
        
        /// <summary>
        /// Calculate all path properties to update the CNC Probe Path.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743854)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool UpdateProbePath([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// Gets the transformation from CMM to local coordinates
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743855)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetCMMtoLocalTransform([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        
        /// <summary>
        /// Datum item used in the definition of this item.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743856)]
        ISequenceItem DefinitionDatumItem
        {
            // Read-only and returned as the broad ISequenceItem interface, so callers must cast to
            // a narrower interface, which runs QueryInterface, to reach members specific to the
            // datum item. Any COM failure comes back as an exception.
            [System.Runtime.InteropServices.DispIdAttribute(1610743856)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Gets/sets the user comment for this Sequence item.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743857)]
        string Comment
        {
            // Comment is a read-write BSTR property whose getter and setter share this DispId. The
            // returned text is copied into a managed string, so later changes on the server are
            // not reflected in a string already read.
            [System.Runtime.InteropServices.DispIdAttribute(1610743857)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter copies the managed string into a new BSTR for the call, in one direction
            // only. Like Name, this property works on the item itself and takes no measure
            // argument.
            [System.Runtime.InteropServices.DispIdAttribute(1610743857)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Computes an array of deviations for measure points
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743859)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetCMMPointDeviation([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object a_measure, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object a_deviation_array);
        
        /// <summary>
        /// Setups nominals for measure points from original input
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743860)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetupNominalsFromMeasure([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// Clone object
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743861)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ISequenceItem Clone();
        
        /// <summary>
        /// Returns active positioning matrix
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743862)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        bool get_ActivePositioningMatrix([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object coef3x4);
        
        /// <summary>
        /// Gets information about the fail of the operation If some
        /// issues occurs, function produces text information,
        /// which could be better than standard error response.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743864)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetCalculationFailDetails([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas);
        
        /// <summary>
        /// Checks if result has failed to be calculated
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743865)]       
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool HasResultCalculationFailed([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas);
        
        /// <summary>
        /// Checks whether the results could be moved by
        /// transformation
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743866)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool is_transformable();
        
        /// <summary>
        /// Move result by provided transformation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743867)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void transform([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Feature lcs, [System.Runtime.InteropServices.InAttribute()] bool create_new);
        
        /// <summary>
        /// Move result by provided transformation matrix.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743868)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void transform_by_matrix([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object coefficients, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Feature lcs, [System.Runtime.InteropServices.InAttribute()] bool create_new);
        
        /// <summary>
        /// Returns a source of the active probe/stylus and parameters
        /// name for the item.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743869)]
        string SourceProbeAndParametersName
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610743869)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returns active positioning matrix of Best fit item
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743870)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        bool get_BestFittedActivePositioningMatrix([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object coef3x4);

        /// <summary>
        /// TRUE if the item is able to be deleted
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743871)]
        bool CanBeDeleted
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610743871)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// True if the results of this Sequence Item can be copied to
        /// another object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743872)]
        bool CanCopyResults
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610743872)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returns a set of Unique ID's for all items that can have this
        /// item as a source.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743874)]
        UniqueIDs TransferTargetUniqueIDs
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610743874)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Nominal item
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        pwiCOMGeometry.ICADEntity NominalEntity
        {
            // From here the DispIds continue in a separate numeric range, and each must still
            // match the server's type library for late binding to work. The nominal entity is
            // exchanged as the pwiCOMGeometry ICADEntity interface, so the result is a typed
            // wrapper and not an untyped object.
            [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter passes the entity as a typed interface pointer, so the argument must
            // implement ICADEntity, either as a native object or through a COM-callable wrapper.
            // UseNominals, further down, is the separate flag that controls whether nominals are
            // used in the calculation.
            [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Local Coordinate system
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        Feature LocalCoordinateSystem
        {
            // The local coordinate system is typed as Feature, the same type that the lcs
            // parameter of transform and transform_by_matrix accepts.
            // SupportsLocalCoordinateSystem reports whether the item can work in one at all.
            [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter passes a Feature interface pointer in one direction only. The server is
            // not called through any checking member first, so a caller that wants to know
            // beforehand reads SupportsLocalCoordinateSystem itself.
            [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Returns true if item can work in Local coordinate
        /// system.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        bool SupportsLocalCoordinateSystem
        {
            // Read-only VARIANT_BOOL capability flag, paired with the LocalCoordinateSystem
            // property above. Its value comes from the server and has no setter in this interface.
            [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Controls whether nominals should be used in calculation of
        /// scanning item.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        bool UseNominals
        {
            // Read-write flag with a shared DispId for get and put. It takes no measure argument,
            // so one setting covers every measurement run of the item.
            [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter sends VARIANT_BOOL by value. When the calculation picks up the change is
            // decided by the server; this interface does not show whether a Refresh or
            // NotifyContentsChange call is needed afterwards.
            [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Gives access to a bag of points associated to a PowerINSPECT
        /// Geometric Scan item.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// Gives access to a collection of preserved references to
        /// point sources for a PowerINSPECT Geometric Scan
        /// item.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        PointSourcesLink PointSources
        {
            // Read-only and returned as the typed PointSourcesLink interface, wrapped in a runtime
            // callable wrapper. Unlike get_BagOfPoints, just above, it takes no measure argument,
            // so it describes the item and not one run.
            [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// SpecialName together with the get_ prefix marks this as the getter of a parameterized
        /// property that C# cannot declare, so C# callers invoke it as a method, passing the
        /// measure as a VARIANT. The result is wrapped as the PWIPOINTCLOUDLIBLib PointCloud
        /// interface. Being last, it takes the final vtable slot, so members added above it would
        /// shift its slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874880)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PWIPOINTCLOUDLIBLib.PointCloud get_pointcloud([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
    }
}
