/*
 * Wraps the remote service contract for live media, session upkeep, server time zone and camera
 * PTZ calls, exposing each operation in up to three calling styles over the one channel held by
 * the ClientBase. A synchronous method and a Begin/End pair forward straight to base.Channel,
 * while the event-based *Async methods route through ClientBase.InvokeAsync. InvokeAsync calls a
 * private OnBegin adapter that unpacks an object array, then an OnEnd adapter that boxes the
 * result, and finally a completion callback that raises a Completed event on the caller's
 * synchronization context. The three adapter delegates per operation are stored in instance
 * fields, created on first use and reused by every later call on the same client.
 */
namespace ZalreNix {
    using System;

    public partial class ServiceClient : System.ServiceModel.ClientBase<ZalreNix.IService>, ZalreNix.IService {
        
        /// <summary>
        /// Starts the live media query on the channel and returns at once; the returned
        /// IAsyncResult must later be passed to EndLiveMediaQuery, which is also what the
        /// event-based path does through OnEndLiveMediaQuery.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLiveMediaQuery(ZalreNix.CameraID camera, ZalreNix.MediaStreamQuality quality, bool audio, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLiveMediaQuery(camera, quality, audio, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call started by BeginLiveMediaQuery finishes and yields the string
        /// array; a fault or communication error from the call surfaces here rather than at Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string[] EndLiveMediaQuery(System.IAsyncResult result) {
            return base.Channel.EndLiveMediaQuery(result);
        }
        
