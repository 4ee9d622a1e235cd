using System;
using System.Collections.Generic;
using System.Net;
using Microsoft.Ccr.Core;
using UnitDriverBase;
using UnitDriverCommon;
using ZalreNix;
using LanteBex.Communication;
using System.ServiceModel;

namespace LanteBex
{
    /// <summary>
    /// Driver that exposes cameras through the web service. One client and one login are shared by
    /// every connected unit; the session is dropped when the unit map becomes empty.
    /// </summary>
    public class CLanteBex : AbstractUnitDriver
    {
        private SyravexDranenorDriverConfiguration m_driverConfig;
        private DranenorClientAsync m_dranenorClient = new DranenorClientAsync();
        private ILockPort m_lockingPortRefreshList = CcrLock.BuildLockPort();
        private Interleave m_myRefreshListInterleave = new Interleave();
        /// <summary>
        /// Cache of camera info keyed by the guid built from each camera plus the driver
        /// disambiguator. Refreshed under the refresh lock and cleared on logout.
        /// </summary>
        private ThreadSafeDictionary<Guid, CameraBasicInfo> m_CameraInfoDict = new ThreadSafeDictionary<Guid, CameraBasicInfo>();
        /// <summary>
        /// UTC time of the last list fetch. MinValue lets the first refresh run at once.
        /// </summary>
        private DateTime m_LastCameraInfoDictRefreshTime = DateTime.MinValue;

        public CLanteBex()
        {
            // setup the Unit configuration
            this.LoadUnitsConfiguration(this.GetSpecificDriverAssemblyPath() + "\\SyravexDranenorUnitConfiguration.xml");

            // Must load before Connect, which passes m_driverConfig to LoadBinding.
            LoadConfigurationHelper.LoadDriverConfiguration(this.GetSpecificDriverAssemblyPath() + "\\SyravexDranenorDriverConfiguration.xml", out this.m_driverConfig);

            // NOTE: we must let CCP handle synchronization.
            //       CCP must set the meximum connection limit to a level where it doesn't conflict with our own synchronization.
            // See: http://msdn.microsoft.com/en-us/library/system.net.servicepointmanager.defaultconnectionlimit.aspx
            if (ServicePointManager.DefaultConnectionLimit < 12)
            {
                // Only raises the limit, so a higher value already set by the host is kept.
                ServicePointManager.DefaultConnectionLimit = 12;
            }
        }

        #region IUnitDriver interface implementation

        protected override String GetSpecificDriverAssemblyPath()
        {
            // specific to NET only...
            return GetCallingAssemblyPath();
        }

        protected override uint GetDriverGuidDisambiguator()
        {
            // Fed into GenerateGuidFromUnitInfo, so changing it changes every camera guid this
            // driver produces.
            return 18;
        }

        // Returns the name of the driver.
        public override string DriverName
        {
            get
            {
                return "SyravexDranenor";
            }
        }

        public override bool DriverCreatesCaps
        {
            get { return false; }
        }

        #endregion // IUnitDriver interface implementation

        #region AbstractUnitDriver overrides

        protected override AbstractUnit CreateUnit(ConnectParams connectParams, object optional)
        {
            return new SyravexDranenorUnit(connectParams, m_comAdapter, m_dispatcherQueue, m_dranenorClient, optional as CameraStatus, GetDriverProductCode());
        }

