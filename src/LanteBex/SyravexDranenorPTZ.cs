/*
 * Drives a camera's pan, tilt, zoom, iris, focus, presets, auxiliaries, patterns and on-screen
 * menu through a DranenorClientAsync, as CCR iterators that yield the client's tasks. GetPtzCaps
 * asks the client which features the camera has and writes them into the PTZ capability entity.
 * DoSendCommand maps each incoming Command to at most one client call, records continuous pan,
 * tilt and zoom speeds in a shared PTZRepeatableCommand, and makes sure a 150 ms timer is running.
 * On each tick the timer resends the current speeds, sends one stop right after an axis is zeroed
 * and a second stop about a second later, then stops itself once nothing is left to send.
 * ZalreNixFault faults left on the response are turned into InvalidHierarchy error statuses.
 */
namespace LanteBex
{
    using System;
    using System.Timers;
#region Using Directives
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using UnitDriverBase;
using UnitDriverCommon;
using ZalreNix;
using LanteBex.Communication;
using System.ServiceModel;

#endregion
    /// <summary>
    /// The Ptz implementation of Dranenor driver 
    /// </summary>
    internal class SyravexDranenorPTZ : IDisposable
    {
        //Const
        private const int DefaultIrisSpeed = 100;
        /// <summary>
        /// Focus, like iris, always runs at this magnitude, negated for the opposite direction.
        /// </summary>
        private const int DefaultFocusSpeed = 100;
        /// <summary>
        /// The timer interval set in the constructor. The repeater subtracts this value
        /// from the extra stop counters once per tick, as elapsed milliseconds.
        /// </summary>
        private const int PTZRepeatingDelay = 150;
        /// <summary>
        /// Starting value in milliseconds of each extra stop countdown; at 150 per tick the second
        /// stop goes out on the seventh tick after the first one.
        /// </summary>
        private const int PTZAdditionalStopDelay = 1000;

        // Private members
        private DranenorClientAsync m_client;
        /// <summary>
        /// Passed to every client call; it stays null until the Camera property is assigned, since
        /// the constructor does not set it.
        /// </summary>
        private CameraBasicInfo m_camera;
        /// <summary>
        /// Used only in the special command list capability, published as its decimal string.
        /// </summary>
        private uint m_productCode;
        /// <summary>
        /// Created with a 150 ms interval; it runs only while the repeater has speeds or stops left
        /// to send.
        /// </summary>
        protected System.Timers.Timer m_ptzRepeaterTimer;
        /// <summary>
        /// True while the Elapsed handler is attached and the timer runs; it keeps DoSendCommand
        /// from attaching the handler a second time.
        /// </summary>
        private bool m_ptzRepeaterTimerStarted;

        // Public properties
        public CameraBasicInfo Camera
        {
            get { return m_camera; }
            set { m_camera = value; }
        }

        /// <summary>
        /// Holds the speeds and pending stops that the timer repeats; it is written from
        /// DoSendCommand and read and changed from the timer thread.
        /// </summary>
        private PTZRepeatableCommand m_ptzRepeatableCommand = new PTZRepeatableCommand();

        public SyravexDranenorPTZ(DranenorClientAsync client, uint productCode)
        {
            m_client = client;
            m_productCode = productCode;
			// The Elapsed handler is attached only when DoSendCommand starts the timer, not here.
			m_ptzRepeaterTimer = new System.Timers.Timer(PTZRepeatingDelay);
			m_ptzRepeaterTimerStarted = false;
        }

        #region IDisposable Members

		/// <summary>
        /// Performs the actual deallocation/release of resources.
		/// </summary>
		/// <param name="disposing">Are we disposing of managed resources as well.</param>
        protected virtual void Dispose(bool disposing)
        {
            // The flag makes a second Dispose call do nothing, and the timer handler reads it to
            // return without sending.
            if (!m_isDisposed)
            {
                // Only an explicit Dispose touches the timer; the finalizer path just sets the
                // flag.
                if (disposing)
                {
					//Stop timer and unsubscribe from event
					if (m_ptzRepeaterTimer != null)
					{
						m_ptzRepeaterTimer.Stop();
						m_ptzRepeaterTimer.Elapsed -= new System.Timers.ElapsedEventHandler(PtzRepeaterTimer_Elapsed);
						m_ptzRepeaterTimer.Dispose();
						m_ptzRepeaterTimerStarted = false;
					}
                }
                m_isDisposed = true;
            }
        }

