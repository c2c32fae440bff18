namespace PowerINSPECT
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;
    
    using pwiCOMGeometry;
    using PWIMATHBOXLib;

    // Summary:
    //     Intermediate Probe Motion Item (IProbeMotionItem) is an abstraction for all
    //     HD and LowResScan measure classes. ReplayPoints function is differ from others
    //     (i.e. Rotation, Active Positioning Plane, etc.) because measure can consist
    //     of several intermediate motion items.
    [TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable))]
    [Guid("54FE885F-0E86-47BD-99D8-008775ABF620")]
    [ComImport]
    public interface IIntermediateProbePathItem : ISequenceItem
    {
        // Summary:
        //     Replay measure points directly and check collision.
        //
        // Parameters:
        //   measure:
        //     The measurement.
        //
        //   ProbeDiameter:
        //     The probe diameter.
        //
        //   CMMPoints:
        //     The measured points.
        //
        //   combination_of_REPLAYPOINTSFLAGS:
        //     The combination of REPLAYPOINTSFLAGS.
        //
        // Returns:
        //     Returns true if successful.
        [DispId(0x60020009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ReplayWithPoints([MarshalAs(UnmanagedType.Struct), In] object measure, [MarshalAs(UnmanagedType.Struct), In] object ProbeDiameter, [MarshalAs(UnmanagedType.Struct), In] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);

        // Summary:
        //     Invalidates the measure.
        //
        // Parameters:
        //   measure:
        //     The measure.
        //
        // Returns:
        //     Returns true if successful.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000A)]
        bool Invalidate([MarshalAs(UnmanagedType.Struct), In] object measure);

        // Summary:
        //     Refreshes the CNC probe path.
        //
        // Returns:
        //     Returns true if successful.
        [DispId(0x6002000C), MethodImpl(MethodImplOptions.InternalCall)]
        bool RefreshCNCProbePath();

        // Summary:
        //     Determines whether this instance is shown in [Show in Probe change wizard
        //     list].
        //
        // Returns:
        //     true if show in probe change wizard list; otherwise, false.
        [DispId(0x60020010), MethodImpl(MethodImplOptions.InternalCall)]
        bool ShowInProbeChangeWizardList();

        // Summary:
        //     Copies the and attach probe path.
        //
        // Parameters:
        //   val:
        //     The value.
        //
        // Returns:
        //     the ProbeIDPath of copied probe path.
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020015)]
        object CopyAndAttachProbePath([MarshalAs(UnmanagedType.IDispatch), In] object val);

        // Summary:
        //     Get Points array used for motions.
        //
        // Parameters:
        //   measure:
        //     The measure.
        //
        //   ProbeDiameter:
        //     The probe diameter.
        //
        //   arrayOfPoint:
        //     The CMMPoints.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002001B)]
        void GetCMMPointArray([MarshalAs(UnmanagedType.Struct), In] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [MarshalAs(UnmanagedType.Struct), In, Out] ref object arrayOfPoint);

        // Summary:
        //     Deletes this measurement.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020021)]
        void Delete();

        // Summary:
        //     Moves this item in Measurement list to a new position and possibly to a
        //     new parent Group. If the new parent Group is not indicated, the item will
        //     be moved within its current parent group.
        //
        // Parameters:
        //   newPos:
        //     Zero based position.
        //
        //   newparentgroup:
        //     The newparentgroup.
        //
        //   measure:
        //     The measure.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020022)]
        void Move([In] int newPos, [MarshalAs(UnmanagedType.Struct), Optional, In] object newparentgroup, [Optional, MarshalAs(UnmanagedType.Struct), In] object measure);

        // Summary:
        //     Gets the index of the containing measurement in the measurements list.
        //
        // Parameters:
        //   measure:
        //     The measure.
        //
        // Returns:
        //     Zero Based Index in the collection.
        [DispId(0x60020023), MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        int get_Index([Optional, In, MarshalAs(UnmanagedType.Struct)] object measure);

        // Summary:
        //     Refreshes this instance.
        //
        // Remarks:
        //     This method allows to refresh measurement when it was calculated at the server
        //     side (INSPECT) and the client doesn't received any change notifications.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020024)]
        void Refresh();

        // Summary:
        //     Occurs when complex content (object that contain measurement and geometry)
        //     is changed and all measurements have to update pointers to geometry.
        [DispId(0x60020025), MethodImpl(MethodImplOptions.InternalCall)]
        void NotifyContentsChange();

        // Summary:
        //     Copies content of source measure to same type destination measure.
        //
        // Parameters:
        //   measureSrc:
        //     The measure source.
        //
        //   measureDst:
        //     The measure DST.
        //
        //   bRecursive:
        //     if set to true [recursive].
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020026)]
        void CopyMeasure([MarshalAs(UnmanagedType.Struct), In] object measureSrc, [MarshalAs(UnmanagedType.Struct), In] object measureDst, [In] bool bRecursive);

        // Summary:
        //     Gets the measure's date.
        //
        // Parameters:
        //   measure:
        //     The measure.
        //
        // Returns:
        //     Date for measure
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x60020027)]
        DateTime get_MeasureDate([MarshalAs(UnmanagedType.Struct), In] object measure);

        // Summary:
        //     Get XML Output for measurement.
        //
        // Parameters:
        //   xmlStream:
        //     The XmlStream.
        //
        //   flag:
        //     The XMLFLAGS.
        //
        //   options:
        //     reserved.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002002B)]
        void XMLOutput([MarshalAs(UnmanagedType.Struct), In, Out] ref object xmlStream, [In] int flag, [MarshalAs(UnmanagedType.Struct), In] object options);

        // Summary:
        //     Updates the probe path.
        //
        // Parameters:
        //   measure:
        //     The measure.
        //
        // Returns:
        //     Returns true if successful.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002002E)]
        bool UpdateProbePath([MarshalAs(UnmanagedType.Struct), In] object measure);

        // Summary:
        //     Gets the CMMtoLocal transform.
        //
        // Parameters:
        //   measure:
        //     The measure.
        //
        //   transform:
        //     The tfm.
        [DispId(0x6002002F), MethodImpl(MethodImplOptions.InternalCall)]
        void GetCMMtoLocalTransform([MarshalAs(UnmanagedType.Struct), In] object measure, [MarshalAs(UnmanagedType.Interface)] out ITransform2 transform);

        // Summary:
        //     Gets the CMM point deviation.
        //
        // Parameters:
        //   a_measure:
        //     a_measure.
        //
        //   a_deviation_array:
        //     Is in fact is array of doubles.
        //
        // Remarks:
        //     Gets array of deviations. One for each measurement point (inner algorithms
        //     are different for different measure types)
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020033)]
        void GetCMMPointDeviation([MarshalAs(UnmanagedType.Struct), In] object a_measure, [MarshalAs(UnmanagedType.Struct), In, Out] ref object a_deviation_array);

        // Summary:
        //     Setups the nominals from measure.
        //
        // Parameters:
        //   measure:
        //     The measure.
        //
        // Remarks:
        //     Transfer nominals from other measure to this.
        [DispId(0x60020034), MethodImpl(MethodImplOptions.InternalCall)]
        void SetupNominalsFromMeasure([MarshalAs(UnmanagedType.Struct), In] object measure);

        // Summary:
        //     Clones this instance.
        //
        // Returns:
        //     Copy of measurement which will not have a back link.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020035)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();

        // Summary:
        //     Gets the active positioning Matrix.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x60020036)]
        bool get_ActivePositioningMatrix([MarshalAs(UnmanagedType.Struct), In] object meas, [In, MarshalAs(UnmanagedType.Struct), Out] ref object coef3x4);

        // Summary:
        //     Gets the calculation failure details.
        //
        // Parameters:
        //   meas:
        //     The measure.
        //
        // Returns:
        //     The string containing the details of to the failure.
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60020038), MethodImpl(MethodImplOptions.InternalCall)]
        string GetCalculationFailDetails([MarshalAs(UnmanagedType.Struct), In] object meas);

        // Summary:
        //     Has the measure result failed.
        //
        // Parameters:
        //   meas:
        //     The measure, default is NULL set it to our measure.
        //
        // Returns:
        //     Is true if calculation failed, otherwise false.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020039)]
        bool HasResultCalculationFailed([MarshalAs(UnmanagedType.Struct), In] object meas);

        // Summary:
        //     Is the measurement transformable.
        //
        // Returns:
        //     true if measurment can be transformed: By LCS MOTION it is false.
        [DispId(0x6002003A), MethodImpl(MethodImplOptions.InternalCall)]
        bool is_transformable();

        // Summary:
        //     this method transforms the measurement.
        //
        // Parameters:
        //   transform:
        //     The transform to be performed on the measure.
        //
        //   lcs:
        //     The target local coordinate system the measure will be transformed in.
        //
        //   create_new:
        //     if set to true will create new copy of measure otherwise transform existing
        //     measure.
        [DispId(0x6002003B), MethodImpl(MethodImplOptions.InternalCall)]
        void transform([MarshalAs(UnmanagedType.Interface), In] ITransform transform, [MarshalAs(UnmanagedType.Interface), In] Feature lcs, [In] bool create_new);

        // Summary:
        //     this method transforms the measurement by a transformation matrix.
        //
        // Parameters:
        //   coefficients:
        //     [in] COM point of coordinate pair containing the 4x4 matrix.
        //
        //   lcs:
        //     The target local coordinate system the measure will be transformed in.
        //
        //   create_new:
        //     if set to true will create new copy of measure otherwise transform existing
        //     measure.
        [DispId(0x6002003C), MethodImpl(MethodImplOptions.InternalCall)]
        void transform_by_matrix([MarshalAs(UnmanagedType.Struct), In] object coefficients, [MarshalAs(UnmanagedType.Interface), In] Feature lcs, [In] bool create_new);

        // Summary:
        //     Gets the best fitted active positioning Matrix.
        //
        // Parameters:
        //   meas:
        //     The measure.
        //
        //   coef3x4:
        //     The 4x3.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x6002003E)]
        bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [MarshalAs(UnmanagedType.Struct), Out, In] ref object coef3x4);
    }
}
