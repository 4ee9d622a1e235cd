/*
 * Exposes camera control operations over a service channel in three styles: a blocking call, a
 * Begin/End pair, and an event-based Async method. Each Async method creates its three delegates
 * on first use. It packs its arguments into an object array and hands both to
 * ClientBase.InvokeAsync. The OnBegin handler unpacks that array by position and starts the Begin
 * call. The OnEnd handler finishes the call and wraps any result in an array, and the OnCompleted
 * handler turns ClientBase's completion state into the public Completed event. The delegate fields
 * are cached on the instance and reused across calls.
 */
namespace ZalreNix {
    public partial class ServiceClient : System.ServiceModel.ClientBase<IService>, IService {
        
        /// <remarks/>
        public event System.EventHandler<PtzGetNumberOfSupportedPatternCompletedEventArgs> PtzGetNumberOfSupportedPatternCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PtzStartRecordingPatternCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PtzStopRecordingPatternCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PtzRunPatternCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PtzStopPatternCompleted;
        
        /// <remarks/>
        public event System.EventHandler<PtzGetNumberOfSupportedAuxiliariesCompletedEventArgs> PtzGetNumberOfSupportedAuxiliariesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PtzSetAuxiliaryCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PtzClearAuxiliaryCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PtzMoveToHomePositionCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PtzFlip180DegreesCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PingCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetEncryptionKeyCompletedEventArgs> GetEncryptionKeyCompleted;
        
        /// <remarks/>
        public event System.EventHandler<LoginCompletedEventArgs> LoginCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> LogoutCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetCameraBasicInfoCompletedEventArgs> GetCameraBasicInfoCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetCameraStatusCompletedEventArgs> GetCameraStatusCompleted;
        