		/// <summary>
		///  Stop timer and unsubscrib event handler
		/// </summary>
		private void Stop()
		{
			// Called from the timer's own Elapsed handler once every stop has gone out; clearing
			// the started flag lets the next DoSendCommand reattach the handler and restart the
			// timer.
			m_ptzRepeaterTimer.Stop();
			m_ptzRepeaterTimer.Elapsed -= new System.Timers.ElapsedEventHandler(PtzRepeaterTimer_Elapsed);
			m_ptzRepeaterTimerStarted = false;
		}
        #endregion

        /// <summary>
        /// Fills the PTZ sub-entity of capsBuilder from the camera's capability flags, then issues
        /// up to three count queries, each only when its matching Get flag is present; a count
        /// entry whose flag is missing is not written.
        /// </summary>
        public IEnumerator<ITask> GetPtzCaps(ResponseMsg responseMsg, EntityCapsBuilder capsBuilder)
        {
            EntityCapsConfiguration entity = capsBuilder.Configuration.GetSubEntityCapsConfiguration(EntityType.Ptz);
            // Stays None, so every derived support entry is false, unless the callback stores the
            // returned flags.
            PtzCapabilities ptzCapabilities = PtzCapabilities.None;
            // The entries below are written after this yield resumes, so they use whatever the
            // callback stored.
            yield return m_client.PtzGetCapabilities(responseMsg, m_camera, delegate(PtzCapabilities returnedPtzCapabilities) {
                ptzCapabilities = returnedPtzCapabilities;
            });

            // Absolute positioning is always reported unsupported, whatever the flags say.
            entity.Capabilities.UpdateOrAdd(ParameterType.PtzAbsolutePositionSupport, false);
            entity.Capabilities.UpdateOrAdd(ParameterType.PtzAutoTourSupport, ptzCapabilities.HasFlag(PtzCapabilities.RunPattern));
            entity.Capabilities.UpdateOrAdd(ParameterType.PtzAuxiliarySupport, ptzCapabilities.HasFlag(PtzCapabilities.SetAuxiliary));
            entity.Capabilities.UpdateOrAdd(ParameterType.PtzClearAuxiliarySupport, ptzCapabilities.HasFlag(PtzCapabilities.ClearAuxiliary));
            entity.Capabilities.UpdateOrAdd(ParameterType.PtzGotoPresetSupport, ptzCapabilities.HasFlag(PtzCapabilities.GoToPreset));
            entity.Capabilities.UpdateOrAdd(ParameterType.PtzFlipDegrees, 1);
            // Each support entry is true when either the with-speed or the without-speed variant
            // of its flag is set.
            entity.Capabilities.UpdateOrAdd(ParameterType.PtzFocusSupport, ptzCapabilities.HasFlag(PtzCapabilities.FocusWithoutSpeed) || ptzCapabilities.HasFlag(PtzCapabilities.FocusWithSpeed));
            entity.Capabilities.UpdateOrAdd(ParameterType.PtzIrisSupport, ptzCapabilities.HasFlag(PtzCapabilities.IrisWithoutSpeed) || ptzCapabilities.HasFlag(PtzCapabilities.IrisWithSpeed));
            entity.Capabilities.UpdateOrAdd(ParameterType.PtzIrisAutoUpdateSupport, (ptzCapabilities.HasFlag(PtzCapabilities.PanWithoutSpeed) || ptzCapabilities.HasFlag(PtzCapabilities.PanWithSpeed)) && (ptzCapabilities.HasFlag(PtzCapabilities.TiltWithoutSpeed) || ptzCapabilities.HasFlag(PtzCapabilities.TiltWithSpeed)));
            entity.Capabilities.UpdateOrAdd(ParameterType.PtzZoomSupport, ptzCapabilities.HasFlag(PtzCapabilities.ZoomWithoutSpeed) || ptzCapabilities.HasFlag(PtzCapabilities.ZoomWithSpeed));
            entity.Capabilities.UpdateOrAdd(ParameterType.PtzZoomUpdateSupport, ptzCapabilities.HasFlag(PtzCapabilities.ZoomWithoutSpeed) || ptzCapabilities.HasFlag(PtzCapabilities.ZoomWithSpeed));
            entity.Capabilities.UpdateOrAdd(ParameterType.PtzFocusUpdateSupport, ptzCapabilities.HasFlag(PtzCapabilities.FocusWithoutSpeed) || ptzCapabilities.HasFlag(PtzCapabilities.FocusWithSpeed));
            entity.Capabilities.UpdateOrAdd(ParameterType.PtzIrisUpdateSupport, ptzCapabilities.HasFlag(PtzCapabilities.IrisWithoutSpeed) || ptzCapabilities.HasFlag(PtzCapabilities.IrisWithSpeed));
            // Relative move needs a pan flag and a tilt flag together; a camera that can only pan
            // reports false.
            entity.Capabilities.UpdateOrAdd(ParameterType.PtzRelativeMoveSupport, (ptzCapabilities.HasFlag(PtzCapabilities.PanWithoutSpeed) || ptzCapabilities.HasFlag(PtzCapabilities.PanWithSpeed)) && (ptzCapabilities.HasFlag(PtzCapabilities.TiltWithoutSpeed) || ptzCapabilities.HasFlag(PtzCapabilities.TiltWithSpeed)));

            if (ptzCapabilities.HasFlag(PtzCapabilities.GetNbOfSupportedPresets))
            {
                int numberOfPresets = 0;
                yield return m_client.PtzGetNumberOfSupportedPresets(responseMsg, m_camera,
                    delegate(int returnedNumberOfPresets)
                    {
                        numberOfPresets = returnedNumberOfPresets;
                    });
                // The count is published minus one, so 64 presets become a maximum of 63; if the
                // callback leaves the count at 0 the maximum becomes -1.
                entity.Capabilities.UpdateOrAdd(ParameterType.PtzMaximumPreset, numberOfPresets - 1);
            }

            if (ptzCapabilities.HasFlag(PtzCapabilities.GetNbOfSupportedAuxiliaries))
            {
                int numberOfAuxiliaries = 0;
                yield return m_client.PtzGetNumberOfSupportedAuxiliaries(responseMsg, m_camera,
                    delegate(int returnedNumberOfAuxiliaries)
                    {
                        numberOfAuxiliaries = returnedNumberOfAuxiliaries;
                    });
                // Unlike presets and patterns, the auxiliary count is published as is, so 8
                // auxiliaries give a maximum of 8.
                entity.Capabilities.UpdateOrAdd(ParameterType.PtzMaximumAux, numberOfAuxiliaries);
            }

            if (ptzCapabilities.HasFlag(PtzCapabilities.GetNbOfSupportedPatterns))
            {
                int numberOfPatterns = 0;
                yield return m_client.PtzGetNumberOfSupportedPatterns(responseMsg, m_camera,
                    delegate(int returnedNumberOfPatterns)
                    {
                        numberOfPatterns = returnedNumberOfPatterns;
                    });
                // As with presets, 8 patterns become a maximum auto tour of 7.
                entity.Capabilities.UpdateOrAdd(ParameterType.PtzMaximumAutoTour, numberOfPatterns - 1);
            }

            // These last four entries are written for every camera, whatever flags it returned.
            entity.Capabilities.UpdateOrAdd(ParameterType.PtzSpecialCommandSupport, true);
            entity.Capabilities.UpdateOrAdd(ParameterType.PtzSpeedUpdateSupport, 200);
            entity.Capabilities.UpdateOrAdd(ParameterType.PtzUpdateSupport, true);
            // The product code is published as its decimal string, e.g. 1234 becomes "1234".
            entity.Capabilities.UpdateOrAdd(ParameterType.PtzSpecialCommandList, m_productCode.ToString());
        }

