/*
 * Declares the callback signatures that managed code uses to handle events from the replay
 * engine's event interface, plus one two-valued enum. Each delegate mirrors one event method: most
 * pass an int cursor, one passes a progress pair, one a status, one a collision result, and
 * several pass nothing. ComVisible(false) keeps these delegates out of COM type export.
 */
namespace SEQUENCEREPLAYENGINELIBLib {
    using System.Runtime.InteropServices;
    
    [ComVisible(false)]
    public delegate void _ISequenceReplayEngineEvents_OnClientChangedCursorEventHandler([In] int Cursor);
    
    [ComVisible(false)]
    public delegate void _ISequenceReplayEngineEvents_OnCollisionPredictedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] SRECollisionResult collision_result);
    
    [ComVisible(false)]
    public delegate void _ISequenceReplayEngineEvents_OnCollisionSettingsChangedEventHandler();
    
    [ComVisible(false)]
    public delegate void _ISequenceReplayEngineEvents_OnCompleteAllEventHandler([In] int Cursor);
    
    [ComVisible(false)]
    public delegate void _ISequenceReplayEngineEvents_OnCompleteOneEventHandler([In] int Cursor);
    
    [ComVisible(false)]
    public delegate void _ISequenceReplayEngineEvents_OnCurrentItemProgressChangedEventHandler([In] int pos, [In] int maxsteps);
    
    [ComVisible(false)]
    public delegate void _ISequenceReplayEngineEvents_OnCursorChangedEventHandler([In] int Cursor);
    
    [ComVisible(false)]
    public delegate void _ISequenceReplayEngineEvents_OnMultiColumnReplayBeginEventHandler();
    
    [ComVisible(false)]
    public delegate void _ISequenceReplayEngineEvents_OnMultiColumnReplayCompleteEventHandler();
    
    [ComVisible(false)]
    public delegate void _ISequenceReplayEngineEvents_OnMultiColumnReplayResetEventHandler();
    
    [ComVisible(false)]
    public delegate void _ISequenceReplayEngineEvents_OnPlayItemEventHandler([In] int Cursor);
    
    [ComVisible(false)]
    public delegate void _ISequenceReplayEngineEvents_OnRewindAllEventHandler([In] int Cursor);
    
    [ComVisible(false)]
    public delegate void _ISequenceReplayEngineEvents_OnRewindOneEventHandler([In] int Cursor);
    
    [ComVisible(false)]
    public delegate void _ISequenceReplayEngineEvents_OnStatusChangedEventHandler(SRE_STATUS Status);
    
    [ComVisible(false)]
    public delegate void _ISequenceReplayEngineEvents_OnUpdateCompletedEventHandler();
    
    [ComVisible(false)]
    public delegate void _ISequenceReplayEngineEvents_OnUpdatePendingEventHandler();
    
    [ComVisible(false)]
    public delegate void _ISequenceReplayEngineEvents_OnUpdateStartedEventHandler();
    
    /// <summary>
    /// The explicit values 0 and 1 are the integers that cross the COM boundary, so renumbering
    /// them would change how received values map to members.
    /// </summary>
    public enum __MIDL___MIDL_itf_SequenceReplayEngineLib_0000_0000_0002
    {
        
        sre_REPLAY_REAL_MEASURE = 0,
        
        sre_REPLAY_SIMULATED_MEASURE = 1,
    }
}
