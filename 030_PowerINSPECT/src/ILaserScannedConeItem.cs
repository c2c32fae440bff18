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
    using PWIPOINTCLOUDLIBLib;

    // Summary:
    //     Laser scanned cone item.
    [TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable))]
    [Guid("1C15DDA5-3A5E-44C5-99C6-10C220257EF2")]
    [ComImport]
    public interface ILaserScannedConeItem : IGeometricLaserScannedItem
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
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020009)]
        bool ReplayWithPoints([MarshalAs(UnmanagedType.Struct), In] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [MarshalAs(UnmanagedType.Struct), In] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);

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
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020010)]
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
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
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
        [DispId(0x6002001B), MethodImpl(MethodImplOptions.InternalCall)]
        void GetCMMPointArray([MarshalAs(UnmanagedType.Struct), In] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);

        // Summary:
        //     Deletes this measurement.
        [DispId(0x60020021), MethodImpl(MethodImplOptions.InternalCall)]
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
        [DispId(0x60020022), MethodImpl(MethodImplOptions.InternalCall)]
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
        int get_Index([Optional, MarshalAs(UnmanagedType.Struct), In] object measure);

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
        void CopyMeasure([MarshalAs(UnmanagedType.Struct), In] object measureSrc, [In, MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);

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
        [DispId(0x6002002E), MethodImpl(MethodImplOptions.InternalCall)]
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
        [DispId(0x60020033), MethodImpl(MethodImplOptions.InternalCall)]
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
        [DispId(0x60020035), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();

        // Summary:
        //     Gets the active positioning Matrix.
        [DispId(0x60020036), MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [MarshalAs(UnmanagedType.Struct), In, Out] ref object coef3x4);

        // Summary:
        //     Gets the calculation failure details.
        //
        // Parameters:
        //   meas:
        //     The measure.
        //
        // Returns:
        //     The string containing the details of to the failure.
        [DispId(0x60020038), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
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
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002003B)]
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
        void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] object coefficients, [MarshalAs(UnmanagedType.Interface), In] Feature lcs, [In] bool create_new);

        // Summary:
        //     Gets the best fitted active positioning Matrix.
        //
        // Parameters:
        //   meas:
        //     The measure.
        //
        //   coef3x4:
        //     The 4x3.
        [DispId(0x6002003E), MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        bool get_BestFittedActivePositioningMatrix([MarshalAs(UnmanagedType.Struct), In] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);

        // Summary:
        //     Gets the bag of points.
        //
        // Parameters:
        //   measure:
        //     The measure.
        //
        // Returns:
        //     IBagOfPoints instance.
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([MarshalAs(UnmanagedType.Struct), In] object measure);

        // Summary:
        //     Gets the pointcloud.
        //
        // Parameters:
        //   measure:
        //     measure.
        //
        // Returns:
        //     PointCloud instance.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60040000)]
        PointCloud get_pointcloud([In, MarshalAs(UnmanagedType.Struct)] object measure);
    }
}