        /// <summary>
        /// Runs one command as a CCR iterator: ensures the repeater timer is running, sends at most
        /// one client request chosen by CommandType, then translates a ZalreNixFault on responseMsg
        /// into an error status. Commands whose parameters are missing or not integers send nothing
        /// and go straight to the fault check.
        /// </summary>
        public IEnumerator<ITask> DoSendCommand(ResponseMsg responseMsg, Command sendCommandParams)
        {
            // The started flag keeps the handler from being attached twice; for a command that
            // leaves no speed or pending stop, the first tick finds nothing to do and stops the
            // timer again.
            if (!m_ptzRepeaterTimerStarted)
			{
				m_ptzRepeaterTimer.Elapsed += new System.Timers.ElapsedEventHandler(PtzRepeaterTimer_Elapsed);
				m_ptzRepeaterTimerStarted = true;
				m_ptzRepeaterTimer.Start();
			}
            ParamValuePair directionPair;
            ParamValuePair speedPair;

            // These stay 0 when TryGetIntValue fails, but each use is guarded by the parse result.
            int panSpeed = 0;
            int tiltSpeed = 0;
            int zoomSpeed = 0;
            int presetNumber = 0;

            switch (sendCommandParams.CommandType)
            {
                case CommandType.PtzZoom:
                    // Needs both a direction and an integer speed; if either is missing nothing is
                    // sent and the stored zoom speed is unchanged.
                    if (sendCommandParams.Params.TryGetValue(ParameterType.PtzParamDirection, out directionPair) && sendCommandParams.Params.TryGetValue(ParameterType.PtzParamValue, out speedPair) && speedPair.TryGetIntValue(ref zoomSpeed))
                    {
                        m_ptzRepeatableCommand.CurrentZoomSpeed = zoomSpeed;
                        // Only the exact value "wide" reverses the speed: speed 30 with "wide"
                        // stores -30, any other direction keeps 30. The negated value is nonzero,
                        // so the setter still keeps any pending zoom stop cancelled.
                        if(directionPair.Value=="wide")
                        {
                            m_ptzRepeatableCommand.CurrentZoomSpeed = -m_ptzRepeatableCommand.CurrentZoomSpeed;
                        }
                        // The stored speed is what the timer resends every tick until a zoom stop
                        // arrives; pan and tilt are passed as null here.
                        yield return m_client.PtzControlCcr(responseMsg, m_camera, null, null, m_ptzRepeatableCommand.CurrentZoomSpeed);
                    }
                    break;
                case CommandType.PtzZoomStop:
                    // Dropping from a nonzero speed arms one repeated stop and a delayed extra
                    // stop in the timer; if zoom was already 0 nothing is armed and only this
                    // request goes out.
                    m_ptzRepeatableCommand.CurrentZoomSpeed = 0;
                    yield return m_client.PtzControlCcr(responseMsg, m_camera, null, null, m_ptzRepeatableCommand.CurrentZoomSpeed);
                    break;
                case CommandType.PtzStop:
                    // This sends a move to the home position and leaves the stored pan, tilt and
                    // zoom speeds as they are, so the timer keeps resending any nonzero ones.
                    yield return m_client.PtzMoveToHomePosition(responseMsg, m_camera);
                    break;
                case CommandType.PtzSetIris:
                    if (sendCommandParams.Params.TryGetValue(ParameterType.PtzParamIris, out directionPair))
                    {
                        int irisSpeed = DefaultIrisSpeed;
                        // Iris runs at the fixed default speed: "close" gives -100, any other
                        // value +100.
                        if (directionPair.Value == "close")
                        {
                            irisSpeed *= -1;
                        }
                        yield return m_client.PtzIris(responseMsg, m_camera, irisSpeed);
                    }
                    break;
                case CommandType.PtzStopIris:
                    // Speed 0 stops the iris; iris and focus speeds are not kept for the timer to
                    // repeat.
                    yield return m_client.PtzIris(responseMsg, m_camera, 0);
                    break;
                case CommandType.PtzSetFocus:
                    if (sendCommandParams.Params.TryGetValue(ParameterType.PtzParamFocus, out directionPair))
                    {
                        int focusSpeed = DefaultFocusSpeed;
                        // "near" gives -100, any other value +100.
                        if (directionPair.Value == "near")
                        {
                            focusSpeed *= -1;
                        }
                        yield return m_client.PtzFocus(responseMsg, m_camera, focusSpeed);
                    }
                    break;
                case CommandType.PtzStopFocus:
                    yield return m_client.PtzFocus(responseMsg, m_camera, 0);
                    break;

                // The four direction commands share the menu path, so they are sent as menu
                // navigation, not as pan or tilt moves.
                case CommandType.PtzDown:
                case CommandType.PtzUp:
                case CommandType.PtzLeft:
                case CommandType.PtzRight:

                case CommandType.PtzMenu:
                case CommandType.PtzMenuShow:
                case CommandType.PtzEnter:
                    {
                        // See ConvertCommandTypeToPtzMenuCommand for the mapping; an unlisted type
                        // would become Hide.
                        PtzMenuCommand ptzMenuCommand = ConvertCommandTypeToPtzMenuCommand(sendCommandParams.CommandType);
                        yield return m_client.PtzMenu(responseMsg, m_camera, ptzMenuCommand);
                    }
                    break;

                case CommandType.PtzFlip:
                    // 180-degree flip.
                    yield return m_client.PtzFlip180Degrees(responseMsg, m_camera);
                    break;
                case CommandType.PtzGotoPreset:
                    {
                        // Get the preset number.
                        ParamValuePair param;
                        if (sendCommandParams.Params.TryGetValue(ParameterType.PtzPresetNumber, out param) && param.TryGetIntValue(ref presetNumber))
                        {
                            PtzPresetInfo presetInfo = new PtzPresetInfo();
                            presetInfo.Number = presetNumber;
                            yield return m_client.PtzGotoPreset(responseMsg, m_camera, presetInfo);
                        }
                    }
                    break;
                case CommandType.PtzSetPreset:
                    {
                        ParamValuePair param;
                        if (sendCommandParams.Params.TryGetValue(ParameterType.PtzPresetNumber, out param) && param.TryGetIntValue(ref presetNumber))
                        {
                            // The preset number doubles as its name, so preset 5 is saved under
                            // the name "5".
                            yield return m_client.PtzCreateAndSavePresetInfo(responseMsg, m_camera, presetNumber.ToString(), presetNumber, null);
                        }

                    }
                    break;
                case CommandType.PtzClearPreset:
                    {
                        ParamValuePair param;
                        if (sendCommandParams.Params.TryGetValue(ParameterType.PtzPresetNumber, out param) && param.TryGetIntValue(ref presetNumber))
                        {
                            PtzPresetInfo presetInfo = new PtzPresetInfo();
                            presetInfo.Number = presetNumber;
                            yield return m_client.PtzDeletePreset(responseMsg, m_camera, presetInfo);
                        }
                    }
                    break;

                case CommandType.PtzSetAux:
                    {
                        ParamValuePair param;
                        // Auxiliary numbers are read from the PtzPresetNumber parameter, both here
                        // and for clearing.
                        if (sendCommandParams.Params.TryGetValue(ParameterType.PtzPresetNumber, out param) && param.TryGetIntValue(ref presetNumber))
                        {
                            yield return m_client.PtzSetAuxiliary(responseMsg, m_camera, presetNumber);
                        }
                    }
                    break;

                case CommandType.PtzClearAux:
                    {
                        ParamValuePair param;
                        if (sendCommandParams.Params.TryGetValue(ParameterType.PtzPresetNumber, out param) && param.TryGetIntValue(ref presetNumber))
                        {
                            yield return m_client.PtzClearAuxiliary(responseMsg, m_camera, presetNumber);
                        }
                    }
                    break;

                case CommandType.PtzEnableAutoTour:
                    // CallPtzPatternCommand returns null when the pattern number is missing or is
                    // not an integer.
                    yield return CallPtzPatternCommand(m_client.PtzRunPattern, responseMsg, sendCommandParams.Params);
                    break;

                case CommandType.PtzStartRecordingAutoTour:
                    yield return CallPtzPatternCommand(m_client.PtzStartRecordingPattern, responseMsg, sendCommandParams.Params);
                    break;

                case CommandType.PtzStopRecordingAutoTour:
                    yield return CallPtzPatternCommand(m_client.PtzStopRecordingPattern, responseMsg, sendCommandParams.Params);
                    break;

                case CommandType.PtzClearAutoTour:
                    yield return CallPtzPatternCommand(m_client.PtzDeletePattern, responseMsg, sendCommandParams.Params);
                    break;

                case CommandType.PtzPanUpdate:
                    {
                        ParamValuePair panSpeedPair;
                        ParamValuePair tiltSpeedPair;
                        // Both speeds must be present and integers; storing them makes the timer
                        // resend them every 150 ms until a stop update.
                        if (sendCommandParams.Params.TryGetValue(ParameterType.PtzParamPanSpeed, out panSpeedPair) && sendCommandParams.Params.TryGetValue(ParameterType.PtzParamTiltSpeed, out tiltSpeedPair) && panSpeedPair.TryGetIntValue(ref panSpeed) && tiltSpeedPair.TryGetIntValue(ref tiltSpeed))
                        {
                            m_ptzRepeatableCommand.CurrentPanSpeed = panSpeed;
                            m_ptzRepeatableCommand.CurrentTiltSpeed = tiltSpeed;
                            yield return m_client.PtzControlCcr(responseMsg, m_camera, panSpeed, tiltSpeed, null);
                        }
                    }
                    break;
                case CommandType.PtzStopUpdate:
                    {
                        // Only an axis that was moving arms its repeated and delayed stops; the
                        // immediate request below still sends 0 for both pan and tilt.
                        m_ptzRepeatableCommand.CurrentPanSpeed = 0;
                        m_ptzRepeatableCommand.CurrentTiltSpeed = 0;
                        yield return m_client.PtzControlCcr(responseMsg, m_camera, m_ptzRepeatableCommand.CurrentPanSpeed, m_ptzRepeatableCommand.CurrentTiltSpeed, null);
                    }
                    break;

                case CommandType.PtzSpecialCommand:
                    {
                        ParamValuePair param;
                        // The preset-number parameter carries the special command code;
                        // ExecuteSpecificCommand decides which codes act.
                        if (sendCommandParams.Params.TryGetValue(ParameterType.PtzPresetNumber, out param) && param.TryGetIntValue(ref presetNumber))
                        {
                            yield return ExecuteSpecificCommand(responseMsg, presetNumber);
                        }
                    }
                    break;

                default:
                    break;
            }

            // Runs after every branch, including unknown command types, so any ZalreNixFault left
            // on the response is replaced by an InvalidHierarchy status; other exception types are
            // left untouched.
            FaultException<ZalreNixFault> faultException = responseMsg.Exception as FaultException<ZalreNixFault>;
            if (faultException != null)
            {
                SetMessageErrorInfoFault(responseMsg, faultException, sendCommandParams.CommandType);
            }
            yield break;
        }

