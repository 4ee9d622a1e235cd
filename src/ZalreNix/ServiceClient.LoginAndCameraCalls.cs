/*
 * Wraps each remote camera, session and health operation in three client-side calling styles: a
 * blocking call, a Begin/End pair, and an event-based Async method. The blocking and Begin/End
 * methods forward straight to the channel that the ClientBase base class supplies. Each Async
 * method builds three delegates on first use, keeps them, and hands them to
 * ClientBase.InvokeAsync. The OnBegin delegate unpacks an object array of arguments and starts the
 * Begin call, the OnEnd delegate finishes the call and packs any result into an object array, and
 * the OnCompleted delegate turns that outcome into the matching Completed event. Arguments and
 * results therefore pass through positional arrays, and the order must match at both ends.
 */
namespace ZalreNix {
    public partial class ServiceClient : System.ServiceModel.ClientBase<IService>, IService {
        /// <summary>
        /// Blocks until the service replies. A fault or communication failure is thrown straight to
        /// the caller, whereas the Async variant delivers it in the event's Error.
        /// </summary>
        public void PtzMoveToHomePosition(CameraID camera) {
            base.Channel.PtzMoveToHomePosition(camera);
        }
        
        /// <summary>
        /// Advanced browsability hides the Begin/End pair from default IntelliSense listings, but
        /// the pair stays public and usable. The IAsyncResult returned here is the token that
        /// EndPtzMoveToHomePosition needs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPtzMoveToHomePosition(CameraID camera, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPtzMoveToHomePosition(camera, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from the matching Begin call. The reply is awaited here,
        /// and any service error surfaces here as an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndPtzMoveToHomePosition(System.IAsyncResult result) {
            base.Channel.EndPtzMoveToHomePosition(result);
        }
        
