namespace SEQUENCEREPLAYENGINELIBLib {
    
    
    /// <summary>
    /// AutomationInterface ISRECollisionGeometry Wrapper Interface for SRECollisionGeomet
    /// ry
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("E8611361-03B4-4E5C-9626-5FB78B9A0340")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ISRECollisionGeometry {
        
        /// <summary>
        /// METHOD DumpToStl wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020000)]
        void DumpToStl([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string stl_path);
    }
    
    /// <summary>
    /// AutomationInterface [SRECollisionGeometry] Class Wrapper COM-Class for instantiating
    ///  SRECollisionGeometry
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("6F564687-B4E1-4995-A832-E54D80694828")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class SRECollisionGeometryClass : ISRECollisionGeometry, SRECollisionGeometry {
        
        /// <summary>
        /// METHOD DumpToStl wrapper
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020000)]
        public virtual extern void DumpToStl([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string stl_path);
    }
    
    /// <summary>
    /// AutomationInterface ISRECollisionResult Wrapper Interface for SRECollisionResult
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("3A040D1C-34B7-4FE7-B3F6-143C8BCCC907")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ISRECollisionResult {
        
        /// <summary>
        /// METHOD Initialise wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020000)]
        void Initialise(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PROBEPATHREPLAYLIBLib.PPRMoveDescription attempted_move, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PROBEPATHREPLAYLIBLib.PPRMoveDescription obstructing_move);
    }
    