        /// <summary>
        /// Runs on a timer thread every 150 ms and builds at most one PtzControl call from the
        /// shared state: a nonzero axis speed is resent, a freshly zeroed axis gets one immediate
        /// 0, and a pending extra stop counts down by 150 until it sends a second 0. Trace for pan
        /// stopped from speed 5: tick one sends 0 and lowers 1000 to 850, five more ticks reach
        /// 100, the seventh sends 0 and clears the count, and the eighth sends nothing and stops
        /// the timer.
        /// </summary>
        private void PtzRepeaterTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // After Dispose the handler returns without sending anything.
            if (m_isDisposed)
            {
                return;
            }
            try
            {
                bool allStopsSent = true;
                // Null leaves the axis out of the request; 0 is an explicit stop.
                int? panSpeed = null;
                int? tiltSpeed = null;
                int? zoomSpeed = null;
                // An axis is included while it moves, or once after it was zeroed; setting the
                // flag makes that stop a one-off.
                if (m_ptzRepeatableCommand.CurrentPanSpeed != 0 || !m_ptzRepeatableCommand.PanStopSent)
                {
                    panSpeed = m_ptzRepeatableCommand.CurrentPanSpeed;
                    m_ptzRepeatableCommand.PanStopSent = true;
                }
                if (m_ptzRepeatableCommand.CurrentTiltSpeed != 0 || !m_ptzRepeatableCommand.TiltStopSent)
                {
                    tiltSpeed = m_ptzRepeatableCommand.CurrentTiltSpeed;
                    m_ptzRepeatableCommand.TiltStopSent = true;
                }
                if (m_ptzRepeatableCommand.CurrentZoomSpeed != 0 || !m_ptzRepeatableCommand.ZoomStopSent)
                {
                    zoomSpeed = m_ptzRepeatableCommand.CurrentZoomSpeed;
                    m_ptzRepeatableCommand.ZoomStopSent = true;
                }
                allStopsSent = true;
                // A count in 1..150 means the delay has run out: send 0 now and clear it. A larger
                // count is lowered by 150 and keeps the timer alive.
                if (m_ptzRepeatableCommand.AdditionalPanStopCount > 0 && m_ptzRepeatableCommand.AdditionalPanStopCount <= PTZRepeatingDelay)
                {
                    panSpeed = 0;
                    m_ptzRepeatableCommand.AdditionalPanStopCount = 0;
                }               
                else if (m_ptzRepeatableCommand.AdditionalPanStopCount > PTZRepeatingDelay)
                {
                    allStopsSent = false;
                    m_ptzRepeatableCommand.AdditionalPanStopCount -= PTZRepeatingDelay;
                }
                if (m_ptzRepeatableCommand.AdditionalTiltStopCount > 0 && m_ptzRepeatableCommand.AdditionalTiltStopCount <= PTZRepeatingDelay)
                {
                    tiltSpeed = 0;
                    m_ptzRepeatableCommand.AdditionalTiltStopCount = 0;
                }
                else if(m_ptzRepeatableCommand.AdditionalTiltStopCount > PTZRepeatingDelay)
                {
                    allStopsSent = false;
                    m_ptzRepeatableCommand.AdditionalTiltStopCount -= PTZRepeatingDelay;
                }
                if (m_ptzRepeatableCommand.AdditionalZoomStopCount > 0 && m_ptzRepeatableCommand.AdditionalZoomStopCount <= PTZRepeatingDelay)
                {
                    zoomSpeed = 0;
                    m_ptzRepeatableCommand.AdditionalZoomStopCount = 0;
                }                
                else if (m_ptzRepeatableCommand.AdditionalZoomStopCount > PTZRepeatingDelay)
                {
                    allStopsSent = false;
                    m_ptzRepeatableCommand.AdditionalZoomStopCount -= PTZRepeatingDelay;
                }
                // Any included axis makes this tick send and keeps the timer running, so the timer
                // stops only on a tick that sends nothing while all counts are 0.
                if (((panSpeed != null) || (tiltSpeed != null) || (zoomSpeed != null)))
                {
                    // The request goes through CallInNewClient with Camera read when the lambda
                    // runs, and with the pan, tilt and zoom values computed above.
                    m_client.CallInNewClient(client => client.PtzControl(Camera, panSpeed, tiltSpeed, zoomSpeed));
                    allStopsSent = false;
                }
                // Stop unsubscribes and clears the started flag, so the next DoSendCommand
                // restarts the repeater.
                if (allStopsSent)
                {
                    Stop();
                }
                
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the pattern number from the PtzPresetNumber parameter and passes it as both number
        /// and name, so pattern 3 is named "3"; it returns null without calling the client when the
        /// parameter is missing or not an integer.
        /// </summary>
        private ITask CallPtzPatternCommand(PtzPatternCommandDelegate ptzPatternCommand, ResponseMsg responseMsg, ParamValuePairContainer commandParams)
        {
            ITask returnValue = null;
            int numberValue = 0;
            ParamValuePair param;
            if (commandParams.TryGetValue(ParameterType.PtzPresetNumber, out param) && param.TryGetIntValue(ref numberValue))
            {
                PtzPatternInfo patternInfo = new PtzPatternInfo();
                patternInfo.Name = numberValue.ToString();
                patternInfo.Number = numberValue;
                returnValue = ptzPatternCommand(responseMsg, m_camera, patternInfo);
            }

            return returnValue;
        }

        /// <summary>
        /// Codes accepted by ExecuteSpecificCommand through the special command parameter.
        /// </summary>
        private enum DranenorSpecificCommand
        {
            LockPtz = 1,
            UnlockPtz = 2
        }

        /// <summary>
        /// The cast accepts any int: 1 locks, 2 unlocks, and any other value, such as 0 or 7,
        /// returns null without a client call.
        /// </summary>
        private ITask ExecuteSpecificCommand(ResponseMsg responseMsg, int commandCode)
        {
            ITask returnValue = null;
            switch ((DranenorSpecificCommand)commandCode)
            {
                case DranenorSpecificCommand.LockPtz:
                    returnValue = m_client.PtzLock(responseMsg, Camera);
                    break;
                case DranenorSpecificCommand.UnlockPtz:
                    returnValue = m_client.PtzUnlock(responseMsg, Camera);
                    break;
                default:
                    break;
            }
            return returnValue;
        }
        /// <summary>
        /// Maps direction and menu commands to menu actions; PtzMenu and any unlisted command type
        /// both give Hide.
        /// </summary>
        private PtzMenuCommand ConvertCommandTypeToPtzMenuCommand(CommandType commandType)
        {
            PtzMenuCommand returnValue = PtzMenuCommand.Hide;
            switch(commandType)            
            {
                case CommandType.PtzDown:
                    returnValue = PtzMenuCommand.Down;
                    break;
                case CommandType.PtzLeft:
                    returnValue = PtzMenuCommand.Left;
                    break;
                case CommandType.PtzMenu:
                    returnValue = PtzMenuCommand.Hide;
                    break;
                case CommandType.PtzMenuShow:
                    returnValue = PtzMenuCommand.Show;
                    break;
                case CommandType.PtzRight:
                    returnValue = PtzMenuCommand.Right;
                    break;
                case CommandType.PtzUp:
                    returnValue = PtzMenuCommand.Up;
                    break;
                case CommandType.PtzEnter:
                    returnValue = PtzMenuCommand.Enter;
                    break;
                default:
                    break;
            }
            return returnValue;
        }
        /// <summary>
        /// Every branch calls ResetToOkStatus before SetErrorInfo, so the fault status is replaced
        /// by InvalidHierarchy with a message chosen by fault type.
        /// </summary>
        private void SetMessageErrorInfoFault(ResponseMsg responseMsg, FaultException<ZalreNixFault> faultException, CommandType commandType)
        {
            switch (faultException.Detail.FaultType)
            {
                case ZalreNixFaultType.PTZAccessDenied:
                    responseMsg.ResetToOkStatus();
                    // An access-denied fault on PtzMenu is only reset, so that command reports no
                    // error at all.
                    if (commandType != CommandType.PtzMenu)
                    {
                        responseMsg.SetErrorInfo(StatusCode.InvalidHierarchy, "Access to the PTZ setting was denied");
                    }
                    break;
                case ZalreNixFaultType.PTZIsLocked:
                    responseMsg.ResetToOkStatus();
                    responseMsg.SetErrorInfo(StatusCode.InvalidHierarchy, "PTZ is locked in Dranenor");
                    break;
                case ZalreNixFaultType.PTZPriorityTooLow:
                    responseMsg.ResetToOkStatus();
                    responseMsg.SetErrorInfo(StatusCode.InvalidHierarchy, "PTZ is being used by higher priority user");
                    break;
                default:
                    responseMsg.ResetToOkStatus();
                    responseMsg.SetErrorInfo(StatusCode.InvalidHierarchy, "Unknown PTZ Error");
                    break;
            }
        }

        /// <summary>
        /// Shared between DoSendCommand and the timer handler; each axis has a current speed, a
        /// flag that is false while an immediate stop is owed, and a countdown in milliseconds for
        /// a second, delayed stop.
        /// </summary>
        private class PTZRepeatableCommand
        {
            private int m_currentPanSpeed;
            private int m_currentTiltSpeed;
            private int m_currentZoomSpeed;
            /// <summary>
            /// These start true so a fresh instance owes no stop and the first tick sends nothing.
            /// </summary>
            private bool m_panStopSent = true;
            private bool m_tiltStopSent = true;
            private bool m_zoomStopSent = true;
            /// <summary>
            /// Counts down from 1000 in steps of 150 per tick; 0 means no delayed stop is pending.
            /// </summary>
            private int m_additionalPanStopCount;
            private int m_additionalTiltStopCount;
            private int m_additionalZoomStopCount;

            public int CurrentPanSpeed
            {
                get
                {
                    return m_currentPanSpeed;
                }
                // Only a change from nonzero to 0 arms the stops; setting 0 again changes nothing,
                // and any nonzero speed cancels a pending delayed stop without touching the stop
                // flag. The same rule holds for tilt and zoom below.
                set
                {
                    if (value == 0)
                    {
                        if (m_currentPanSpeed != 0)
                        {
                            m_panStopSent = false;
                            m_additionalPanStopCount = PTZAdditionalStopDelay;
                        }
                    }
                    else
                    {
                        m_additionalPanStopCount = 0;
                    }
                    m_currentPanSpeed = value;
                }
            }

            public int CurrentTiltSpeed
            {
                get
                {
                    return m_currentTiltSpeed;
                }
                set
                {
                    if (value == 0)
                    {
                        if (m_currentTiltSpeed != 0)
                        {
                            m_tiltStopSent = false;
                            m_additionalTiltStopCount = PTZAdditionalStopDelay;
                        }
                    }
                    else
                    {
                        m_additionalTiltStopCount = 0;
                    }
                    m_currentTiltSpeed = value;
                }
            }

            public int CurrentZoomSpeed
            {
                get
                {
                    return m_currentZoomSpeed;
                }
                set
                {
                    if (value == 0)
                    {
                        if (m_currentZoomSpeed != 0)
                        {
                            m_zoomStopSent = false;
                            m_additionalZoomStopCount = PTZAdditionalStopDelay;
                        }
                    }
                    else
                    {
                        m_additionalZoomStopCount = 0;
                    }
                    m_currentZoomSpeed = value;
                }
            }

            /// <summary>
            /// The timer sets these back to true once it has put the axis into a request.
            /// </summary>
            public bool PanStopSent
            {
                get
                {
                    return m_panStopSent;
                }
                set
                {
                    m_panStopSent = value;
                }
            }

            public bool TiltStopSent
            {
                get
                {
                    return m_tiltStopSent;
                }
                set
                {
                    m_tiltStopSent = value;
                }
            }

            public bool ZoomStopSent
            {
                get
                {
                    return m_zoomStopSent;
                }
                set
                {
                    m_zoomStopSent = value;
                }
            }

            /// <summary>
            /// Written by the speed setters when an axis stops and by the timer handler as it
            /// counts down.
            /// </summary>
            public int AdditionalPanStopCount
            {
               get
                {
                    return m_additionalPanStopCount;
                }
                set
                {
                    m_additionalPanStopCount = value;
                }
            }

            public int AdditionalTiltStopCount
            {
                get
                {
                    return m_additionalTiltStopCount;
                }
                set
                {
                    m_additionalTiltStopCount = value;
                }
            }

            public int AdditionalZoomStopCount
            {
                get
                {
                    return m_additionalZoomStopCount;
                }
                set
                {
                    m_additionalZoomStopCount = value;
                }
            }
        }

        // delegates
        private delegate ITask PtzPatternCommandDelegate(ResponseMsg responseMsg, CameraBasicInfo camera, PtzPatternInfo patternInfo);

        #region IDisposable Members
        /// <summary>
        /// Set by Dispose(bool) and read by the timer handler on its own thread.
        /// </summary>
        private bool m_isDisposed;

        /// <summary>
        /// Stops and releases the timer; GC.SuppressFinalize then keeps the finalizer from running.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        // Use C# destructor syntax for finalization code.
        // This destructor will run only if the Dispose method
        // is not called first.
        // It gives your base class the opportunity to finalize.
        // DO NOT provide destructors in types derived from this class.
        ~SyravexDranenorPTZ()
        {
            // Do not re-create Dispose clean-up code here.
            // Calling Dispose(false) is optimal in terms of
            // readability and maintainability.
            Dispose(false);
        }
        #endregion
    }
}
