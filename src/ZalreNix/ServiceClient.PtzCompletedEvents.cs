/*
 * Declares the completion events for the Ptz operations of this partial client class, which is a
 * WCF ClientBase<IService> and also implements IService. Each event is field-like, so handlers
 * attach with += and its backing delegate stays null until a handler is added. Operations with no
 * result use plain AsyncCompletedEventArgs, while those that return data have their own argument
 * types.
 */
namespace ZalreNix {
    public partial class ServiceClient : System.ServiceModel.ClientBase<IService>, IService {
        
        /// <summary>
        /// Plain AsyncCompletedEventArgs carries only Error, Cancelled and UserState, so handlers
        /// here can learn whether the call failed but get no result value.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PtzGenericControlCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PtzAllStopCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PtzLockCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PtzUnlockCompleted;
        
        /// <summary>
        /// Uses its own argument type, unlike the lock and unlock events above, so handlers receive
        /// the outcome of the query.
        /// </summary>
        public event System.EventHandler<PtzIsLockedCompletedEventArgs> PtzIsLockedCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PtzFocusCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PtzIrisCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PtzSetFeatureModeCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PtzMenuCompleted;
        
        /// <summary>
        /// The capability, preset and pattern queries below each get a separate argument type for
        /// the data they return.
        /// </summary>
        public event System.EventHandler<PtzGetCapabilitiesCompletedEventArgs> PtzGetCapabilitiesCompleted;
        
        public event System.EventHandler<IsPtzCapabilitySupportedCompletedEventArgs> IsPtzCapabilitySupportedCompleted;
        
        public event System.EventHandler<PtzGetPresetInfoCompletedEventArgs> PtzGetPresetInfoCompleted;
        
        /// <summary>
        /// Create-and-save has its own argument type, while update and delete use plain arguments.
        /// </summary>
        public event System.EventHandler<PtzCreateAndSavePresetInfoCompletedEventArgs> PtzCreateAndSavePresetInfoCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PtzUpdatePresetInfoCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PtzDeletePresetCompleted;
        
        public event System.EventHandler<PtzGetNumberOfSupportedPresetCompletedEventArgs> PtzGetNumberOfSupportedPresetCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PtzGotoPresetCompleted;
        
        public event System.EventHandler<PtzGetPatternInfoCompletedEventArgs> PtzGetPatternInfoCompleted;
        
        public event System.EventHandler<PtzCreateAndSavePatternInfoCompletedEventArgs> PtzCreateAndSavePatternInfoCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PtzUpdatePatternInfoCompleted;
        
        /// <summary>
        /// Like the other plain events here, a handler sees only the Error and Cancelled state of
        /// the call.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PtzDeletePatternCompleted;
    }
}
