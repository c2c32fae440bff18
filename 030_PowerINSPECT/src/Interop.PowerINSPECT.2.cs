using SystemRuntimeInteropServices = global::System.Runtime.InteropServices;

namespace PowerINSPECT
{
    //
    // Summary:
    //     The IAlignmentBestFitFromPoints interface inherits from the IAlignmentItem Interface.
    [SystemRuntimeInteropServices.Guid("92AF17EC-7AB2-4D38-9A71-9BA345F244BA")]
    [SystemRuntimeInteropServices.ComImport]
    [SystemRuntimeInteropServices.TypeLibType(SystemRuntimeInteropServices.TypeLibTypeFlags.FDual | SystemRuntimeInteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IAlignmentBestFitFromPoints : IAlignmentItem
    {
        //
        // Summary:
        //     Replays the nominal points, and calculates actual points, using the specified
        //     probe diameter.
        //
        // Parameters:
        //   measure:
        //     Pass NULL or Nothing to replay the last measurement attached to this C program
        //     code. Pass a measurement instance if you want to specify a different measurement
        //     to which you want to replay.
        //
        //   ProbeDiameter:
        //     This parameter is used or modified by the method.
        //
        //   CMMPoints:
        //     This parameter is used or modified by the method.
        //
        //   combination_of_REPLAYPOINTSFLAGS:
        //     Determines  of the outcome of the point replay.
        [SystemRuntimeInteropServices.DispId(1610743817)]
        bool ReplayWithPoints([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object measure, [SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object ProbeDiameter, [SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object CMMPoints, [SystemRuntimeInteropServices.In] int combination_of_REPLAYPOINTSFLAGS);

        //
        // Summary:
        //     Nullifies the internal results structure of the measurement instance.
        //
        // Parameters:
        //   measure:
        //     Pass NULL or Nothing to invalidate the last measurement attached to this C program
        //     code. Pass a measurement instance if you want to specify a different measurement
        //     to which you want to invalidate.
        //
        // Returns:
        //     true if the operation completed successfully; otherwise, it returns false.
        [SystemRuntimeInteropServices.DispId(1610743818)]
        bool Invalidate([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object measure);

        //
        // Summary:
        //     Refreshes the CNC probe radius correction of the measurement.
        //
        // Returns:
        //     TRUE if the operation succeeded; otherwise it returns FALSE.
        [SystemRuntimeInteropServices.DispId(1610743820)]
        bool RefreshCNCProbePath();

        //
        // Summary:
        //     Checks if this measurement should appear in the Probe Change Wizard List.
        [SystemRuntimeInteropServices.DispId(1610743824)]
        bool ShowInProbeChangeWizardList();

        //
        // Summary:
        //     Copies an instance of a probing path, detaches the existing probing path from
        //     the measurement, attaches the new copy of the probing path to the measurement,
        //     and then returns a pointer to the new copy of the probing path.
        //
        // Parameters:
        //   val:
        //     This parameter is used or modified by the method.
        //
        // Returns:
        //     An object that references another existing object.
        [SystemRuntimeInteropServices.DispId(1610743829)]
        [return: SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.IDispatch)] object val);

        //
        // Summary:
        //     Array of CMM points.
        //
        // Parameters:
        //   measure:
        //     Pass NULL or Nothing to invalidate the last measurement attached to this C program
        //     code. Pass a measurement instance if you want to specify a different measurement
        //     to which you want to invalidate.
        //
        //   ProbeDiameter:
        //     This parameter is used or modified by the method.
        //
        //   arrayOfPoint:
        //     This parameter is used or modified by the method.
        [SystemRuntimeInteropServices.DispId(1610743835)]
        void GetCMMPointArray([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object measure, [SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] out object ProbeDiameter, [SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.Out][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] ref object arrayOfPoint);

        //
        // Summary:
        //     Deletes or cuts a measure item from its parent collection.
        [SystemRuntimeInteropServices.DispId(1610743841)]
        void Delete();

        //
        // Summary:
        //     Moves the measure item and all dependencies from the current position to a another
        //     position. The parameters cannot be omitted.
        //
        // Parameters:
        //   newPos:
        //     The new position in the parent collection of the measure item.
        //
        //   newparentgroup:
        //     Target group to where the measure item should be moved.
        //
        //   measure:
        //     This parameter is used or modified by the method.
        [SystemRuntimeInteropServices.DispId(1610743842)]
        void Move([SystemRuntimeInteropServices.In] int newPos, [SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.Optional][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object newparentgroup, [SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.Optional][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object measure);

        //
        // Summary:
        //     Gets a value that specifies the index of the items position representation within
        //     the sequence of all other measure items.
        //
        // Parameters:
        //   measure:
        //     Pass NULL or Nothing to invalidate the last measurement attached to this C program
        //     code. Pass a measurement instance if you want to specify a different measurement
        //     to which you want to invalidate.
        //
        // Returns:
        //     A value that specifies the index position.
        [SystemRuntimeInteropServices.DispId(1610743843)]
        int get_Index([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.Optional][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object measure);

        //
        // Summary:
        //     Refreshes the measurement.
        [SystemRuntimeInteropServices.DispId(1610743844)]
        void Refresh();

        //
        // Summary:
        //     Notifies listeners of a change to any settings of the measure item, triggers
        //     the OnContentChanged event, and marks the sequence as modified.
        [SystemRuntimeInteropServices.DispId(1610743845)]
        void NotifyContentsChange();

        //
        // Summary:
        //     Copies the measure item and all its dependencies (recursive) to the target group.
        //
        // Parameters:
        //   measureSrc:
        //     The source measure item to copy from.
        //
        //   measureDst:
        //     The target group to copy to.
        //
        //   bRecursive:
        //     Pass true to ensure that all dependencies are copied as well. Pass false otherwise.
        [SystemRuntimeInteropServices.DispId(1610743846)]
        void CopyMeasure([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object measureSrc, [SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object measureDst, [SystemRuntimeInteropServices.In] bool bRecursive);

        //
        // Summary:
        //     Gets the time when the measure was processed.
        //
        // Parameters:
        //   measure:
        //     Pass NULL or Nothing to invalidate the last measurement attached to this C program
        //     code. Pass a measurement instance if you want to specify a different measurement
        //     to which you want to invalidate.
        //
        // Returns:
        //     A value of type date.
        [SystemRuntimeInteropServices.DispId(1610743847)]
        System.DateTime get_MeasureDate([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object measure);

        //
        // Summary:
        //     Version of XMLOutput that supports the YML format. [Method available through
        //     COM interface only].
        //
        // Parameters:
        //   xmlStream:
        //     This parameter is used or modified by the method.
        //
        //   flag:
        //     This parameter is used or modified by the method.
        //
        //   options:
        //     This parameter is used or modified by the method.
        [SystemRuntimeInteropServices.DispId(1610743851)]
        void XMLOutput([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.Out][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] ref object xmlStream, [SystemRuntimeInteropServices.In] int flag, [SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object options);

        //
        // Summary:
        //     Updates the CNC probe path of the measurement.
        //
        // Returns:
        //     TRUE if the operation succeeded; otherwise it returns FALSE.
        [SystemRuntimeInteropServices.DispId(1610743854)]
        bool UpdateProbePath([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object measure);

        //
        // Summary:
        //     Provides the CMM to local coordinate system transformation. [Method available
        //     through COM interface only].
        //
        // Parameters:
        //   measure:
        //     parameter to specify measure to get transformation for.
        //
        //   transform:
        //     This parameter is used or modified by the method.
        [SystemRuntimeInteropServices.DispId(1610743855)]
        void GetCMMtoLocalTransform([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object measure, [SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);

        //
        // Summary:
        //     Calculates the deviations for the CMM points from the probed surface (Calypso
        //     returns the deviation of the points). [Method available through COM interface
        //     only].
        //
        // Parameters:
        //   a_measure:
        //     parameter to specify the measure for calculation of the deviations.
        //
        //   a_deviation_array:
        //     This parameter is used or modified by the method.
        [SystemRuntimeInteropServices.DispId(1610743859)]
        void GetCMMPointDeviation([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object a_measure, [SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.Out][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] ref object a_deviation_array);

        //
        // Summary:
        //     Updates the nominals of this measurement from the source measurement. The nominals
        //     of this measurement will reference existing nominals from an already existing
        //     source measurement.
        //
        // Parameters:
        //   measure:
        //     parameter to specify the source measurement to link to.
        [SystemRuntimeInteropServices.DispId(1610743860)]
        void SetupNominalsFromMeasure([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object measure);

        //
        // Summary:
        //     Copies a measure item. The copied measure item will be an independent item stored
        //     in memory and not attached to any sequence.
        //
        // Returns:
        //     ISequenceItem: A measure item.
        [SystemRuntimeInteropServices.DispId(1610743861)]
        [return: SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Interface)]
        ISequenceItem Clone();

        //
        // Summary:
        //     Provides access to the active positioning matrix of the specified measure, through
        //     the GetMatrix() method of the IAlignmentItem interface
        //
        // Parameters:
        //   meas:
        //     parameter to specify the measure for the active positioning matrix.
        //
        //   coef3x4:
        //     This parameter is used or modified by the method.
        [SystemRuntimeInteropServices.DispId(1610743862)]
        bool get_ActivePositioningMatrix([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object meas, [SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.Out][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] ref object coef3x4);

        //
        // Summary:
        //     Provides details on failure if result calculation has failed.
        //
        // Parameters:
        //   meas:
        //     Pass NULL or Nothing to invalidate the last measurement attached to this C program
        //     code. Pass a measurement instance if you want to specify a different measurement
        //     to which you want to invalidate.
        //
        // Returns:
        //     Error details.
        [SystemRuntimeInteropServices.DispId(1610743864)]
        [return: SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.BStr)]
        string GetCalculationFailDetails([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object meas);
        /// <summary>
        /// Returns whether the last result calculation for the given measure failed. Check this
        /// before calling GetCalculationFailDetails, which returns its details as a BSTR. The
        /// measure is marshalled as a VARIANT, so a null reference reaches the server as an empty
        /// VARIANT rather than as an interface pointer. The DispId continues the numbering of the
        /// neighbouring members, and late-bound callers bind by that number, so changing it breaks
        /// them even when the name stays the same.
        /// </summary>
        [SystemRuntimeInteropServices.DispId(1610743865)]
        bool HasResultCalculationFailed([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object meas);

        //
        // Summary:
        //     [Method available through COM interface only].
        [SystemRuntimeInteropServices.DispId(1610743866)]
        bool is_transformable();
        /// <summary>
        /// Applies a geometric transform to this item relative to the feature passed as lcs, and
        /// create_new selects whether the call acts on this item or on a new one. The parameter is
        /// pwiCOMGeometry.ITransform, not ITransform2 as returned by PositioningMatrix or
        /// TransformationTo, so those results must be usable as ITransform before they are passed
        /// in. The interface is declared FDual and ComImport, so members are bound by vtable slot
        /// in declaration order after the inherited IAlignmentItem members. Inserting, removing or
        /// reordering any member here shifts every later slot and makes early-bound calls land on
        /// the wrong method.
        /// </summary>
        [SystemRuntimeInteropServices.DispId(1610743867)]
        void transform([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Interface)] Feature lcs, [SystemRuntimeInteropServices.In] bool create_new);
        /// <summary>
        /// Same as transform, but the transform is given as raw coefficients in a VARIANT instead
        /// of a transform object. The managed signature cannot check the array's element type or
        /// length, so any mismatch is found only by the server, and a failing HRESULT surfaces in
        /// .NET as a COMException. As with transform, the slot position and DispId must stay fixed
        /// for early-bound and late-bound callers alike.
        /// </summary>
        [SystemRuntimeInteropServices.DispId(1610743868)]
        void transform_by_matrix([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object coefficients, [SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Interface)] Feature lcs, [SystemRuntimeInteropServices.In] bool create_new);

        //
        // Summary:
        //     Provides access to the best fitting (of two) positioning matrix of the specified
        //     measure, through the GetMatrix() method of the IAlignmentItem interface
        //
        // Parameters:
        //   meas:
        //     parameter to specify the measure for the best fitting positioning matrix.
        //
        //   coef3x4:
        //     This parameter is used or modified by the method.
        [SystemRuntimeInteropServices.DispId(1610743870)]
        bool get_BestFittedActivePositioningMatrix([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object meas, [SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.Out][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] ref object coef3x4);

        //
        // Summary:
        //     Returns a transformation to an alignment. Transforms coordinates from the source
        //     system into the destination system. Example: can be used to transform from the
        //     active alignment to the best fitted alignment. Multiplying with the inverted
        //     Transformation matrix will transform coordinates contained within the frame of
        //     the current alignment, into coordinates contained in the frame of the best fitted
        //     alignment.
        //
        // Parameters:
        //   to:
        //     The alignment into which we want to transform coordinates.
        //
        //   measure:
        //     The measure for which the transformation shall be calculated for.
        //
        // Returns:
        //     pwiCOMGeometry.ITransform2: Transformation matrix to transform coordinates contained
        //     within the frame of the current alignment, into coordinates contained in the
        //     frame of the next alignment.
        [SystemRuntimeInteropServices.DispId(1610809344)]
        [return: SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Interface)]
        pwiCOMGeometry.ITransform2 TransformationTo([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Interface)] IWorkplaneItem to, [SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Interface)] PowerINSPECT.measure measure);

        //
        //     Returns a transformation from an alignment. Transforms coordinates from the destination
        //     system into the source system. Example: can be used to transform from the best
        //     fitted alignment to the active alignment. Multiplying with the inverted Transformation
        //     matrix will transform coordinates contained within the frame of the current alignment,
        //     into coordinates contained in the frame of the best fitted alignment.
        //
        // Parameters:
        //   from:
        //     The alignment from which we want to transform coordinates.
        //
        //   measure:
        //     The measure for which the transformation shall be calculated for.
        //
        // Returns:
        //     pwiCOMGeometry.ITransform2: Transformation matrix to transform coordinates contained
        //     within the frame of the best fitted alignment into coordinates contained in the
        //     frame of the current alignment.
        [SystemRuntimeInteropServices.DispId(1610809345)]
        [return: SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Interface)]
        pwiCOMGeometry.ITransform2 TransformationFrom([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Interface)] IWorkplaneItem from, [SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Interface)] PowerINSPECT.measure measure);

        //
        // Summary:
        //     Provides the positioning matrix.
        //
        // Parameters:
        //   measure:
        //     The corresponding measure. Pass NULL or Nothing to specify the last measure.
        //
        // Returns:
        //     pwiCOMGeometry.ITransform2: The positioning matrix.
        [SystemRuntimeInteropServices.DispId(1610874880)]
        [return: SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Interface)]
        pwiCOMGeometry.ITransform2 PositioningMatrix([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object measure);

        //
        // Summary:
        //     This method writes the alignment to a file in XML format.
        //
        // Parameters:
        //   measure:
        //     The corresponding measure. Pass NULL or Nothing to specify the last measure.
        //
        //   file_name:
        //     The name of the file to write to.
        //
        // Returns:
        //     Boolean success.
        [SystemRuntimeInteropServices.DispId(1610874890)]
        bool ExportToFile([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object measure, [SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.BStr)] string file_name);
    }

    //
    // Summary:
    //     The IAlignmentFreeFormFit interface inherits from the IAlignmentItem Interface.
    [SystemRuntimeInteropServices.Guid("1609D004-4A50-11D2-8410-C0FD0D000000")]
    [SystemRuntimeInteropServices.ComImport]
    [SystemRuntimeInteropServices.TypeLibType(SystemRuntimeInteropServices.TypeLibTypeFlags.FDual | SystemRuntimeInteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IAlignmentFreeFormFit : IAlignmentItem
    {
        //
        // Summary:
        //     Replays the nominal points, and calculates actual points, using the specified
        //     probe diameter.
        //
        // Parameters:
        //   measure:
        //     Pass NULL or Nothing to replay the last measurement attached to this C program
        //     code. Pass a measurement instance if you want to specify a different measurement
        //     to which you want to replay.
        //
        //   ProbeDiameter:
        //     This parameter is used or modified by the method.
        //
        //   CMMPoints:
        //     This parameter is used or modified by the method.
        //
        //   combination_of_REPLAYPOINTSFLAGS:
        //     Determines  of the outcome of the point replay.
        [SystemRuntimeInteropServices.DispId(1610743817)]
        bool ReplayWithPoints([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object measure, [SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object ProbeDiameter, [SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object CMMPoints, [SystemRuntimeInteropServices.In] int combination_of_REPLAYPOINTSFLAGS);

        //
        // Summary:
        //     Nullifies the internal results structure of the measurement instance.
        //
        // Parameters:
        //   measure:
        //     Pass NULL or Nothing to invalidate the last measurement attached to this C program
        //     code. Pass a measurement instance if you want to specify a different measurement
        //     to which you want to invalidate.
        //
        // Returns:
        //     true if the operation completed successfully; otherwise, it returns false.
        [SystemRuntimeInteropServices.DispId(1610743818)]
        bool Invalidate([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object measure);

        //
        // Summary:
        //     Refreshes the CNC probe radius correction of the measurement.
        //
        // Returns:
        //     TRUE if the operation succeeded; otherwise it returns FALSE.
        [SystemRuntimeInteropServices.DispId(1610743820)]
        bool RefreshCNCProbePath();

        //
        // Summary:
        //     Checks if this measurement should appear in the Probe Change Wizard List.
        [SystemRuntimeInteropServices.DispId(1610743824)]
        bool ShowInProbeChangeWizardList();

        //
        // Summary:
        //     Copies an instance of a probing path, detaches the existing probing path from
        //     the measurement, attaches the new copy of the probing path to the measurement,
        //     and then returns a pointer to the new copy of the probing path.
        //
        // Parameters:
        //   val:
        //     This parameter is used or modified by the method.
        //
        // Returns:
        //     An object that references another existing object.
        [SystemRuntimeInteropServices.DispId(1610743829)]
        [return: SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.IDispatch)] object val);

        //
        // Summary:
        //     Array of CMM points.
        //
        // Parameters:
        //   measure:
        //     Pass NULL or Nothing to invalidate the last measurement attached to this C program
        //     code. Pass a measurement instance if you want to specify a different measurement
        //     to which you want to invalidate.
        //
        //   ProbeDiameter:
        //     This parameter is used or modified by the method.
        //
        //   arrayOfPoint:
        //     This parameter is used or modified by the method.
        [SystemRuntimeInteropServices.DispId(1610743835)]
        void GetCMMPointArray([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object measure, [SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] out object ProbeDiameter, [SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.Out][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] ref object arrayOfPoint);

        //
        // Summary:
        //     Deletes or cuts a measure item from its parent collection.
        [SystemRuntimeInteropServices.DispId(1610743841)]
        void Delete();

        //
        // Summary:
        //     Moves the measure item and all dependencies from the current position to a another
        //     position. The parameters cannot be omitted.
        //
        // Parameters:
        //   newPos:
        //     The new position in the parent collection of the measure item.
        //
        //   newparentgroup:
        //     Target group to where the measure item should be moved.
        //
        //   measure:
        //     This parameter is used or modified by the method.
        [SystemRuntimeInteropServices.DispId(1610743842)]
        void Move([SystemRuntimeInteropServices.In] int newPos, [SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.Optional][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object newparentgroup, [SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.Optional][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object measure);

        //
        // Summary:
        //     Gets a value that specifies the index of the items position representation within
        //     the sequence of all other measure items.
        //
        // Parameters:
        //   measure:
        //     Pass NULL or Nothing to invalidate the last measurement attached to this C program
        //     code. Pass a measurement instance if you want to specify a different measurement
        //     to which you want to invalidate.
        //
        // Returns:
        //     A value that specifies the index position.
        [SystemRuntimeInteropServices.DispId(1610743843)]
        int get_Index([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.Optional][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object measure);

        //
        // Summary:
        //     Refreshes the measurement.
        [SystemRuntimeInteropServices.DispId(1610743844)]
        void Refresh();

        //
        // Summary:
        //     Notifies listeners of a change to any settings of the measure item, triggers
        //     the OnContentChanged event, and marks the sequence as modified.
        [SystemRuntimeInteropServices.DispId(1610743845)]
        void NotifyContentsChange();

        //
        // Summary:
        //     Copies the measure item and all its dependencies (recursive) to the target group.
        //
        // Parameters:
        //   measureSrc:
        //     The source measure item to copy from.
        //
        //   measureDst:
        //     The target group to copy to.
        //
        //   bRecursive:
        //     Pass true to ensure that all dependencies are copied as well. Pass false otherwise.
        [SystemRuntimeInteropServices.DispId(1610743846)]
        void CopyMeasure([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object measureSrc, [SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object measureDst, [SystemRuntimeInteropServices.In] bool bRecursive);

        //
        // Summary:
        //     Gets the time when the measure was processed.
        //
        // Parameters:
        //   measure:
        //     Pass NULL or Nothing to invalidate the last measurement attached to this C program
        //     code. Pass a measurement instance if you want to specify a different measurement
        //     to which you want to invalidate.
        //
        // Returns:
        //     A value of type date.
        [SystemRuntimeInteropServices.DispId(1610743847)]
        System.DateTime get_MeasureDate([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object measure);

        //
        // Summary:
        //     Version of XMLOutput that supports the YML format. [Method available through
        //     COM interface only].
        //
        // Parameters:
        //   xmlStream:
        //     This parameter is used or modified by the method.
        //
        //   flag:
        //     This parameter is used or modified by the method.
        //
        //   options:
        //     This parameter is used or modified by the method.
        [SystemRuntimeInteropServices.DispId(1610743851)]
        void XMLOutput([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.Out][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] ref object xmlStream, [SystemRuntimeInteropServices.In] int flag, [SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object options);

        //
        // Summary:
        //     Updates the CNC probe path of the measurement.
        //
        // Returns:
        //     TRUE if the operation succeeded; otherwise it returns FALSE.
        [SystemRuntimeInteropServices.DispId(1610743854)]
        bool UpdateProbePath([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object measure);

        //
        // Summary:
        //     Provides the CMM to local coordinate system transformation. [Method available
        //     through COM interface only].
        //
        // Parameters:
        //   measure:
        //     parameter to specify measure to get transformation for.
        //
        //   transform:
        //     This parameter is used or modified by the method.
        [SystemRuntimeInteropServices.DispId(1610743855)]
        void GetCMMtoLocalTransform([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object measure, [SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);

        //
        // Summary:
        //     Calculates the deviations for the CMM points from the probed surface (Calypso
        //     returns the deviation of the points). [Method available through COM interface
        //     only].
        //
        // Parameters:
        //   a_measure:
        //     parameter to specify the measure for calculation of the deviations.
        //
        //   a_deviation_array:
        //     This parameter is used or modified by the method.
        [SystemRuntimeInteropServices.DispId(1610743859)]
        void GetCMMPointDeviation([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object a_measure, [SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.Out][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] ref object a_deviation_array);

        //
        // Summary:
        //     Updates the nominals of this measurement from the source measurement. The nominals
        //     of this measurement will reference existing nominals from an already existing
        //     source measurement.
        //
        // Parameters:
        //   measure:
        //     parameter to specify the source measurement to link to.
        [SystemRuntimeInteropServices.DispId(1610743860)]
        void SetupNominalsFromMeasure([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object measure);

        //
        // Summary:
        //     Copies a measure item. The copied measure item will be an independent item stored
        //     in memory and not attached to any sequence.
        //
        // Returns:
        //     ISequenceItem: A measure item.
        [SystemRuntimeInteropServices.DispId(1610743861)]
        [return: SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Interface)]
        ISequenceItem Clone();

        //
        // Summary:
        //     Provides access to the active positioning matrix of the specified measure, through
        //     the GetMatrix() method of the IAlignmentItem interface
        //
        // Parameters:
        //   meas:
        //     parameter to specify the measure for the active positioning matrix.
        //
        //   coef3x4:
        //     This parameter is used or modified by the method.
        [SystemRuntimeInteropServices.DispId(1610743862)]
        bool get_ActivePositioningMatrix([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object meas, [SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.Out][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] ref object coef3x4);

        //
        // Summary:
        //     Provides details on failure if result calculation has failed.
        //
        // Parameters:
        //   meas:
        //     Pass NULL or Nothing to invalidate the last measurement attached to this C program
        //     code. Pass a measurement instance if you want to specify a different measurement
        //     to which you want to invalidate.
        //
        // Returns:
        //     Error details.
        [SystemRuntimeInteropServices.DispId(1610743864)]
        [return: SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.BStr)]
        string GetCalculationFailDetails([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object meas);
        /// <summary>
        /// Returns whether the last result calculation for the given measure failed. Check this
        /// before calling GetCalculationFailDetails, which returns its details as a BSTR. The
        /// measure is marshalled as a VARIANT, so a null reference is sent as an empty VARIANT.
        /// This interface repeats the member list of IAlignmentBestFitFromPoints with the same
        /// DispIds but has a different GUID, so an object obtained as one type cannot be cast to
        /// the other unless the server implements both.
        /// </summary>
        [SystemRuntimeInteropServices.DispId(1610743865)]
        bool HasResultCalculationFailed([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object meas);

        //
        // Summary:
        //     [Method available through COM interface only].
        [SystemRuntimeInteropServices.DispId(1610743866)]
        bool is_transformable();
        /// <summary>
        /// Applies a geometric transform relative to the feature passed as lcs, and create_new
        /// selects whether the call acts on this item or on a new one. The parameter is ITransform,
        /// not the ITransform2 returned elsewhere in this interface. The members are laid out in
        /// vtable order for a dual ComImport interface, so their position must match the server's
        /// type library exactly. Because get_Results is declared last, it takes the final slot, and
        /// any member inserted before it moves that slot.
        /// </summary>
        [SystemRuntimeInteropServices.DispId(1610743867)]
        void transform([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Interface)] Feature lcs, [SystemRuntimeInteropServices.In] bool create_new);
        /// <summary>
        /// Transforms by raw coefficients passed in a VARIANT. The element type and count are
        /// checked only by the server, and a rejected call raises a COMException rather than
        /// returning false. Keep the member's position and DispId unchanged so that both
        /// early-bound and late-bound callers still reach it.
        /// </summary>
        [SystemRuntimeInteropServices.DispId(1610743868)]
        void transform_by_matrix([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object coefficients, [SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Interface)] Feature lcs, [SystemRuntimeInteropServices.In] bool create_new);

        //
        // Summary:
        //     Provides access to the best fitting (of two) positioning matrix of the specified
        //     measure, through the GetMatrix() method of the IAlignmentItem interface
        //
        // Parameters:
        //   meas:
        //     parameter to specify the measure for the best fitting positioning matrix.
        //
        //   coef3x4:
        //     This parameter is used or modified by the method.
        [SystemRuntimeInteropServices.DispId(1610743870)]
        bool get_BestFittedActivePositioningMatrix([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object meas, [SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.Out][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] ref object coef3x4);

        //
        // Summary:
        //     Returns a transformation to an alignment. Transforms coordinates from the source
        //     system into the destination system. Example: can be used to transform from the
        //     active alignment to the best fitted alignment. Multiplying with the inverted
        //     Transformation matrix will transform coordinates contained within the frame of
        //     the current alignment, into coordinates contained in the frame of the best fitted
        //     alignment.
        //
        // Parameters:
        //   to:
        //     The alignment into which we want to transform coordinates.
        //
        //   measure:
        //     The measure for which the transformation shall be calculated for.
        //
        // Returns:
        //     pwiCOMGeometry.ITransform2: Transformation matrix to transform coordinates contained
        //     within the frame of the current alignment, into coordinates contained in the
        //     frame of the next alignment.
        [SystemRuntimeInteropServices.DispId(1610809344)]
        [return: SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Interface)]
        pwiCOMGeometry.ITransform2 TransformationTo([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Interface)] IWorkplaneItem to, [SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Interface)] PowerINSPECT.measure measure);

        //
        //     Returns a transformation from an alignment. Transforms coordinates from the destination
        //     system into the source system. Example: can be used to transform from the best
        //     fitted alignment to the active alignment. Multiplying with the inverted Transformation
        //     matrix will transform coordinates contained within the frame of the current alignment,
        //     into coordinates contained in the frame of the best fitted alignment.
        //
        // Parameters:
        //   from:
        //     The alignment from which we want to transform coordinates.
        //
        //   measure:
        //     The measure for which the transformation shall be calculated for.
        //
        // Returns:
        //     pwiCOMGeometry.ITransform2: Transformation matrix to transform coordinates contained
        //     within the frame of the best fitted alignment into coordinates contained in the
        //     frame of the current alignment.
        [SystemRuntimeInteropServices.DispId(1610809345)]
        [return: SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Interface)]
        pwiCOMGeometry.ITransform2 TransformationFrom([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Interface)] IWorkplaneItem from, [SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Interface)] PowerINSPECT.measure measure);

        //
        // Summary:
        //     Provides the positioning matrix.
        //
        // Parameters:
        //   measure:
        //     The corresponding measure. Pass NULL or Nothing to specify the last measure.
        //
        // Returns:
        //     pwiCOMGeometry.ITransform2: The positioning matrix.
        [SystemRuntimeInteropServices.DispId(1610874880)]
        [return: SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Interface)]
        pwiCOMGeometry.ITransform2 PositioningMatrix([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object measure);

        //
        // Summary:
        //     This method writes the alignment to a file in XML format.
        //
        // Parameters:
        //   measure:
        //     The corresponding measure. Pass NULL or Nothing to specify the last measure.
        //
        //   file_name:
        //     The name of the file to write to.
        //
        // Returns:
        //     Boolean success.
        [SystemRuntimeInteropServices.DispId(1610874890)]
        bool ExportToFile([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object measure, [SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.BStr)] string file_name);

        //
        // Summary:
        //     Provides access to the results of the measurement
        //
        // Parameters:
        //   measure:
        //     The corresponding measure. Pass NULL or Nothing to specify the last measure.
        [SystemRuntimeInteropServices.DispId(1610940417)]
        [return: SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Interface)]
        DynamicTargetResults get_Results([SystemRuntimeInteropServices.In][SystemRuntimeInteropServices.MarshalAs(SystemRuntimeInteropServices.UnmanagedType.Struct)] object measure);
    }
}
