using System;
using System.ComponentModel;
using System.ServiceModel;
using System.ServiceModel.Channels;

using Microsoft.Ccr.Core;
using ZalreNix;
using UnitDriverBase;
using UnitDriverCommon;

namespace ZalreNix
{
	/// <summary>
	/// Wraps each event-based service call in a Microsoft CCR task. Every *Ccr method follows the
	/// same steps: subscribe a one-off completion handler, start the call (inside a scope that
	/// carries the session header when there is a session), then return a receiver that ends when
	/// the reply has been handled. Faults never reach the caller as exceptions; they go through
	/// SoapFaultHelper into the ResponseMsg passed in.
	/// </summary>
	public class ServiceClientCcr : ServiceClient, IDisposable
	{
		#region Constructor
		/// <summary>
		/// Create the client via Binding, EndpointAddress.
		/// </summary>
		public ServiceClientCcr(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress endPoint) :
			base(binding, endPoint)
		{

		}

		/// <summary>
		/// Leaves binding and endpoint to the base ServiceClient constructor, which takes them from
		/// configuration.
		/// </summary>
		public ServiceClientCcr()
		{
		}

		/// <summary>
		/// Leaves a call still in flight alone: callers dispose the client as soon as the call has
		/// started, and Mono's ClientBase would abort it. Close ends the client.
		/// </summary>
		void IDisposable.Dispose()
		{
		}

		#endregion
		#region Public Methods

