using System;
using System.Runtime.InteropServices;
namespace PowerINSPECT
{
    
    /// <summary>
    ///The ILaserScannedCylinderItem interface is used to access properties and methods of a LaserScannedCylinderItem CMM feature item.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("D43A7A7C-9041-414A-8ABB-F3D2E4494A19")]
    public interface ILaserScannedCylinderItem : IGeometricLaserScannedItem {
        
        /// <summary>
        /// The order of members here must match the slot order of the dual interface, because COM
        /// early binding calls by position and not by name. Inserting, removing or reordering a
        /// member shifts every later slot. The DispId values must also stay as they are for
        /// late-bound callers. measure, ProbeDiameter and CMMPoints are marshalled as VARIANTs, so
        /// any boxed value can be passed. The last argument is a plain int built as a bitwise
        /// combination of REPLAYPOINTSFLAGS values.
        /// </summary>
        [DispId(1610743817)]
        bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        
        /// <summary>
        /// measure travels as a VARIANT. The bool return is the only outcome reported, since
        /// nothing is passed back through the arguments.
        /// </summary>
        [DispId(1610743818)]
        bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// This takes no measure argument, unlike UpdateProbePath, so it does not select a measure
        /// through its parameters.
        /// </summary>
        [DispId(1610743820)]
        bool RefreshCNCProbePath();
        
        /// <summary>
        /// This is a parameterless query whose result is returned as a bool.
        /// </summary>
        [DispId(1610743824)]
        bool ShowInProbeChangeWizardList();
        
        /// <summary>
        /// Both the argument and the result are marshalled as IDispatch. The managed type is
        /// object, so the result has to be cast or called late-bound, and passing an object that
        /// does not expose IDispatch fails at the marshalling boundary.
        /// </summary>
        [DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] object val);
        
