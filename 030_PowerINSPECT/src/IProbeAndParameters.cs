namespace PowerINSPECT
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using CMMPARAMETERLib;
    using PWIMATHBOXLib;
    using PWIPOINTCLOUDLIBLib;
    using PROBEPATHLIB;
    using pwiCOMGeometry;


    /// <summary>
    /// Declaration wrapper for type [PowerINSPECT.IProbeAndParameters]
    /// </summary>
    /// <remarks>
    /// <para>Type Description : Retrace probe change item.</para>
    /// </remarks>
    [ComImport]
    [Guid("A7E89A0A-8793-4436-9E49-A4D5A8CBDF8E")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IProbeAndParameters : PowerINSPECT.ISequenceItem
    {
        //
        //  Methods
        //

        /// <summary>
        /// <para>Replay points item.</para>
        /// </summary>
        /// <param name="measure">Optional argument containing the parent measure.</param>
        /// <param name="ProbeDiameter">Optional argument retrieving the probe diameter.</param>
        /// <param name="CMMPoints">Optional argument retrieving the actual points.</param>
        /// <param name="combination_of_REPLAYPOINTSFLAGS">Additional sequence item flags.</param>
        /// <returns>
        /// <para>True if successful, False otherwise.</para>
        /// <para />
        /// </returns>
        [DispId(1610743817)]
        bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);

        /// <summary>
        /// <para>Invalidates feature item. Execute this method when a previous measurement
        /// is to be recalculated.</para>
        /// </summary>
        /// <param name="measure">If it has more thanw one parent measure, you must specify which to consider while searching for the actual points.</param>
        /// <returns>
        /// <para>Returns true if successful, False otherwise</para>
        /// </returns>
        [DispId(1610743818)]
        bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] object measure);

        /// <summary>
        /// <para>Refreshes the probe path of a CNC only item.</para>
        /// </summary>
        /// <returns>
        /// <para>Returns true if successful, <para>False</para> otherwise. Note that this
        /// operation may fail if either this measure has none or multiple scan items as
        /// parents, or the parent scan item is undefined.</para>
        /// </returns>
        [DispId(1610743820)]
        bool RefreshCNCProbePath();

        /// <summary>
        /// <para>Includes this item in the probe change wizard list. Only valid for non-scan
        /// probe measure item (CNC or DCC).</para>
        /// </summary>
        /// <returns>
        /// <para>Returns true if successul. False otherwise.</para>
        /// </returns>
        [DispId(1610743824)]
        bool ShowInProbeChangeWizardList();

        /// <summary>
        /// <para>Copy and attach another probe path.</para>
        /// </summary>
        /// <param name="val">The probe path file to be copied and attached.</param>
        /// <returns>
        /// <para>If successful, returns the newly attached probe path object, null
        /// otherwise.</para>
        /// <para />
        /// </returns>
        [DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] object val);

        /// <summary>
        /// <para>Gets the point array based on the coordinate system of CMM. If this is an
        /// STATS item, you must specify the measure node to get information from.</para>
        /// </summary>
        /// <param name="measure">Pass the measure node to get the array from.</param>
        /// <param name="ProbeDiameter">Gets the probe diameter.</param>
        /// <param name="arrayOfPoint">Gets an array of PointEntities.</param>
        [DispId(1610743835)]
        void GetCMMPointArray([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);

        /// <summary>
        /// <para>Deletes this item from its parent. Do not reference this anymore.</para>
        /// </summary>
        [DispId(1610743841)]
        void Delete();

        /// <summary>
        /// <para>Force move this item to another position and/or parent group.</para>
        /// </summary>
        /// <param name="newPos">New position to move this item. If set to -1, this item will be attached last.</param>
        /// <param name="newparentgroup">Name of new parent group. For CMEAS/Designed parent, pass only the node. If null, this activeexperiment will be used by default.</param>
        /// <param name="measure">When measurement is masked, you can set this value to the parent measure node to move/copy. Default to null (not masked).</param>
        [DispId(1610743842)]
        void Move([In] int newPos, [In, Optional, MarshalAs(UnmanagedType.Struct)] object newparentgroup, [In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);

        /// <summary>
        /// <para>Gets the 1-based index of this item.</para>
        /// </summary>
        /// <param name="measure">When masked, you can pass the parent measure node to get the index from. Default to Null (not masked).</param>
        /// <returns>
        /// <para>Returns the 1-based index of this item, 0 if the item's parent is not found
        /// in the measure parents.</para>
        /// </returns>
        [DispId(1610743843)]
        [return: MarshalAs(UnmanagedType.I4)]
        int get_Index([In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);

        /// <summary>
        /// <para>Refreshes this item.</para>
        /// </summary>
        [DispId(1610743844)]
        void Refresh();

        /// <summary>
        /// <para>Notify contents change to this item.</para>
        /// </summary>
        [DispId(1610743845)]
        void NotifyContentsChange();

        /// <summary>
        /// <para>Copy this measure node properties and child childs to the specified node.</para>
        /// </summary>
        /// <param name="measureSrc">The source measure node if this measure node is a PreMeasure item. Default value is this measure node when null is set.</param>
        /// <param name="measureDst">The destination measure node. If null, this measure node is used.</param>
        /// <param name="bRecursive">If set to true, all children and masked measures reachable from this measure will be copied to <paramref name="measureDst"/>. Set this parameter to false to copy the feature item only.</param>
        [DispId(1610743846)]
        void CopyMeasure([In, MarshalAs(UnmanagedType.Struct)] object measureSrc, [In, MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);

        /// <summary>
        /// <para>Gets the measure calculation date.</para>
        /// </summary>
        /// <param name="measure">Measure to get the results from, must be specified if the item has more than one parent. Default is Null.</param>
        /// <returns>
        /// <para>The last measurement success date.</para>
        /// </returns>
        [DispId(1610743847)]
        DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] object measure);

        /// <summary>
        /// <para>Feature XML ostream</para>
        /// </summary>
        /// <param name="xmlStream">The Output Stream</param>
        /// <param name="flag">WPI_XML_SERIALIZE_PARMASK values</param>
        /// <param name="options">Specify this for any additional output-oriented options, user interface depends.</param>
        [DispId(1610743851)]
        void XMLOutput([In, Out, MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [In, MarshalAs(UnmanagedType.Struct)] object options);

        /// <summary>
        /// <para>Updates the probe path given the specified measure node.</para>
        /// </summary>
        /// <param name="measure">The measure to pick the probe changer list from.</param>
        /// <returns>
        /// <para>Returns true if successful, false otherwise.</para>
        /// </returns>
        [DispId(1610743854)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);

        /// <summary>
        /// <para>Returns the transformation matrix from CMM to Local coordinate system.</para>
        /// </summary>
        /// <param name="measure">The measure node to pick its parent information.</param>
        /// <param name="transform">The output transform.</param>
        [DispId(1610743855)]
        void GetCMMtoLocalTransform([In, MarshalAs(UnmanagedType.Struct)] object measure, [Out, MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);

        /// <summary>
        /// <para>Gets the deviation array. Only valid for STATS items.</para>
        /// </summary>
        /// <param name="a_measure">The parent STATS measure to get the deviation from.</param>
        /// <param name="a_deviation_array">The outputted deviation array.</param>
        [DispId(1610743859)]
        void GetCMMPointDeviation([In, MarshalAs(UnmanagedType.Struct)] object a_measure, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);

        /// <summary>
        /// <para>Sets up the tolerances and nominal values from a previous measurement.</para>
        /// </summary>
        /// <param name="measure">The parent measurement.</param>
        [DispId(1610743860)]
        void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);

        /// <summary>
        /// <para>Returns the copy of this interface.</para>
        /// </summary>
        /// <returns>
        /// <para>Returns the copy of this sequence item.</para>
        /// </returns>
        [DispId(1610743861)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PowerINSPECT.ISequenceItem Clone();

        /// <summary>
        /// <para>Gets the active 3x4 positioning matrix ie. switching of probe units. This
        /// method obtains the active calibration parameters and the principal 3x4
        /// positioning matrix from that calibration. Returns the active 3x4 matrix Tvj.</para>
        /// </summary>
        /// <param name="meas">If it has more than one parent, you may specify the parent measure node here.</param>
        /// <param name="coef3x4">12x1 </param>
        /// <returns>
        /// <para>Returns false if the measure node is invalidated or the calibration data
        /// does not exist.</para>
        /// </returns>
        [DispId(1610743862)]
        bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);

        /// <summary>
        /// <para>Returns the associated calculation details including calculation logs if
        /// available, empty String otherwise.</para>
        /// </summary>
        /// <param name="meas">Assign the measure node, must be specified if more than one scan parents is connected to this item. Default to Null.</param>
        /// <returns>
        /// <para>The calculation details if available, empty String otherwise</para>
        /// </returns>
        [DispId(1610743864)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In, MarshalAs(UnmanagedType.Struct)] object meas);

        /// <summary>
        /// <para>Returns true if the calculation failed for this measure</para>
        /// </summary>
        /// <param name="meas">Assign the measure node, must be specified if more than one scan parents is connected to this item. Default to Null.</param>
        /// <returns>
        /// <para>True if calculation has failed, false otherwise</para>
        /// </returns>
        [DispId(1610743865)]
        bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] object meas);

        /// <summary>
        /// <para>Returns true if transformable, false otherwise</para>
        /// </summary>
        [DispId(1610743866)]
        bool is_transformable();

        /// <summary>
        /// <para>transforms the internals of a feature using the given transformation</para>
        /// </summary>
        /// <param name="transform">the given transformation</param>
        /// <param name="lcs">the local coordinate system for 13 ~ 19 formats</param>
        /// <param name="create_new">Specify if this function creates a new geometric object instead of modifying this (recommended only when the parent is a single scan group)</param>
        [DispId(1610743867)]
        void transform([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);

        /// <summary>
        /// <para>transforms the internals of a feature using the given transformation matrix</para>
        /// </summary>
        /// <param name="coefficients">the transformation matrix</param>
        /// <param name="lcs">the local coordinate system assigned to this object's matrix</param>
        /// <param name="create_new">Specify if this function creates a new geometric object instead of modifying this (recommended only when the parent is a single scan group)</param>
        [DispId(1610743868)]
        void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] object coefficients, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);

        /// <summary>
        /// <para>Gets the best fitted 3x4 positioning matrix.</para>
        /// </summary>
        /// <param name="meas">The measure to get the best fitted matrix from.</param>
        /// <param name="coef3x4">The resulting best fitted coefficients.</param>
        /// <returns>
        /// <para>True if successful, False otherwise.</para>
        /// <para />
        /// </returns>
        [DispId(1610743870)]
        bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);

        /// <summary>
        /// Declared with no arguments and no return value, so a caller gets no success or failure
        /// result back from this call. This interface is a ComImport dual interface, so the order
        /// of its members must follow the type library's vtable order, including the members it
        /// inherits. Inserting, removing or reordering any declaration here shifts every later
        /// slot, and early-bound calls then land on the wrong method. The DispId must also stay as
        /// it is, because late-bound callers dispatch by that number rather than by name.
        /// </summary>
        [DispId(1610809346)]
        void SetUndefinedVCard();

        /// <summary>
        /// Looks up a machine parameter by its name and returns it as
        /// CMMPARAMETERLib.ICMMParameter. The name is marshalled as a BSTR, and the result is
        /// marshalled as an interface pointer rather than IDispatch, so callers get the typed
        /// parameter interface directly. This member is declared as a plain method named get_ and
        /// is not a C# property. Turning it into a property would change how it binds and could
        /// disturb the vtable layout this declaration relies on.
        /// </summary>
        [DispId(1610809350)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CMMPARAMETERLib.ICMMParameter get_CMMParameterByName([In, MarshalAs(UnmanagedType.BStr)] string param_name);

        /// <summary>
        /// Takes a parameter name and returns a string, with both passed as BSTRs. The interop
        /// marshaller frees the returned BSTR after turning it into a managed string, so callers
        /// release nothing themselves. Like the member above, it keeps the get_ method form and its
        /// position so that it stays in line with the type library order.
        /// </summary>
        [DispId(1610809358)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ReadableParamName([In, MarshalAs(UnmanagedType.BStr)] string a_name);

    }
}