		/// <summary>
		/// Get the current absolute Pan/Tilt position of the PTZ device.
		/// </summary>
		public ITask PtzGetAbsolutePositionCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<PtzGetAbsolutePositionCompletedEventArgs> callCompletedDelegate)
		{
			// Signalled exactly once, after the reply has been handled. The returned receiver
			// waits on this port, so the task ends only when the reply has been fully processed.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			// The handler is attached to the client-wide PtzGetAbsolutePositionCompleted event,
			// not to this one call. While two calls of this operation are pending on the same
			// client, each reply runs both handlers, so keep one pending call per operation per
			// client instance.
			EventHandler<PtzGetAbsolutePositionCompletedEventArgs> localCallbackForPort = delegate(object sender, PtzGetAbsolutePositionCompletedEventArgs args)
			{
				// A service error and an exception thrown by the caller's delegate both land in
				// the same catch, so the caller sees a single reporting path in responseMsg.
				try
				{
					// On a faulted reply, args.Result must not be read; rethrowing skips
					// callCompletedDelegate so it only ever sees successful replies.
					if (args.Error != null)
					{
						throw args.Error;
					}
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					// This is how faults reach the caller: written into responseMsg rather than
					// thrown. The task still finishes normally, so the caller must check
					// responseMsg after the task ends.
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Sits outside the try so the port is posted on success and on a fault alike.
				// Without it the receiver never fires and the handler is never removed. A null
				// EmptyValue is enough, because only the arrival of the message matters.
				donePort.Post(null);
			};
			// Subscribe before starting the call, so a reply that completes synchronously or very
			// quickly is not missed.
			this.PtzGetAbsolutePositionCompleted += localCallbackForPort;

			// With no session (null loginInfo or an empty SessionID), the call goes out without
			// the SessionKey header. Calls that need no session, such as the first login, take
			// this path.
			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					// The header name and namespace must match what the service reads; changing
					// either string means calls are sent without a recognised session. The value
					// is the session id in plain form.
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					// OperationContext.Current refers to the scope just opened on InnerChannel.
					// Headers added here apply only to calls started before the scope is disposed.
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start exactly one PtzGetAbsolutePositionAsync on this
					// client, and do it synchronously inside the scope. WCF captures the outgoing
					// headers when the call starts; a call started later, or on another client,
					// goes without the session header and its reply never reaches this handler.
					callAsyncMethod(this);
				}
			}
			else
			{
				// Same delegate, with no session header attached.
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.PtzGetAbsolutePositionCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// Set new Absolute Pan/Tilt position of the PTZ device.
		/// </summary>
		public ITask PtzSetAbsolutePositionCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<AsyncCompletedEventArgs> callCompletedDelegate)
		{
			// Same pattern as PtzGetAbsolutePositionCcr. The reply carries no result, so the
			// delegate receives plain AsyncCompletedEventArgs.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<AsyncCompletedEventArgs> localCallbackForPort = delegate(object sender, AsyncCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Reached only when the service reported no error.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted whether or not the call faulted, so the returned task always finishes
				// once a reply arrives.
				donePort.Post(null);
			};
			// Attached before the call starts, so a fast reply is not lost.
			this.PtzSetAbsolutePositionCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					// The session header must be added before the call starts inside the same
					// scope.
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start PtzSetAbsolutePositionAsync itself, on this client,
					// before the scope closes.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.PtzSetAbsolutePositionCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// Resets the PTZ (control) unit and each PTZ module. 
		/// This methods terminates any PTZ module running on the PTZ unit, because they are all driven by one central algorithm controlled by the PTZ unit. 
		/// The current PTZ position stays unchanged until other PTZ functions are called. 
		/// </summary>
		public ITask PtzRebootCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<AsyncCompletedEventArgs> callCompletedDelegate)
		{
			// Same pattern as the other void calls. The task ends when the service acknowledges
			// the reboot request, not when the unit comes back.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<AsyncCompletedEventArgs> localCallbackForPort = delegate(object sender, AsyncCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only for a reply without an error.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both success and fault.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.PtzRebootCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start PtzRebootAsync on this client inside the scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.PtzRebootCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// Query live media access URI and other related information.
		/// </summary>
		public ITask LiveMediaQueryCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<LiveMediaQueryCompletedEventArgs> callCompletedDelegate)
		{
			// Same pattern. The reply carries the live media information in
			// LiveMediaQueryCompletedEventArgs, which is handed on only when there is no error.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<LiveMediaQueryCompletedEventArgs> localCallbackForPort = delegate(object sender, LiveMediaQueryCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// args.Result is readable here because the error case has already been
					// diverted.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.LiveMediaQueryCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start LiveMediaQueryAsync on this client inside the scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.LiveMediaQueryCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// Send the 'heartbeat' signal to keep session alive.
		/// </summary>
		public ITask SessionKeepAliveCcr(ResponseMsg responseMsg, LoginInfo loginInfo, EventHandler<SessionKeepAliveCompletedEventArgs> callCompletedDelegate)
		{
			// Takes no CallAsyncMethodHandler: the keep-alive call has no parameters, so this
			// method starts it directly.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<SessionKeepAliveCompletedEventArgs> localCallbackForPort = delegate(object sender, SessionKeepAliveCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only when the heartbeat succeeded. A fault, such as an expired
					// session, shows up only in responseMsg.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.SessionKeepAliveCompleted += localCallbackForPort;

			// A keep-alive sent without a session id carries no SessionKey header, so the service
			// has no session to refresh.
			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// Started directly inside the scope so it picks up the session header.
					this.SessionKeepAliveAsync();
				}
			}
			else
			{
				this.SessionKeepAliveAsync();
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.SessionKeepAliveCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// Byte Order of 4: Remaining Time in Seconds
		/// </summary>
		public ITask SessionGetTimeToLiveCcr(ResponseMsg responseMsg, LoginInfo loginInfo, EventHandler<SessionGetTimeToLiveCompletedEventArgs> callCompletedDelegate)
		{
			// Like SessionKeepAliveCcr, the call has no parameters and is started directly rather
			// than through a delegate.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<SessionGetTimeToLiveCompletedEventArgs> localCallbackForPort = delegate(object sender, SessionGetTimeToLiveCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only when there is no error, so the remaining time can be read from
					// args.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.SessionGetTimeToLiveCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// Started inside the scope so the time to live is asked for this session.
					this.SessionGetTimeToLiveAsync();
				}
			}
			else
			{
				this.SessionGetTimeToLiveAsync();
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.SessionGetTimeToLiveCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// Retrieves the time zone name and utc offset from the NVC.
		/// </summary>
		public ITask GetTimeZoneInfoCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<GetTimeZoneInfoCompletedEventArgs> callCompletedDelegate)
		{
			// Same delegate-driven pattern. The delegate must start GetTimeZoneInfoAsync.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<GetTimeZoneInfoCompletedEventArgs> localCallbackForPort = delegate(object sender, GetTimeZoneInfoCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on a reply without an error.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.GetTimeZoneInfoCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start GetTimeZoneInfoAsync on this client inside the
					// scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.GetTimeZoneInfoCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// This method allows to control the PTZ unit. 
		/// To enable NSC to implement PTZ functions for PTZ units that are not directly supported, PSM allows to replace the default PTZ driver including all native NVC-side PTZ methods . 
		/// Absolute direction defines as 0 - 2^13-1
		/// Pan: 0: North
		///	     2^11: East
		///	     2^12: South
		///	     2^13: West
		///	Tilt: 0: Top (looking up)
		///       2^11: Normal (perpendicular to up)
		///	      2^12: Bottom (looking down)
		///	
		/// Three ways to control where it automates:
		/// Continuous
		///		pan, tilt to -1(left,top), -2(right,bottom), -65536(stop on axes)
		///		zoom,focus,iris control:  -1(zoom out, nearer, open)  -2(zoom in, farther, close)  -4(automatic limited focus mode)  -8(automatic full focus mode) -16(automatic iris)  -65536 (stop on axes)
		/// Preset
		///		go to preset:  setgotopretsetOn = 1  PresetPosition = n (n = 0,1,.. number of preset -1)
		///		Set preset:    setgotopretsetOn = 0  PresetPosition = n (n = 0,1,..number of preset-1)
		///		
		/// Pattern (auxiliary 4)
		///		run pattern			setpatternOn = 1 patternId = 0   (0-9 8..npatterns-1) RecordPattern = false/not defined
		///		stop recording		setpatternOn = 0 patternId = 0 RecordPattern = false/not defined
		///		pattern on			setpatternOn = 0 patternId = 0   (0-9 8..npatterns-1) RecordPattern = true
		///		
		/// Special
		///		m_prset4 - 65569  (m_rset4 65568 = resets all on PD/RS)
		///		m_prset2 - 65537 ( m_prset2 65536 = unflip)
		///		auxiliary =  #x00010000		; Flip 180
		///					 #x00010001		; Home position
		///					 #x00010002		; Reset
		///					 #x00010003		; Move to preset position. Aux_idx points to preset number to move to
		///					 #x00010004		; Reboot
		///					 #x00010100		; Set value. Aux_val = 1 to enable flip
		///					 #x00010101		; Set value. Aux_val = 1 to enable iris lim
		///					 #x00010102		; Set value. Aux_val = 1 to enable focus lim
		///					 #x00010103		; Set value. No aux_val to disable iris lim
		///					 #x00010104		; Set value. No aux_val to disable focus lim
		///					 #x00010105		; Set value. Aux_val = speed for absolute or/and relative pan/tilt
		///            
		/// </summary>
		public ITask PtzControlCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<AsyncCompletedEventArgs> callCompletedDelegate)
		{
			// The wrapper passes no values; the pan, tilt, zoom and auxiliary codes described
			// above are set by the caller's delegate when it starts PtzControlAsync.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<AsyncCompletedEventArgs> localCallbackForPort = delegate(object sender, AsyncCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on success.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.PtzControlCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate supplies the control arguments and must start PtzControlAsync
					// inside the scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.PtzControlCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// This method allows to control the PTZ unit. To enable NSC to implement PTZ functions for PTZ units that are not directly supported, PSM allows to replace the default PTZ driver including all native NVC-side PTZ methods . 
		/// </summary>
		public ITask PtzGenericControlCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<AsyncCompletedEventArgs> callCompletedDelegate)
		{
			// Same pattern as PtzControlCcr, for PtzGenericControlAsync.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<AsyncCompletedEventArgs> localCallbackForPort = delegate(object sender, AsyncCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on success.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.PtzGenericControlCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start PtzGenericControlAsync on this client inside the
					// scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.PtzGenericControlCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// This method stops all PTZ activities, and release the lock if it's occupied by you. 
		/// </summary>
		public ITask PtzAllStopCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<AsyncCompletedEventArgs> callCompletedDelegate)
		{
			// Same pattern. The session header matters here: any lock release is tied to the
			// session that sends the call.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<AsyncCompletedEventArgs> localCallbackForPort = delegate(object sender, AsyncCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on success.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.PtzAllStopCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start PtzAllStopAsync on this client inside the scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.PtzAllStopCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// exclusive control.  less 30 sec auto release.
		/// </summary>
		public ITask PtzLockCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<AsyncCompletedEventArgs> callCompletedDelegate)
		{
			// Same pattern. The lock belongs to the session id in the header, so a call without a
			// session gets no lock tied to it.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<AsyncCompletedEventArgs> localCallbackForPort = delegate(object sender, AsyncCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on success.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.PtzLockCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start PtzLockAsync on this client inside the scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.PtzLockCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// unlock
		/// </summary>
		public ITask PtzUnlockCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<AsyncCompletedEventArgs> callCompletedDelegate)
		{
			// Same pattern. Send it with the same session id as PtzLockCcr so the unlock applies
			// to that lock.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<AsyncCompletedEventArgs> localCallbackForPort = delegate(object sender, AsyncCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on success.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.PtzUnlockCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start PtzUnlockAsync on this client inside the scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.PtzUnlockCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// Check if controlSession is locked by other session.
		/// </summary>
		public ITask PtzIsLockedCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<PtzIsLockedCompletedEventArgs> callCompletedDelegate)
		{
			// Same pattern. The lock state is reported relative to the session in the header.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<PtzIsLockedCompletedEventArgs> localCallbackForPort = delegate(object sender, PtzIsLockedCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on success, so the lock state can be read from args.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.PtzIsLockedCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start PtzIsLockedAsync on this client inside the scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.PtzIsLockedCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// focus.
		/// </summary>
		public ITask PtzFocusCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<AsyncCompletedEventArgs> callCompletedDelegate)
		{
			// Same pattern. The focus direction is chosen by the caller's delegate.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<AsyncCompletedEventArgs> localCallbackForPort = delegate(object sender, AsyncCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on success.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.PtzFocusCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start PtzFocusAsync on this client inside the scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.PtzFocusCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// iris.
		/// </summary>
		public ITask PtzIrisCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<AsyncCompletedEventArgs> callCompletedDelegate)
		{
			// Same pattern. The iris direction is chosen by the caller's delegate.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<AsyncCompletedEventArgs> localCallbackForPort = delegate(object sender, AsyncCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on success.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.PtzIrisCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start PtzIrisAsync on this client inside the scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.PtzIrisCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// Replace default PD/RS software with a customized software.
		/// </summary>
		public ITask PtzSetFeatureModeCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<AsyncCompletedEventArgs> callCompletedDelegate)
		{
			// Same pattern, for PtzSetFeatureModeAsync.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<AsyncCompletedEventArgs> localCallbackForPort = delegate(object sender, AsyncCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on success.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.PtzSetFeatureModeCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start PtzSetFeatureModeAsync on this client inside the
					// scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.PtzSetFeatureModeCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// If the 'button' emulation is used, the menu key will toggle the internal PTZ menu state.
		/// </summary>
		public ITask PtzMenuCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<AsyncCompletedEventArgs> callCompletedDelegate)
		{
			// Same pattern, for PtzMenuAsync.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<AsyncCompletedEventArgs> localCallbackForPort = delegate(object sender, AsyncCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on success.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.PtzMenuCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start PtzMenuAsync on this client inside the scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.PtzMenuCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// Retrieves all information about the PTZ unit capabilities and its states.
		/// </summary>
		public ITask PtzGetCapabilitiesCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<PtzGetCapabilitiesCompletedEventArgs> callCompletedDelegate)
		{
			// Same pattern. The capability data is handed on only for a reply without an error.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<PtzGetCapabilitiesCompletedEventArgs> localCallbackForPort = delegate(object sender, PtzGetCapabilitiesCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on success.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.PtzGetCapabilitiesCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start PtzGetCapabilitiesAsync on this client inside the
					// scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.PtzGetCapabilitiesCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// Check if a PTZ capability is supported.
		/// </summary>
		public ITask IsPtzCapabilitySupportedCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<IsPtzCapabilitySupportedCompletedEventArgs> callCompletedDelegate)
		{
			// Same pattern. The capability to check is chosen by the caller's delegate.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<IsPtzCapabilitySupportedCompletedEventArgs> localCallbackForPort = delegate(object sender, IsPtzCapabilitySupportedCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on success.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.IsPtzCapabilitySupportedCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start IsPtzCapabilitySupportedAsync on this client inside
					// the scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.IsPtzCapabilitySupportedCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// Get preset information.   name(http encode), date/time
		/// </summary>
		public ITask PtzGetPresetInfoCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<PtzGetPresetInfoCompletedEventArgs> callCompletedDelegate)
		{
			// Same pattern. Decoding the preset name is left to the caller's delegate.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<PtzGetPresetInfoCompletedEventArgs> localCallbackForPort = delegate(object sender, PtzGetPresetInfoCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on success.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.PtzGetPresetInfoCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start PtzGetPresetInfoAsync on this client inside the
					// scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.PtzGetPresetInfoCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// Create a new preset position from current position. Position information and optional name and time are then saved in the Preset Database.
		/// </summary>
		public ITask PtzCreateAndSavePresetInfoCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<PtzCreateAndSavePresetInfoCompletedEventArgs> callCompletedDelegate)
		{
			// Same pattern. The reply carries a result, handed on through
			// PtzCreateAndSavePresetInfoCompletedEventArgs.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<PtzCreateAndSavePresetInfoCompletedEventArgs> localCallbackForPort = delegate(object sender, PtzCreateAndSavePresetInfoCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on success.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.PtzCreateAndSavePresetInfoCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start PtzCreateAndSavePresetInfoAsync on this client
					// inside the scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.PtzCreateAndSavePresetInfoCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// Update preset information.
		/// </summary>
		public ITask PtzUpdatePresetInfoCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<AsyncCompletedEventArgs> callCompletedDelegate)
		{
			// Same pattern, for PtzUpdatePresetInfoAsync.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<AsyncCompletedEventArgs> localCallbackForPort = delegate(object sender, AsyncCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on success.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.PtzUpdatePresetInfoCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start PtzUpdatePresetInfoAsync on this client inside the
					// scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.PtzUpdatePresetInfoCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// Delete a preset position.
		/// </summary>
		public ITask PtzDeletePresetCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<AsyncCompletedEventArgs> callCompletedDelegate)
		{
			// Same pattern, for PtzDeletePresetAsync.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<AsyncCompletedEventArgs> localCallbackForPort = delegate(object sender, AsyncCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on success.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.PtzDeletePresetCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start PtzDeletePresetAsync on this client inside the
					// scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.PtzDeletePresetCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// Retrieves the number of how many presets are stored on the unit that can be accessed by the NVC. 
		/// </summary>
		public ITask PtzGetNumberOfSupportedPresetCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<PtzGetNumberOfSupportedPresetCompletedEventArgs> callCompletedDelegate)
		{
			// Same pattern. The preset count is read from args by the caller's delegate.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<PtzGetNumberOfSupportedPresetCompletedEventArgs> localCallbackForPort = delegate(object sender, PtzGetNumberOfSupportedPresetCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on success.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.PtzGetNumberOfSupportedPresetCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start PtzGetNumberOfSupportedPresetAsync on this client
					// inside the scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.PtzGetNumberOfSupportedPresetCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// Activate an existing PTZ position preset.
		/// </summary>
		public ITask PtzGotoPresetCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<AsyncCompletedEventArgs> callCompletedDelegate)
		{
			// Same pattern. The task ends on the service's acknowledgement, not when the camera
			// reaches the preset.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<AsyncCompletedEventArgs> localCallbackForPort = delegate(object sender, AsyncCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on success.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.PtzGotoPresetCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start PtzGotoPresetAsync on this client inside the scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.PtzGotoPresetCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// Get pattern information.  If a pattern does not exist, the data fields shall be empty. 
		/// </summary>
		public ITask PtzGetPatternInfoCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<PtzGetPatternInfoCompletedEventArgs> callCompletedDelegate)
		{
			// Same pattern. A missing pattern comes back as a successful reply with empty fields,
			// not as a fault, so the delegate must check for empty data.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<PtzGetPatternInfoCompletedEventArgs> localCallbackForPort = delegate(object sender, PtzGetPatternInfoCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on success.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.PtzGetPatternInfoCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start PtzGetPatternInfoAsync on this client inside the
					// scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.PtzGetPatternInfoCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// If no parameter is specified, create empty pattern with specified name from current position. Otherwise, create and save pattern information. . 
		/// </summary>
		public ITask PtzCreateAndSavePatternInfoCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<PtzCreateAndSavePatternInfoCompletedEventArgs> callCompletedDelegate)
		{
			// Same pattern, with a result in PtzCreateAndSavePatternInfoCompletedEventArgs.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<PtzCreateAndSavePatternInfoCompletedEventArgs> localCallbackForPort = delegate(object sender, PtzCreateAndSavePatternInfoCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on success.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.PtzCreateAndSavePatternInfoCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start PtzCreateAndSavePatternInfoAsync on this client
					// inside the scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.PtzCreateAndSavePatternInfoCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// Update pattern Information. 
		/// </summary>
		public ITask PtzUpdatePatternInfoCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<AsyncCompletedEventArgs> callCompletedDelegate)
		{
			// Same pattern, for PtzUpdatePatternInfoAsync.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<AsyncCompletedEventArgs> localCallbackForPort = delegate(object sender, AsyncCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on success.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.PtzUpdatePatternInfoCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start PtzUpdatePatternInfoAsync on this client inside the
					// scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.PtzUpdatePatternInfoCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// Deletes a pattern
		/// </summary>
		public ITask PtzDeletePatternCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<AsyncCompletedEventArgs> callCompletedDelegate)
		{
			// Same pattern, for PtzDeletePatternAsync.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<AsyncCompletedEventArgs> localCallbackForPort = delegate(object sender, AsyncCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on success.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.PtzDeletePatternCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start PtzDeletePatternAsync on this client inside the
					// scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.PtzDeletePatternCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// Retrieves the number of how many patterns are supported/stored on the unit that can be accessed by the NVC.
		/// </summary>
		public ITask PtzGetNumberOfSupportedPatternCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<PtzGetNumberOfSupportedPatternCompletedEventArgs> callCompletedDelegate)
		{
			// Same pattern. The pattern count is read from args by the caller's delegate.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<PtzGetNumberOfSupportedPatternCompletedEventArgs> localCallbackForPort = delegate(object sender, PtzGetNumberOfSupportedPatternCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on success.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.PtzGetNumberOfSupportedPatternCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start PtzGetNumberOfSupportedPatternAsync on this client
					// inside the scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.PtzGetNumberOfSupportedPatternCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// This method activates a pattern recording process. 
		/// All subsequent native PTZ commands will be executed as well as stored to the buffer associated with the unit. 
		/// Recording ends with PTZ_StopRecording(). 
		/// </summary>
		public ITask PtzStartRecordingPatternCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<AsyncCompletedEventArgs> callCompletedDelegate)
		{
			// Same pattern. Recording stays active after this task ends, until
			// PtzStopRecordingPatternCcr is called.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<AsyncCompletedEventArgs> localCallbackForPort = delegate(object sender, AsyncCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on success.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.PtzStartRecordingPatternCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start PtzStartRecordingPatternAsync on this client inside
					// the scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.PtzStartRecordingPatternCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// This method deactivates a pattern recording process. 
		/// All subsequently executed PTZ commands are not recorded. 
		/// </summary>
		public ITask PtzStopRecordingPatternCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<AsyncCompletedEventArgs> callCompletedDelegate)
		{
			// Same pattern, ending a recording started by PtzStartRecordingPatternCcr.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<AsyncCompletedEventArgs> localCallbackForPort = delegate(object sender, AsyncCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on success.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.PtzStopRecordingPatternCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start PtzStopRecordingPatternAsync on this client inside
					// the scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.PtzStopRecordingPatternCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// Activates a pattern (preset tour). Currently PTZ pan, tilt and zoom movements will be superceded by pattern commands.
		/// </summary>
		public ITask PtzRunPatternCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<AsyncCompletedEventArgs> callCompletedDelegate)
		{
			// Same pattern. The pattern keeps running after this task ends, until
			// PtzStopPatternCcr is called.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<AsyncCompletedEventArgs> localCallbackForPort = delegate(object sender, AsyncCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on success.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.PtzRunPatternCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start PtzRunPatternAsync on this client inside the scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.PtzRunPatternCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// Stops a currently executed pattern. Preceding native and generic PTZ movements will be enabled again.
		/// </summary>
		public ITask PtzStopPatternCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<AsyncCompletedEventArgs> callCompletedDelegate)
		{
			// Same pattern, for PtzStopPatternAsync.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<AsyncCompletedEventArgs> localCallbackForPort = delegate(object sender, AsyncCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on success.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.PtzStopPatternCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start PtzStopPatternAsync on this client inside the scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.PtzStopPatternCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// Retrieves the number of how many auxiliaries are supported by the PTZ unit. 
		/// </summary>
		public ITask PtzGetNumberOfSupportedAuxiliariesCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<PtzGetNumberOfSupportedAuxiliariesCompletedEventArgs> callCompletedDelegate)
		{
			// Same pattern. The auxiliary count is read from args by the caller's delegate.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<PtzGetNumberOfSupportedAuxiliariesCompletedEventArgs> localCallbackForPort = delegate(object sender, PtzGetNumberOfSupportedAuxiliariesCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on success.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.PtzGetNumberOfSupportedAuxiliariesCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start PtzGetNumberOfSupportedAuxiliariesAsync on this
					// client inside the scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.PtzGetNumberOfSupportedAuxiliariesCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// Set an auxiliary to a specific state.
		/// </summary>
		public ITask PtzSetAuxiliaryCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<AsyncCompletedEventArgs> callCompletedDelegate)
		{
			// Same pattern. The auxiliary index and state are supplied by the caller's delegate.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<AsyncCompletedEventArgs> localCallbackForPort = delegate(object sender, AsyncCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on success.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.PtzSetAuxiliaryCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start PtzSetAuxiliaryAsync on this client inside the
					// scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.PtzSetAuxiliaryCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// Clear an auxiliary to its default state.
		/// </summary>
		public ITask PtzClearAuxiliaryCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<AsyncCompletedEventArgs> callCompletedDelegate)
		{
			// Same pattern, for PtzClearAuxiliaryAsync.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<AsyncCompletedEventArgs> localCallbackForPort = delegate(object sender, AsyncCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on success.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.PtzClearAuxiliaryCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start PtzClearAuxiliaryAsync on this client inside the
					// scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.PtzClearAuxiliaryCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// moves the pan/tilt axle to its physical home position. 
		/// </summary>
		public ITask PtzMoveToHomePositionCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<AsyncCompletedEventArgs> callCompletedDelegate)
		{
			// Same pattern, for PtzMoveToHomePositionAsync.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<AsyncCompletedEventArgs> localCallbackForPort = delegate(object sender, AsyncCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on success.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.PtzMoveToHomePositionCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start PtzMoveToHomePositionAsync on this client inside the
					// scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.PtzMoveToHomePositionCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// flips the image on the pan/tilt device by the pan axis 180 degrees to obtain an upside down image orientation. 
		/// </summary>
		public ITask PtzFlip180DegreesCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<AsyncCompletedEventArgs> callCompletedDelegate)
		{
			// Same pattern, for PtzFlip180DegreesAsync.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<AsyncCompletedEventArgs> localCallbackForPort = delegate(object sender, AsyncCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on success.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.PtzFlip180DegreesCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start PtzFlip180DegreesAsync on this client inside the
					// scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.PtzFlip180DegreesCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// Parameterless call started directly, like the keep-alive. It works with or without a
		/// session; only the header differs.
		/// </summary>
		public ITask PingCcr(ResponseMsg responseMsg, LoginInfo loginInfo, EventHandler<AsyncCompletedEventArgs> callCompletedDelegate)
		{
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<AsyncCompletedEventArgs> localCallbackForPort = delegate(object sender, AsyncCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only when the ping succeeded. An unreachable service shows up only in
					// responseMsg.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths, so a failed ping still ends the task.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.PingCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// Started inside the scope so it carries the session header.
					this.PingAsync();
				}
			}
			else
			{
				this.PingAsync();
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.PingCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// Parameterless call started directly. The key arrives in args.Result and reaches the
		/// caller only through callCompletedDelegate.
		/// </summary>
		public ITask GetEncryptionKeyCcr(ResponseMsg responseMsg, LoginInfo loginInfo, EventHandler<GetEncryptionKeyCompletedEventArgs> callCompletedDelegate)
		{
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<GetEncryptionKeyCompletedEventArgs> localCallbackForPort = delegate(object sender, GetEncryptionKeyCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on success, so a faulted reply never hands over a key.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.GetEncryptionKeyCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// Started inside the scope so it carries the session header.
					this.GetEncryptionKeyAsync();
				}
			}
			else
			{
				this.GetEncryptionKeyAsync();
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.GetEncryptionKeyCompleted -= localCallbackForPort; });

		}

		/// <summary>
		/// The client calls the login method to obtain the current logged in user.
		/// </summary>
		public ITask LoginCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<LoginCompletedEventArgs> callCompletedDelegate)
		{
			// Same delegate-driven pattern. The first login normally has no SessionID yet, so it
			// takes the path without the header. Any new session id must be taken from args by the
			// caller's delegate and stored in LoginInfo for later calls.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<LoginCompletedEventArgs> localCallbackForPort = delegate(object sender, LoginCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on a successful login.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths, so a failed login still ends the task, with the fault in
				// responseMsg.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.LoginCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// Reached only when an earlier session id is present; that id goes along in
					// the header.
					callAsyncMethod(this);
				}
			}
			else
			{
				// Usual path for a first login.
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.LoginCompleted -= localCallbackForPort; });

		}



		/// <summary>
		/// Extra call is necessary to get the schedule (21 days), name, etc.
		/// Same call for get numbers, getbasicinfo.
		/// </summary>
		public ITask GetCameraBasicInfoCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<GetCameraBasicInfoCompletedEventArgs> callCompletedDelegate)
		{
			// Same pattern. The basic information is read from args by the caller's delegate.
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<GetCameraBasicInfoCompletedEventArgs> localCallbackForPort = delegate(object sender, GetCameraBasicInfoCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on success.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.GetCameraBasicInfoCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start GetCameraBasicInfoAsync on this client inside the
					// scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.GetCameraBasicInfoCompleted -= localCallbackForPort; });

		}


		/// <summary>
		/// Same delegate-driven pattern, for GetCameraStatusAsync. The status is read from args by
		/// the caller's delegate.
		/// </summary>
		public ITask GetCameraStatusCcr(ResponseMsg responseMsg, LoginInfo loginInfo, CallAsyncMethodHandler callAsyncMethod, EventHandler<GetCameraStatusCompletedEventArgs> callCompletedDelegate)
		{
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<GetCameraStatusCompletedEventArgs> localCallbackForPort = delegate(object sender, GetCameraStatusCompletedEventArgs args)
			{
				try
				{
					if (args.Error != null)
					{
						throw args.Error;
					}
					// Called only on success.
					callCompletedDelegate(this, args);
				}
				catch (Exception exception)
				{
					SoapFaultHelper.HandleServiceException(responseMsg, exception);
				}
				// Posted on both paths.
				donePort.Post(null);
			};
			// Subscribed before the call starts.
			this.GetCameraStatusCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// The delegate must start GetCameraStatusAsync on this client inside the
					// scope.
					callAsyncMethod(this);
				}
			}
			else
			{
				callAsyncMethod(this);
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.GetCameraStatusCompleted -= localCallbackForPort; });

		}



		#endregion

		#region CCR Version of Service Methods

		/// <summary>
		/// Unlike the other wrappers, this one does not divert errors. callCompletedDelegate always
		/// runs, gets args even when args.Error is set, and must check it itself; nothing is
		/// written into responseMsg.
		/// </summary>
		public ITask LogoutCcr(ResponseMsg responseMsg, LoginInfo loginInfo, EventHandler<AsyncCompletedEventArgs> callCompletedDelegate)
		{
			Port<EmptyValue> donePort = new Port<EmptyValue>();

			EventHandler<AsyncCompletedEventArgs> localCallbackForPort = delegate(object sender, AsyncCompletedEventArgs args)
			{
				// Runs before the port is posted, so the task ends only after the delegate
				// returns, or throws.
				try
				{
					callCompletedDelegate(this, args);
				}
				finally
				{
					// The receiver returned below removes this handler when it runs, once.
					donePort.Post(null);
				}
			};
			// Subscribed before the call starts.
			this.LogoutCompleted += localCallbackForPort;

			if (loginInfo != null && !String.IsNullOrEmpty(loginInfo.SessionID))
			{
				// Because the interface design of the driver, all the Async methods take no parameter.
				// We must employ this more messy work around.
				using (OperationContextScope scope = new OperationContextScope(this.InnerChannel))
				{
					// The header names the session to end; without it the call goes out with no
					// session to close.
					MessageHeader sessionHeader = MessageHeader.CreateHeader("SessionKey", "http://schemas.syravex.com/2010/04/12/ZalreNix/", loginInfo.SessionID);
					OperationContext.Current.OutgoingMessageHeaders.Add(sessionHeader);

					// Started inside the scope so it carries the session header.
					this.LogoutAsync();
				}
			}
			else
			{
				// With no session there is nothing to name, and the call goes out without a
				// header.
				this.LogoutAsync();
			}

			// Here's the magic of CCR .NET task. Receive until arbiter is called by corresponding port.
			return Arbiter.Receive(false, donePort, delegate(EmptyValue x) { this.LogoutCompleted -= localCallbackForPort; });

		}
		#endregion

	}
}
