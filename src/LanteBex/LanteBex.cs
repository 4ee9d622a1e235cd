using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using UnitDriverCommon;
using Microsoft.Ccr.Core;
using UnitDriversInterfaces;
using UnitDriverBase;
using ZalreNix;
using LanteBex.Communication;
using System.ServiceModel;

namespace LanteBex
{
    #region ComAdapter

    [Guid("0072f333-6209-426c-8c82-abbf362adcdd")]
    [ClassInterface(ClassInterfaceType.None)]
    [Obfuscation(ApplyToMembers = true, Exclude = true, StripAfterObfuscation = true)]
    [ComVisible(true), ComSourceInterfaces(typeof(IUnitDriverEvents)), ComDefaultInterface(typeof(IUnitDriver))]

    public class LanteBexComAdapter : UnitDriverComAdapter
    {
        public LanteBexComAdapter()
            : base(new CLanteBex())
        {
            // The adapter hands itself and its dispatcher queue to the driver, so driver events
            // are raised through this COM object.
            m_driver.Init(this, m_dispatcherQueue);
        }
    }
    #endregion

    #region Unit Wrapper

    class SyravexDranenorUnit : AbstractUnit
    {
        /// <summary>
        /// This is the PTZ object for this unit.
        /// </summary>
        private SyravexDranenorPTZ m_ptz = null;
        /// <summary>
        /// Gets or sets the camera this unit represents.
        /// </summary>
        public CameraBasicInfo Camera
        {
            get { return m_camera; }
            set { m_camera = value; }
        }

        private VideoSignalState m_videoSignalState = new VideoSignalState();

        private DranenorClientAsync m_client = null;

        private ZalreNix.CameraBasicInfo m_camera;

        public SyravexDranenorUnit(ConnectParams connectParams, IUnitDriverCallbacks driver, DispatcherQueue dispatcherQueue,  
                                 DranenorClientAsync client, CameraStatus status, uint productCode)
            : base(connectParams, driver, dispatcherQueue)
        {
            m_client = client;

            // PTZ commands share this unit's client and its connection.
            m_ptz = new SyravexDranenorPTZ(client, productCode);

            // Seeds the signal state from the status found at creation. This may raise a signal
            // event before any ping.
            if (status != null)
            {
                m_videoSignalState.UpdateVideoSignalStatus(status.VideoSignalState, SendSignalEvent);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (!m_isDisposed)
            {
                if (disposing)
                {
                    if (m_ptz != null)
                    {
                        m_ptz.Dispose();
                    }
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Gets a capabilities list.
        /// </summary>
        public override IEnumerator<ITask> GetCapabilities(ResponseMsg responseMsg)
        {
            // The PTZ helper must know the current camera before it builds capabilities. Camera
            // must already be set here.
            this.m_ptz.Camera = this.Camera;

            // Non-PTZ cameras add no capabilities.
            if (this.Camera.IsPtz)
            {
                yield return new IterativeTask<ResponseMsg, EntityCapsBuilder>(responseMsg, m_capsBuilder, m_ptz.GetPtzCaps);
            }
        }

        public override IEnumerator<ITask> DoSendCommand_Ping(ResponseMsg responseMsg, Command sendCommandParams)
        {
            // Pings now return status instead of a pong
            CameraStatus status = null;

            
            // If the call fails, the callback never runs and status stays null. The ping then
            // reports the unit as offline, on top of any error the call itself recorded.
            yield return m_client.GetCameraStatusCcr(responseMsg, Camera, 
                                delegate(CameraStatus returnedStatus) { status = returnedStatus; });

            // Only go with ok if the status is back and is online
            if (status != null && status.IsOnline)
            {
                
                // The signal state is refreshed only on a successful online ping. An offline
                // result leaves the last known signal state untouched.
                m_videoSignalState.UpdateVideoSignalStatus(status.VideoSignalState, SendSignalEvent);
                responseMsg.ResponseParams.StatusCode = StatusCode.Ok;
                

            }
            else
            {
                responseMsg.SetErrorInfo(StatusCode.Fault, "Dranenor determined that the unit is offline.");
            }
        }

        /// <summary>
        /// Retrieves a list of URIs for a given camera based on the unit driver.
        /// </summary>
        public override IEnumerator<ITask> DoSendCommand_GetStreamUri(ResponseMsg responseMsg, Command sendCommandParams)
        {
            EntityCaps streamingCaps = Caps.GetSubEntityCapsFromGuid(sendCommandParams.EntityGuid);
            OnCommand response = (OnCommand)responseMsg.ResponseParams;
            // With no matching entity or no camera, the response is returned unchanged with no URI
            // and no status set here.
            if (streamingCaps == null || Camera == null)
            {
                yield break;
            }

            // ZalreNix currently limits us to one URI (RTSP)
            ParamValuePairResponse uriResponse = new ParamValuePairResponse();
            uriResponse.ParamEnum = ParameterType.Uri;

            yield return m_client.GetStreamUri(responseMsg, Camera.ResourceID, delegate(string targetUri)
            {
                // The URI arrives only through this callback. If it is never invoked, Value stays
                // unset and the response is left as the call left it.
                uriResponse.Value = targetUri;
            });

            // Only a URI that came back is handed on
            if (uriResponse.Value != null)
            {
                response.Params.Add(uriResponse);
                response.StatusCode = StatusCode.Ok;
            }
        }

        /// <summary>
        /// Begins the video stream.
        /// </summary>
        public override IEnumerator<ITask> DoSendCommand_StartStream(ResponseMsg responseMsg, Command sendCommandParams)
        {
            // Not supported
            yield break;
        }

        /// <summary>
        /// Stops the current video stream.
        /// </summary>
        public override IEnumerator<ITask> DoSendCommand_StopStream(ResponseMsg responseMsg, Command sendCommandParams)
        {
            // Not supported
            yield break;
        }



        public override IEnumerator<ITask> DoSetConfig(ResponseMsg responseMsg, SetConfigParams setConfigParams)
        {
            // No op on dome settings.  Users should use a camera manager driver (or lack of ability in Dranenor itself)
            // to set up camera (color, etc) settings.
            yield break;
        }

        public override IEnumerator<ITask> DoSendCommand_Ptz(ResponseMsg responseMsg, Command sendCommandParams)
        {
            yield return new IterativeTask<ResponseMsg, Command>(responseMsg, sendCommandParams, m_ptz.DoSendCommand);
        }

        private void SendSignalEvent(bool isPresent)
        {
            // Signal events always target video sub-entity 1, whichever stream was queried.
            OnEvent signalEvent = new OnEvent(EventType.Signal, Caps.GetSubEntityCaps(EntityType.Video, 1).Guid);
            if (isPresent)
            {
                signalEvent.Params.UpdateOrAdd(ParameterType.State, "present");
            }
            else
            {
                signalEvent.Params.UpdateOrAdd(ParameterType.State, "lost");
            }

            m_driverCallbacks.SendBackEvent(UnitGuid, signalEvent);
        }
    }

    #endregion
}