        /// <summary>
        /// Adapter with the BeginOperationDelegate shape that InvokeAsync needs: it unpacks the
        /// argument array built in LiveMediaQueryAsync by position, so index 0 is the camera, 1 the
        /// quality and 2 the audio flag, and the order there and here must stay the same.
        /// </summary>
        private System.IAsyncResult OnBeginLiveMediaQuery(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ZalreNix.CameraID camera = ((ZalreNix.CameraID)(inValues[0]));
            ZalreNix.MediaStreamQuality quality = ((ZalreNix.MediaStreamQuality)(inValues[1]));
            bool audio = ((bool)(inValues[2]));
            return this.BeginLiveMediaQuery(camera, quality, audio, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string array as the single element of a new object array; InvokeAsync hands
        /// this array on as Results, so LiveMediaQueryCompletedEventArgs reads the array from
        /// Results[0].
        /// </summary>
        private object[] OnEndLiveMediaQuery(System.IAsyncResult result) {
            string[] retVal = this.EndLiveMediaQuery(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context captured when LiveMediaQueryAsync was called, with the state being
        /// ClientBase's InvokeAsyncCompletedEventArgs; if no handler is attached, the result and
        /// any captured error are dropped without being seen.
        /// </summary>
        private void OnLiveMediaQueryCompleted(object state) {
            if ((this.LiveMediaQueryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LiveMediaQueryCompleted(this, new ZalreNix.LiveMediaQueryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so handlers see UserState as null and
        /// cannot tell overlapping calls apart by it.
        /// </summary>
        public void LiveMediaQueryAsync(ZalreNix.CameraID camera, ZalreNix.MediaStreamQuality quality, bool audio) {
            this.LiveMediaQueryAsync(camera, quality, audio, null);
        }
        
        /// <summary>
        /// Creates each of the three adapter delegates only the first time it is needed on this
        /// instance, then keeps it in its field so repeated calls do not allocate new delegates.
        /// </summary>
        public void LiveMediaQueryAsync(ZalreNix.CameraID camera, ZalreNix.MediaStreamQuality quality, bool audio, object userState) {
            if ((this.onBeginLiveMediaQueryDelegate == null)) {
                this.onBeginLiveMediaQueryDelegate = new BeginOperationDelegate(this.OnBeginLiveMediaQuery);
            }
            if ((this.onEndLiveMediaQueryDelegate == null)) {
                this.onEndLiveMediaQueryDelegate = new EndOperationDelegate(this.OnEndLiveMediaQuery);
            }
            if ((this.onLiveMediaQueryCompletedDelegate == null)) {
                this.onLiveMediaQueryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLiveMediaQueryCompleted);
            }
            // Boxes the three arguments into the array that OnBeginLiveMediaQuery unpacks; the
            // audio bool is boxed here and unboxed at index 2 there, so a mismatch in order throws
            // InvalidCastException inside the asynchronous call.
            base.InvokeAsync(this.onBeginLiveMediaQueryDelegate, new object[] {
                        camera,
                        quality,
                        audio}, this.onEndLiveMediaQueryDelegate, this.onLiveMediaQueryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous call that blocks the calling thread until the service replies with its int;
        /// errors from the channel are thrown straight to the caller.
        /// </summary>
        public int SessionKeepAlive() {
            return base.Channel.SessionKeepAlive();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSessionKeepAlive(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSessionKeepAlive(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndSessionKeepAlive(System.IAsyncResult result) {
            return base.Channel.EndSessionKeepAlive(result);
        }
        
        /// <summary>
        /// Ignores inValues entirely, which is why SessionKeepAliveAsync can pass null for the
        /// argument array.
        /// </summary>
        private System.IAsyncResult OnBeginSessionKeepAlive(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginSessionKeepAlive(callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the int into a one-element array so SessionKeepAliveCompletedEventArgs can read it
        /// back from Results[0].
        /// </summary>
        private object[] OnEndSessionKeepAlive(System.IAsyncResult result) {
            int retVal = this.EndSessionKeepAlive(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SessionKeepAliveCompleted only when a handler is attached; the event args carry
        /// the boxed result along with Error, Cancelled and the userState given to
        /// SessionKeepAliveAsync.
        /// </summary>
        private void OnSessionKeepAliveCompleted(object state) {
            if ((this.SessionKeepAliveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SessionKeepAliveCompleted(this, new ZalreNix.SessionKeepAliveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SessionKeepAliveAsync() {
            this.SessionKeepAliveAsync(null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other *Async methods; the three fields are specific to
        /// this operation, so each operation keeps its own set.
        /// </summary>
        public void SessionKeepAliveAsync(object userState) {
            if ((this.onBeginSessionKeepAliveDelegate == null)) {
                this.onBeginSessionKeepAliveDelegate = new BeginOperationDelegate(this.OnBeginSessionKeepAlive);
            }
            if ((this.onEndSessionKeepAliveDelegate == null)) {
                this.onEndSessionKeepAliveDelegate = new EndOperationDelegate(this.OnEndSessionKeepAlive);
            }
            if ((this.onSessionKeepAliveCompletedDelegate == null)) {
                this.onSessionKeepAliveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSessionKeepAliveCompleted);
            }
            // Passes null as the argument array because the operation takes no parameters and
            // OnBeginSessionKeepAlive never reads it.
            base.InvokeAsync(this.onBeginSessionKeepAliveDelegate, null, this.onEndSessionKeepAliveDelegate, this.onSessionKeepAliveCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call returning the service's int directly; nothing in this method checks or
        /// converts the value.
        /// </summary>
        public int SessionGetTimeToLive() {
            return base.Channel.SessionGetTimeToLive();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSessionGetTimeToLive(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSessionGetTimeToLive(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndSessionGetTimeToLive(System.IAsyncResult result) {
            return base.Channel.EndSessionGetTimeToLive(result);
        }
        
        /// <summary>
        /// Like the keep-alive adapter, it reads nothing from inValues, so
        /// SessionGetTimeToLiveAsync passes null.
        /// </summary>
        private System.IAsyncResult OnBeginSessionGetTimeToLive(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginSessionGetTimeToLive(callback, asyncState);
        }
        
        private object[] OnEndSessionGetTimeToLive(System.IAsyncResult result) {
            // The int result is boxed into Results[0] for SessionGetTimeToLiveCompletedEventArgs.
            int retVal = this.EndSessionGetTimeToLive(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSessionGetTimeToLiveCompleted(object state) {
            if ((this.SessionGetTimeToLiveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SessionGetTimeToLiveCompleted(this, new ZalreNix.SessionGetTimeToLiveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SessionGetTimeToLiveAsync() {
            this.SessionGetTimeToLiveAsync(null);
        }
        
        /// <summary>
        /// Queues the call through InvokeAsync and returns at once; the outcome arrives only
        /// through SessionGetTimeToLiveCompleted.
        /// </summary>
        public void SessionGetTimeToLiveAsync(object userState) {
            if ((this.onBeginSessionGetTimeToLiveDelegate == null)) {
                this.onBeginSessionGetTimeToLiveDelegate = new BeginOperationDelegate(this.OnBeginSessionGetTimeToLive);
            }
            if ((this.onEndSessionGetTimeToLiveDelegate == null)) {
                this.onEndSessionGetTimeToLiveDelegate = new EndOperationDelegate(this.OnEndSessionGetTimeToLive);
            }
            if ((this.onSessionGetTimeToLiveCompletedDelegate == null)) {
                this.onSessionGetTimeToLiveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSessionGetTimeToLiveCompleted);
            }
            base.InvokeAsync(this.onBeginSessionGetTimeToLiveDelegate, null, this.onEndSessionGetTimeToLiveDelegate, this.onSessionGetTimeToLiveCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards both int arguments unchanged and returns the ServerTimeZoneInfo the channel
        /// produces; no range checks on year or yearBack happen on this side.
        /// </summary>
        public ZalreNix.ServerTimeZoneInfo GetTimeZoneInfo(int year, int yearBack) {
            return base.Channel.GetTimeZoneInfo(year, yearBack);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTimeZoneInfo(int year, int yearBack, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTimeZoneInfo(year, yearBack, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ZalreNix.ServerTimeZoneInfo EndGetTimeZoneInfo(System.IAsyncResult result) {
            return base.Channel.EndGetTimeZoneInfo(result);
        }
        
        /// <summary>
        /// Reads year from index 0 and yearBack from index 1; because both are int, swapping the
        /// order in GetTimeZoneInfoAsync would not fail the cast and would quietly send the values
        /// the wrong way round.
        /// </summary>
        private System.IAsyncResult OnBeginGetTimeZoneInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int year = ((int)(inValues[0]));
            int yearBack = ((int)(inValues[1]));
            return this.BeginGetTimeZoneInfo(year, yearBack, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the ServerTimeZoneInfo as the single element of Results for
        /// GetTimeZoneInfoCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetTimeZoneInfo(System.IAsyncResult result) {
            ZalreNix.ServerTimeZoneInfo retVal = this.EndGetTimeZoneInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTimeZoneInfoCompleted(object state) {
            if ((this.GetTimeZoneInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTimeZoneInfoCompleted(this, new ZalreNix.GetTimeZoneInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTimeZoneInfoAsync(int year, int yearBack) {
            this.GetTimeZoneInfoAsync(year, yearBack, null);
        }
        
        /// <summary>
        /// Packs year and yearBack in that order, matching what OnBeginGetTimeZoneInfo unpacks,
        /// then hands off to InvokeAsync with the cached delegates.
        /// </summary>
        public void GetTimeZoneInfoAsync(int year, int yearBack, object userState) {
            if ((this.onBeginGetTimeZoneInfoDelegate == null)) {
                this.onBeginGetTimeZoneInfoDelegate = new BeginOperationDelegate(this.OnBeginGetTimeZoneInfo);
            }
            if ((this.onEndGetTimeZoneInfoDelegate == null)) {
                this.onEndGetTimeZoneInfoDelegate = new EndOperationDelegate(this.OnEndGetTimeZoneInfo);
            }
            if ((this.onGetTimeZoneInfoCompletedDelegate == null)) {
                this.onGetTimeZoneInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTimeZoneInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetTimeZoneInfoDelegate, new object[] {
                        year,
                        yearBack}, this.onEndGetTimeZoneInfoDelegate, this.onGetTimeZoneInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Each speed is Nullable&lt;int&gt;, so a caller can pass null for an axis; the value,
        /// null or not, is forwarded unchanged to the channel.
        /// </summary>
        public void PtzControl(ZalreNix.CameraID camera, System.Nullable<int> panSpeed, System.Nullable<int> tiltSpeed, System.Nullable<int> zoomSpeed) {
            base.Channel.PtzControl(camera, panSpeed, tiltSpeed, zoomSpeed);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPtzControl(ZalreNix.CameraID camera, System.Nullable<int> panSpeed, System.Nullable<int> tiltSpeed, System.Nullable<int> zoomSpeed, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPtzControl(camera, panSpeed, tiltSpeed, zoomSpeed, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndPtzControl(System.IAsyncResult result) {
            base.Channel.EndPtzControl(result);
        }
        
        /// <summary>
        /// Unpacks three Nullable&lt;int&gt; speeds after the camera; a null speed was boxed as a
        /// null reference in PtzControlAsync and casting null back to Nullable&lt;int&gt; yields a
        /// null value again, so nulls survive the round trip.
        /// </summary>
        private System.IAsyncResult OnBeginPtzControl(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ZalreNix.CameraID camera = ((ZalreNix.CameraID)(inValues[0]));
            System.Nullable<int> panSpeed = ((System.Nullable<int>)(inValues[1]));
            // The pan, tilt and zoom speeds share one type, so only position separates them: index
            // 1 is pan, 2 tilt, 3 zoom, and a reordering would not fail the cast.
            System.Nullable<int> tiltSpeed = ((System.Nullable<int>)(inValues[2]));
            System.Nullable<int> zoomSpeed = ((System.Nullable<int>)(inValues[3]));
            return this.BeginPtzControl(camera, panSpeed, tiltSpeed, zoomSpeed, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the operation has no result; InvokeAsync then passes a null Results
        /// array, which the completion callback never reads.
        /// </summary>
        private object[] OnEndPtzControl(System.IAsyncResult result) {
            this.EndPtzControl(result);
            return null;
        }
        
        /// <summary>
        /// Uses the plain AsyncCompletedEventArgs since there is no result to carry, only Error,
        /// Cancelled and UserState.
        /// </summary>
        private void OnPtzControlCompleted(object state) {
            if ((this.PtzControlCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PtzControlCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PtzControlAsync(ZalreNix.CameraID camera, System.Nullable<int> panSpeed, System.Nullable<int> tiltSpeed, System.Nullable<int> zoomSpeed) {
            this.PtzControlAsync(camera, panSpeed, tiltSpeed, zoomSpeed, null);
        }
        
        public void PtzControlAsync(ZalreNix.CameraID camera, System.Nullable<int> panSpeed, System.Nullable<int> tiltSpeed, System.Nullable<int> zoomSpeed, object userState) {
            if ((this.onBeginPtzControlDelegate == null)) {
                this.onBeginPtzControlDelegate = new BeginOperationDelegate(this.OnBeginPtzControl);
            }
            if ((this.onEndPtzControlDelegate == null)) {
                this.onEndPtzControlDelegate = new EndOperationDelegate(this.OnEndPtzControl);
            }
            if ((this.onPtzControlCompletedDelegate == null)) {
                this.onPtzControlCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPtzControlCompleted);
            }
            // Array order camera, pan, tilt, zoom must match the indexes read in
            // OnBeginPtzControl.
            base.InvokeAsync(this.onBeginPtzControlDelegate, new object[] {
                        camera,
                        panSpeed,
                        tiltSpeed,
                        zoomSpeed}, this.onEndPtzControlDelegate, this.onPtzControlCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards a camera, a PtzOperation value and an int speed to the channel and waits for
        /// the call to finish; nothing comes back on success.
        /// </summary>
        public void PtzGenericControl(ZalreNix.CameraID camera, ZalreNix.PtzOperation ptzOp, int speed) {
            base.Channel.PtzGenericControl(camera, ptzOp, speed);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPtzGenericControl(ZalreNix.CameraID camera, ZalreNix.PtzOperation ptzOp, int speed, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPtzGenericControl(camera, ptzOp, speed, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndPtzGenericControl(System.IAsyncResult result) {
            base.Channel.EndPtzGenericControl(result);
        }
        
        /// <summary>
        /// Index 1 is cast to PtzOperation and index 2 to int; PtzGenericControlAsync boxes them in
        /// that order.
        /// </summary>
        private System.IAsyncResult OnBeginPtzGenericControl(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ZalreNix.CameraID camera = ((ZalreNix.CameraID)(inValues[0]));
            ZalreNix.PtzOperation ptzOp = ((ZalreNix.PtzOperation)(inValues[1]));
            int speed = ((int)(inValues[2]));
            return this.BeginPtzGenericControl(camera, ptzOp, speed, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the void call, surfacing any fault to InvokeAsync, and returns null since there
        /// are no results.
        /// </summary>
        private object[] OnEndPtzGenericControl(System.IAsyncResult result) {
            this.EndPtzGenericControl(result);
            return null;
        }
        
        /// <summary>
        /// Reports only completion state; handlers check e.Error to learn whether the generic
        /// control call failed.
        /// </summary>
        private void OnPtzGenericControlCompleted(object state) {
            if ((this.PtzGenericControlCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PtzGenericControlCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PtzGenericControlAsync(ZalreNix.CameraID camera, ZalreNix.PtzOperation ptzOp, int speed) {
            this.PtzGenericControlAsync(camera, ptzOp, speed, null);
        }
        
        /// <summary>
        /// Lazily builds the generic-control delegates and queues the call with the camera,
        /// operation and speed in that order.
        /// </summary>
        public void PtzGenericControlAsync(ZalreNix.CameraID camera, ZalreNix.PtzOperation ptzOp, int speed, object userState) {
            if ((this.onBeginPtzGenericControlDelegate == null)) {
                this.onBeginPtzGenericControlDelegate = new BeginOperationDelegate(this.OnBeginPtzGenericControl);
            }
            if ((this.onEndPtzGenericControlDelegate == null)) {
                this.onEndPtzGenericControlDelegate = new EndOperationDelegate(this.OnEndPtzGenericControl);
            }
            if ((this.onPtzGenericControlCompletedDelegate == null)) {
                this.onPtzGenericControlCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPtzGenericControlCompleted);
            }
            base.InvokeAsync(this.onBeginPtzGenericControlDelegate, new object[] {
                        camera,
                        ptzOp,
                        speed}, this.onEndPtzGenericControlDelegate, this.onPtzGenericControlCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes only the camera and blocks until the service acknowledges the call.
        /// </summary>
        public void PtzAllStop(ZalreNix.CameraID camera) {
            base.Channel.PtzAllStop(camera);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPtzAllStop(ZalreNix.CameraID camera, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPtzAllStop(camera, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndPtzAllStop(System.IAsyncResult result) {
            base.Channel.EndPtzAllStop(result);
        }
        
        /// <summary>
        /// Reads the camera from the single slot of the array built in PtzAllStopAsync.
        /// </summary>
        private System.IAsyncResult OnBeginPtzAllStop(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ZalreNix.CameraID camera = ((ZalreNix.CameraID)(inValues[0]));
            return this.BeginPtzAllStop(camera, callback, asyncState);
        }
        
        /// <summary>
        /// No result to box, so it returns null after End has rethrown any failure.
        /// </summary>
        private object[] OnEndPtzAllStop(System.IAsyncResult result) {
            this.EndPtzAllStop(result);
            return null;
        }
        
        /// <summary>
        /// Raises PtzAllStopCompleted with AsyncCompletedEventArgs; skipped entirely when no
        /// handler is attached.
        /// </summary>
        private void OnPtzAllStopCompleted(object state) {
            if ((this.PtzAllStopCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PtzAllStopCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PtzAllStopAsync(ZalreNix.CameraID camera) {
            this.PtzAllStopAsync(camera, null);
        }
        
        /// <summary>
        /// Wraps the camera in a one-element array and queues the stop through InvokeAsync.
        /// </summary>
        public void PtzAllStopAsync(ZalreNix.CameraID camera, object userState) {
            if ((this.onBeginPtzAllStopDelegate == null)) {
                this.onBeginPtzAllStopDelegate = new BeginOperationDelegate(this.OnBeginPtzAllStop);
            }
            if ((this.onEndPtzAllStopDelegate == null)) {
                this.onEndPtzAllStopDelegate = new EndOperationDelegate(this.OnEndPtzAllStop);
            }
            if ((this.onPtzAllStopCompletedDelegate == null)) {
                this.onPtzAllStopCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPtzAllStopCompleted);
            }
            base.InvokeAsync(this.onBeginPtzAllStopDelegate, new object[] {
                        camera}, this.onEndPtzAllStopDelegate, this.onPtzAllStopCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous lock call for one camera; returns once the service replies and throws if the
        /// call fails.
        /// </summary>
        public void PtzLock(ZalreNix.CameraID camera) {
            base.Channel.PtzLock(camera);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPtzLock(ZalreNix.CameraID camera, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPtzLock(camera, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndPtzLock(System.IAsyncResult result) {
            base.Channel.EndPtzLock(result);
        }
        
        /// <summary>
        /// Single-argument adapter reading the camera from index 0.
        /// </summary>
        private System.IAsyncResult OnBeginPtzLock(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ZalreNix.CameraID camera = ((ZalreNix.CameraID)(inValues[0]));
            return this.BeginPtzLock(camera, callback, asyncState);
        }
        
        /// <summary>
        /// Void completion: End is still called so the call is finished and any error reaches the
        /// Completed event, then null is returned.
        /// </summary>
        private object[] OnEndPtzLock(System.IAsyncResult result) {
            this.EndPtzLock(result);
            return null;
        }
        
        private void OnPtzLockCompleted(object state) {
            if ((this.PtzLockCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PtzLockCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PtzLockAsync(ZalreNix.CameraID camera) {
            this.PtzLockAsync(camera, null);
        }
        
        /// <summary>
        /// Same cached-delegate pattern; the PtzLock delegate fields are separate from those of
        /// PtzUnlock and the other operations.
        /// </summary>
        public void PtzLockAsync(ZalreNix.CameraID camera, object userState) {
            if ((this.onBeginPtzLockDelegate == null)) {
                this.onBeginPtzLockDelegate = new BeginOperationDelegate(this.OnBeginPtzLock);
            }
            if ((this.onEndPtzLockDelegate == null)) {
                this.onEndPtzLockDelegate = new EndOperationDelegate(this.OnEndPtzLock);
            }
            if ((this.onPtzLockCompletedDelegate == null)) {
                this.onPtzLockCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPtzLockCompleted);
            }
            base.InvokeAsync(this.onBeginPtzLockDelegate, new object[] {
                        camera}, this.onEndPtzLockDelegate, this.onPtzLockCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous unlock for one camera; the call's effect is decided by the service, and this
        /// side only forwards the camera.
        /// </summary>
        public void PtzUnlock(ZalreNix.CameraID camera) {
            base.Channel.PtzUnlock(camera);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPtzUnlock(ZalreNix.CameraID camera, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPtzUnlock(camera, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndPtzUnlock(System.IAsyncResult result) {
            base.Channel.EndPtzUnlock(result);
        }
        
        /// <summary>
        /// Reads the camera from index 0 of the array built in PtzUnlockAsync.
        /// </summary>
        private System.IAsyncResult OnBeginPtzUnlock(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ZalreNix.CameraID camera = ((ZalreNix.CameraID)(inValues[0]));
            return this.BeginPtzUnlock(camera, callback, asyncState);
        }
        
        private object[] OnEndPtzUnlock(System.IAsyncResult result) {
            this.EndPtzUnlock(result);
            return null;
        }
        
        /// <summary>
        /// Handlers get AsyncCompletedEventArgs with no result; a failure shows up in e.Error
        /// rather than as a thrown exception.
        /// </summary>
        private void OnPtzUnlockCompleted(object state) {
            if ((this.PtzUnlockCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PtzUnlockCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PtzUnlockAsync(ZalreNix.CameraID camera) {
            this.PtzUnlockAsync(camera, null);
        }
        
        /// <summary>
        /// Queues the unlock call with a one-element argument array and returns immediately.
        /// </summary>
        public void PtzUnlockAsync(ZalreNix.CameraID camera, object userState) {
            if ((this.onBeginPtzUnlockDelegate == null)) {
                this.onBeginPtzUnlockDelegate = new BeginOperationDelegate(this.OnBeginPtzUnlock);
            }
            if ((this.onEndPtzUnlockDelegate == null)) {
                this.onEndPtzUnlockDelegate = new EndOperationDelegate(this.OnEndPtzUnlock);
            }
            if ((this.onPtzUnlockCompletedDelegate == null)) {
                this.onPtzUnlockCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPtzUnlockCompleted);
            }
            base.InvokeAsync(this.onBeginPtzUnlockDelegate, new object[] {
                        camera}, this.onEndPtzUnlockDelegate, this.onPtzUnlockCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the bool the service reports for the given camera, blocking until the reply
        /// arrives.
        /// </summary>
        public bool PtzIsLocked(ZalreNix.CameraID camera) {
            return base.Channel.PtzIsLocked(camera);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPtzIsLocked(ZalreNix.CameraID camera, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPtzIsLocked(camera, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndPtzIsLocked(System.IAsyncResult result) {
            return base.Channel.EndPtzIsLocked(result);
        }
        
        /// <summary>
        /// Reads the camera from index 0 as the other single-camera adapters do.
        /// </summary>
        private System.IAsyncResult OnBeginPtzIsLocked(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ZalreNix.CameraID camera = ((ZalreNix.CameraID)(inValues[0]));
            return this.BeginPtzIsLocked(camera, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool into Results[0], where PtzIsLockedCompletedEventArgs reads it.
        /// </summary>
        private object[] OnEndPtzIsLocked(System.IAsyncResult result) {
            bool retVal = this.EndPtzIsLocked(result);
            return new object[] {
                    retVal};
        }
        
        private void OnPtzIsLockedCompleted(object state) {
            if ((this.PtzIsLockedCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PtzIsLockedCompleted(this, new ZalreNix.PtzIsLockedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PtzIsLockedAsync(ZalreNix.CameraID camera) {
            this.PtzIsLockedAsync(camera, null);
        }
        
        /// <summary>
        /// Queues the query; the bool arrives later through PtzIsLockedCompleted.
        /// </summary>
        public void PtzIsLockedAsync(ZalreNix.CameraID camera, object userState) {
            if ((this.onBeginPtzIsLockedDelegate == null)) {
                this.onBeginPtzIsLockedDelegate = new BeginOperationDelegate(this.OnBeginPtzIsLocked);
            }
            if ((this.onEndPtzIsLockedDelegate == null)) {
                this.onEndPtzIsLockedDelegate = new EndOperationDelegate(this.OnEndPtzIsLocked);
            }
            if ((this.onPtzIsLockedCompletedDelegate == null)) {
                this.onPtzIsLockedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPtzIsLockedCompleted);
            }
            base.InvokeAsync(this.onBeginPtzIsLockedDelegate, new object[] {
                        camera}, this.onEndPtzIsLockedDelegate, this.onPtzIsLockedCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the camera and the int focus speed unchanged; no range checks are applied here.
        /// </summary>
        public void PtzFocus(ZalreNix.CameraID camera, int nFocusSpeed) {
            base.Channel.PtzFocus(camera, nFocusSpeed);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPtzFocus(ZalreNix.CameraID camera, int nFocusSpeed, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPtzFocus(camera, nFocusSpeed, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndPtzFocus(System.IAsyncResult result) {
            base.Channel.EndPtzFocus(result);
        }
        
        /// <summary>
        /// Unboxes index 1 as int; PtzFocusAsync always boxes a non-null int there, so the unboxing
        /// cannot see a null.
        /// </summary>
        private System.IAsyncResult OnBeginPtzFocus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ZalreNix.CameraID camera = ((ZalreNix.CameraID)(inValues[0]));
            int nFocusSpeed = ((int)(inValues[1]));
            return this.BeginPtzFocus(camera, nFocusSpeed, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null after End because focus has no result value.
        /// </summary>
        private object[] OnEndPtzFocus(System.IAsyncResult result) {
            this.EndPtzFocus(result);
            return null;
        }
        
        private void OnPtzFocusCompleted(object state) {
            if ((this.PtzFocusCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PtzFocusCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PtzFocusAsync(ZalreNix.CameraID camera, int nFocusSpeed) {
            this.PtzFocusAsync(camera, nFocusSpeed, null);
        }
        
        /// <summary>
        /// Packs camera then focus speed, the order OnBeginPtzFocus expects, and hands off to
        /// InvokeAsync.
        /// </summary>
        public void PtzFocusAsync(ZalreNix.CameraID camera, int nFocusSpeed, object userState) {
            if ((this.onBeginPtzFocusDelegate == null)) {
                this.onBeginPtzFocusDelegate = new BeginOperationDelegate(this.OnBeginPtzFocus);
            }
            if ((this.onEndPtzFocusDelegate == null)) {
                this.onEndPtzFocusDelegate = new EndOperationDelegate(this.OnEndPtzFocus);
            }
            if ((this.onPtzFocusCompletedDelegate == null)) {
                this.onPtzFocusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPtzFocusCompleted);
            }
            base.InvokeAsync(this.onBeginPtzFocusDelegate, new object[] {
                        camera,
                        nFocusSpeed}, this.onEndPtzFocusDelegate, this.onPtzFocusCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the camera and int iris speed to the channel and blocks until the call returns.
        /// </summary>
        public void PtzIris(ZalreNix.CameraID camera, int nIrisSpeed) {
            base.Channel.PtzIris(camera, nIrisSpeed);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPtzIris(ZalreNix.CameraID camera, int nIrisSpeed, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPtzIris(camera, nIrisSpeed, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndPtzIris(System.IAsyncResult result) {
            base.Channel.EndPtzIris(result);
        }
        
        /// <summary>
        /// Reads the iris speed from index 1 after the camera at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginPtzIris(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ZalreNix.CameraID camera = ((ZalreNix.CameraID)(inValues[0]));
            int nIrisSpeed = ((int)(inValues[1]));
            return this.BeginPtzIris(camera, nIrisSpeed, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the void iris call and returns null, so no Results reach the completion callback.
        /// </summary>
        private object[] OnEndPtzIris(System.IAsyncResult result) {
            this.EndPtzIris(result);
            return null;
        }
        
        private void OnPtzIrisCompleted(object state) {
            if ((this.PtzIrisCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PtzIrisCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PtzIrisAsync(ZalreNix.CameraID camera, int nIrisSpeed) {
            this.PtzIrisAsync(camera, nIrisSpeed, null);
        }
        
        /// <summary>
        /// Creates the iris delegates on first use and queues the call with camera and speed.
        /// </summary>
        public void PtzIrisAsync(ZalreNix.CameraID camera, int nIrisSpeed, object userState) {
            if ((this.onBeginPtzIrisDelegate == null)) {
                this.onBeginPtzIrisDelegate = new BeginOperationDelegate(this.OnBeginPtzIris);
            }
            if ((this.onEndPtzIrisDelegate == null)) {
                this.onEndPtzIrisDelegate = new EndOperationDelegate(this.OnEndPtzIris);
            }
            if ((this.onPtzIrisCompletedDelegate == null)) {
                this.onPtzIrisCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPtzIrisCompleted);
            }
            base.InvokeAsync(this.onBeginPtzIrisDelegate, new object[] {
                        camera,
                        nIrisSpeed}, this.onEndPtzIrisDelegate, this.onPtzIrisCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a PtzFeature and a PtzFeatureModes value for the camera, blocking until the
        /// service replies.
        /// </summary>
        public void PtzSetFeatureMode(ZalreNix.CameraID camera, ZalreNix.PtzFeature feature, ZalreNix.PtzFeatureModes mode) {
            base.Channel.PtzSetFeatureMode(camera, feature, mode);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPtzSetFeatureMode(ZalreNix.CameraID camera, ZalreNix.PtzFeature feature, ZalreNix.PtzFeatureModes mode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPtzSetFeatureMode(camera, feature, mode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndPtzSetFeatureMode(System.IAsyncResult result) {
            base.Channel.EndPtzSetFeatureMode(result);
        }
    }
}