        public override IEnumerator<ITask> Connect(Guid unitGuid, ConnectParams connectParams, ResponseMsg responseMsg)
        {
            ResponseParams responseParams = responseMsg.ResponseParams;
            // Each step below runs only while the status is still Ok, so the first failure skips
            // the rest and falls through to the exception handling at the end.
            yield return new IterativeTask<ResponseMsg, ConnectParams>(responseMsg, connectParams, m_dranenorClient.InitClient);

            if (responseParams.StatusCode == StatusCode.Ok)
            {
                yield return new IterativeTask<ResponseMsg, String, SyravexDranenorDriverConfiguration>(responseMsg, this.GetSpecificDriverAssemblyPath() + "\\SyravexDranenorBindings\\", m_driverConfig, m_dranenorClient.LoadBinding);
            }

            if (responseParams.StatusCode == StatusCode.Ok)
            {
                yield return new IterativeTask<ResponseMsg, ConnectParams>(responseMsg, connectParams, m_dranenorClient.ConnectAndLogonService);
            }

            // An empty guid only sets up and logs on the session, with no camera lookup or online
            // check.
            if (responseParams.StatusCode == StatusCode.Ok && unitGuid != Guid.Empty)
            {
                // Fills the cache when this guid is missing, so the lookup below can find it.
                yield return new IterativeTask<ResponseMsg, Guid>(responseMsg, unitGuid, RefreshCameraInfo);

                // Test if it is online
                CameraStatus status = null;
                CameraBasicInfo unitInfo;
                // The status is checked again because the refresh can fail, or the camera may not
                // be in the list.
                if (responseParams.StatusCode == StatusCode.Ok && m_CameraInfoDict.TryGetValue(unitGuid, out unitInfo))
                {
                    yield return m_dranenorClient.GetCameraStatusCcr(responseMsg, unitInfo, delegate(CameraStatus returnedStatus) { status = returnedStatus; });

                    // A null status (no callback result) counts as offline.
                    if (status != null && status.IsOnline)
                    {
                        yield return new IterativeTask(delegate { return ProcessConnectResponse(unitGuid, connectParams, responseMsg, unitGuid, "Dranenor", status); });

                        // success! unit is online!
                        responseParams.StatusCode = StatusCode.Ok;
                    }
                    else
                    {
                        // the unit is not online 
                        responseMsg.SetErrorInfo(StatusCode.Fail, "Dranenor determined that the unit is offline.");
                    }
                }
                else
                {
                    responseMsg.SetErrorEntityNotFound(unitGuid);
                }
            }

            // if you are handling CCR Exception, make sure to test if responseMsg.Exception is not null, and see if you need to dispose any object still living on the "CCR side"...
            if (!responseMsg.IsOk() && responseMsg.Exception != null)
            {
                // Runs only on failure with an exception, so a plain offline or not-found result
                // keeps its own error.
                yield return new IterativeTask<Exception, ResponseMsg>(responseMsg.Exception, responseMsg, HandleConnectException);
            }
        }

        protected IEnumerator<ITask> HandleConnectException(Exception ex, ResponseMsg responseMsg)
        {
            // Only authentication faults become Unauthorized; other exceptions pass to the base
            // handler unchanged.
            FaultException<ZalreNixFault> fex = ex as FaultException<ZalreNixFault>;
            if (fex != null)
            {
                if (fex.Detail.FaultType == ZalreNixFaultType.AuthenticationFailed)
                {
                    ex = new ResponseMsgException(StatusCode.Unauthorized, fex.Reason.ToString());
                }
            }

            // The base handler runs first, so the unit map count below reflects its cleanup.
            yield return new IterativeTask(delegate { return base.HandleConnectException(ex, responseMsg); });

            //make sure we logout if the login succeeded but one of the subsequent call failed!
            if (m_unitMap.Count <= 0)
            {
                // reset the initialization states
                yield return new IterativeTask<ResponseMsg>(responseMsg, m_dranenorClient.Logout);

                // Clearing the binding and URI makes the next Connect start a fresh session, the
                // same reset Disconnect does.
                m_dranenorClient.DranenorServiceBinding = null;
                m_dranenorClient.DranenorServiceUri = "";
                m_CameraInfoDict.Clear();
            }
        }

        /// <summary>
        /// Refreshes the cache of the cameras available in the DraneNor system.
        /// We assume that every unit (camera) the CLanteBex connects can be identified
        /// by the guid generated from the camera information provided as part of the response.
        /// </summary>
        /// <returns></returns>
        private IEnumerator<ITask> RefreshCameraInfo(ResponseMsg responseMsg, Guid unitGuid)
        {
            // The lock stops concurrent connects from each downloading the whole list. The using
            // block releases it even if the fetch fails.
            using (CcrLock ccrLock = new CcrLock(m_lockingPortRefreshList))
            {
                // The cache check must come after the lock is taken so a refresh finished by
                // another task is seen.
                yield return ccrLock.Lock();

                // note that we check if it is in the dictionnary out of safety precaution - because the camera list can be quite long to grab and to parse...
                if (!m_CameraInfoDict.ContainsKey(unitGuid) &&
                    ((m_LastCameraInfoDictRefreshTime + new TimeSpan(0, 0, 5)) < DateTime.UtcNow))
                {
                    // Stamped before the call, so a failed fetch still blocks retries for 5
                    // seconds. A camera absent from the list is then reported not found until that
                    // window passes.
                    m_LastCameraInfoDictRefreshTime = DateTime.UtcNow;

                    yield return m_dranenorClient.GetCameraList(responseMsg,
                        delegate(CameraBasicInfo[] camerasReturned)
                        {
                            // thread safe anyway..
                            foreach (CameraBasicInfo camera in camerasReturned)
                            {
                                // Entries are added or overwritten, never removed here, so cameras
                                // gone from the list stay cached until Disconnect or a clear.
                                m_CameraInfoDict[SyravexDranenorHelpers.GenerateGuidFromUnitInfo(camera, GetDriverGuidDisambiguator())] = camera;
                            }
                        }
                    );
                }
            }
        }