        /// <summary>
        ///Gets the array of points that are part of this feature.
        ///
        ///@PARAM: measure - The Measure to which this instance belongs.
        ///@PARAM: ProbeDiameter - Tip diameter of the probe used for measurment.
        ///@PARAM: arrayOfPoint[Out] - The Points as a variant of type tagSAFEARRAY.
        /// </summary>
        [DispId(1610743835)]
        void GetCMMPointArray([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        
        /// <summary>
        ///Marks object as deleted and removes it from Measure
        /// </summary>
        [DispId(1610743841)]
        void Delete();
        
        /// <summary>
        ///Moves the object to new position. 
        ///
        ///@PARAM: position - The new position where the object should be moved to.- 0 based index as C++ array. First position = 0.
        ///       0 -> newGroupParent, -2 LastItem
        ///@PARAM: newParentGroup - New group or Null - If Null then current item parent will be taken. 
        ///@PARAM: measure - The measure the group belongs to. If parameter is left empty current pinspect.ActiveMeasure will be taken. 
        /// </summary>
        [DispId(1610743842)]
        void Move([In] int newPos, [In, Optional, MarshalAs(UnmanagedType.Struct)] object newparentgroup, [In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        ///Returns the position of the child item in the measure.
        ///
        ///@PARAM: measure - Owner object or Null - If Null then current pinspect.ActiveMeasure will be used
        /// </summary>
        [DispId(1610743843)]
        int get_Index([In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        ///Refreshes the state for this feature - updates item images. 
        /// </summary>
        [DispId(1610743844)]
        void Refresh();
        
        /// <summary>
        ///Notify the feature, that its contents has been changed. The feature is refreshed and changes are reflected to its position and orientation.
        /// </summary>
        [DispId(1610743845)]
        void NotifyContentsChange();
        
        /// <summary>
        ///Initializes this instance with the information from the specified MeasureSrc and MeasureDst
        ///
        ///@PARAM: MeasureSrc - The source Measure.
        ///@PARAM: MeasureDst - The destination Measure.
        ///@PARAM: Recursive - if true, copy also children
        /// </summary>
        [DispId(1610743846)]
        void CopyMeasure([In, MarshalAs(UnmanagedType.Struct)] object measureSrc, [In, MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);
        
        /// <summary>
        ///Property MeasureDate [Read-Only]
        ///
        ///@PARAM: measure - Measure
        /// </summary>
        [DispId(1610743847)]
        DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        ///Deprecated
        ///
        ///@PARAM: xmlStream - XML Stream to write metadata to
        ///@PARAM: flag - xml write flag
        ///@PARAM: combination - options International.PWI.XMLMODELLib.XMLFILEWRITEOPTIONS
        /// </summary>
        [DispId(1610743851)]
        void XMLOutput([In, Out, MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [In, MarshalAs(UnmanagedType.Struct)] object options);
        
        /// <summary>
        /// The measure argument is a VARIANT, like the measure arguments of the other per-measure
        /// members. The bool result is the only status the caller receives from this call.
        /// </summary>
        [DispId(1610743854)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// The transform comes back through an out parameter rather than a return value, so the
        /// caller gets it only when the call does not throw. The marshaller wraps it as an
        /// ITransform2 interface pointer, and the caller holds a runtime-callable wrapper that
        /// should be released like any other COM reference.
        /// </summary>
        [DispId(1610743855)]
        void GetCMMtoLocalTransform([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        
        /// <summary>
        /// a_deviation_array is passed by reference as an in/out VARIANT, so the caller's variable
        /// is replaced by whatever the server writes back. Read the result from the same variable
        /// after the call, not from a copy taken beforehand.
        /// </summary>
        [DispId(1610743859)]
        void GetCMMPointDeviation([In, MarshalAs(UnmanagedType.Struct)] object a_measure, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        
        /// <summary>
        /// measure is passed as a VARIANT input only, and nothing is returned. Any effect of the
        /// call is seen only on the item itself afterwards.
        /// </summary>
        [DispId(1610743860)]
        void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        ///Creates an exact copy of the calling instance.
        /// </summary>
        [DispId(1610743861)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        
        /// <summary>
        ///Gets the positioning matrix that is currently active or null if the currently active matrix is a function of more features.
        ///Property ActivePositioningMatrix [Read-Only]
        ///@PARAM: measure - Related to measure
        ///@PARAM: coef3x4[Out] - [Out] coefficients. Simple array with 12 values composed as 3 row 4 columns matrix.
        ///@RETURN: false if there is no simple matrix available.
        /// </summary>
        [DispId(1610743862)]
        bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        
        /// <summary>
        /// The BStr return is turned into a managed string by the marshaller, which also frees the
        /// native string. The caller owns no native memory afterwards.
        /// </summary>
        [DispId(1610743864)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In, MarshalAs(UnmanagedType.Struct)] object meas);
        
        /// <summary>
        /// This takes the same measure argument as GetCalculationFailDetails. Checking this flag
        /// first lets a caller skip fetching details when no failure is reported for that measure.
        /// </summary>
        [DispId(1610743865)]
        bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] object meas);
        
        /// <summary>
        /// Callers can query this before transform or transform_by_matrix, both of which are
        /// declared directly after it, so the check and the calls stay next to each other.
        /// </summary>
        [DispId(1610743866)]
        bool is_transformable();
        
        /// <summary>
        ///Transforms this feature (and all its child features) using a specific ITransform instance.
        ///
        ///@PARAM: transform - [in] The transformation instance.
        ///@PARAM: lcs - [in] Feature providing lcs to be used for coordinates transformation.
        ///@PARAM: create_new - [in] Create new feature or not?
        /// </summary>
        [DispId(1610743867)]
        void transform([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        
        /// <summary>
        ///Transforms this feature (and all its child features) using specific transformation matrix.
        ///
        ///@PARAM: coefficients - [in] The 3x4 transformation matrix stored in a
        ///                              simple array. Values should be listed column by
        ///                              column.
        ///@PARAM: lcs - [in] Feature providing lcs to be used for coordinates transformation.
        ///@PARAM: create_new - [in] Create new feature or not?
        /// </summary>
        [DispId(1610743868)]
        void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] object coefficients, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        
        /// <summary>
        ///Scanned - Find Best Fitted Active Positioning Matrix
        ///@PARAM: meas - Related to measure
        ///@PARAM: coef3x4[Out] - [Out] coefficients. It is a array with 12 values formatted as 3x4 matrix.
        ///@RETURN: false if there is no simple matrix found.
        /// </summary>
        [DispId(1610743870)]
        bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        
        /// <summary>
        ///Get the bag of points representing the measured item.
        ///@PARAM: measure - The Measure the item belongs to
        ///@RETURN: bag of points for the item
        /// </summary>
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([In, MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        ///Gets point cloud interface with scanned points for this item. 
        ///@PARAM: measure - The Measure the item belongs to. 
        ///@RETURN: Point cloud with scanned points. 
        /// </summary>
        [DispId(1610874880)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PWIPOINTCLOUDLIBLib.PointCloud get_pointcloud([In, MarshalAs(UnmanagedType.Struct)] object measure);
    }
    
    /// <summary>
    ///The ILaserScannedSlotItem interface is used to access properties and methods of  a LaserScannedSlotItem CMM feature item.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("7FEDC7AF-AE48-49E8-8485-9058C01E5CC9")]
    public interface ILaserScannedSlotItem : IGeometricLaserScannedItem {
        
        /// <summary>
        /// This interface repeats the member list of ILaserScannedCylinderItem with the same DispId
        /// values, but it has its own Guid, so its slot order must be kept in step separately. The
        /// last argument is an int combination of REPLAYPOINTSFLAGS values, and the other three are
        /// VARIANTs.
        /// </summary>
        [DispId(1610743817)]
        bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] object measure, [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);
        
        /// <summary>
        /// measure is marshalled as a VARIANT. The bool return is the only result of the call.
        /// </summary>
        [DispId(1610743818)]
        bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// There is no measure argument, and the outcome is reported only by the bool return.
        /// </summary>
        [DispId(1610743820)]
        bool RefreshCNCProbePath();
        
        /// <summary>
        /// This is a parameterless query returning a bool, declared in the same slot position as in
        /// the cylinder interface.
        /// </summary>
        [DispId(1610743824)]
        bool ShowInProbeChangeWizardList();
        
        /// <summary>
        /// The argument and result both cross as IDispatch, so the managed caller sees an object
        /// that needs a cast or late-bound use.
        /// </summary>
        [DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] object val);
        
        /// <summary>
        ///Gets the array of points that are part of this feature.
        ///
        ///@PARAM: measure - The Measure to which this instance belongs.
        ///@PARAM: ProbeDiameter - Tip diameter of the probe used for measurment.
        ///@PARAM: arrayOfPoint - The Points as a variant of type tagSAFEARRAY.
        /// </summary>
        [DispId(1610743835)]
        void GetCMMPointArray([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        
        /// <summary>
        ///Marks object as deleted and removes it from Measure
        /// </summary>
        [DispId(1610743841)]
        void Delete();
        
        /// <summary>
        ///Moves the object to new position. 
        ///
        ///@PARAM: position - The new position where the object should be moved to.- 0 based index as C++ array. First position = 0.
        ///@PARAM: measure - The measure the group belongs to. If parameter is left empty current pinspect.ActiveMeasure will be taken. 
        /// </summary>
        [DispId(1610743842)]
        void Move([In] int newPos, [In, Optional, MarshalAs(UnmanagedType.Struct)] object newparentgroup, [In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        ///Returns the position of the child item in the measure.
        ///
        ///@PARAM: measure - Owner object or Null - If Null then current pinspect.ActiveMeasure will be used
        /// </summary>
        [DispId(1610743843)]
        int get_Index([In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        ///Refreshes the state for this feature - updates item images. 
        /// </summary>
        [DispId(1610743844)]
        void Refresh();
        
        /// <summary>
        ///Notify the feature, that its contents has been changed. The feature is refreshed and changes are reflected to its position and orientation.
        /// </summary>
        [DispId(1610743845)]
        void NotifyContentsChange();
        
        /// <summary>
        ///Initializes this instance with the information from the specified MeasureSrc and MeasureDst
        ///
        ///@PARAM: MeasureSrc - The source Measure.
        ///@PARAM: MeasureDst - The destination Measure.
        ///@PARAM: Recursive - if true, copy also children
        /// </summary>
        [DispId(1610743846)]
        void CopyMeasure([In, MarshalAs(UnmanagedType.Struct)] object measureSrc, [In, MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);
        
        /// <summary>
        ///Property MeasureDate [Read-Only]
        ///
        ///@PARAM: measure - Measure
        /// </summary>
        [DispId(1610743847)]
        DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        ///Deprecated
        ///
        ///@PARAM: xmlStream - XML Stream to write metadata to
        ///@PARAM: flag - xml write flag
        ///@PARAM: combination - options International.PWI.XMLMODELLib.XMLFILEWRITEOPTIONS
        /// </summary>
        [DispId(1610743851)]
        void XMLOutput([In, Out, MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [In, MarshalAs(UnmanagedType.Struct)] object options);
        
        /// <summary>
        /// measure is passed as a VARIANT, and the bool return carries the status of the call.
        /// </summary>
        [DispId(1610743854)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// The out ITransform2 is assigned only when the call completes without an exception. The
        /// caller then holds a COM wrapper that it is responsible for releasing.
        /// </summary>
        [DispId(1610743855)]
        void GetCMMtoLocalTransform([In, MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        
        /// <summary>
        /// The deviations are written back into the caller's VARIANT through ref. The value held
        /// before the call is overwritten.
        /// </summary>
        [DispId(1610743859)]
        void GetCMMPointDeviation([In, MarshalAs(UnmanagedType.Struct)] object a_measure, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        
        /// <summary>
        /// measure is an input-only VARIANT, and the call has no return value.
        /// </summary>
        [DispId(1610743860)]
        void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        ///Creates an exact copy of the calling instance.
        /// </summary>
        [DispId(1610743861)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        
        /// <summary>
        ///Gets the positioning matrix that is currently active or null if the currently active matrix is a function of more features.
        ///Property ActivePositioningMatrix [Read-Only]
        ///@PARAM: measure - Related to measure
        ///@PARAM: coef3x4[Out] - [Out] coefficients. Simple array with 12 values composed as 3 row 4 columns matrix.
        ///@RETURN: false if there is no simple matrix available.
        /// </summary>
        [DispId(1610743862)]
        bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        
        /// <summary>
        /// The marshaller converts and frees the returned BSTR, so the caller only ever deals with
        /// a managed string.
        /// </summary>
        [DispId(1610743864)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In, MarshalAs(UnmanagedType.Struct)] object meas);
        
        /// <summary>
        /// This pairs with GetCalculationFailDetails on the same measure and can be used to gate
        /// that call.
        /// </summary>
        [DispId(1610743865)]
        bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] object meas);
        
        /// <summary>
        /// This can be queried before transform or transform_by_matrix, which are declared right
        /// after it.
        /// </summary>
        [DispId(1610743866)]
        bool is_transformable();
        
        /// <summary>
        ///Transforms this feature (and all its child features) using a specific ITransform instance.
        ///
        ///@PARAM: transform - [in] The transformation instance.
        ///@PARAM: lcs - [in] Feature providing lcs to be used for coordinates transformation.
        ///@PARAM: create_new - [in] Create new feature or not?
        /// </summary>
        [DispId(1610743867)]
        void transform([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        
        /// <summary>
        ///Transforms this feature (and all its child features) using specific transformation matrix.
        ///
        ///@PARAM: coefficients - [in] The 3x4 transformation matrix stored in a
        ///                              simple array. Values should be listed column by
        ///                              column.
        ///@PARAM: lcs - [in] Feature providing lcs to be used for coordinates transformation.
        ///@PARAM: create_new - [in] Create new feature or not?
        /// </summary>
        [DispId(1610743868)]
        void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] object coefficients, [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);
        
        /// <summary>
        ///Scanned - Find Best Fitted Active Positioning Matrix
        ///@PARAM: meas - Related to measure
        ///@PARAM: coef3x4[Out] - [Out] coefficients. It is a array with 12 values formatted as 3x4 matrix.
        ///@RETURN: false if there is no simple matrix found.
        /// </summary>
        [DispId(1610743870)]
        bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        
        /// <summary>
        ///Get the bag of points representing the measured item.
        ///@PARAM: measure - The Measure the item belongs to
        ///@RETURN: bag of points for the item
        /// </summary>
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([In, MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        ///Gets point cloud interface with scanned points for this item. 
        ///@PARAM: measure - The Measure the item belongs to. 
        ///@RETURN: Point cloud with scanned points. 
        /// </summary>
        [DispId(1610874880)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PWIPOINTCLOUDLIBLib.PointCloud get_pointcloud([In, MarshalAs(UnmanagedType.Struct)] object measure);
    }
}