        /// <remarks/>
        public PtzAbsolutePosition PtzGetAbsolutePosition(CameraID camera) {
            // Blocks until the service replies. A service fault or communication failure is thrown
            // here, whereas the Async form reports it in the event's Error instead.
            return base.Channel.PtzGetAbsolutePosition(camera);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPtzGetAbsolutePosition(CameraID camera, System.AsyncCallback callback, object asyncState) {
            // The callback and asyncState are handed to the channel unchanged. The returned
            // IAsyncResult must later be passed to EndPtzGetAbsolutePosition to collect the
            // position.
            return base.Channel.BeginPtzGetAbsolutePosition(camera, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PtzAbsolutePosition EndPtzGetAbsolutePosition(System.IAsyncResult result) {
            // Waits if the call has not finished yet, and rethrows any failure the service call
            // produced.
            return base.Channel.EndPtzGetAbsolutePosition(result);
        }
        
        private System.IAsyncResult OnBeginPtzGetAbsolutePosition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The index must match the packing in PtzGetAbsolutePositionAsync, where the camera is
            // the only element, so inValues[0] is the camera.
            CameraID camera = ((CameraID)(inValues[0]));
            return this.BeginPtzGetAbsolutePosition(camera, callback, asyncState);
        }
        
        private object[] OnEndPtzGetAbsolutePosition(System.IAsyncResult result) {
            PtzAbsolutePosition retVal = this.EndPtzGetAbsolutePosition(result);
            // The position becomes the single element of the results array, which ClientBase hands
            // back as e.Results to OnPtzGetAbsolutePositionCompleted.
            return new object[] {
                    retVal};
        }
        
        private void OnPtzGetAbsolutePositionCompleted(object state) {
            // With no subscriber the completed result is simply dropped.
            if ((this.PtzGetAbsolutePositionCompleted != null)) {
                // ClientBase passes its InvokeAsyncCompletedEventArgs as the untyped state, so the
                // cast recovers Results, Error, Cancelled and the caller's UserState.
                System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs)(state));
                this.PtzGetAbsolutePositionCompleted(this, new PtzGetAbsolutePositionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void PtzGetAbsolutePositionAsync(CameraID camera) {
            // Passing null as userState gives subscribers no token to tell overlapping calls
            // apart.
            this.PtzGetAbsolutePositionAsync(camera, null);
        }
        
        /// <remarks/>
        public void PtzGetAbsolutePositionAsync(CameraID camera, object userState) {
            // Each delegate is built once and kept in its field, so later calls reuse the same
            // instances instead of allocating new ones.
            if ((this.onBeginPtzGetAbsolutePositionDelegate == null)) {
                this.onBeginPtzGetAbsolutePositionDelegate = new System.ServiceModel.ClientBase<IService>.BeginOperationDelegate(this.OnBeginPtzGetAbsolutePosition);
            }
            if ((this.onEndPtzGetAbsolutePositionDelegate == null)) {
                this.onEndPtzGetAbsolutePositionDelegate = new System.ServiceModel.ClientBase<IService>.EndOperationDelegate(this.OnEndPtzGetAbsolutePosition);
            }
            if ((this.onPtzGetAbsolutePositionCompletedDelegate == null)) {
                this.onPtzGetAbsolutePositionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPtzGetAbsolutePositionCompleted);
            }
            // The camera becomes element 0 of inValues for OnBeginPtzGetAbsolutePosition.
            // ClientBase runs the begin and end delegates, then posts the completion delegate
            // through the AsyncOperation it creates for this call, so a caller with a
            // synchronization context, such as a UI thread, gets the event there.
            base.InvokeAsync(this.onBeginPtzGetAbsolutePositionDelegate, new object[] {
                        camera}, this.onEndPtzGetAbsolutePositionDelegate, this.onPtzGetAbsolutePositionCompletedDelegate, userState);
        }

        /// <remarks/>
        public void PtzSetAbsolutePosition(CameraID camera, PtzAbsolutePosition absPos) {
            // A void operation: success shows only as the absence of an exception.
            base.Channel.PtzSetAbsolutePosition(camera, absPos);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPtzSetAbsolutePosition(CameraID camera, PtzAbsolutePosition absPos, System.AsyncCallback callback, object asyncState) {
            // Begin/End pairs are marked Advanced so editors may hide them in favour of the Async
            // form.
            return base.Channel.BeginPtzSetAbsolutePosition(camera, absPos, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndPtzSetAbsolutePosition(System.IAsyncResult result) {
            base.Channel.EndPtzSetAbsolutePosition(result);
        }
        
        private System.IAsyncResult OnBeginPtzSetAbsolutePosition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CameraID camera = ((CameraID)(inValues[0]));
            // Element 1 is absPos because PtzSetAbsolutePositionAsync packs the camera first and
            // absPos second; for example, calling it with (cam, pos) gives inValues {cam, pos}.
            // Reordering one side without the other breaks these casts.
            PtzAbsolutePosition absPos = ((PtzAbsolutePosition)(inValues[1]));
            return this.BeginPtzSetAbsolutePosition(camera, absPos, callback, asyncState);
        }
        
        private object[] OnEndPtzSetAbsolutePosition(System.IAsyncResult result) {
            this.EndPtzSetAbsolutePosition(result);
            // There is no return value, so the results array is null; the completion handler
            // ignores Results and builds plain AsyncCompletedEventArgs.
            return null;
        }
        
        private void OnPtzSetAbsolutePositionCompleted(object state) {
            if ((this.PtzSetAbsolutePositionCompleted != null)) {
                System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs)(state));
                // Only Error, Cancelled and UserState are forwarded, since there is no result to
                // expose.
                this.PtzSetAbsolutePositionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void PtzSetAbsolutePositionAsync(CameraID camera, PtzAbsolutePosition absPos) {
            // Delegates to the overload below with a null user state.
            this.PtzSetAbsolutePositionAsync(camera, absPos, null);
        }
        
        /// <remarks/>
        public void PtzSetAbsolutePositionAsync(CameraID camera, PtzAbsolutePosition absPos, object userState) {
            // Same lazy creation as in PtzGetAbsolutePositionAsync, with separate fields so the
            // two operations never share handlers.
            if ((this.onBeginPtzSetAbsolutePositionDelegate == null)) {
                this.onBeginPtzSetAbsolutePositionDelegate = new System.ServiceModel.ClientBase<IService>.BeginOperationDelegate(this.OnBeginPtzSetAbsolutePosition);
            }
            if ((this.onEndPtzSetAbsolutePositionDelegate == null)) {
                this.onEndPtzSetAbsolutePositionDelegate = new System.ServiceModel.ClientBase<IService>.EndOperationDelegate(this.OnEndPtzSetAbsolutePosition);
            }
            if ((this.onPtzSetAbsolutePositionCompletedDelegate == null)) {
                this.onPtzSetAbsolutePositionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPtzSetAbsolutePositionCompleted);
            }
            // The order of this array fixes the indexes read back in
            // OnBeginPtzSetAbsolutePosition.
            base.InvokeAsync(this.onBeginPtzSetAbsolutePositionDelegate, new object[] {
                        camera,
                        absPos}, this.onEndPtzSetAbsolutePositionDelegate, this.onPtzSetAbsolutePositionCompletedDelegate, userState);
        }

        /// <remarks/>
        public void PtzReboot(CameraID camera) {
            // Same void pattern as PtzSetAbsolutePosition, with the camera as the only argument.
            base.Channel.PtzReboot(camera);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPtzReboot(CameraID camera, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPtzReboot(camera, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndPtzReboot(System.IAsyncResult result) {
            base.Channel.EndPtzReboot(result);
        }
        
        private System.IAsyncResult OnBeginPtzReboot(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The camera is the only element packed by PtzRebootAsync, so index 0 is the whole
            // input.
            CameraID camera = ((CameraID)(inValues[0]));
            return this.BeginPtzReboot(camera, callback, asyncState);
        }
        
        private object[] OnEndPtzReboot(System.IAsyncResult result) {
            this.EndPtzReboot(result);
            // Returning null is enough because OnPtzRebootCompleted reads only Error, Cancelled
            // and UserState.
            return null;
        }
        
        private void OnPtzRebootCompleted(object state) {
            // Skips building event args entirely when no handler is attached.
            if ((this.PtzRebootCompleted != null)) {
                System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IService>.InvokeAsyncCompletedEventArgs)(state));
                this.PtzRebootCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void PtzRebootAsync(CameraID camera) {
            this.PtzRebootAsync(camera, null);
        }
        
        /// <remarks/>
        public void PtzRebootAsync(CameraID camera, object userState) {
            // Delegates are created once per client instance and reused for every reboot request
            // made through this method.
            if ((this.onBeginPtzRebootDelegate == null)) {
                this.onBeginPtzRebootDelegate = new System.ServiceModel.ClientBase<IService>.BeginOperationDelegate(this.OnBeginPtzReboot);
            }
            if ((this.onEndPtzRebootDelegate == null)) {
                this.onEndPtzRebootDelegate = new System.ServiceModel.ClientBase<IService>.EndOperationDelegate(this.OnEndPtzReboot);
            }
            if ((this.onPtzRebootCompletedDelegate == null)) {
                this.onPtzRebootCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPtzRebootCompleted);
            }
            // The reboot request takes the same InvokeAsync path; on completion PtzRebootCompleted
            // is raised only if a handler is attached.
            base.InvokeAsync(this.onBeginPtzRebootDelegate, new object[] {
                        camera}, this.onEndPtzRebootDelegate, this.onPtzRebootCompletedDelegate, userState);
        }

        /// <remarks/>
        public string[] LiveMediaQuery(CameraID camera, MediaStreamQuality quality, bool audio) {
            // Only a blocking form is shown here; the string array comes straight from the channel
            // without any change by this method.
            return base.Channel.LiveMediaQuery(camera, quality, audio);
        }
    }
}