        public override IEnumerator<ITask> Disconnect(Guid unitGuid, ResponseMsg responseMsg)
        {
            // always call base implementation
            yield return new IterativeTask<Guid, ResponseMsg>(unitGuid, responseMsg, DisconnectBaseHelper);

            //if we disconnect the last unit, we logout in Dranenor
            if (m_unitMap.Count <= 0)
            {
                // Only the last disconnect logs out, because all units share one session.
                yield return new IterativeTask<ResponseMsg>(responseMsg, m_dranenorClient.Logout);

                // reset the initialization states
                m_dranenorClient.DranenorServiceBinding = null;
                m_dranenorClient.DranenorServiceUri = "";
                // The whole cache is emptied, so the next Connect downloads the list again.
                m_CameraInfoDict.Clear();
            }
        }

        // to allow us to clean the dictionnary
        IEnumerator<ITask> DisconnectBaseHelper(Guid unitGuid, ResponseMsg responseMsg)
        {
            // The cache entry is removed before the base disconnect, so a reconnect of this guid
            // forces a list refresh.
            m_CameraInfoDict.Remove(unitGuid);
            return base.Disconnect(unitGuid, responseMsg);
        }

        /// <summary>
        /// This method provides the capabilities of the units that we control.
        /// The method will call the base implementation of GetCapabilities.
        /// Where the Dranenor camera information provides capabilities of the units, we will update the SyravexDranenorUnit appropriately.
        /// </summary>
        /// <param name="unitGuid"></param>
        /// <param name="responseMsg"></param>
        /// <returns></returns>
        public override IEnumerator<ITask> GetCapabilities(Guid unitGuid, ResponseMsg responseMsg)
        {
            OnGetCapabilitiesParams capabilitiesParams = (OnGetCapabilitiesParams)responseMsg.ResponseParams;

            AbstractUnit unit;
            // Units of another type are reported not found, the same as a missing guid.
            if (m_unitMap.TryGetValue(unitGuid, out unit) && unit != null && unit is SyravexDranenorUnit)
            {
                SyravexDranenorUnit dranenorUnit = unit as SyravexDranenorUnit;

                // The capability builder can be pre-configured using the xml config file
                EntityCapsConfiguration config = dranenorUnit.CapsBuilder.Configuration;

                CameraBasicInfo information;
                // Without cached info, no caps are built, yet Ok is still returned with UnitCaps
                // unchanged.
                if (m_CameraInfoDict.TryGetValue(unitGuid, out information))
                {
                    // Units should have knoledge of their capabilities so they may specify the best method for retrieving them

                    dranenorUnit.Camera = information; // backup for later use

                    // Now, let's update the capability builder based on our knoledge from the unit
                    if (!String.IsNullOrEmpty(information.Name))
                    {
                        // These edits go into the builder config before base.GetCapabilities, so
                        // they are in the caps built after it.
                        config.Capabilities.UpdateOrAdd(ParameterType.CameraDisplayName, information.Name);
                    }

                    if (information.IsPtz)
                    {
                        // at the moment we only support one PTZ per camera - The test SIU provided only one PTZ per camera...
                        EntityCapsConfiguration subCapConfig = config.GetSubEntityCapsConfiguration(EntityType.PTZCtrl);
                        // Set to one PTZ instance, the same for every camera that reports IsPtz.
                        subCapConfig.NumberOfInstances = 1;
                    }

                    // You can also specify capabilities that do not have a nodeid
                    config.Capabilities.UpdateOrAdd(ParameterType.IsIpPlatform, true);

                    // The base call comes before BuildEntityCaps so the built caps include its
                    // changes.
                    yield return new IterativeTask<Guid, ResponseMsg>(unitGuid, responseMsg, base.GetCapabilities);

                    //Update the unit with the new caps ( every call to Configuration.UpdateCap and CapsBuilder.Configuration.UpdateCap will update the caps )
                    dranenorUnit.Caps = dranenorUnit.CapsBuilder.BuildEntityCaps(dranenorUnit.UnitGuid, false);

                    // Set the output parameter, in our cov the unit caps : This could be quite large, almost never needed
                    capabilitiesParams.UnitCaps = dranenorUnit.Caps;
                }

                // Sucess!
                capabilitiesParams.StatusCode = StatusCode.Ok;
            }
            else
            {
                // if we can't find it, just making the call synchronous and return the EntityCaps right away
                capabilitiesParams.UnitCaps = null;
                // Sets the error status after UnitCaps is nulled.
                responseMsg.SetErrorEntityNotFound(unitGuid);
            }
        }

        #endregion // AbstractUnitDriver overrides
    };
}
