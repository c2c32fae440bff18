/*
 * Declares COM interop interfaces through which managed code drives the inspection application's
 * parameter objects (3D point, unit vector, constraint list), its indexed parameter list and
 * picked-curve sequence items. Every member is an InternalCall with no managed body, so the
 * runtime forwards each call to the underlying COM object and marshals arguments as VARIANT,
 * interface or BSTR as the attributes state. The two collection interfaces expose enumeration
 * through dispatch id -4, which the custom marshaler turns into an IEnumerator usable by foreach.
 * Warning 1591 is silenced here and restored after the namespace, because many public members
 * carry no XML documentation.
 */
#pragma warning disable 1591

namespace PowerINSPECT
{
    
    
    /// <summary>
    /// Dual interface for PWI IParameterPoint3D Object
    /// </summary>
    [System.Reflection.DefaultMember("Value")]
    [System.Runtime.InteropServices.GuidAttribute("1609CF83-4A50-11D2-8410-C0FD0D000000")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IParameterPoint3D : IParameter
    {
        
        /// <summary>
        /// Point object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        pwiCOMGeometry.IPoint3D Point
        {
            // The getter and the separate set_Point method share dispatch id 1610809344. In a dual
            // interface the get and put halves of one property carry the same id, so this
            // declaration pairs a read-only C# property with an explicit setter that takes a
            // VARIANT (UnmanagedType.Struct on object) rather than a typed IPoint3D. Callers
            // assign a new point by calling set_Point, not by property syntax. Because ComImport
            // interfaces are called through vtable slots in declaration order, the getter must
            // stay ahead of set_Point and the members that follow; moving or removing a member
            // shifts every later slot.
            [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Sets the point object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_Point([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point);
        
        /// <summary>
        /// Set Coordinates.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        ICoordFormatPoint3D CoordinateType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispIdAttribute(1610809346)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Takes the three coordinates as plain doubles passed by value, so no VARIANT wrapping is
        /// involved on this path, unlike set_Point. GetCoordinate below reads one value back by
        /// integer Index; which index maps to which coordinate, and whether the values are read
        /// under the format reported by CoordinateType, is decided by the COM object and not
        /// visible here. Dispatch id 1610809347 is reused by IParameterRPSConstraints.Add and by
        /// IParameterVector3D.SetCoordinates; that is harmless because dispatch ids are resolved
        /// per interface, not globally.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCoordinates(
                    [System.Runtime.InteropServices.InAttribute()] double v1, 
                    [System.Runtime.InteropServices.InAttribute()] double v2, 
                    [System.Runtime.InteropServices.InAttribute()] double v3);
        
        /// <summary>
        /// Get Coordinate.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetCoordinate([System.Runtime.InteropServices.InAttribute()] int Index);
    }
    
    /// <summary>
    /// Dual interface for PWI Object RPSConstraints.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1609CFEC-4A50-11D2-8410-C0FD0D000000")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IParameterRPSConstraints : IParameter, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// GetEnumerator.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Add.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        RPSConstraint Add();
        
        /// <summary>
        /// Delete a constraint.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Delete([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object constraint);
    }
    
    /// <summary>
    /// Dual interface for PWI IParameterVector3D Object
    /// </summary>
    [System.Reflection.DefaultMember("Value")]
    [System.Runtime.InteropServices.GuidAttribute("1609CF85-4A50-11D2-8410-C0FD0D000000")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IParameterVector3D : IParameter
    {
        
        /// <summary>
        /// Vector object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        pwiCOMGeometry.IUnitVector3D Vector
        {
            // Follows the same get/put pattern as the point parameter. The getter returns an
            // IUnitVector3D marshaled as an interface pointer, while set_Vector, sharing dispatch
            // id 1610809344, accepts an untyped VARIANT whose parameter is named Point. Anything
            // passed there reaches the COM object as is, and any type check happens on the COM
            // side. SetCoordinates and GetCoordinate on this interface use the same dispatch ids
            // as their counterparts on IParameterPoint3D, and declaration order still fixes the
            // vtable slots, so new members belong after GetCoordinate.
            [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Sets the vector object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_Vector([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point);
        
        /// <summary>
        /// Set coordinates.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCoordinates(
                    [System.Runtime.InteropServices.InAttribute()] double v1, 
                    [System.Runtime.InteropServices.InAttribute()] double v2, 
                    [System.Runtime.InteropServices.InAttribute()] double v3);
        
        /// <summary>
        /// Get a coordinate.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetCoordinate([System.Runtime.InteropServices.InAttribute()] int Index);
    }
    
    /// <summary>
    /// The list of parameters in dual interfaces.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1609CF7D-4A50-11D2-8410-C0FD0D000000")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IParameters : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// GetEnumerator.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Dispatch id 0 is the standard value (default member) id, so late-bound clients can index
        /// the collection directly, for example parameters(i), and reach this indexer. Early-bound
        /// C# callers use the this[int] syntax instead, which reaches the same getter through its
        /// vtable slot right after GetEnumerator. The valid range of Index and the result of
        /// passing an index outside it are decided by the COM object; the declaration only fixes
        /// that a 32-bit int is passed in.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        IParameter this[[System.Runtime.InteropServices.InAttribute()] int Index]
        {
            // Returns the element as an IParameter interface pointer. Callers that need the point
            // or vector members cast the result to IParameterPoint3D or IParameterVector3D; with
            // COM interop that cast issues a QueryInterface on the object and fails with an
            // InvalidCastException if the element does not support that interface. The getter
            // repeats dispatch id 0 so that the accessor and its property share the default-member
            // id.
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// The dual interface to a picked curve measurement sequence item.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("39C00F12-C2A9-47AA-8357-33BB0242699D")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IPickedCurveItem : ISequenceItem
    {
        
        /// <summary>
        /// Replays the measurement from a set of points.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReplayWithPoints([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ProbeDiameter, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object CMMPoints, [System.Runtime.InteropServices.InAttribute()] int combination_of_REPLAYPOINTSFLAGS);
        
        /// <summary>
        /// Invalidates result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Invalidate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// Refreshes the CNC probe path.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool RefreshCNCProbePath();
        
        /// <summary>
        /// Shows the measurement in the CNC probe change wizard list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ShowInProbeChangeWizardList();
        
        /// <summary>
        /// Copies and attaches a probe path.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743829)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object val);
        
        /// <summary>
        /// Gets an array of points from a measurement.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743835)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetCMMPointArray(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object ProbeDiameter, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object arrayOfPoint);
        
        /// <summary>
        /// Removes this item from a measurement sequence.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743841)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Delete();
        
        /// <summary>
        /// Move an item in a measurement sequence.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743842)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Move(
                    [System.Runtime.InteropServices.InAttribute()] int newPos, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newparentgroup, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// Get an item's position index in a measurement sequence.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743843)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int get_Index([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// Updates the measurement result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743844)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void Refresh();
        
        /// <summary>
        /// Notifies the application that the contents of this item has changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743845)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void NotifyContentsChange();
        
        /// <summary>
        /// Copy measure from measureSrc to measureDst.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743846)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CopyMeasure(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measureSrc, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measureDst, 
                    [System.Runtime.InteropServices.InAttribute()] bool bRecursive);
        
        /// <summary>
        /// Get date when item was measured.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743847)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new System.DateTime get_MeasureDate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// Inovoke exporting result to xml.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743851)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void XMLOutput(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object xmlStream, 
                    [System.Runtime.InteropServices.InAttribute()] int flag, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object options);
        
        /// <summary>
        /// Updates the probe path.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743854)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool UpdateProbePath([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// Gets the transformation matrix that transforms a point in CMM coordinate system
        /// into local coordinate system of the measurement.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743855)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetCMMtoLocalTransform(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        
        /// <summary>
        /// Gets the array of measured point deviations.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743859)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetCMMPointDeviation(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object a_measure, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object a_deviation_array);
        
        /// <summary>
        /// Setup this item nominals from the measurement object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743860)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetupNominalsFromMeasure([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// Clones this instance.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743861)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ISequenceItem Clone();
        
        /// <summary>
        /// Checks whether measurement result contains active positioning matrix data.
        /// Returns it if exists.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743862)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_ActivePositioningMatrix(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object coef3x4);
        
        /// <summary>
        /// Gets a error description if calculation has failed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743864)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetCalculationFailDetails([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas);
        
        /// <summary>
        /// Returns true if measurement calculation has failed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743865)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool HasResultCalculationFailed([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas);
        
        /// <summary>
        /// Returns true if this element results are transformable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743866)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool is_transformable();
        
        /// <summary>
        /// Transforms this element results with specified transformation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743867)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void transform(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Feature lcs, 
                    [System.Runtime.InteropServices.InAttribute()] bool create_new);
        
        /// <summary>
        /// Transforms this element results with specified transformation matrix.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743868)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void transform_by_matrix(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object coefficients, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Feature lcs, 
                    [System.Runtime.InteropServices.InAttribute()] bool create_new);
        
        /// <summary>
        /// Gets best fitted active positioning matrix from measurement (3x4 data)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743870)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_BestFittedActivePositioningMatrix(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object coef3x4);
    }
}
#pragma warning restore 1591
