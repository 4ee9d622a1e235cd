/*
 * Forwards camera pan-tilt-zoom operations (feature mode, menu commands, capability queries,
 * presets and patterns) to a WCF service through the channel held by ClientBase. Each operation is
 * offered three ways: a blocking call on base.Channel, a Begin/End pair on the channel's
 * asynchronous pattern, and an event-based Async method. The Async method packs its arguments into
 * an object array and passes ClientBase.InvokeAsync three lazily cached delegates. The begin
 * delegate unpacks that array in the same order and calls Begin. The end delegate calls End and
 * wraps any result in an array. The completion delegate turns ClientBase's completion data into
 * the matching Completed event.
 */
namespace ZalreNix {
    
    
    public partial class ServiceClient : System.ServiceModel.ClientBase<IService>, IService {
        
        /// <summary>
        /// Begin adapter used by InvokeAsync; it receives the array built in PtzSetFeatureModeAsync
        /// and must read it by the same positions, 0 camera, 1 feature, 2 mode.
        /// </summary>
        private System.IAsyncResult OnBeginPtzSetFeatureMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The casts follow the packing order in PtzSetFeatureModeAsync; if the two orders
            // differ, a cast here throws InvalidCastException when the call starts rather than
            // sending wrong values.
            ZalreNix.CameraID _camera = ((ZalreNix.CameraID)(inValues[0]));
            ZalreNix.PtzFeature _feature = ((ZalreNix.PtzFeature)(inValues[1]));
            ZalreNix.PtzFeatureModes _mode = ((ZalreNix.PtzFeatureModes)(inValues[2]));
            return this.BeginPtzSetFeatureMode(_camera, _feature, _mode, callback, asyncState);
        }

        /// <summary>
        /// The service operation returns nothing, so the adapter hands ClientBase a null results
        /// array; the completed handler below therefore builds plain AsyncCompletedEventArgs and
        /// never reads Results.
        /// </summary>
        private object[] OnEndPtzSetFeatureMode(System.IAsyncResult result) {
            // Calling End here is what surfaces a fault or transport error; InvokeAsync catches it
            // and passes it on as the Error of the completion state, so it reaches event
            // subscribers instead of the Async caller.
            this.EndPtzSetFeatureMode(result);
            return null;
        }

        /// <summary>
        /// Completion callback that InvokeAsync posts through the synchronization context captured
        /// when the call began, so on a UI thread the event is raised on that thread.
        /// </summary>
        private void OnPtzSetFeatureModeCompleted(object state) {
            // With no subscribers the outcome, including any error, is dropped without notice.
            if ((this.PtzSetFeatureModeCompleted != null)) {
                // The state is always the InvokeAsyncCompletedEventArgs that ClientBase builds for
                // this operation, carrying Error, Cancelled and the caller's UserState.
                System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs)(state));
                this.PtzSetFeatureModeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void PtzSetFeatureModeAsync(CameraID camera, PtzFeature feature, PtzFeatureModes mode) {
            // Convenience overload; a null userState means completions of concurrent calls cannot
            // be told apart by UserState.
            this.PtzSetFeatureModeAsync(camera, feature, mode, null);
        }
        
