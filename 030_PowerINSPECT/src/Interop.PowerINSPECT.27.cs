namespace PowerINSPECT
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// [Guid("84D79FDE-4C52-4D0B-9F26-579FDEEBC0AF")]
    /// </summary>
    [Guid("84D79FDE-4C52-4D0B-9F26-579FDEEBC0AF")]
    [TypeLibType(((short)(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)))]
    [ComImport()]
    public interface IReportNoteItem : ISequenceItem
    {
        
        /// <summary>
        /// [DispId(1610743817)]
        /// bool ReplayWithPoints([in] [MarshalAs(UnmanagedType.Struct)] object measure, [in] [MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [in] [MarshalAs(UnmanagedType.Struct)] object CMMPoints, [in] int combination_of_REPLAYPOINTSFLAGS);
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        bool ReplayWithPoints([In()] [MarshalAs(UnmanagedType.Struct)] object measure, [In()] [MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In()] [MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In()] int combination_of_REPLAYPOINTSFLAGS);
        
        /// <summary>
        /// [DispId(1610743818)]
        /// bool Invalidate([in] [MarshalAs(UnmanagedType.Struct)] object measure);
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        bool Invalidate([In()] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// [DispId(1610743820)]
        /// bool RefreshCNCProbePath();
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743820)]
        bool RefreshCNCProbePath();
        
        /// <summary>
        /// [DispId(1610743824)]
        /// bool ShowInProbeChangeWizardList();
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743824)]
        bool ShowInProbeChangeWizardList();
        
        /// <summary>
        /// [DispId(1610743829)]
        /// object CopyAndAttachProbePath([in] [MarshalAs(UnmanagedType.IDispatch)] object val);
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In()] [MarshalAs(UnmanagedType.IDispatch)] object val);
        
        /// <summary>
        /// [DispId(1610743835)]
        /// void GetCMMPointArray([in] [MarshalAs(UnmanagedType.Struct)] object measure, [out] [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [in] [out] [MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743835)]
        void GetCMMPointArray([In()] [MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        
        /// <summary>
        /// [DispId(1610743841)]
        /// void Delete();
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743841)]
        void Delete();
        
        /// <summary>
        /// [DispId(1610743842)]
        /// void Move([in] int newPos, [in] [Optional()] [MarshalAs(UnmanagedType.Struct)] object newparentgroup, [in] [Optional()] [MarshalAs(UnmanagedType.Struct)] object measure);
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743842)]
        void Move([In()] int newPos, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object newparentgroup, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// [DispId(1610743843)]
        /// int Index( [in] [Optional()] [MarshalAs(UnmanagedType.Struct)] object measure) {get;}
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743843)]
        int get_Index([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// [DispId(1610743844)]
        /// void Refresh();
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743844)]
        void Refresh();
        
        /// <summary>
        /// [DispId(1610743845)]
        /// void NotifyContentsChange();
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743845)]
        void NotifyContentsChange();
        
        /// <summary>
        /// [DispId(1610743846)]
        /// void CopyMeasure([in] [MarshalAs(UnmanagedType.Struct)] object measureSrc, [in] [MarshalAs(UnmanagedType.Struct)] object measureDst, [in] bool bRecursive);
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743846)]
        void CopyMeasure([In()] [MarshalAs(UnmanagedType.Struct)] object measureSrc, [In()] [MarshalAs(UnmanagedType.Struct)] object measureDst, [In()] bool bRecursive);
        
        /// <summary>
        /// [DispId(1610743847)]
        /// DateTime MeasureDate( [in] [MarshalAs(UnmanagedType.Struct)] object measure) {get;}
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743847)]
        DateTime get_MeasureDate([In()] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// [DispId(1610743851)]
        /// void XMLOutput([in] [out] [MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [in] int flag, [in] [MarshalAs(UnmanagedType.Struct)] object options);
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743851)]
        void XMLOutput([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In()] int flag, [In()] [MarshalAs(UnmanagedType.Struct)] object options);
        
        /// <summary>
        /// [DispId(1610743854)]
        /// bool UpdateProbePath([in] [MarshalAs(UnmanagedType.Struct)] object measure);
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743854)]
        bool UpdateProbePath([In()] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// [DispId(1610743855)]
        /// void GetCMMtoLocalTransform([in] [MarshalAs(UnmanagedType.Struct)] object measure, [out] [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743855)]
        void GetCMMtoLocalTransform([In()] [MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        
        /// <summary>
        /// [DispId(1610743859)]
        /// void GetCMMPointDeviation([in] [MarshalAs(UnmanagedType.Struct)] object a_measure, [in] [out] [MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743859)]
        void GetCMMPointDeviation([In()] [MarshalAs(UnmanagedType.Struct)] object a_measure, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        
        /// <summary>
        /// [DispId(1610743860)]
        /// void SetupNominalsFromMeasure([in] [MarshalAs(UnmanagedType.Struct)] object measure);
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743860)]
        void SetupNominalsFromMeasure([In()] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// [DispId(1610743861)]
        /// [return: MarshalAs(UnmanagedType.Interface)]
        /// ISequenceItem Clone();
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743861)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISequenceItem Clone();
        
        /// <summary>
        /// [DispId(1610743862)]
        /// bool ActivePositioningMatrix( [in] [MarshalAs(UnmanagedType.Struct)] object meas, [in] [out] [MarshalAs(UnmanagedType.Struct)] ref object coef3x4) {get;}
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743862)]
        bool get_ActivePositioningMatrix([In()] [MarshalAs(UnmanagedType.Struct)] object meas, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        
        /// <summary>
        /// [DispId(1610743864)]
        /// string GetCalculationFailDetails([in] [MarshalAs(UnmanagedType.Struct)] object meas);
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743864)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In()] [MarshalAs(UnmanagedType.Struct)] object meas);
        
        /// <summary>
        /// [DispId(1610743865)]
        /// bool HasResultCalculationFailed([in] [MarshalAs(UnmanagedType.Struct)] object meas);
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743865)]
        bool HasResultCalculationFailed([In()] [MarshalAs(UnmanagedType.Struct)] object meas);
        
        /// <summary>
        /// [DispId(1610743866)]
        /// bool is_transformable();
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743866)]
        bool is_transformable();
        
        /// <summary>
        /// [DispId(1610743867)]
        /// void transform([in] [MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [in] [MarshalAs(UnmanagedType.Interface)] Feature lcs, [in] bool create_new);
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743867)]
        void transform([In()] [MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In()] [MarshalAs(UnmanagedType.Interface)] Feature lcs, [In()] bool create_new);
        
        /// <summary>
        /// [DispId(1610743868)]
        /// void transform_by_matrix([in] [MarshalAs(UnmanagedType.Struct)] object coefficients, [in] [MarshalAs(UnmanagedType.Interface)] Feature lcs, [in] bool create_new);
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743868)]
        void transform_by_matrix([In()] [MarshalAs(UnmanagedType.Struct)] object coefficients, [In()] [MarshalAs(UnmanagedType.Interface)] Feature lcs, [In()] bool create_new);
        
        /// <summary>
        /// [DispId(1610743870)]
        /// bool BestFittedActivePositioningMatrix( [in] [MarshalAs(UnmanagedType.Struct)] object meas, [in] [out] [MarshalAs(UnmanagedType.Struct)] ref object coef3x4) {get;}
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743870)]
        bool get_BestFittedActivePositioningMatrix([In()] [MarshalAs(UnmanagedType.Struct)] object meas, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        
        /// <summary>
        /// [DispId(1610809346)]
        /// BSTR Content( [in] [MarshalAs(UnmanagedType.Struct)] object measure) {get;set;}
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Content([In()] [MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// [DispId(1610809346)]
        /// BSTR Content( [in] [MarshalAs(UnmanagedType.Struct)] object measure) {get;set;}
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        void set_Content([In()] [MarshalAs(UnmanagedType.Struct)] object measure, [In()] [MarshalAs(UnmanagedType.BStr)] string Content);
        
        /// <summary>
        /// [DispId(1610809360)]
        /// bool Execute([in] [MarshalAs(UnmanagedType.Interface)] measure measure);
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809360)]
        bool Execute([In()] [MarshalAs(UnmanagedType.Interface)] measure measure);
    }
    
    /// <summary>
    /// [Guid("1609CF77-4A50-11D2-8410-C0FD0D000000")]
    /// </summary>
    [Guid("1609CF77-4A50-11D2-8410-C0FD0D000000")]
    [TypeLibType(((short)(((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible) 
                    | TypeLibTypeFlags.FDispatchable))))]
    [ComImport()]
    public interface IReportVariables : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// [DispId(-4)]
        /// [TypeLibFunc(1)]
        /// [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        /// IEnumerator GetEnumerator();
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FRestricted)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// [DispId(1610743811)]
        /// [return: MarshalAs(UnmanagedType.Interface)]
        /// ReportVariable Add([in] [MarshalAs(UnmanagedType.BStr)] string Name, [in] [MarshalAs(UnmanagedType.BStr)] string Value);
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ReportVariable Add([In()] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
    }
    
    /// <summary>
    /// [Guid("163F594A-8D2C-4AB2-941D-17E042843D17")]
    /// </summary>
    [TypeLibType(((short)(((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible) 
                    | TypeLibTypeFlags.FDispatchable))))]
    [Guid("163F594A-8D2C-4AB2-941D-17E042843D17")]
    [ComImport()]
    public interface IRibbon
    {
        
        /// <summary>
        /// [DispId(1610743808)]
        /// [return: MarshalAs(UnmanagedType.Interface)]
        /// RibbonWidget GetWidget([in] [MarshalAs(UnmanagedType.BStr)] string widget_form_name);
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RibbonWidget GetWidget([In()] [MarshalAs(UnmanagedType.BStr)] string widget_form_name);
        
        /// <summary>
        /// [DispId(1610743812)]
        /// bool ResetCustomisation();
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        bool ResetCustomisation();
        
        /// <summary>
        /// [DispId(1610743814)]
        /// void Import([in] [MarshalAs(UnmanagedType.BStr)] string file_path);
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        void Import([In()] [MarshalAs(UnmanagedType.BStr)] string file_path);
        
        /// <summary>
        /// [DispId(1610743815)]
        /// void Export([in] [MarshalAs(UnmanagedType.BStr)] string file_path);
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        void Export([In()] [MarshalAs(UnmanagedType.BStr)] string file_path);
    }
    
    /// <summary>
    /// [Guid("95FFCFF0-64E4-4A8B-B2E9-3780E2931676")]
    /// </summary>
    [Guid("95FFCFF0-64E4-4A8B-B2E9-3780E2931676")]
    [TypeLibType(((short)(((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible) 
                    | TypeLibTypeFlags.FDispatchable))))]
    [ComImport()]
    public interface IRibbonBackstage : IRibbonWidget
    {
        
        /// <summary>
        /// [DispId(-4)]
        /// [TypeLibFunc(1)]
        /// [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        /// IEnumerator GetEnumerator();
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FRestricted)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// [DispId(1610809344)]
        /// [return: MarshalAs(UnmanagedType.Interface)]
        /// RibbonWidget GetWidget([in] int ID);
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RibbonWidget GetWidget([In()] int ID);
        
        /// <summary>
        /// [DispId(1610809345)]
        /// [return: MarshalAs(UnmanagedType.Interface)]
        /// RibbonWidget GetWidgetByName([in] [MarshalAs(UnmanagedType.BStr)] string widget_name);
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RibbonWidget GetWidgetByName([In()] [MarshalAs(UnmanagedType.BStr)] string widget_name);
    }
    
    /// <summary>
    /// [Guid("2EFA8114-9A5F-4E05-8D49-13041910408C")]
    /// </summary>
    [Guid("2EFA8114-9A5F-4E05-8D49-13041910408C")]
    [TypeLibType(((short)(((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible) 
                    | TypeLibTypeFlags.FDispatchable))))]
    [ComImport()]
    public interface IRibbonCategory : IRibbonWidget
    {
        
        /// <summary>
        /// [DispId(-4)]
        /// [TypeLibFunc(1)]
        /// [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        /// IEnumerator GetEnumerator();
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FRestricted)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// [DispId(1610809344)]
        /// [return: MarshalAs(UnmanagedType.Interface)]
        /// RibbonPanel GetPanel([in] [MarshalAs(UnmanagedType.BStr)] string panel_name);
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RibbonPanel GetPanel([In()] [MarshalAs(UnmanagedType.BStr)] string panel_name);
    }
    
    /// <summary>
    /// [Guid("E6A17B7D-EB9B-4255-9E51-19D4B87802A9")]
    /// </summary>
    [TypeLibType(((short)(((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible) 
                    | TypeLibTypeFlags.FDispatchable))))]
    [Guid("E6A17B7D-EB9B-4255-9E51-19D4B87802A9")]
    [ComImport()]
    public interface IRibbonComboBox : IRibbonWidget
    {

        /// <summary>
        /// [DispId(-4)]
        /// [TypeLibFunc(1)]
        /// [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        /// IEnumerator GetEnumerator();
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FRestricted)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// [DispId(1610809344)]
        /// [return: MarshalAs(UnmanagedType.BStr)]
        /// string Item( [in] int Index) {get;}
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Item([In()] int Index);
    }
    
    /// <summary>
    /// [Guid("37CBB08E-0066-4DFE-8193-50703B01A1DC")]
    /// </summary>
    [TypeLibType(((short)(((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible) 
                    | TypeLibTypeFlags.FDispatchable))))]
    [Guid("37CBB08E-0066-4DFE-8193-50703B01A1DC")]
    [ComImport()]
    public interface IRibbonContext : IRibbonWidget
    {

        /// <summary>
        /// [DispId(-4)]
        /// [TypeLibFunc(1)]
        /// [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        /// IEnumerator GetEnumerator();
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FRestricted)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// [DispId(1610809344)]
        /// [return: MarshalAs(UnmanagedType.Interface)]
        /// RibbonCategory GetTab([in] [MarshalAs(UnmanagedType.BStr)] string tab_name);
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RibbonCategory GetTab([In()] [MarshalAs(UnmanagedType.BStr)] string tab_name);
    }
    
    /// <summary>
    /// [Guid("79AAB08A-3746-47FA-9DDD-6479F2A96C89")]
    /// </summary>
    [TypeLibType(((short)(((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible) 
                    | TypeLibTypeFlags.FDispatchable))))]
    [Guid("79AAB08A-3746-47FA-9DDD-6479F2A96C89")]
    [ComImport()]
    public interface IRibbonDynamicTabs : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// [DispId(-4)]
        /// [TypeLibFunc(1)]
        /// [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        /// IEnumerator GetEnumerator();
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FRestricted)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// [Guid("DC357716-C7F5-4B8C-A04F-6E16A27835CD")]
    /// </summary>
    [TypeLibType(((short)(((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible) 
                    | TypeLibTypeFlags.FDispatchable))))]
    [Guid("DC357716-C7F5-4B8C-A04F-6E16A27835CD")]
    [ComImport()]
    public interface IRibbonMenuButton : IRibbonWidget
    {

        /// <summary>
        /// [DispId(-4)]
        /// [TypeLibFunc(1)]
        /// [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        /// IEnumerator GetEnumerator();
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FRestricted)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// [DispId(1610809346)]
        /// [return: MarshalAs(UnmanagedType.Interface)]
        /// RibbonWidget GetWidget([in] int cmd_id);
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RibbonWidget GetWidget([In()] int cmd_id);
    }
    
    /// <summary>
    /// [Guid("859A8545-BD80-46CE-BEF3-8A9C99F8FE07")]
    /// </summary>
    [TypeLibType(((short)(((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible) 
                    | TypeLibTypeFlags.FDispatchable))))]
    [Guid("859A8545-BD80-46CE-BEF3-8A9C99F8FE07")]
    [ComImport()]
    public interface IRibbonPanel : IRibbonWidget
    {

        /// <summary>
        /// [DispId(-4)]
        /// [TypeLibFunc(1)]
        /// [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        /// IEnumerator GetEnumerator();
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FRestricted)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// [DispId(1610809344)]
        /// [return: MarshalAs(UnmanagedType.Interface)]
        /// RibbonWidget GetWidget([in] int ID);
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RibbonWidget GetWidget([In()] int ID);
        
        /// <summary>
        /// [DispId(1610809345)]
        /// [return: MarshalAs(UnmanagedType.Interface)]
        /// RibbonWidget GetWidgetByName([in] [MarshalAs(UnmanagedType.BStr)] string widget_name);
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RibbonWidget GetWidgetByName([In()] [MarshalAs(UnmanagedType.BStr)] string widget_name);
    }
}
