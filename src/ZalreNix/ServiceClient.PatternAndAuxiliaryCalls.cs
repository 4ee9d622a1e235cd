namespace ZalreNix {
	using System.Diagnostics;
	using System.ServiceModel;
	using System.ComponentModel;
	using System;
	
	
	public partial class ServiceClient : System.ServiceModel.ClientBase<ZalreNix.IService>, ZalreNix.IService {

		/// <summary>
		/// The Advanced setting keeps this out of IntelliSense lists. The IAsyncResult returned
		/// here must be passed to EndPtzCreateAndSavePatternInfo, and each result may be ended
		/// once.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginPtzCreateAndSavePatternInfo(ZalreNix.CameraID camera, string strName, int nNumber, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginPtzCreateAndSavePatternInfo(camera, strName, nNumber, callback, asyncState);
		}
		
		/// <summary>
		/// Blocks until the reply arrives; a fault or communication error from the call surfaces as
		/// an exception from this method.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public ZalreNix.PtzPatternInfo EndPtzCreateAndSavePatternInfo(System.IAsyncResult result) {
			return base.Channel.EndPtzCreateAndSavePatternInfo(result);
		}
		
		/// <summary>
		/// Reads back the array built in PtzCreateAndSavePatternInfoAsync, so indexes 0, 1 and 2
		/// must stay in that array's order. The unboxing cast throws InvalidCastException if index
		/// 2 holds anything but a boxed int.
		/// </summary>
		private System.IAsyncResult OnBeginPtzCreateAndSavePatternInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
			ZalreNix.CameraID camera = ((ZalreNix.CameraID)(inValues[0]));
			string strName = ((string)(inValues[1]));
			int nNumber = ((int)(inValues[2]));
			return this.BeginPtzCreateAndSavePatternInfo(camera, strName, nNumber, callback, asyncState);
		}
		
		/// <summary>
		/// The single element reaches the completed handler as e.Results, which hands it to
		/// PtzCreateAndSavePatternInfoCompletedEventArgs.
		/// </summary>
		private object[] OnEndPtzCreateAndSavePatternInfo(System.IAsyncResult result) {
			ZalreNix.PtzPatternInfo retVal = this.EndPtzCreateAndSavePatternInfo(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// InvokeAsync posts this callback through the synchronization context captured when the
		/// call started, so under a UI context the event is raised on the UI thread. With no
		/// subscriber the result, and any error, is dropped.
		/// </summary>
		private void OnPtzCreateAndSavePatternInfoCompleted(object state) {
			if ((this.PtzCreateAndSavePatternInfoCompleted != null)) {
				System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs)(state));
				this.PtzCreateAndSavePatternInfoCompleted(this, new ZalreNix.PtzCreateAndSavePatternInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		/// <summary>
		/// UserState in the completed event is null for calls made through this overload.
		/// </summary>
		public void PtzCreateAndSavePatternInfoAsync(ZalreNix.CameraID camera, string strName, int nNumber) {
			this.PtzCreateAndSavePatternInfoAsync(camera, strName, nNumber, null);
		}
		
		/// <summary>
		/// The three delegates are built on the first call and cached in fields, so later calls
		/// reuse them instead of allocating new ones.
		/// </summary>
		public void PtzCreateAndSavePatternInfoAsync(ZalreNix.CameraID camera, string strName, int nNumber, object userState) {
			if ((this.onBeginPtzCreateAndSavePatternInfoDelegate == null)) {
				this.onBeginPtzCreateAndSavePatternInfoDelegate = new System.ServiceModel.ClientBase<ZalreNix.IService>.BeginOperationDelegate(this.OnBeginPtzCreateAndSavePatternInfo);
			}
			if ((this.onEndPtzCreateAndSavePatternInfoDelegate == null)) {
				this.onEndPtzCreateAndSavePatternInfoDelegate = new System.ServiceModel.ClientBase<ZalreNix.IService>.EndOperationDelegate(this.OnEndPtzCreateAndSavePatternInfo);
			}
			if ((this.onPtzCreateAndSavePatternInfoCompletedDelegate == null)) {
				this.onPtzCreateAndSavePatternInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPtzCreateAndSavePatternInfoCompleted);
			}
			// Argument order here is the order OnBeginPtzCreateAndSavePatternInfo reads back:
			// camera, strName, nNumber.
			base.InvokeAsync(this.onBeginPtzCreateAndSavePatternInfoDelegate, new object[] {
						camera,
						strName,
						nNumber}, this.onEndPtzCreateAndSavePatternInfoDelegate, this.onPtzCreateAndSavePatternInfoCompletedDelegate, userState);
		}
		
		/// <summary>
		/// Blocks the calling thread until the service answers; faults arrive as exceptions.
		/// </summary>
		public void PtzUpdatePatternInfo(ZalreNix.CameraID camera, ZalreNix.PtzPatternInfo update) {
			base.Channel.PtzUpdatePatternInfo(camera, update);
		}
		
		/// <summary>
		/// Pairs with EndPtzUpdatePatternInfo, which must receive this IAsyncResult.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginPtzUpdatePatternInfo(ZalreNix.CameraID camera, ZalreNix.PtzPatternInfo update, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginPtzUpdatePatternInfo(camera, update, callback, asyncState);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public void EndPtzUpdatePatternInfo(System.IAsyncResult result) {
			base.Channel.EndPtzUpdatePatternInfo(result);
		}
		
		private System.IAsyncResult OnBeginPtzUpdatePatternInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
			ZalreNix.CameraID camera = ((ZalreNix.CameraID)(inValues[0]));
			ZalreNix.PtzPatternInfo update = ((ZalreNix.PtzPatternInfo)(inValues[1]));
			return this.BeginPtzUpdatePatternInfo(camera, update, callback, asyncState);
		}
		
		/// <summary>
		/// The operation has no return value, so no results array is passed on; the completed
		/// handler builds plain AsyncCompletedEventArgs.
		/// </summary>
		private object[] OnEndPtzUpdatePatternInfo(System.IAsyncResult result) {
			this.EndPtzUpdatePatternInfo(result);
			return null;
		}
		
		/// <summary>
		/// With no subscriber the completion, and any error in it, is lost.
		/// </summary>
		private void OnPtzUpdatePatternInfoCompleted(object state) {
			if ((this.PtzUpdatePatternInfoCompleted != null)) {
				System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs)(state));
				this.PtzUpdatePatternInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void PtzUpdatePatternInfoAsync(ZalreNix.CameraID camera, ZalreNix.PtzPatternInfo update) {
			this.PtzUpdatePatternInfoAsync(camera, update, null);
		}
		
		/// <summary>
		/// Same delegate caching as the other Async methods; the array holds camera then update,
		/// matching OnBeginPtzUpdatePatternInfo.
		/// </summary>
		public void PtzUpdatePatternInfoAsync(ZalreNix.CameraID camera, ZalreNix.PtzPatternInfo update, object userState) {
			if ((this.onBeginPtzUpdatePatternInfoDelegate == null)) {
				this.onBeginPtzUpdatePatternInfoDelegate = new System.ServiceModel.ClientBase<ZalreNix.IService>.BeginOperationDelegate(this.OnBeginPtzUpdatePatternInfo);
			}
			if ((this.onEndPtzUpdatePatternInfoDelegate == null)) {
				this.onEndPtzUpdatePatternInfoDelegate = new System.ServiceModel.ClientBase<ZalreNix.IService>.EndOperationDelegate(this.OnEndPtzUpdatePatternInfo);
			}
			if ((this.onPtzUpdatePatternInfoCompletedDelegate == null)) {
				this.onPtzUpdatePatternInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPtzUpdatePatternInfoCompleted);
			}
			base.InvokeAsync(this.onBeginPtzUpdatePatternInfoDelegate, new object[] {
						camera,
						update}, this.onEndPtzUpdatePatternInfoDelegate, this.onPtzUpdatePatternInfoCompletedDelegate, userState);
		}
		
		/// <summary>
		/// Blocks until the service answers; faults arrive as exceptions.
		/// </summary>
		public void PtzDeletePattern(ZalreNix.CameraID camera, ZalreNix.PtzPatternInfo del) {
			base.Channel.PtzDeletePattern(camera, del);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginPtzDeletePattern(ZalreNix.CameraID camera, ZalreNix.PtzPatternInfo del, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginPtzDeletePattern(camera, del, callback, asyncState);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public void EndPtzDeletePattern(System.IAsyncResult result) {
			base.Channel.EndPtzDeletePattern(result);
		}
		
		/// <summary>
		/// Index 0 is the camera and index 1 the pattern, as packed by PtzDeletePatternAsync.
		/// </summary>
		private System.IAsyncResult OnBeginPtzDeletePattern(object[] inValues, System.AsyncCallback callback, object asyncState) {
			ZalreNix.CameraID camera = ((ZalreNix.CameraID)(inValues[0]));
			ZalreNix.PtzPatternInfo del = ((ZalreNix.PtzPatternInfo)(inValues[1]));
			return this.BeginPtzDeletePattern(camera, del, callback, asyncState);
		}
		
		private object[] OnEndPtzDeletePattern(System.IAsyncResult result) {
			this.EndPtzDeletePattern(result);
			return null;
		}
		
		/// <summary>
		/// With no subscriber the completion, and any error in it, is lost.
		/// </summary>
		private void OnPtzDeletePatternCompleted(object state) {
			if ((this.PtzDeletePatternCompleted != null)) {
				System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs)(state));
				this.PtzDeletePatternCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void PtzDeletePatternAsync(ZalreNix.CameraID camera, ZalreNix.PtzPatternInfo del) {
			this.PtzDeletePatternAsync(camera, del, null);
		}
		
		public void PtzDeletePatternAsync(ZalreNix.CameraID camera, ZalreNix.PtzPatternInfo del, object userState) {
			if ((this.onBeginPtzDeletePatternDelegate == null)) {
				this.onBeginPtzDeletePatternDelegate = new System.ServiceModel.ClientBase<ZalreNix.IService>.BeginOperationDelegate(this.OnBeginPtzDeletePattern);
			}
			if ((this.onEndPtzDeletePatternDelegate == null)) {
				this.onEndPtzDeletePatternDelegate = new System.ServiceModel.ClientBase<ZalreNix.IService>.EndOperationDelegate(this.OnEndPtzDeletePattern);
			}
			if ((this.onPtzDeletePatternCompletedDelegate == null)) {
				this.onPtzDeletePatternCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPtzDeletePatternCompleted);
			}
			// Element order must match OnBeginPtzDeletePattern: camera, then del.
			base.InvokeAsync(this.onBeginPtzDeletePatternDelegate, new object[] {
						camera,
						del}, this.onEndPtzDeletePatternDelegate, this.onPtzDeletePatternCompletedDelegate, userState);
		}
		
		/// <summary>
		/// Blocks until the count comes back; the Async form delivers the same int through
		/// PtzGetNumberOfSupportedPatternCompletedEventArgs.
		/// </summary>
		public int PtzGetNumberOfSupportedPattern(ZalreNix.CameraID camera) {
			return base.Channel.PtzGetNumberOfSupportedPattern(camera);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginPtzGetNumberOfSupportedPattern(ZalreNix.CameraID camera, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginPtzGetNumberOfSupportedPattern(camera, callback, asyncState);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public int EndPtzGetNumberOfSupportedPattern(System.IAsyncResult result) {
			return base.Channel.EndPtzGetNumberOfSupportedPattern(result);
		}
		
		private System.IAsyncResult OnBeginPtzGetNumberOfSupportedPattern(object[] inValues, System.AsyncCallback callback, object asyncState) {
			ZalreNix.CameraID camera = ((ZalreNix.CameraID)(inValues[0]));
			return this.BeginPtzGetNumberOfSupportedPattern(camera, callback, asyncState);
		}
		
		/// <summary>
		/// The int is boxed into a one-element array and reaches the completed handler as
		/// e.Results.
		/// </summary>
		private object[] OnEndPtzGetNumberOfSupportedPattern(System.IAsyncResult result) {
			int retVal = this.EndPtzGetNumberOfSupportedPattern(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// With no subscriber the count and any error are dropped.
		/// </summary>
		private void OnPtzGetNumberOfSupportedPatternCompleted(object state) {
			if ((this.PtzGetNumberOfSupportedPatternCompleted != null)) {
				System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs)(state));
				this.PtzGetNumberOfSupportedPatternCompleted(this, new ZalreNix.PtzGetNumberOfSupportedPatternCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void PtzGetNumberOfSupportedPatternAsync(ZalreNix.CameraID camera) {
			this.PtzGetNumberOfSupportedPatternAsync(camera, null);
		}
		
		public void PtzGetNumberOfSupportedPatternAsync(ZalreNix.CameraID camera, object userState) {
			if ((this.onBeginPtzGetNumberOfSupportedPatternDelegate == null)) {
				this.onBeginPtzGetNumberOfSupportedPatternDelegate = new System.ServiceModel.ClientBase<ZalreNix.IService>.BeginOperationDelegate(this.OnBeginPtzGetNumberOfSupportedPattern);
			}
			if ((this.onEndPtzGetNumberOfSupportedPatternDelegate == null)) {
				this.onEndPtzGetNumberOfSupportedPatternDelegate = new System.ServiceModel.ClientBase<ZalreNix.IService>.EndOperationDelegate(this.OnEndPtzGetNumberOfSupportedPattern);
			}
			if ((this.onPtzGetNumberOfSupportedPatternCompletedDelegate == null)) {
				this.onPtzGetNumberOfSupportedPatternCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPtzGetNumberOfSupportedPatternCompleted);
			}
			// The only argument is the camera, read back at index 0.
			base.InvokeAsync(this.onBeginPtzGetNumberOfSupportedPatternDelegate, new object[] {
						camera}, this.onEndPtzGetNumberOfSupportedPatternDelegate, this.onPtzGetNumberOfSupportedPatternCompletedDelegate, userState);
		}
		
		/// <summary>
		/// Blocks until the service answers; faults arrive as exceptions.
		/// </summary>
		public void PtzStartRecordingPattern(ZalreNix.CameraID camera, ZalreNix.PtzPatternInfo pattern) {
			base.Channel.PtzStartRecordingPattern(camera, pattern);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginPtzStartRecordingPattern(ZalreNix.CameraID camera, ZalreNix.PtzPatternInfo pattern, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginPtzStartRecordingPattern(camera, pattern, callback, asyncState);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public void EndPtzStartRecordingPattern(System.IAsyncResult result) {
			base.Channel.EndPtzStartRecordingPattern(result);
		}
		
		/// <summary>
		/// Index 0 is the camera and index 1 the pattern, as packed by
		/// PtzStartRecordingPatternAsync.
		/// </summary>
		private System.IAsyncResult OnBeginPtzStartRecordingPattern(object[] inValues, System.AsyncCallback callback, object asyncState) {
			ZalreNix.CameraID camera = ((ZalreNix.CameraID)(inValues[0]));
			ZalreNix.PtzPatternInfo pattern = ((ZalreNix.PtzPatternInfo)(inValues[1]));
			return this.BeginPtzStartRecordingPattern(camera, pattern, callback, asyncState);
		}
		
		private object[] OnEndPtzStartRecordingPattern(System.IAsyncResult result) {
			this.EndPtzStartRecordingPattern(result);
			return null;
		}
		
		private void OnPtzStartRecordingPatternCompleted(object state) {
			if ((this.PtzStartRecordingPatternCompleted != null)) {
				System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs)(state));
				this.PtzStartRecordingPatternCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void PtzStartRecordingPatternAsync(ZalreNix.CameraID camera, ZalreNix.PtzPatternInfo pattern) {
			this.PtzStartRecordingPatternAsync(camera, pattern, null);
		}
		
		public void PtzStartRecordingPatternAsync(ZalreNix.CameraID camera, ZalreNix.PtzPatternInfo pattern, object userState) {
			if ((this.onBeginPtzStartRecordingPatternDelegate == null)) {
				this.onBeginPtzStartRecordingPatternDelegate = new System.ServiceModel.ClientBase<ZalreNix.IService>.BeginOperationDelegate(this.OnBeginPtzStartRecordingPattern);
			}
			if ((this.onEndPtzStartRecordingPatternDelegate == null)) {
				this.onEndPtzStartRecordingPatternDelegate = new System.ServiceModel.ClientBase<ZalreNix.IService>.EndOperationDelegate(this.OnEndPtzStartRecordingPattern);
			}
			if ((this.onPtzStartRecordingPatternCompletedDelegate == null)) {
				this.onPtzStartRecordingPatternCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPtzStartRecordingPatternCompleted);
			}
			// Element order must match OnBeginPtzStartRecordingPattern: camera, then pattern.
			base.InvokeAsync(this.onBeginPtzStartRecordingPatternDelegate, new object[] {
						camera,
						pattern}, this.onEndPtzStartRecordingPatternDelegate, this.onPtzStartRecordingPatternCompletedDelegate, userState);
		}
		
		/// <summary>
		/// Blocks until the service answers; faults arrive as exceptions.
		/// </summary>
		public void PtzStopRecordingPattern(ZalreNix.CameraID camera, ZalreNix.PtzPatternInfo pattern) {
			base.Channel.PtzStopRecordingPattern(camera, pattern);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginPtzStopRecordingPattern(ZalreNix.CameraID camera, ZalreNix.PtzPatternInfo pattern, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginPtzStopRecordingPattern(camera, pattern, callback, asyncState);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public void EndPtzStopRecordingPattern(System.IAsyncResult result) {
			base.Channel.EndPtzStopRecordingPattern(result);
		}
		
		/// <summary>
		/// Index 0 is the camera and index 1 the pattern, as packed by
		/// PtzStopRecordingPatternAsync.
		/// </summary>
		private System.IAsyncResult OnBeginPtzStopRecordingPattern(object[] inValues, System.AsyncCallback callback, object asyncState) {
			ZalreNix.CameraID camera = ((ZalreNix.CameraID)(inValues[0]));
			ZalreNix.PtzPatternInfo pattern = ((ZalreNix.PtzPatternInfo)(inValues[1]));
			return this.BeginPtzStopRecordingPattern(camera, pattern, callback, asyncState);
		}
		
		private object[] OnEndPtzStopRecordingPattern(System.IAsyncResult result) {
			this.EndPtzStopRecordingPattern(result);
			return null;
		}
		
		private void OnPtzStopRecordingPatternCompleted(object state) {
			if ((this.PtzStopRecordingPatternCompleted != null)) {
				System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs)(state));
				this.PtzStopRecordingPatternCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void PtzStopRecordingPatternAsync(ZalreNix.CameraID camera, ZalreNix.PtzPatternInfo pattern) {
			this.PtzStopRecordingPatternAsync(camera, pattern, null);
		}
		
		public void PtzStopRecordingPatternAsync(ZalreNix.CameraID camera, ZalreNix.PtzPatternInfo pattern, object userState) {
			if ((this.onBeginPtzStopRecordingPatternDelegate == null)) {
				this.onBeginPtzStopRecordingPatternDelegate = new System.ServiceModel.ClientBase<ZalreNix.IService>.BeginOperationDelegate(this.OnBeginPtzStopRecordingPattern);
			}
			if ((this.onEndPtzStopRecordingPatternDelegate == null)) {
				this.onEndPtzStopRecordingPatternDelegate = new System.ServiceModel.ClientBase<ZalreNix.IService>.EndOperationDelegate(this.OnEndPtzStopRecordingPattern);
			}
			if ((this.onPtzStopRecordingPatternCompletedDelegate == null)) {
				this.onPtzStopRecordingPatternCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPtzStopRecordingPatternCompleted);
			}
			// Element order must match OnBeginPtzStopRecordingPattern: camera, then pattern.
			base.InvokeAsync(this.onBeginPtzStopRecordingPatternDelegate, new object[] {
						camera,
						pattern}, this.onEndPtzStopRecordingPatternDelegate, this.onPtzStopRecordingPatternCompletedDelegate, userState);
		}
		
		/// <summary>
		/// Blocks until the service answers; faults arrive as exceptions.
		/// </summary>
		public void PtzRunPattern(ZalreNix.CameraID camera, ZalreNix.PtzPatternInfo pattern) {
			base.Channel.PtzRunPattern(camera, pattern);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginPtzRunPattern(ZalreNix.CameraID camera, ZalreNix.PtzPatternInfo pattern, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginPtzRunPattern(camera, pattern, callback, asyncState);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public void EndPtzRunPattern(System.IAsyncResult result) {
			base.Channel.EndPtzRunPattern(result);
		}
		
		/// <summary>
		/// Index 0 is the camera and index 1 the pattern, as packed by PtzRunPatternAsync.
		/// </summary>
		private System.IAsyncResult OnBeginPtzRunPattern(object[] inValues, System.AsyncCallback callback, object asyncState) {
			ZalreNix.CameraID camera = ((ZalreNix.CameraID)(inValues[0]));
			ZalreNix.PtzPatternInfo pattern = ((ZalreNix.PtzPatternInfo)(inValues[1]));
			return this.BeginPtzRunPattern(camera, pattern, callback, asyncState);
		}
		
		private object[] OnEndPtzRunPattern(System.IAsyncResult result) {
			this.EndPtzRunPattern(result);
			return null;
		}
		
		private void OnPtzRunPatternCompleted(object state) {
			if ((this.PtzRunPatternCompleted != null)) {
				System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs)(state));
				this.PtzRunPatternCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void PtzRunPatternAsync(ZalreNix.CameraID camera, ZalreNix.PtzPatternInfo pattern) {
			this.PtzRunPatternAsync(camera, pattern, null);
		}
		
		public void PtzRunPatternAsync(ZalreNix.CameraID camera, ZalreNix.PtzPatternInfo pattern, object userState) {
			if ((this.onBeginPtzRunPatternDelegate == null)) {
				this.onBeginPtzRunPatternDelegate = new System.ServiceModel.ClientBase<ZalreNix.IService>.BeginOperationDelegate(this.OnBeginPtzRunPattern);
			}
			if ((this.onEndPtzRunPatternDelegate == null)) {
				this.onEndPtzRunPatternDelegate = new System.ServiceModel.ClientBase<ZalreNix.IService>.EndOperationDelegate(this.OnEndPtzRunPattern);
			}
			if ((this.onPtzRunPatternCompletedDelegate == null)) {
				this.onPtzRunPatternCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPtzRunPatternCompleted);
			}
			// Element order must match OnBeginPtzRunPattern: camera, then pattern.
			base.InvokeAsync(this.onBeginPtzRunPatternDelegate, new object[] {
						camera,
						pattern}, this.onEndPtzRunPatternDelegate, this.onPtzRunPatternCompletedDelegate, userState);
		}
		
		/// <summary>
		/// Takes only the camera, no pattern argument; blocks until the service answers.
		/// </summary>
		public void PtzStopPattern(ZalreNix.CameraID camera) {
			base.Channel.PtzStopPattern(camera);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginPtzStopPattern(ZalreNix.CameraID camera, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginPtzStopPattern(camera, callback, asyncState);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public void EndPtzStopPattern(System.IAsyncResult result) {
			base.Channel.EndPtzStopPattern(result);
		}
		
		/// <summary>
		/// The only argument is the camera, at index 0.
		/// </summary>
		private System.IAsyncResult OnBeginPtzStopPattern(object[] inValues, System.AsyncCallback callback, object asyncState) {
			ZalreNix.CameraID camera = ((ZalreNix.CameraID)(inValues[0]));
			return this.BeginPtzStopPattern(camera, callback, asyncState);
		}
		
		private object[] OnEndPtzStopPattern(System.IAsyncResult result) {
			this.EndPtzStopPattern(result);
			return null;
		}
		
		private void OnPtzStopPatternCompleted(object state) {
			if ((this.PtzStopPatternCompleted != null)) {
				System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs)(state));
				this.PtzStopPatternCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void PtzStopPatternAsync(ZalreNix.CameraID camera) {
			this.PtzStopPatternAsync(camera, null);
		}
		
		public void PtzStopPatternAsync(ZalreNix.CameraID camera, object userState) {
			if ((this.onBeginPtzStopPatternDelegate == null)) {
				this.onBeginPtzStopPatternDelegate = new System.ServiceModel.ClientBase<ZalreNix.IService>.BeginOperationDelegate(this.OnBeginPtzStopPattern);
			}
			if ((this.onEndPtzStopPatternDelegate == null)) {
				this.onEndPtzStopPatternDelegate = new System.ServiceModel.ClientBase<ZalreNix.IService>.EndOperationDelegate(this.OnEndPtzStopPattern);
			}
			if ((this.onPtzStopPatternCompletedDelegate == null)) {
				this.onPtzStopPatternCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPtzStopPatternCompleted);
			}
			base.InvokeAsync(this.onBeginPtzStopPatternDelegate, new object[] {
						camera}, this.onEndPtzStopPatternDelegate, this.onPtzStopPatternCompletedDelegate, userState);
		}
		
		/// <summary>
		/// Blocks until the count comes back; the Async form delivers the same int through
		/// PtzGetNumberOfSupportedAuxiliariesCompletedEventArgs.
		/// </summary>
		public int PtzGetNumberOfSupportedAuxiliaries(ZalreNix.CameraID camera) {
			return base.Channel.PtzGetNumberOfSupportedAuxiliaries(camera);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginPtzGetNumberOfSupportedAuxiliaries(ZalreNix.CameraID camera, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginPtzGetNumberOfSupportedAuxiliaries(camera, callback, asyncState);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public int EndPtzGetNumberOfSupportedAuxiliaries(System.IAsyncResult result) {
			return base.Channel.EndPtzGetNumberOfSupportedAuxiliaries(result);
		}
		
		private System.IAsyncResult OnBeginPtzGetNumberOfSupportedAuxiliaries(object[] inValues, System.AsyncCallback callback, object asyncState) {
			ZalreNix.CameraID camera = ((ZalreNix.CameraID)(inValues[0]));
			return this.BeginPtzGetNumberOfSupportedAuxiliaries(camera, callback, asyncState);
		}
		
		/// <summary>
		/// The int is boxed into a one-element array and reaches the completed handler as
		/// e.Results.
		/// </summary>
		private object[] OnEndPtzGetNumberOfSupportedAuxiliaries(System.IAsyncResult result) {
			int retVal = this.EndPtzGetNumberOfSupportedAuxiliaries(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// With no subscriber the count and any error are dropped.
		/// </summary>
		private void OnPtzGetNumberOfSupportedAuxiliariesCompleted(object state) {
			if ((this.PtzGetNumberOfSupportedAuxiliariesCompleted != null)) {
				System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs)(state));
				this.PtzGetNumberOfSupportedAuxiliariesCompleted(this, new ZalreNix.PtzGetNumberOfSupportedAuxiliariesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void PtzGetNumberOfSupportedAuxiliariesAsync(ZalreNix.CameraID camera) {
			this.PtzGetNumberOfSupportedAuxiliariesAsync(camera, null);
		}
		
		public void PtzGetNumberOfSupportedAuxiliariesAsync(ZalreNix.CameraID camera, object userState) {
			if ((this.onBeginPtzGetNumberOfSupportedAuxiliariesDelegate == null)) {
				this.onBeginPtzGetNumberOfSupportedAuxiliariesDelegate = new System.ServiceModel.ClientBase<ZalreNix.IService>.BeginOperationDelegate(this.OnBeginPtzGetNumberOfSupportedAuxiliaries);
			}
			if ((this.onEndPtzGetNumberOfSupportedAuxiliariesDelegate == null)) {
				this.onEndPtzGetNumberOfSupportedAuxiliariesDelegate = new System.ServiceModel.ClientBase<ZalreNix.IService>.EndOperationDelegate(this.OnEndPtzGetNumberOfSupportedAuxiliaries);
			}
			if ((this.onPtzGetNumberOfSupportedAuxiliariesCompletedDelegate == null)) {
				this.onPtzGetNumberOfSupportedAuxiliariesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPtzGetNumberOfSupportedAuxiliariesCompleted);
			}
			base.InvokeAsync(this.onBeginPtzGetNumberOfSupportedAuxiliariesDelegate, new object[] {
						camera}, this.onEndPtzGetNumberOfSupportedAuxiliariesDelegate, this.onPtzGetNumberOfSupportedAuxiliariesCompletedDelegate, userState);
		}
		
		/// <summary>
		/// nAuxiliary goes to the service unchecked; no comparison with
		/// PtzGetNumberOfSupportedAuxiliaries is made here.
		/// </summary>
		public void PtzSetAuxiliary(ZalreNix.CameraID camera, int nAuxiliary) {
			base.Channel.PtzSetAuxiliary(camera, nAuxiliary);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginPtzSetAuxiliary(ZalreNix.CameraID camera, int nAuxiliary, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginPtzSetAuxiliary(camera, nAuxiliary, callback, asyncState);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public void EndPtzSetAuxiliary(System.IAsyncResult result) {
			base.Channel.EndPtzSetAuxiliary(result);
		}
		
		/// <summary>
		/// Index 1 must hold a boxed int, or the unboxing cast throws InvalidCastException.
		/// </summary>
		private System.IAsyncResult OnBeginPtzSetAuxiliary(object[] inValues, System.AsyncCallback callback, object asyncState) {
			ZalreNix.CameraID camera = ((ZalreNix.CameraID)(inValues[0]));
			int nAuxiliary = ((int)(inValues[1]));
			return this.BeginPtzSetAuxiliary(camera, nAuxiliary, callback, asyncState);
		}
		
		private object[] OnEndPtzSetAuxiliary(System.IAsyncResult result) {
			this.EndPtzSetAuxiliary(result);
			return null;
		}
		
		private void OnPtzSetAuxiliaryCompleted(object state) {
			if ((this.PtzSetAuxiliaryCompleted != null)) {
				System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs)(state));
				this.PtzSetAuxiliaryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void PtzSetAuxiliaryAsync(ZalreNix.CameraID camera, int nAuxiliary) {
			this.PtzSetAuxiliaryAsync(camera, nAuxiliary, null);
		}
		
		public void PtzSetAuxiliaryAsync(ZalreNix.CameraID camera, int nAuxiliary, object userState) {
			if ((this.onBeginPtzSetAuxiliaryDelegate == null)) {
				this.onBeginPtzSetAuxiliaryDelegate = new System.ServiceModel.ClientBase<ZalreNix.IService>.BeginOperationDelegate(this.OnBeginPtzSetAuxiliary);
			}
			if ((this.onEndPtzSetAuxiliaryDelegate == null)) {
				this.onEndPtzSetAuxiliaryDelegate = new System.ServiceModel.ClientBase<ZalreNix.IService>.EndOperationDelegate(this.OnEndPtzSetAuxiliary);
			}
			if ((this.onPtzSetAuxiliaryCompletedDelegate == null)) {
				this.onPtzSetAuxiliaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPtzSetAuxiliaryCompleted);
			}
			// Element order must match OnBeginPtzSetAuxiliary: camera, then nAuxiliary.
			base.InvokeAsync(this.onBeginPtzSetAuxiliaryDelegate, new object[] {
						camera,
						nAuxiliary}, this.onEndPtzSetAuxiliaryDelegate, this.onPtzSetAuxiliaryCompletedDelegate, userState);
		}
		
		/// <summary>
		/// nAuxiliary goes to the service unchecked, as in PtzSetAuxiliary.
		/// </summary>
		public void PtzClearAuxiliary(ZalreNix.CameraID camera, int nAuxiliary) {
			base.Channel.PtzClearAuxiliary(camera, nAuxiliary);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginPtzClearAuxiliary(ZalreNix.CameraID camera, int nAuxiliary, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginPtzClearAuxiliary(camera, nAuxiliary, callback, asyncState);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public void EndPtzClearAuxiliary(System.IAsyncResult result) {
			base.Channel.EndPtzClearAuxiliary(result);
		}
		
		/// <summary>
		/// Index 1 must hold a boxed int, or the unboxing cast throws InvalidCastException.
		/// </summary>
		private System.IAsyncResult OnBeginPtzClearAuxiliary(object[] inValues, System.AsyncCallback callback, object asyncState) {
			ZalreNix.CameraID camera = ((ZalreNix.CameraID)(inValues[0]));
			int nAuxiliary = ((int)(inValues[1]));
			return this.BeginPtzClearAuxiliary(camera, nAuxiliary, callback, asyncState);
		}
		
		private object[] OnEndPtzClearAuxiliary(System.IAsyncResult result) {
			this.EndPtzClearAuxiliary(result);
			return null;
		}
		
		private void OnPtzClearAuxiliaryCompleted(object state) {
			if ((this.PtzClearAuxiliaryCompleted != null)) {
				System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ZalreNix.IService>.InvokeAsyncCompletedEventArgs)(state));
				this.PtzClearAuxiliaryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void PtzClearAuxiliaryAsync(ZalreNix.CameraID camera, int nAuxiliary) {
			this.PtzClearAuxiliaryAsync(camera, nAuxiliary, null);
		}
		
		public void PtzClearAuxiliaryAsync(ZalreNix.CameraID camera, int nAuxiliary, object userState) {
			if ((this.onBeginPtzClearAuxiliaryDelegate == null)) {
				this.onBeginPtzClearAuxiliaryDelegate = new System.ServiceModel.ClientBase<ZalreNix.IService>.BeginOperationDelegate(this.OnBeginPtzClearAuxiliary);
			}
			if ((this.onEndPtzClearAuxiliaryDelegate == null)) {
				this.onEndPtzClearAuxiliaryDelegate = new System.ServiceModel.ClientBase<ZalreNix.IService>.EndOperationDelegate(this.OnEndPtzClearAuxiliary);
			}
			if ((this.onPtzClearAuxiliaryCompletedDelegate == null)) {
				this.onPtzClearAuxiliaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPtzClearAuxiliaryCompleted);
			}
			// Element order must match OnBeginPtzClearAuxiliary: camera, then nAuxiliary.
			base.InvokeAsync(this.onBeginPtzClearAuxiliaryDelegate, new object[] {
						camera,
						nAuxiliary}, this.onEndPtzClearAuxiliaryDelegate, this.onPtzClearAuxiliaryCompletedDelegate, userState);
		}
	}
}