        /// <remarks/>
        public void PtzSetFeatureModeAsync(CameraID camera, PtzFeature feature, PtzFeatureModes mode, object userState) {
            // The three delegates are built on first use and cached in fields, so later calls
            // reuse the same instances rather than allocating new ones each time.
            if ((this.onBeginPtzSetFeatureModeDelegate == null)) {
                this.onBeginPtzSetFeatureModeDelegate = new System.ServiceModel.ClientBase<IService>.BeginOperationDelegate(this.OnBeginPtzSetFeatureMode);
            }
            if ((this.onEndPtzSetFeatureModeDelegate == null)) {
                this.onEndPtzSetFeatureModeDelegate = new System.ServiceModel.ClientBase<IService>.EndOperationDelegate(this.OnEndPtzSetFeatureMode);
            }
            if ((this.onPtzSetFeatureModeCompletedDelegate == null)) {
                this.onPtzSetFeatureModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPtzSetFeatureModeCompleted);
            }
            // The array order here (camera, feature, mode) is the contract
            // OnBeginPtzSetFeatureMode depends on; userState travels untouched to the completed
            // event.
            base.InvokeAsync(this.onBeginPtzSetFeatureModeDelegate, new object[] {
                        camera,
                        feature,
                        mode}, this.onEndPtzSetFeatureModeDelegate, this.onPtzSetFeatureModeCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public void PtzMenu(CameraID camera, PtzMenuCommand cmd) {
            // Blocking call; it returns once the service replies and lets any fault propagate to
            // the caller as an exception.
            base.Channel.PtzMenu(camera, cmd);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPtzMenu(CameraID camera, PtzMenuCommand cmd, System.AsyncCallback callback, object asyncState) {
            // Low-level asynchronous start, hidden from editor completion by the EditorBrowsable
            // attribute; the caller must later pass the returned IAsyncResult to EndPtzMenu.
            return base.Channel.BeginPtzMenu(camera, cmd, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndPtzMenu(System.IAsyncResult result) {
            // Completes the call begun by BeginPtzMenu and rethrows any fault the service raised.
            base.Channel.EndPtzMenu(result);
        }
        
        /// <summary>
        /// Reads the array built in PtzMenuAsync by position: index 0 is the camera, index 1 the
        /// menu command.
        /// </summary>
        private System.IAsyncResult OnBeginPtzMenu(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ZalreNix.CameraID _camera = ((ZalreNix.CameraID)(inValues[0]));
            ZalreNix.PtzMenuCommand _cmd = ((ZalreNix.PtzMenuCommand)(inValues[1]));
            return this.BeginPtzMenu(_camera, _cmd, callback, asyncState);
        }

        /// <summary>
        /// No return value exists, so null is handed back and OnPtzMenuCompleted raises a plain
        /// AsyncCompletedEventArgs.
        /// </summary>
        private object[] OnEndPtzMenu(System.IAsyncResult result) {
            this.EndPtzMenu(result);
            return null;
        }

        /// <summary>
        /// Turns ClientBase's completion state into the PtzMenuCompleted event; without subscribers
        /// any error is dropped.
        /// </summary>
        private void OnPtzMenuCompleted(object state) {
            if ((this.PtzMenuCompleted != null)) {
                System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs)(state));
                this.PtzMenuCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void PtzMenuAsync(CameraID camera, PtzMenuCommand cmd) {
            // Forwards with a null userState.
            this.PtzMenuAsync(camera, cmd, null);
        }
        
        /// <remarks/>
        public void PtzMenuAsync(CameraID camera, PtzMenuCommand cmd, object userState) {
            // Same lazy caching of begin, end and completion delegates as for the feature-mode
            // call, each in its own field for this operation.
            if ((this.onBeginPtzMenuDelegate == null)) {
                this.onBeginPtzMenuDelegate = new System.ServiceModel.ClientBase<IService>.BeginOperationDelegate(this.OnBeginPtzMenu);
            }
            if ((this.onEndPtzMenuDelegate == null)) {
                this.onEndPtzMenuDelegate = new System.ServiceModel.ClientBase<IService>.EndOperationDelegate(this.OnEndPtzMenu);
            }
            if ((this.onPtzMenuCompletedDelegate == null)) {
                this.onPtzMenuCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPtzMenuCompleted);
            }
            // Packs camera then cmd; OnBeginPtzMenu reads them back at indexes 0 and 1.
            base.InvokeAsync(this.onBeginPtzMenuDelegate, new object[] {
                        camera,
                        cmd}, this.onEndPtzMenuDelegate, this.onPtzMenuCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public PtzCapabilities PtzGetCapabilities(CameraID camera) {
            // Blocking query for the capability set of one camera; the value comes from the
            // service, not from local state.
            return base.Channel.PtzGetCapabilities(camera);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPtzGetCapabilities(CameraID camera, System.AsyncCallback callback, object asyncState) {
            // Starts the capability query; pair with EndPtzGetCapabilities to obtain the value.
            return base.Channel.BeginPtzGetCapabilities(camera, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PtzCapabilities EndPtzGetCapabilities(System.IAsyncResult result) {
            // Returns the PtzCapabilities value from the reply or throws the fault the service
            // raised.
            return base.Channel.EndPtzGetCapabilities(result);
        }
        
        /// <summary>
        /// Only one argument is packed by PtzGetCapabilitiesAsync, so only index 0 is read.
        /// </summary>
        private System.IAsyncResult OnBeginPtzGetCapabilities(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ZalreNix.CameraID _camera = ((ZalreNix.CameraID)(inValues[0]));
            return this.BeginPtzGetCapabilities(_camera, callback, asyncState);
        }

        /// <summary>
        /// The single return value is wrapped in a one-element array; this array becomes Results in
        /// the completion state and is what the typed event-args below receive.
        /// </summary>
        private object[] OnEndPtzGetCapabilities(System.IAsyncResult result) {
            ZalreNix.PtzCapabilities retval = this.EndPtzGetCapabilities(result);
            return new object[] {
                    retval};
        }

        /// <summary>
        /// Uses a typed event-args class so subscribers can read the capabilities from the Results
        /// array rather than from plain AsyncCompletedEventArgs.
        /// </summary>
        private void OnPtzGetCapabilitiesCompleted(object state) {
            if ((this.PtzGetCapabilitiesCompleted != null)) {
                System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are passed straight through; when End
                // threw, Error is set.
                this.PtzGetCapabilitiesCompleted(this, new PtzGetCapabilitiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void PtzGetCapabilitiesAsync(CameraID camera) {
            // Forwards with a null userState.
            this.PtzGetCapabilitiesAsync(camera, null);
        }
        
        /// <remarks/>
        public void PtzGetCapabilitiesAsync(CameraID camera, object userState) {
            // Delegates for this operation are created once and reused across calls.
            if ((this.onBeginPtzGetCapabilitiesDelegate == null)) {
                this.onBeginPtzGetCapabilitiesDelegate = new System.ServiceModel.ClientBase<IService>.BeginOperationDelegate(this.OnBeginPtzGetCapabilities);
            }
            if ((this.onEndPtzGetCapabilitiesDelegate == null)) {
                this.onEndPtzGetCapabilitiesDelegate = new System.ServiceModel.ClientBase<IService>.EndOperationDelegate(this.OnEndPtzGetCapabilities);
            }
            if ((this.onPtzGetCapabilitiesCompletedDelegate == null)) {
                this.onPtzGetCapabilitiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPtzGetCapabilitiesCompleted);
            }
            // One-element array holding the camera, matching the single read in
            // OnBeginPtzGetCapabilities.
            base.InvokeAsync(this.onBeginPtzGetCapabilitiesDelegate, new object[] {
                        camera}, this.onEndPtzGetCapabilitiesDelegate, this.onPtzGetCapabilitiesCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public bool IsPtzCapabilitySupported(PtzCapabilities AllCapsSupported, PtzCapabilities OneCap) {
            // Even though both arguments are local values, the check runs on the service through
            // the channel, so it costs a round trip and can fail with a communication error.
            return base.Channel.IsPtzCapabilitySupported(AllCapsSupported, OneCap);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIsPtzCapabilitySupported(PtzCapabilities AllCapsSupported, PtzCapabilities OneCap, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of the capability test; the bool result is obtained from
            // EndIsPtzCapabilitySupported.
            return base.Channel.BeginIsPtzCapabilitySupported(AllCapsSupported, OneCap, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndIsPtzCapabilitySupported(System.IAsyncResult result) {
            // Returns the service's answer or rethrows its fault.
            return base.Channel.EndIsPtzCapabilitySupported(result);
        }
        
        /// <summary>
        /// Both inputs share the PtzCapabilities type, so swapping positions would not raise a cast
        /// error; order matters and must match IsPtzCapabilitySupportedAsync: index 0 the full set,
        /// index 1 the single capability.
        /// </summary>
        private System.IAsyncResult OnBeginIsPtzCapabilitySupported(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ZalreNix.PtzCapabilities _AllCapsSupported = ((ZalreNix.PtzCapabilities)(inValues[0]));
            ZalreNix.PtzCapabilities _OneCap = ((ZalreNix.PtzCapabilities)(inValues[1]));
            return this.BeginIsPtzCapabilitySupported(_AllCapsSupported, _OneCap, callback, asyncState);
        }

        /// <summary>
        /// The bool is boxed into a one-element array so it can travel through ClientBase's
        /// object[] Results.
        /// </summary>
        private object[] OnEndIsPtzCapabilitySupported(System.IAsyncResult result) {
            bool retval = this.EndIsPtzCapabilitySupported(result);
            return new object[] {
                    retval};
        }

        /// <summary>
        /// Raises the typed completion event carrying the boxed bool in Results.
        /// </summary>
        private void OnIsPtzCapabilitySupportedCompleted(object state) {
            if ((this.IsPtzCapabilitySupportedCompleted != null)) {
                System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs)(state));
                this.IsPtzCapabilitySupportedCompleted(this, new IsPtzCapabilitySupportedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void IsPtzCapabilitySupportedAsync(PtzCapabilities AllCapsSupported, PtzCapabilities OneCap) {
            // Forwards with a null userState.
            this.IsPtzCapabilitySupportedAsync(AllCapsSupported, OneCap, null);
        }
        
        /// <remarks/>
        public void IsPtzCapabilitySupportedAsync(PtzCapabilities AllCapsSupported, PtzCapabilities OneCap, object userState) {
            // Lazy creation of the three delegates, cached per operation.
            if ((this.onBeginIsPtzCapabilitySupportedDelegate == null)) {
                this.onBeginIsPtzCapabilitySupportedDelegate = new System.ServiceModel.ClientBase<IService>.BeginOperationDelegate(this.OnBeginIsPtzCapabilitySupported);
            }
            if ((this.onEndIsPtzCapabilitySupportedDelegate == null)) {
                this.onEndIsPtzCapabilitySupportedDelegate = new System.ServiceModel.ClientBase<IService>.EndOperationDelegate(this.OnEndIsPtzCapabilitySupported);
            }
            if ((this.onIsPtzCapabilitySupportedCompletedDelegate == null)) {
                this.onIsPtzCapabilitySupportedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsPtzCapabilitySupportedCompleted);
            }
            // AllCapsSupported goes first and OneCap second; since a mix-up still type-checks,
            // this order is the only guard.
            base.InvokeAsync(this.onBeginIsPtzCapabilitySupportedDelegate, new object[] {
                        AllCapsSupported,
                        OneCap}, this.onEndIsPtzCapabilitySupportedDelegate, this.onIsPtzCapabilitySupportedCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public PtzPresetInfo[] PtzGetPresetInfo(CameraID camera, PtzPresetInfo filter) {
            // Blocking query returning an array of PtzPresetInfo for the camera; the filter
            // argument is sent as-is and its meaning is decided by the service.
            return base.Channel.PtzGetPresetInfo(camera, filter);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPtzGetPresetInfo(CameraID camera, PtzPresetInfo filter, System.AsyncCallback callback, object asyncState) {
            // Starts the preset query; EndPtzGetPresetInfo yields the array.
            return base.Channel.BeginPtzGetPresetInfo(camera, filter, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PtzPresetInfo[] EndPtzGetPresetInfo(System.IAsyncResult result) {
            // Returns the array deserialized from the reply, or throws the fault.
            return base.Channel.EndPtzGetPresetInfo(result);
        }
        
        /// <summary>
        /// Reads camera at index 0 and the filter at index 1, the order set by
        /// PtzGetPresetInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginPtzGetPresetInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ZalreNix.CameraID _camera = ((ZalreNix.CameraID)(inValues[0]));
            ZalreNix.PtzPresetInfo _filter = ((ZalreNix.PtzPresetInfo)(inValues[1]));
            return this.BeginPtzGetPresetInfo(_camera, _filter, callback, asyncState);
        }

        /// <summary>
        /// The whole PtzPresetInfo array becomes the single element of Results, so Results has
        /// length one, not one entry per preset.
        /// </summary>
        private object[] OnEndPtzGetPresetInfo(System.IAsyncResult result) {
            ZalreNix.PtzPresetInfo[] retval = this.EndPtzGetPresetInfo(result);
            return new object[] {
                    retval};
        }

        /// <summary>
        /// Completion event with typed args giving access to the preset array.
        /// </summary>
        private void OnPtzGetPresetInfoCompleted(object state) {
            if ((this.PtzGetPresetInfoCompleted != null)) {
                System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs)(state));
                this.PtzGetPresetInfoCompleted(this, new PtzGetPresetInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void PtzGetPresetInfoAsync(CameraID camera, PtzPresetInfo filter) {
            // Forwards with a null userState.
            this.PtzGetPresetInfoAsync(camera, filter, null);
        }
        
        /// <remarks/>
        public void PtzGetPresetInfoAsync(CameraID camera, PtzPresetInfo filter, object userState) {
            // Delegates built on first use and kept for later calls.
            if ((this.onBeginPtzGetPresetInfoDelegate == null)) {
                this.onBeginPtzGetPresetInfoDelegate = new System.ServiceModel.ClientBase<IService>.BeginOperationDelegate(this.OnBeginPtzGetPresetInfo);
            }
            if ((this.onEndPtzGetPresetInfoDelegate == null)) {
                this.onEndPtzGetPresetInfoDelegate = new System.ServiceModel.ClientBase<IService>.EndOperationDelegate(this.OnEndPtzGetPresetInfo);
            }
            if ((this.onPtzGetPresetInfoCompletedDelegate == null)) {
                this.onPtzGetPresetInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPtzGetPresetInfoCompleted);
            }
            // Array order camera then filter matches OnBeginPtzGetPresetInfo.
            base.InvokeAsync(this.onBeginPtzGetPresetInfoDelegate, new object[] {
                        camera,
                        filter}, this.onEndPtzGetPresetInfoDelegate, this.onPtzGetPresetInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public PtzPresetInfo PtzCreateAndSavePresetInfo(CameraID camera, string strName, int nNumber) {
            // Blocking call that sends a name and a number and returns the PtzPresetInfo produced
            // by the service.
            return base.Channel.PtzCreateAndSavePresetInfo(camera, strName, nNumber);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPtzCreateAndSavePresetInfo(CameraID camera, string strName, int nNumber, System.AsyncCallback callback, object asyncState) {
            // Starts the create-and-save call; the created preset is returned by the matching End.
            return base.Channel.BeginPtzCreateAndSavePresetInfo(camera, strName, nNumber, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PtzPresetInfo EndPtzCreateAndSavePresetInfo(System.IAsyncResult result) {
            // Returns the created preset or rethrows the service fault.
            return base.Channel.EndPtzCreateAndSavePresetInfo(result);
        }
        
        /// <summary>
        /// Three values come out of the array built in PtzCreateAndSavePresetInfoAsync: camera,
        /// name, number.
        /// </summary>
        private System.IAsyncResult OnBeginPtzCreateAndSavePresetInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ZalreNix.CameraID _camera = ((ZalreNix.CameraID)(inValues[0]));
            string _strName = ((string)(inValues[1]));
            // Unboxing needs the element to be exactly a boxed int; for example {camera, "Door",
            // 3} works, but a swapped order would put "Door" here and throw InvalidCastException.
            int _nNumber = ((int)(inValues[2]));
            return this.BeginPtzCreateAndSavePresetInfo(_camera, _strName, _nNumber, callback, asyncState);
        }

        /// <summary>
        /// The returned preset is wrapped as the single element of Results.
        /// </summary>
        private object[] OnEndPtzCreateAndSavePresetInfo(System.IAsyncResult result) {
            ZalreNix.PtzPresetInfo retval = this.EndPtzCreateAndSavePresetInfo(result);
            return new object[] {
                    retval};
        }

        /// <summary>
        /// Raises the typed completion event; subscribers read the created preset from its args.
        /// </summary>
        private void OnPtzCreateAndSavePresetInfoCompleted(object state) {
            if ((this.PtzCreateAndSavePresetInfoCompleted != null)) {
                System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs)(state));
                this.PtzCreateAndSavePresetInfoCompleted(this, new PtzCreateAndSavePresetInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void PtzCreateAndSavePresetInfoAsync(CameraID camera, string strName, int nNumber) {
            // Forwards with a null userState.
            this.PtzCreateAndSavePresetInfoAsync(camera, strName, nNumber, null);
        }
        
        /// <remarks/>
        public void PtzCreateAndSavePresetInfoAsync(CameraID camera, string strName, int nNumber, object userState) {
            // Per-operation delegates created once and reused.
            if ((this.onBeginPtzCreateAndSavePresetInfoDelegate == null)) {
                this.onBeginPtzCreateAndSavePresetInfoDelegate = new System.ServiceModel.ClientBase<IService>.BeginOperationDelegate(this.OnBeginPtzCreateAndSavePresetInfo);
            }
            if ((this.onEndPtzCreateAndSavePresetInfoDelegate == null)) {
                this.onEndPtzCreateAndSavePresetInfoDelegate = new System.ServiceModel.ClientBase<IService>.EndOperationDelegate(this.OnEndPtzCreateAndSavePresetInfo);
            }
            if ((this.onPtzCreateAndSavePresetInfoCompletedDelegate == null)) {
                this.onPtzCreateAndSavePresetInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPtzCreateAndSavePresetInfoCompleted);
            }
            // Packs camera, strName, nNumber in the order the begin adapter unpacks them; nNumber
            // is boxed as int.
            base.InvokeAsync(this.onBeginPtzCreateAndSavePresetInfoDelegate, new object[] {
                        camera,
                        strName,
                        nNumber}, this.onEndPtzCreateAndSavePresetInfoDelegate, this.onPtzCreateAndSavePresetInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public void PtzUpdatePresetInfo(CameraID camera, PtzPresetInfo update) {
            // Blocking call that sends the updated PtzPresetInfo; nothing is returned, so failure
            // shows only as an exception.
            base.Channel.PtzUpdatePresetInfo(camera, update);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPtzUpdatePresetInfo(CameraID camera, PtzPresetInfo update, System.AsyncCallback callback, object asyncState) {
            // Starts the update; EndPtzUpdatePresetInfo must be called to learn whether it failed.
            return base.Channel.BeginPtzUpdatePresetInfo(camera, update, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndPtzUpdatePresetInfo(System.IAsyncResult result) {
            // Has no return value; its only effect on the caller is to rethrow a fault.
            base.Channel.EndPtzUpdatePresetInfo(result);
        }
        
        /// <summary>
        /// Index 0 is the camera, index 1 the update.
        /// </summary>
        private System.IAsyncResult OnBeginPtzUpdatePresetInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ZalreNix.CameraID _camera = ((ZalreNix.CameraID)(inValues[0]));
            ZalreNix.PtzPresetInfo _update = ((ZalreNix.PtzPresetInfo)(inValues[1]));
            return this.BeginPtzUpdatePresetInfo(_camera, _update, callback, asyncState);
        }

        /// <summary>
        /// Null results, since the operation returns nothing; the completed event uses plain
        /// AsyncCompletedEventArgs.
        /// </summary>
        private object[] OnEndPtzUpdatePresetInfo(System.IAsyncResult result) {
            this.EndPtzUpdatePresetInfo(result);
            return null;
        }

        /// <summary>
        /// Raises PtzUpdatePresetInfoCompleted; the only outcome signals are Error and Cancelled.
        /// </summary>
        private void OnPtzUpdatePresetInfoCompleted(object state) {
            if ((this.PtzUpdatePresetInfoCompleted != null)) {
                System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs)(state));
                this.PtzUpdatePresetInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void PtzUpdatePresetInfoAsync(CameraID camera, PtzPresetInfo update) {
            // Forwards with a null userState.
            this.PtzUpdatePresetInfoAsync(camera, update, null);
        }
        
        /// <remarks/>
        public void PtzUpdatePresetInfoAsync(CameraID camera, PtzPresetInfo update, object userState) {
            // Lazily built delegates cached for this operation.
            if ((this.onBeginPtzUpdatePresetInfoDelegate == null)) {
                this.onBeginPtzUpdatePresetInfoDelegate = new System.ServiceModel.ClientBase<IService>.BeginOperationDelegate(this.OnBeginPtzUpdatePresetInfo);
            }
            if ((this.onEndPtzUpdatePresetInfoDelegate == null)) {
                this.onEndPtzUpdatePresetInfoDelegate = new System.ServiceModel.ClientBase<IService>.EndOperationDelegate(this.OnEndPtzUpdatePresetInfo);
            }
            if ((this.onPtzUpdatePresetInfoCompletedDelegate == null)) {
                this.onPtzUpdatePresetInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPtzUpdatePresetInfoCompleted);
            }
            // Order camera then update is what OnBeginPtzUpdatePresetInfo expects.
            base.InvokeAsync(this.onBeginPtzUpdatePresetInfoDelegate, new object[] {
                        camera,
                        update}, this.onEndPtzUpdatePresetInfoDelegate, this.onPtzUpdatePresetInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public void PtzDeletePreset(CameraID camera, PtzPresetInfo del) {
            // Blocking delete that sends a PtzPresetInfo to the service; which preset is removed
            // is decided by the service from that value.
            base.Channel.PtzDeletePreset(camera, del);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPtzDeletePreset(CameraID camera, PtzPresetInfo del, System.AsyncCallback callback, object asyncState) {
            // Starts the delete; finish with EndPtzDeletePreset.
            return base.Channel.BeginPtzDeletePreset(camera, del, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndPtzDeletePreset(System.IAsyncResult result) {
            // Rethrows any fault from the delete; there is no result.
            base.Channel.EndPtzDeletePreset(result);
        }
        
        /// <summary>
        /// Unpacks camera and the preset to delete from indexes 0 and 1.
        /// </summary>
        private System.IAsyncResult OnBeginPtzDeletePreset(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ZalreNix.CameraID _camera = ((ZalreNix.CameraID)(inValues[0]));
            ZalreNix.PtzPresetInfo _del = ((ZalreNix.PtzPresetInfo)(inValues[1]));
            return this.BeginPtzDeletePreset(_camera, _del, callback, asyncState);
        }

        /// <summary>
        /// No result to wrap, so null.
        /// </summary>
        private object[] OnEndPtzDeletePreset(System.IAsyncResult result) {
            this.EndPtzDeletePreset(result);
            return null;
        }

        /// <summary>
        /// Raises PtzDeletePresetCompleted with only error, cancellation and user state.
        /// </summary>
        private void OnPtzDeletePresetCompleted(object state) {
            if ((this.PtzDeletePresetCompleted != null)) {
                System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs)(state));
                this.PtzDeletePresetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void PtzDeletePresetAsync(CameraID camera, PtzPresetInfo del) {
            // Forwards with a null userState.
            this.PtzDeletePresetAsync(camera, del, null);
        }
        
        /// <remarks/>
        public void PtzDeletePresetAsync(CameraID camera, PtzPresetInfo del, object userState) {
            // Delegates created on first use.
            if ((this.onBeginPtzDeletePresetDelegate == null)) {
                this.onBeginPtzDeletePresetDelegate = new System.ServiceModel.ClientBase<IService>.BeginOperationDelegate(this.OnBeginPtzDeletePreset);
            }
            if ((this.onEndPtzDeletePresetDelegate == null)) {
                this.onEndPtzDeletePresetDelegate = new System.ServiceModel.ClientBase<IService>.EndOperationDelegate(this.OnEndPtzDeletePreset);
            }
            if ((this.onPtzDeletePresetCompletedDelegate == null)) {
                this.onPtzDeletePresetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPtzDeletePresetCompleted);
            }
            // Packs camera then del to match the begin adapter.
            base.InvokeAsync(this.onBeginPtzDeletePresetDelegate, new object[] {
                        camera,
                        del}, this.onEndPtzDeletePresetDelegate, this.onPtzDeletePresetCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public int PtzGetNumberOfSupportedPreset(CameraID camera) {
            // Blocking query for an int count from the service for this camera.
            return base.Channel.PtzGetNumberOfSupportedPreset(camera);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPtzGetNumberOfSupportedPreset(CameraID camera, System.AsyncCallback callback, object asyncState) {
            // Starts the count query; the int comes from the matching End.
            return base.Channel.BeginPtzGetNumberOfSupportedPreset(camera, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndPtzGetNumberOfSupportedPreset(System.IAsyncResult result) {
            // Returns the count or rethrows the fault.
            return base.Channel.EndPtzGetNumberOfSupportedPreset(result);
        }
        
        /// <summary>
        /// Single-argument operation: only the camera at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginPtzGetNumberOfSupportedPreset(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ZalreNix.CameraID _camera = ((ZalreNix.CameraID)(inValues[0]));
            return this.BeginPtzGetNumberOfSupportedPreset(_camera, callback, asyncState);
        }

        /// <summary>
        /// The int is boxed into a one-element array; a count of 0 still arrives as a non-empty
        /// Results array holding 0.
        /// </summary>
        private object[] OnEndPtzGetNumberOfSupportedPreset(System.IAsyncResult result) {
            int retval = this.EndPtzGetNumberOfSupportedPreset(result);
            return new object[] {
                    retval};
        }

        /// <summary>
        /// Raises the typed completion event giving access to the boxed count.
        /// </summary>
        private void OnPtzGetNumberOfSupportedPresetCompleted(object state) {
            if ((this.PtzGetNumberOfSupportedPresetCompleted != null)) {
                System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs)(state));
                this.PtzGetNumberOfSupportedPresetCompleted(this, new PtzGetNumberOfSupportedPresetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void PtzGetNumberOfSupportedPresetAsync(CameraID camera) {
            // Forwards with a null userState.
            this.PtzGetNumberOfSupportedPresetAsync(camera, null);
        }
        
        /// <remarks/>
        public void PtzGetNumberOfSupportedPresetAsync(CameraID camera, object userState) {
            // Cached begin, end and completion delegates for this operation.
            if ((this.onBeginPtzGetNumberOfSupportedPresetDelegate == null)) {
                this.onBeginPtzGetNumberOfSupportedPresetDelegate = new System.ServiceModel.ClientBase<IService>.BeginOperationDelegate(this.OnBeginPtzGetNumberOfSupportedPreset);
            }
            if ((this.onEndPtzGetNumberOfSupportedPresetDelegate == null)) {
                this.onEndPtzGetNumberOfSupportedPresetDelegate = new System.ServiceModel.ClientBase<IService>.EndOperationDelegate(this.OnEndPtzGetNumberOfSupportedPreset);
            }
            if ((this.onPtzGetNumberOfSupportedPresetCompletedDelegate == null)) {
                this.onPtzGetNumberOfSupportedPresetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPtzGetNumberOfSupportedPresetCompleted);
            }
            // One-element array with the camera.
            base.InvokeAsync(this.onBeginPtzGetNumberOfSupportedPresetDelegate, new object[] {
                        camera}, this.onEndPtzGetNumberOfSupportedPresetDelegate, this.onPtzGetNumberOfSupportedPresetCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public void PtzGotoPreset(CameraID camera, PtzPresetInfo preset) {
            // Blocking call that sends the camera and a PtzPresetInfo; returns only after the
            // service replies, not necessarily after the camera has moved.
            base.Channel.PtzGotoPreset(camera, preset);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPtzGotoPreset(CameraID camera, PtzPresetInfo preset, System.AsyncCallback callback, object asyncState) {
            // Starts the go-to call; finish with EndPtzGotoPreset.
            return base.Channel.BeginPtzGotoPreset(camera, preset, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndPtzGotoPreset(System.IAsyncResult result) {
            // Rethrows any service fault; nothing is returned.
            base.Channel.EndPtzGotoPreset(result);
        }
        
        /// <summary>
        /// Reads camera and preset by position, matching PtzGotoPresetAsync.
        /// </summary>
        private System.IAsyncResult OnBeginPtzGotoPreset(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ZalreNix.CameraID _camera = ((ZalreNix.CameraID)(inValues[0]));
            ZalreNix.PtzPresetInfo _preset = ((ZalreNix.PtzPresetInfo)(inValues[1]));
            return this.BeginPtzGotoPreset(_camera, _preset, callback, asyncState);
        }

        /// <summary>
        /// Void operation, so null results.
        /// </summary>
        private object[] OnEndPtzGotoPreset(System.IAsyncResult result) {
            this.EndPtzGotoPreset(result);
            return null;
        }

        /// <summary>
        /// Raises PtzGotoPresetCompleted with plain AsyncCompletedEventArgs.
        /// </summary>
        private void OnPtzGotoPresetCompleted(object state) {
            if ((this.PtzGotoPresetCompleted != null)) {
                System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs)(state));
                this.PtzGotoPresetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void PtzGotoPresetAsync(CameraID camera, PtzPresetInfo preset) {
            // Forwards with a null userState.
            this.PtzGotoPresetAsync(camera, preset, null);
        }
        
        /// <remarks/>
        public void PtzGotoPresetAsync(CameraID camera, PtzPresetInfo preset, object userState) {
            // Lazy creation of this operation's delegates.
            if ((this.onBeginPtzGotoPresetDelegate == null)) {
                this.onBeginPtzGotoPresetDelegate = new System.ServiceModel.ClientBase<IService>.BeginOperationDelegate(this.OnBeginPtzGotoPreset);
            }
            if ((this.onEndPtzGotoPresetDelegate == null)) {
                this.onEndPtzGotoPresetDelegate = new System.ServiceModel.ClientBase<IService>.EndOperationDelegate(this.OnEndPtzGotoPreset);
            }
            if ((this.onPtzGotoPresetCompletedDelegate == null)) {
                this.onPtzGotoPresetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPtzGotoPresetCompleted);
            }
            // Packs camera then preset for OnBeginPtzGotoPreset.
            base.InvokeAsync(this.onBeginPtzGotoPresetDelegate, new object[] {
                        camera,
                        preset}, this.onEndPtzGotoPresetDelegate, this.onPtzGotoPresetCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public PtzPatternInfo[] PtzGetPatternInfo(CameraID camera, PtzPatternInfo filter) {
            // Pattern counterpart of PtzGetPresetInfo: a blocking query returning an array of
            // PtzPatternInfo selected with a filter sent to the service.
            return base.Channel.PtzGetPatternInfo(camera, filter);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPtzGetPatternInfo(CameraID camera, PtzPatternInfo filter, System.AsyncCallback callback, object asyncState) {
            // Starts the pattern query; the array is returned by EndPtzGetPatternInfo.
            return base.Channel.BeginPtzGetPatternInfo(camera, filter, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PtzPatternInfo[] EndPtzGetPatternInfo(System.IAsyncResult result) {
            // Returns the pattern array or rethrows the fault.
            return base.Channel.EndPtzGetPatternInfo(result);
        }
        
        /// <summary>
        /// Index 0 camera, index 1 the PtzPatternInfo filter.
        /// </summary>
        private System.IAsyncResult OnBeginPtzGetPatternInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ZalreNix.CameraID _camera = ((ZalreNix.CameraID)(inValues[0]));
            ZalreNix.PtzPatternInfo _filter = ((ZalreNix.PtzPatternInfo)(inValues[1]));
            return this.BeginPtzGetPatternInfo(_camera, _filter, callback, asyncState);
        }

        /// <summary>
        /// The whole array is the single element of Results.
        /// </summary>
        private object[] OnEndPtzGetPatternInfo(System.IAsyncResult result) {
            ZalreNix.PtzPatternInfo[] retval = this.EndPtzGetPatternInfo(result);
            return new object[] {
                    retval};
        }

        /// <summary>
        /// Typed completion event through which subscribers reach the pattern array.
        /// </summary>
        private void OnPtzGetPatternInfoCompleted(object state) {
            if ((this.PtzGetPatternInfoCompleted != null)) {
                System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs)(state));
                this.PtzGetPatternInfoCompleted(this, new PtzGetPatternInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void PtzGetPatternInfoAsync(CameraID camera, PtzPatternInfo filter) {
            // Forwards with a null userState.
            this.PtzGetPatternInfoAsync(camera, filter, null);
        }
        
        /// <remarks/>
        public void PtzGetPatternInfoAsync(CameraID camera, PtzPatternInfo filter, object userState) {
            // Delegates for the pattern query, built once and reused.
            if ((this.onBeginPtzGetPatternInfoDelegate == null)) {
                this.onBeginPtzGetPatternInfoDelegate = new System.ServiceModel.ClientBase<IService>.BeginOperationDelegate(this.OnBeginPtzGetPatternInfo);
            }
            if ((this.onEndPtzGetPatternInfoDelegate == null)) {
                this.onEndPtzGetPatternInfoDelegate = new System.ServiceModel.ClientBase<IService>.EndOperationDelegate(this.OnEndPtzGetPatternInfo);
            }
            if ((this.onPtzGetPatternInfoCompletedDelegate == null)) {
                this.onPtzGetPatternInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPtzGetPatternInfoCompleted);
            }
            // Order camera then filter matches OnBeginPtzGetPatternInfo.
            base.InvokeAsync(this.onBeginPtzGetPatternInfoDelegate, new object[] {
                        camera,
                        filter}, this.onEndPtzGetPatternInfoDelegate, this.onPtzGetPatternInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public PtzPatternInfo PtzCreateAndSavePatternInfo(CameraID camera, string strName, int nNumber) {
            // Blocking call that sends a name and a number and returns the PtzPatternInfo the
            // service creates, mirroring PtzCreateAndSavePresetInfo for patterns; any fault is
            // thrown to the caller.
            return base.Channel.PtzCreateAndSavePatternInfo(camera, strName, nNumber);
        }
    }
}