    /// <summary>
    /// AutomationInterface [SRECollisionResult] Class Wrapper COM-Class for instantiating
    ///  SRECollisionResult
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("A8A156CF-D635-4690-AA1C-3CB2A33965FD")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class SRECollisionResultClass : ISRECollisionResult, SRECollisionResult {
        
        /// <summary>
        /// METHOD Initialise wrapper
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020000)]
        public virtual extern void Initialise(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PROBEPATHREPLAYLIBLib.PPRMoveDescription attempted_move, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PROBEPATHREPLAYLIBLib.PPRMoveDescription obstructing_move);
    }
    
    /// <summary>
    /// AutomationInterface ISequenceReplayControl Wrapper Interface for SequenceReplayC
    /// ontrol
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("2AE45891-A731-4C23-8D24-8B7F145BDAF5")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ISequenceReplayControl {
        
        /// <summary>
        /// METHOD Rewind wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020009)]
        void Rewind();
        
        /// <summary>
        /// METHOD GoBack wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000A)]
        void GoBack();
        
        /// <summary>
        /// METHOD GoStep wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000B)]
        void GoStep();
        
        /// <summary>
        /// METHOD Run wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000C)]
        void Run();
        
        /// <summary>
        /// METHOD RunOnNewMeasure wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000D)]
        void RunOnNewMeasure();
        
        /// <summary>
        /// METHOD Suspend wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000E)]
        void Suspend();
        
        /// <summary>
        /// METHOD FullStop wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000F)]
        void FullStop();
        
        /// <summary>
        /// METHOD ReleaseCMMProtocol wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020010)]
        void ReleaseCMMProtocol();
        
        /// <summary>
        /// METHOD RequestUpdate wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020014)]
        void RequestUpdate();
        
        /// <summary>
        /// METHOD RequestShutdown wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020015)]
        void RequestShutdown();
        
        /// <summary>
        /// METHOD SynchronousStopAndDeactivate wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020016)]
        void SynchronousStopAndDeactivate();
        
        /// <summary>
        /// METHOD RunFromNext wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020017)]
        void RunFromNext();
        
        /// <summary>
        /// METHOD RunSelectedItem wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020018)]
        void RunSelectedItem();
        
        /// <summary>
        /// METHOD InitReplay wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002001B)]
        void InitReplay();
    }
    
    /// <summary>
    /// AutomationInterface ISREMultiDeviceReplayEngine Wrapper Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("084A9DF9-7838-4FFE-8DC9-89E17A9BC33C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ISREMultiDeviceReplayEngine : ISequenceReplayControl {
        
        /// <summary>
        /// METHOD Rewind wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020009)]
        new void Rewind();
        
        /// <summary>
        /// METHOD GoBack wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000A)]
        new void GoBack();
        
        /// <summary>
        /// METHOD GoStep wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000B)]
        new void GoStep();
        
        /// <summary>
        /// METHOD Run wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000C)]
        new void Run();
        
        /// <summary>
        /// METHOD RunOnNewMeasure wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000D)]
        new void RunOnNewMeasure();
        
        /// <summary>
        /// METHOD Suspend wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000E)]
        new void Suspend();
        
        /// <summary>
        /// METHOD FullStop wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000F)]
        new void FullStop();
        
        /// <summary>
        /// METHOD ReleaseCMMProtocol wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020010)]
        new void ReleaseCMMProtocol();
        
        /// <summary>
        /// METHOD RequestUpdate wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020014)]
        new void RequestUpdate();
        
        /// <summary>
        /// METHOD RequestShutdown wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020015)]
        new void RequestShutdown();
        
        /// <summary>
        /// METHOD SynchronousStopAndDeactivate wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020016)]
        new void SynchronousStopAndDeactivate();
        
        /// <summary>
        /// METHOD RunFromNext wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020017)]
        new void RunFromNext();
        
        /// <summary>
        /// METHOD RunSelectedItem wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020018)]
        new void RunSelectedItem();
        
        /// <summary>
        /// METHOD InitReplay wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002001B)]
        new void InitReplay();
        
        /// <summary>
        /// MULTI-PROPERTY PROPERTYPUT CMMProtocol wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60030001)]
        void set_CMMProtocol(
                    [System.Runtime.InteropServices.InAttribute()] int index, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CMMProtocolLib.CMMProtocol_dummy p1);
    }
    
    /// <summary>
    /// AutomationInterface ISequenceReplayEngine Wrapper Interface for SequenceReplayEng
    /// ine
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("B0B988CE-EB57-408E-BF0C-A838BF69041E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ISequenceReplayEngine : ISequenceReplayControl {
        
        /// <summary>
        /// METHOD Rewind wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020009)]
        new void Rewind();
        
        /// <summary>
        /// METHOD GoBack wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000A)]
        new void GoBack();
        
        /// <summary>
        /// METHOD GoStep wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000B)]
        new void GoStep();
        
        /// <summary>
        /// METHOD Run wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000C)]
        new void Run();
        
        /// <summary>
        /// METHOD RunOnNewMeasure wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000D)]
        new void RunOnNewMeasure();
        
        /// <summary>
        /// METHOD Suspend wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000E)]
        new void Suspend();
        
        /// <summary>
        /// METHOD FullStop wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000F)]
        new void FullStop();
        
        /// <summary>
        /// METHOD ReleaseCMMProtocol wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020010)]
        new void ReleaseCMMProtocol();
        
        /// <summary>
        /// METHOD RequestUpdate wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020014)]
        new void RequestUpdate();
        
        /// <summary>
        /// METHOD RequestShutdown wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020015)]
        new void RequestShutdown();
        
        /// <summary>
        /// METHOD SynchronousStopAndDeactivate wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020016)]
        new void SynchronousStopAndDeactivate();
        
        /// <summary>
        /// METHOD RunFromNext wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020017)]
        new void RunFromNext();
        
        /// <summary>
        /// METHOD RunSelectedItem wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020018)]
        new void RunSelectedItem();
        
        /// <summary>
        /// METHOD InitReplay wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002001B)]
        new void InitReplay();
        
        /// <summary>
        /// METHOD Jog wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60030009)]
        void Jog();
        
        /// <summary>
        /// MULTI-PROPERTY PROPERTYPUT MulticolumnController wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60030010)]
        void set_MulticolumnController(
                    [System.Runtime.InteropServices.InAttribute()] int column_id, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISIMulticolumnReplayController p1);
        
        /// <summary>
        /// METHOD PrepareItemsCheckProbePathErrors wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60030015)]
        void PrepareItemsCheckProbePathErrors();
    }
    
    /// <summary>
    /// AutomationInterface ISequenceReplayValidator Wrapper Interface for SequenceRepla
    /// yValidator
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("2DBBA2F8-3FEB-4B91-AA8C-9542981D217E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ISequenceReplayValidator {
        
        /// <summary>
        /// METHOD AddReplayProbeDatabase wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020000)]
        void AddReplayProbeDatabase([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CMMProtocolLib.ISimpleProbeDatabase replay_probe_db);
        
        /// <summary>
        /// METHOD ValidateItem wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020001)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ValidateItem(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PowerINSPECT.ISequenceItem item, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PowerINSPECT.IMeasure measure);
        
        /// <summary>
        /// METHOD ErrorsWithItem wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020002)]
        int ErrorsWithItem(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PowerINSPECT.ISequenceItem item, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PowerINSPECT.IMeasure measure, 
                    out int errors);
        
        /// <summary>
        /// METHOD GetProbePathDetails wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020003)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetProbePathDetails(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PowerINSPECT.ISequenceItem item, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PowerINSPECT.IMeasure measure);
        
        /// <summary>
        /// METHOD ValidateItemsInIterator wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020004)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ValidateItemsInIterator(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SEQUENCEITEMITERATORLIBLib.ISequenceItemIterator Iterator, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PowerINSPECT.IMeasure measure);
        
        /// <summary>
        /// METHOD ErrorsWithItemsInIterator wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020005)]
        int ErrorsWithItemsInIterator(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SEQUENCEITEMITERATORLIBLib.ISequenceItemIterator Iterator, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PowerINSPECT.IMeasure measure, 
                    out int errors);
        
        /// <summary>
        /// METHOD GetTipAngles wrapper
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020006)]
        double GetTipAngles(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PowerINSPECT.ISequenceItem item, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PowerINSPECT.IMeasure measure, out double angle_a);
    }
}