        /// <summary>
        /// InvokeAsync calls this with the array built in PtzMoveToHomePositionAsync, so index 0
        /// holds the camera. Adding a parameter means changing both places in the same order.
        /// </summary>
        private System.IAsyncResult OnBeginPtzMoveToHomePosition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CameraID camera = ((CameraID)(inValues[0]));
            return this.BeginPtzMoveToHomePosition(camera, callback, asyncState);
        }
        
        /// <summary>
        /// The operation returns nothing, so null takes the place of the result array. The
        /// completion handler therefore builds plain AsyncCompletedEventArgs with no results.
        /// </summary>
        private object[] OnEndPtzMoveToHomePosition(System.IAsyncResult result) {
            this.EndPtzMoveToHomePosition(result);
            return null;
        }
        
        private void OnPtzMoveToHomePositionCompleted(object state) {
            // This runs through the SynchronizationContext that was current when
            // PtzMoveToHomePositionAsync was called, for example a UI thread. When PtzMoveToHomePositionCompleted is null the
            // call finishes and its outcome, error included, reaches no one.
            if ((this.PtzMoveToHomePositionCompleted != null)) {
                // The state given to a SendOrPostCallback is typed as object. InvokeAsync passes
                // its own completed-args object here, which carries the error, the cancelled flag
                // and the caller's userState.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PtzMoveToHomePositionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so handlers cannot tell concurrent calls apart by the state
        /// they receive.
        /// </summary>
        public void PtzMoveToHomePositionAsync(CameraID camera) {
            this.PtzMoveToHomePositionAsync(camera, null);
        }
        
        /// <summary>
        /// Returns at once without waiting for the service.
        /// </summary>
        public void PtzMoveToHomePositionAsync(CameraID camera, object userState) {
            // The three delegates are created on the first call and reused for every later call,
            // so repeated calls do not allocate new delegates.
            if ((this.onBeginPtzMoveToHomePositionDelegate == null)) {
                this.onBeginPtzMoveToHomePositionDelegate = new BeginOperationDelegate(this.OnBeginPtzMoveToHomePosition);
            }
            if ((this.onEndPtzMoveToHomePositionDelegate == null)) {
                this.onEndPtzMoveToHomePositionDelegate = new EndOperationDelegate(this.OnEndPtzMoveToHomePosition);
            }
            if ((this.onPtzMoveToHomePositionCompletedDelegate == null)) {
                this.onPtzMoveToHomePositionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPtzMoveToHomePositionCompleted);
            }
            // The camera goes into a one-element array that OnBeginPtzMoveToHomePosition reads
            // back by position. The completion delegate runs through the context captured at this
            // call.
            base.InvokeAsync(this.onBeginPtzMoveToHomePositionDelegate, new object[] {
                        camera}, this.onEndPtzMoveToHomePositionDelegate, this.onPtzMoveToHomePositionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// A blocking forwarder like the home-position call, differing only in the remote operation
        /// it invokes.
        /// </summary>
        public void PtzFlip180Degrees(CameraID camera) {
            base.Channel.PtzFlip180Degrees(camera);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPtzFlip180Degrees(CameraID camera, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPtzFlip180Degrees(camera, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndPtzFlip180Degrees(System.IAsyncResult result) {
            base.Channel.EndPtzFlip180Degrees(result);
        }
        
        /// <summary>
        /// Reads the camera from index 0 of the array built in PtzFlip180DegreesAsync. The two must
        /// stay in step if parameters change.
        /// </summary>
        private System.IAsyncResult OnBeginPtzFlip180Degrees(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CameraID camera = ((CameraID)(inValues[0]));
            return this.BeginPtzFlip180Degrees(camera, callback, asyncState);
        }
        
        /// <summary>
        /// Null here, as for the other void operations, means no result array reaches the Completed
        /// event.
        /// </summary>
        private object[] OnEndPtzFlip180Degrees(System.IAsyncResult result) {
            this.EndPtzFlip180Degrees(result);
            return null;
        }
        
        /// <summary>
        /// The event is raised only when a handler is subscribed; otherwise the outcome, including
        /// any error, is discarded.
        /// </summary>
        private void OnPtzFlip180DegreesCompleted(object state) {
            if ((this.PtzFlip180DegreesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PtzFlip180DegreesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PtzFlip180DegreesAsync(CameraID camera) {
            this.PtzFlip180DegreesAsync(camera, null);
        }
        
        public void PtzFlip180DegreesAsync(CameraID camera, object userState) {
            if ((this.onBeginPtzFlip180DegreesDelegate == null)) {
                this.onBeginPtzFlip180DegreesDelegate = new BeginOperationDelegate(this.OnBeginPtzFlip180Degrees);
            }
            if ((this.onEndPtzFlip180DegreesDelegate == null)) {
                this.onEndPtzFlip180DegreesDelegate = new EndOperationDelegate(this.OnEndPtzFlip180Degrees);
            }
            if ((this.onPtzFlip180DegreesCompletedDelegate == null)) {
                this.onPtzFlip180DegreesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPtzFlip180DegreesCompleted);
            }
            // Returns at once; outcome and errors arrive only through the completion path, raised
            // through PtzFlip180DegreesCompleted.
            base.InvokeAsync(this.onBeginPtzFlip180DegreesDelegate, new object[] {
                        camera}, this.onEndPtzFlip180DegreesDelegate, this.onPtzFlip180DegreesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing. A call that returns without throwing is the only
        /// sign of success.
        /// </summary>
        public void Ping() {
            base.Channel.Ping();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPing(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPing(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndPing(System.IAsyncResult result) {
            base.Channel.EndPing(result);
        }
        
        /// <summary>
        /// inValues is ignored because PingAsync passes null as the argument array.
        /// </summary>
        private System.IAsyncResult OnBeginPing(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginPing(callback, asyncState);
        }
        
        private object[] OnEndPing(System.IAsyncResult result) {
            this.EndPing(result);
            return null;
        }
        
        private void OnPingCompleted(object state) {
            if ((this.PingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PingAsync() {
            this.PingAsync(null);
        }
        
        public void PingAsync(object userState) {
            if ((this.onBeginPingDelegate == null)) {
                this.onBeginPingDelegate = new BeginOperationDelegate(this.OnBeginPing);
            }
            if ((this.onEndPingDelegate == null)) {
                this.onEndPingDelegate = new EndOperationDelegate(this.OnEndPing);
            }
            if ((this.onPingCompletedDelegate == null)) {
                this.onPingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPingCompleted);
            }
            // A null argument array is acceptable here because OnBeginPing never reads it.
            base.InvokeAsync(this.onBeginPingDelegate, null, this.onEndPingDelegate, this.onPingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns whatever RsaPublicKey the service sends; this wrapper performs no checks on it.
        /// </summary>
        public RsaPublicKey GetEncryptionKey() {
            return base.Channel.GetEncryptionKey();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetEncryptionKey(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEncryptionKey(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RsaPublicKey EndGetEncryptionKey(System.IAsyncResult result) {
            return base.Channel.EndGetEncryptionKey(result);
        }
        
        private System.IAsyncResult OnBeginGetEncryptionKey(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetEncryptionKey(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single return value in a one-element array. InvokeAsync stores that array as
        /// Results, and GetEncryptionKeyCompletedEventArgs receives it, so the key sits at position
        /// 0.
        /// </summary>
        private object[] OnEndGetEncryptionKey(System.IAsyncResult result) {
            RsaPublicKey retVal = this.EndGetEncryptionKey(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEncryptionKeyCompleted(object state) {
            if ((this.GetEncryptionKeyCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Results is passed on even when Error is set. In that case EndGetEncryptionKey
                // threw before the array was built, so no key was produced.
                this.GetEncryptionKeyCompleted(this, new GetEncryptionKeyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetEncryptionKeyAsync() {
            this.GetEncryptionKeyAsync(null);
        }
        
        public void GetEncryptionKeyAsync(object userState) {
            if ((this.onBeginGetEncryptionKeyDelegate == null)) {
                this.onBeginGetEncryptionKeyDelegate = new BeginOperationDelegate(this.OnBeginGetEncryptionKey);
            }
            if ((this.onEndGetEncryptionKeyDelegate == null)) {
                this.onEndGetEncryptionKeyDelegate = new EndOperationDelegate(this.OnEndGetEncryptionKey);
            }
            if ((this.onGetEncryptionKeyCompletedDelegate == null)) {
                this.onGetEncryptionKeyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEncryptionKeyCompleted);
            }
            base.InvokeAsync(this.onBeginGetEncryptionKeyDelegate, null, this.onEndGetEncryptionKeyDelegate, this.onGetEncryptionKeyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The username and password go to the channel exactly as given; this wrapper does no
        /// hashing or encryption of its own.
        /// </summary>
        public LoginInfo Login(string username, string password) {
            return base.Channel.Login(username, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLogin(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLogin(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public LoginInfo EndLogin(System.IAsyncResult result) {
            return base.Channel.EndLogin(result);
        }
        
        /// <summary>
        /// Order matters. LoginAsync("a", "b") builds {"a", "b"}, so index 0 becomes username and
        /// index 1 becomes password. Swapping either side silently swaps the credentials.
        /// </summary>
        private System.IAsyncResult OnBeginLogin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginLogin(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// The LoginInfo becomes the only element of the result array passed to
        /// LoginCompletedEventArgs.
        /// </summary>
        private object[] OnEndLogin(System.IAsyncResult result) {
            LoginInfo retVal = this.EndLogin(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoginCompleted(object state) {
            if ((this.LoginCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // A failed login reaches handlers through the args' Error. In that case OnEndLogin
                // threw before building its array, so no LoginInfo was produced.
                this.LoginCompleted(this, new LoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoginAsync(string username, string password) {
            this.LoginAsync(username, password, null);
        }
        
        /// <summary>
        /// The same userState object is returned unchanged in the LoginCompleted args, which lets a
        /// handler match a reply to its request.
        /// </summary>
        public void LoginAsync(string username, string password, object userState) {
            if ((this.onBeginLoginDelegate == null)) {
                this.onBeginLoginDelegate = new BeginOperationDelegate(this.OnBeginLogin);
            }
            if ((this.onEndLoginDelegate == null)) {
                this.onEndLoginDelegate = new EndOperationDelegate(this.OnEndLogin);
            }
            if ((this.onLoginCompletedDelegate == null)) {
                this.onLoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoginCompleted);
            }
            base.InvokeAsync(this.onBeginLoginDelegate, new object[] {
                        username,
                        password}, this.onEndLoginDelegate, this.onLoginCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocks like Login does; a failure is thrown directly rather than reported through
        /// LogoutCompleted.
        /// </summary>
        public void Logout() {
            base.Channel.Logout();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLogout(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLogout(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndLogout(System.IAsyncResult result) {
            base.Channel.EndLogout(result);
        }
        
        /// <summary>
        /// There are no arguments to unpack, because LogoutAsync passes null as the argument array.
        /// </summary>
        private System.IAsyncResult OnBeginLogout(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginLogout(callback, asyncState);
        }
        
        /// <summary>
        /// Logout returns nothing, so the completion carries only error, cancelled and userState.
        /// </summary>
        private object[] OnEndLogout(System.IAsyncResult result) {
            this.EndLogout(result);
            return null;
        }
        
        private void OnLogoutCompleted(object state) {
            if ((this.LogoutCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LogoutCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LogoutAsync() {
            this.LogoutAsync(null);
        }
        
        public void LogoutAsync(object userState) {
            if ((this.onBeginLogoutDelegate == null)) {
                this.onBeginLogoutDelegate = new BeginOperationDelegate(this.OnBeginLogout);
            }
            if ((this.onEndLogoutDelegate == null)) {
                this.onEndLogoutDelegate = new EndOperationDelegate(this.OnEndLogout);
            }
            if ((this.onLogoutCompletedDelegate == null)) {
                this.onLogoutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLogoutCompleted);
            }
            base.InvokeAsync(this.onBeginLogoutDelegate, null, this.onEndLogoutDelegate, this.onLogoutCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The filter is forwarded unchanged. The service decides how it selects cameras, and this
        /// wrapper accepts whatever array length comes back.
        /// </summary>
        public CameraBasicInfo[] GetCameraBasicInfo(CameraBasicInfo filter) {
            return base.Channel.GetCameraBasicInfo(filter);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCameraBasicInfo(CameraBasicInfo filter, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCameraBasicInfo(filter, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CameraBasicInfo[] EndGetCameraBasicInfo(System.IAsyncResult result) {
            return base.Channel.EndGetCameraBasicInfo(result);
        }
        
        /// <summary>
        /// Reads the filter from index 0 of the one-element array built in GetCameraBasicInfoAsync;
        /// no type or null check is done beyond the cast.
        /// </summary>
        private System.IAsyncResult OnBeginGetCameraBasicInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CameraBasicInfo filter = ((CameraBasicInfo)(inValues[0]));
            return this.BeginGetCameraBasicInfo(filter, callback, asyncState);
        }
        
        /// <summary>
        /// The whole CameraBasicInfo array is stored as the single element at index 0. For example,
        /// three cameras yield a one-element object array whose element is a three-element
        /// CameraBasicInfo array.
        /// </summary>
        private object[] OnEndGetCameraBasicInfo(System.IAsyncResult result) {
            CameraBasicInfo[] retVal = this.EndGetCameraBasicInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCameraBasicInfoCompleted(object state) {
            if ((this.GetCameraBasicInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // GetCameraBasicInfoCompletedEventArgs receives the nested result array described
                // above, along with the error and userState from the same call.
                this.GetCameraBasicInfoCompleted(this, new GetCameraBasicInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCameraBasicInfoAsync(CameraBasicInfo filter) {
            this.GetCameraBasicInfoAsync(filter, null);
        }
        
        /// <summary>
        /// Argument packing follows the same pattern as the other Async methods. The filter is
        /// boxed into position 0, and the completion goes through the context captured at this
        /// call.
        /// </summary>
        public void GetCameraBasicInfoAsync(CameraBasicInfo filter, object userState) {
            if ((this.onBeginGetCameraBasicInfoDelegate == null)) {
                this.onBeginGetCameraBasicInfoDelegate = new BeginOperationDelegate(this.OnBeginGetCameraBasicInfo);
            }
            if ((this.onEndGetCameraBasicInfoDelegate == null)) {
                this.onEndGetCameraBasicInfoDelegate = new EndOperationDelegate(this.OnEndGetCameraBasicInfo);
            }
            if ((this.onGetCameraBasicInfoCompletedDelegate == null)) {
                this.onGetCameraBasicInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCameraBasicInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetCameraBasicInfoDelegate, new object[] {
                        filter}, this.onEndGetCameraBasicInfoDelegate, this.onGetCameraBasicInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Uses the same CameraBasicInfo filter type as GetCameraBasicInfo but returns CameraStatus
        /// records instead of basic info.
        /// </summary>
        public CameraStatus[] GetCameraStatus(CameraBasicInfo filter) {
            return base.Channel.GetCameraStatus(filter);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCameraStatus(CameraBasicInfo filter, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCameraStatus(filter, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CameraStatus[] EndGetCameraStatus(System.IAsyncResult result) {
            return base.Channel.EndGetCameraStatus(result);
        }
        
        /// <summary>
        /// Reads the filter from index 0 of the array built in GetCameraStatusAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetCameraStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CameraBasicInfo filter = ((CameraBasicInfo)(inValues[0]));
            return this.BeginGetCameraStatus(filter, callback, asyncState);
        }
        
        /// <summary>
        /// As with the other calls that return a result, the CameraStatus array is nested inside a
        /// one-element object array.
        /// </summary>
        private object[] OnEndGetCameraStatus(System.IAsyncResult result) {
            CameraStatus[] retVal = this.EndGetCameraStatus(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// When GetCameraStatusCompleted is null the status result is dropped once the call completes.
        /// </summary>
        private void OnGetCameraStatusCompleted(object state) {
            if ((this.GetCameraStatusCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCameraStatusCompleted(this, new GetCameraStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCameraStatusAsync(CameraBasicInfo filter) {
            this.GetCameraStatusAsync(filter, null);
        }
        
        /// <summary>
        /// Uses the same delegate caching and InvokeAsync dispatch as the other Async methods; only
        /// the delegates and the filter argument differ.
        /// </summary>
        public void GetCameraStatusAsync(CameraBasicInfo filter, object userState) {
            if ((this.onBeginGetCameraStatusDelegate == null)) {
                this.onBeginGetCameraStatusDelegate = new BeginOperationDelegate(this.OnBeginGetCameraStatus);
            }
            if ((this.onEndGetCameraStatusDelegate == null)) {
                this.onEndGetCameraStatusDelegate = new EndOperationDelegate(this.OnEndGetCameraStatus);
            }
            if ((this.onGetCameraStatusCompletedDelegate == null)) {
                this.onGetCameraStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCameraStatusCompleted);
            }
            base.InvokeAsync(this.onBeginGetCameraStatusDelegate, new object[] {
                        filter}, this.onEndGetCameraStatusDelegate, this.onGetCameraStatusCompletedDelegate, userState);
        }
    }
}
