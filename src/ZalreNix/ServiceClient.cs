/*
 * Wraps a WCF channel for the IService contract: the class derives from ClientBase<IService>, and
 * each constructor only forwards an endpoint configuration name, an address or a binding to the
 * base class, which builds the channel and owns its lifetime. For each remote operation it keeps
 * three delegate fields of the kinds ClientBase.InvokeAsync takes: one starts the call, one
 * collects its outputs and one is posted back when the call completes. Completion is reported
 * through public events named after the operation. The debugger-step-through attribute makes the
 * debugger step over this code rather than into it.
 */
namespace ZalreNix {
    
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class ServiceClient : System.ServiceModel.ClientBase<IService>, IService {
        
        /// <summary>
        /// Start step for PtzGetAbsolutePosition. A BeginOperationDelegate takes the input values
        /// as an object array, plus an AsyncCallback and a state object. It returns the
        /// IAsyncResult that InvokeAsync later hands to the matching end delegate. Like every field
        /// of this class, it is null until something assigns it.
        /// </summary>
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginPtzGetAbsolutePositionDelegate;
        
        /// <summary>
        /// End step for PtzGetAbsolutePosition: it receives the IAsyncResult from the start step
        /// and returns the operation's outputs as an object array. If this step throws, InvokeAsync
        /// catches the exception and passes it on as the Error of the completion arguments instead
        /// of throwing it to the caller.
        /// </summary>
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndPtzGetAbsolutePositionDelegate;
        
        /// <summary>
        /// InvokeAsync posts this callback through the AsyncOperation it creates for each call. So
        /// if a SynchronizationContext was current when the call started, such as a UI thread, the
        /// callback runs there rather than on the thread that finished the I/O.
        /// PtzGetAbsolutePositionCompleted takes a typed argument rather than plain
        /// AsyncCompletedEventArgs.
        /// </summary>
        private System.Threading.SendOrPostCallback onPtzGetAbsolutePositionCompletedDelegate;
        
        /// <summary>
        /// Start step for PtzSetAbsolutePosition. Its completion event is declared with plain
        /// AsyncCompletedEventArgs, which carries only Error, Cancelled and UserState, so handlers
        /// learn success or failure but get no returned value.
        /// </summary>
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginPtzSetAbsolutePositionDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndPtzSetAbsolutePositionDelegate;
        
        /// <summary>
        /// Completion callback for PtzSetAbsolutePosition. Each InvokeAsync call creates its own
        /// AsyncOperation from the user state passed in, so overlapping calls are posted
        /// separately. That user state is what a handler has to tell them apart.
        /// </summary>
        private System.Threading.SendOrPostCallback onPtzSetAbsolutePositionCompletedDelegate;
        
        /// <summary>
        /// Start step for PtzReboot, whose completion event also uses plain
        /// AsyncCompletedEventArgs. A handler should check Error before treating the call as done,
        /// because a failure arrives there rather than as a thrown exception.
        /// </summary>
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginPtzRebootDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndPtzRebootDelegate;
        
        private System.Threading.SendOrPostCallback onPtzRebootCompletedDelegate;
        
        /// <summary>
        /// Start step for LiveMediaQuery. The begin delegate sees its arguments only as the object
        /// array given to InvokeAsync, so the caller must pack them and the delegate must unpack
        /// them in one agreed order. A mismatch shows up as a cast failure or a wrong value at run
        /// time, not at compile time.
        /// </summary>
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginLiveMediaQueryDelegate;
        
        /// <summary>
        /// End step for LiveMediaQuery. Under InvokeAsync it runs inside the AsyncCallback, on
        /// whatever thread finished the I/O, before the completion callback is posted. Anything it
        /// touches must therefore not assume the caller's thread.
        /// </summary>
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndLiveMediaQueryDelegate;
        
        /// <summary>
        /// Completion callback for LiveMediaQuery. Its event takes LiveMediaQueryCompletedEventArgs
        /// rather than plain AsyncCompletedEventArgs, so it has a typed argument rather than only
        /// error and user state.
        /// </summary>
        private System.Threading.SendOrPostCallback onLiveMediaQueryCompletedDelegate;
        
        /// <summary>
        /// Start step for SessionKeepAlive. Like LiveMediaQuery, SessionGetTimeToLive and
        /// GetTimeZoneInfo, its completion event uses its own typed argument class.
        /// </summary>
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginSessionKeepAliveDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndSessionKeepAliveDelegate;
        
        private System.Threading.SendOrPostCallback onSessionKeepAliveCompletedDelegate;
        
        /// <summary>
        /// Start step for SessionGetTimeToLive. InvokeAsync takes the begin, end and completion
        /// delegates together in one call, so all three fields of an operation are needed whenever
        /// that operation is started asynchronously.
        /// </summary>
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginSessionGetTimeToLiveDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndSessionGetTimeToLiveDelegate;
        
        private System.Threading.SendOrPostCallback onSessionGetTimeToLiveCompletedDelegate;
        
        /// <summary>
        /// Start step for GetTimeZoneInfo. These delegates are instance fields, so they belong to
        /// one ServiceClient and its channel; a second client instance has its own set.
        /// </summary>
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginGetTimeZoneInfoDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndGetTimeZoneInfoDelegate;
        
        /// <summary>
        /// Completion callback for GetTimeZoneInfo. It receives a single object, which under
        /// InvokeAsync is the InvokeAsyncCompletedEventArgs holding the results array, the error,
        /// the cancellation flag and the user state.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetTimeZoneInfoCompletedDelegate;
        
        /// <summary>
        /// Start step for PtzControl. Its completion event uses plain AsyncCompletedEventArgs, so
        /// handlers see only whether the call failed.
        /// </summary>
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginPtzControlDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndPtzControlDelegate;
        
        private System.Threading.SendOrPostCallback onPtzControlCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginPtzGenericControlDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndPtzGenericControlDelegate;
        
        private System.Threading.SendOrPostCallback onPtzGenericControlCompletedDelegate;
        
        /// <summary>
        /// Start step for PtzAllStop. Each operation's three fields follow the naming scheme
        /// onBegin…Delegate, onEnd…Delegate and on…CompletedDelegate. A new operation needs all
        /// three, with matching names, to fit the same layout.
        /// </summary>
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginPtzAllStopDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndPtzAllStopDelegate;
        
        private System.Threading.SendOrPostCallback onPtzAllStopCompletedDelegate;
        
        /// <summary>
        /// Start step for PtzLock. PtzLock, PtzUnlock and PtzIsLocked each have their own delegate
        /// triple, so a lock request and a lock query in flight at the same time complete through
        /// separate callbacks.
        /// </summary>
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginPtzLockDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndPtzLockDelegate;
        
        private System.Threading.SendOrPostCallback onPtzLockCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginPtzUnlockDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndPtzUnlockDelegate;
        
        private System.Threading.SendOrPostCallback onPtzUnlockCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginPtzIsLockedDelegate;
        
        /// <summary>
        /// End step for PtzIsLocked. Whatever it returns becomes the results array of the
        /// completion arguments, and an empty or null array is passed on unchanged by InvokeAsync.
        /// </summary>
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndPtzIsLockedDelegate;
        
        private System.Threading.SendOrPostCallback onPtzIsLockedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginPtzFocusDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndPtzFocusDelegate;
        
        private System.Threading.SendOrPostCallback onPtzFocusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginPtzIrisDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndPtzIrisDelegate;
        
        private System.Threading.SendOrPostCallback onPtzIrisCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginPtzSetFeatureModeDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndPtzSetFeatureModeDelegate;
        
        private System.Threading.SendOrPostCallback onPtzSetFeatureModeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginPtzMenuDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndPtzMenuDelegate;
        
        private System.Threading.SendOrPostCallback onPtzMenuCompletedDelegate;
        
        /// <summary>
        /// Start step for PtzGetCapabilities. It is kept in its own triple, apart from
        /// IsPtzCapabilitySupported below, so the two calls are started and completed
        /// independently.
        /// </summary>
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginPtzGetCapabilitiesDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndPtzGetCapabilitiesDelegate;
        
        private System.Threading.SendOrPostCallback onPtzGetCapabilitiesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginIsPtzCapabilitySupportedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndIsPtzCapabilitySupportedDelegate;
        
        private System.Threading.SendOrPostCallback onIsPtzCapabilitySupportedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginPtzGetPresetInfoDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndPtzGetPresetInfoDelegate;
        
        private System.Threading.SendOrPostCallback onPtzGetPresetInfoCompletedDelegate;
        
        /// <summary>
        /// Start step for PtzCreateAndSavePresetInfo. It sits alongside separate triples for
        /// getting, updating, deleting, counting and going to presets, each with its own begin, end
        /// and completion delegates.
        /// </summary>
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginPtzCreateAndSavePresetInfoDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndPtzCreateAndSavePresetInfoDelegate;
        
        private System.Threading.SendOrPostCallback onPtzCreateAndSavePresetInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginPtzUpdatePresetInfoDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndPtzUpdatePresetInfoDelegate;
        
        private System.Threading.SendOrPostCallback onPtzUpdatePresetInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginPtzDeletePresetDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndPtzDeletePresetDelegate;
        
        private System.Threading.SendOrPostCallback onPtzDeletePresetCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginPtzGetNumberOfSupportedPresetDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndPtzGetNumberOfSupportedPresetDelegate;
        
        private System.Threading.SendOrPostCallback onPtzGetNumberOfSupportedPresetCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginPtzGotoPresetDelegate;
        
        /// <summary>
        /// End step for PtzGotoPreset. It must be given the same IAsyncResult its start step
        /// returned, because the channel matches the two halves of the call through that object.
        /// </summary>
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndPtzGotoPresetDelegate;
        
        private System.Threading.SendOrPostCallback onPtzGotoPresetCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginPtzGetPatternInfoDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndPtzGetPatternInfoDelegate;
        
        private System.Threading.SendOrPostCallback onPtzGetPatternInfoCompletedDelegate;
        
        /// <summary>
        /// Start step for PtzCreateAndSavePatternInfo. The pattern operations mirror the preset
        /// ones one for one, with their own get, update, delete and count triples.
        /// </summary>
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginPtzCreateAndSavePatternInfoDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndPtzCreateAndSavePatternInfoDelegate;
        
        private System.Threading.SendOrPostCallback onPtzCreateAndSavePatternInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginPtzUpdatePatternInfoDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndPtzUpdatePatternInfoDelegate;
        
        private System.Threading.SendOrPostCallback onPtzUpdatePatternInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginPtzDeletePatternDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndPtzDeletePatternDelegate;
        
        private System.Threading.SendOrPostCallback onPtzDeletePatternCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginPtzGetNumberOfSupportedPatternDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndPtzGetNumberOfSupportedPatternDelegate;
        
        private System.Threading.SendOrPostCallback onPtzGetNumberOfSupportedPatternCompletedDelegate;
        
        /// <summary>
        /// Start step for PtzStartRecordingPattern. PtzStopRecordingPattern has a separate triple,
        /// so starting and stopping a recording are two independent asynchronous calls.
        /// </summary>
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginPtzStartRecordingPatternDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndPtzStartRecordingPatternDelegate;
        
        private System.Threading.SendOrPostCallback onPtzStartRecordingPatternCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginPtzStopRecordingPatternDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndPtzStopRecordingPatternDelegate;
        
        private System.Threading.SendOrPostCallback onPtzStopRecordingPatternCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginPtzRunPatternDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndPtzRunPatternDelegate;
        
        private System.Threading.SendOrPostCallback onPtzRunPatternCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginPtzStopPatternDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndPtzStopPatternDelegate;
        
        private System.Threading.SendOrPostCallback onPtzStopPatternCompletedDelegate;
        
        /// <summary>
        /// Start step for PtzGetNumberOfSupportedAuxiliaries, followed by separate triples for
        /// setting and clearing an auxiliary.
        /// </summary>
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginPtzGetNumberOfSupportedAuxiliariesDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndPtzGetNumberOfSupportedAuxiliariesDelegate;
        
        private System.Threading.SendOrPostCallback onPtzGetNumberOfSupportedAuxiliariesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginPtzSetAuxiliaryDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndPtzSetAuxiliaryDelegate;
        
        private System.Threading.SendOrPostCallback onPtzSetAuxiliaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginPtzClearAuxiliaryDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndPtzClearAuxiliaryDelegate;
        
        private System.Threading.SendOrPostCallback onPtzClearAuxiliaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginPtzMoveToHomePositionDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndPtzMoveToHomePositionDelegate;
        
        private System.Threading.SendOrPostCallback onPtzMoveToHomePositionCompletedDelegate;
        
        /// <summary>
        /// Start step for PtzFlip180Degrees. The fields are private, so code outside this class
        /// cannot reach or replace any of these delegates directly.
        /// </summary>
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginPtzFlip180DegreesDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndPtzFlip180DegreesDelegate;
        
        private System.Threading.SendOrPostCallback onPtzFlip180DegreesCompletedDelegate;
        
        /// <summary>
        /// Start step for Ping. Like every other operation here, its asynchronous form runs over
        /// the same channel that ClientBase opened for this client instance.
        /// </summary>
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginPingDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndPingDelegate;
        
        private System.Threading.SendOrPostCallback onPingCompletedDelegate;
        
        /// <summary>
        /// Start step for GetEncryptionKey. The results of its end step travel only through the
        /// completion arguments posted to the callback, not through any field of this class.
        /// </summary>
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginGetEncryptionKeyDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndGetEncryptionKeyDelegate;
        
        private System.Threading.SendOrPostCallback onGetEncryptionKeyCompletedDelegate;
        
        /// <summary>
        /// Start step for Login. Login and Logout have separate triples, so a completion for one is
        /// never delivered through the other's callback.
        /// </summary>
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginLoginDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndLoginDelegate;
        
        private System.Threading.SendOrPostCallback onLoginCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginLogoutDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndLogoutDelegate;
        
        private System.Threading.SendOrPostCallback onLogoutCompletedDelegate;
        
        /// <summary>
        /// Start step for GetCameraBasicInfo. Because AsyncOperation.PostOperationCompleted ends
        /// its operation, each started call posts its completion callback at most once.
        /// </summary>
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginGetCameraBasicInfoDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndGetCameraBasicInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetCameraBasicInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IService>.BeginOperationDelegate onBeginGetCameraStatusDelegate;
        
        private System.ServiceModel.ClientBase<IService>.EndOperationDelegate onEndGetCameraStatusDelegate;
        
        /// <summary>
        /// Completion callback for GetCameraStatus. As for every operation above, it receives the
        /// InvokeAsyncCompletedEventArgs that InvokeAsync builds from the end step's outputs or its
        /// caught exception.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetCameraStatusCompletedDelegate;
        
        /// <summary>
        /// Initializes a new instance of the ServiceClient class.
        /// </summary>
        public ServiceClient() {
        }
        
        /// <summary>
        /// Initializes a new instance of the ServiceClient class.
        /// </summary>
        /// <param name="endpointConfigurationName">Configuration name</param>
        public ServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Initializes a new instance of the ServiceClient class.
        /// </summary>
        /// <param name="endpointConfigurationName">Configuration name</param>
        /// <param name="remoteAddress">Remote address</param>
        public ServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the ServiceClient class.
        /// </summary>
        /// <param name="endpointConfigurationName">Configuration name</param>
        /// <param name="remoteAddress">Remote address</param>
        public ServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the ServiceClient class.
        /// </summary>
        /// <param name="binding">The binding to use</param>
        /// <param name="remoteAddress">The remote address</param>
        public ServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Occurs when the PtzGetAbsolutePosition operation completes.
        /// </summary>
        public event System.EventHandler<PtzGetAbsolutePositionCompletedEventArgs> PtzGetAbsolutePositionCompleted;
        
        /// <summary>
        /// Occurs when the PtzSetAbsolutePosition operation completes.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PtzSetAbsolutePositionCompleted;
        
        /// <summary>
        /// Occurs when the PtzReboot operation completes.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PtzRebootCompleted;
        
        /// <summary>
        /// Occurs when the LiveMediaQuery operation completes.
        /// </summary>
        public event System.EventHandler<LiveMediaQueryCompletedEventArgs> LiveMediaQueryCompleted;
        
        /// <summary>
        /// Occurs when the SessionKeepAlive operation completes.
        /// </summary>
        public event System.EventHandler<SessionKeepAliveCompletedEventArgs> SessionKeepAliveCompleted;
        
        /// <summary>
        /// Occurs when the SessionGetTimeToLive operation completes.
        /// </summary>
        public event System.EventHandler<SessionGetTimeToLiveCompletedEventArgs> SessionGetTimeToLiveCompleted;
        
        /// <summary>
        /// Occurs when the GetTimeZoneInfo operation completes.
        /// </summary>
        public event System.EventHandler<GetTimeZoneInfoCompletedEventArgs> GetTimeZoneInfoCompleted;
        
        /// <summary>
        /// Occurs when the PtzControl operation completes.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PtzControlCompleted;
    }
}
