/*
 * Runs camera discovery against a remote service on a BackgroundWorker, driven by commands from
 * the host. SendDiscoveryCommand starts the worker with the command's parameter container, or asks
 * it to cancel. DiscoverUnits then loads the driver's XML configuration and binding from the
 * assembly's folder, resolves the server address, logs on, fetches the camera list and sends one
 * unit-added event per camera through m_comAdapter. Cancellation is checked between steps and
 * after each camera, and any run that gets past the disposed check ends with a terminated event.
 * Dispose cancels a busy worker and waits for it before detaching handlers.
 */
using System;
using System.Collections.Generic;
using UnitDriverBase;
using Microsoft.Ccr.Core;
using System.Collections;
using UnitDriverCommon;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Net;
using LanteBex.Communication;
using ZalreNix;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Threading;


namespace LanteBex.Discovery
{
    /// <summary>
    /// One worker serves the object's whole life, so at most one discovery runs at a time and a
    /// start request while it is busy changes nothing.
    /// </summary>
    public class SyravexDranenorDiscovery : AbstractUnitDriverDiscovery
    {
        #region Vars

        // driver configuration
        private const string DriverXmlConfigurationPath = "\\SyravexDranenorDriverConfiguration.xml";
        /// <summary>
        /// Both constants begin with a backslash because they are appended directly to the
        /// directory name from GetDriverAssemblyPath.
        /// </summary>
        private const string BindingsFolderPath = "\\SyravexDranenorBindings\\";

        /// <summary>
        /// Set once by Dispose(bool); DiscoverUnits checks it on entry and returns without sending
        /// any event when it is set.
        /// </summary>
        private bool m_disposed = false;

        /// <summary>
        /// Discovery worker thread to discovery process
        /// </summary>
        private BackgroundWorker m_discoveryWorker;

        #endregion

        #region Destructor

        /// <summary>
        /// SuppressFinalize skips the finalizer, since the managed cleanup has already run here.
        /// </summary>
        public override void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the disposing path touches the worker; the finalizer path only sets the flag.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!m_disposed)
            {
                if (disposing)
                {
                    // Free managed resources
                    if (m_discoveryWorker != null)
                    {
                        System.Diagnostics.Trace.WriteLine("Cleaning up");

                        // cancel discovery if it is in progress
                        if (m_discoveryWorker.IsBusy)
                        {
                            // The initial count is 0 and the maximum is 1, so WaitOne blocks until
                            // the completion handler releases it once.
                            using (Semaphore isCompleted = new Semaphore(0, 1))
                            {
                                RunWorkerCompletedEventHandler onComplete = (sender, args) => isCompleted.Release();

                                // Attached before CancelAsync so the completion that follows the
                                // cancel request releases the semaphore.
                                m_discoveryWorker.RunWorkerCompleted += onComplete;

                                // cancel discovery if in progress
                                m_discoveryWorker.CancelAsync();

                                // wait for completion, unless it came before the handler was
                                // attached: the worker is then no longer busy
                                if (m_discoveryWorker.IsBusy)
                                {
                                    // Blocks the disposing thread until DiscoverUnits has
                                    // returned, including its finally block with logout and the
                                    // terminated event. Cancellation is only checked between
                                    // steps, so this can last as long as a logon or camera-list
                                    // call.
                                    isCompleted.WaitOne();
                                }

                                // Detached before the using block disposes the semaphore, so a
                                // later completion cannot release a disposed semaphore.
                                m_discoveryWorker.RunWorkerCompleted -= onComplete;
                            }
                        }

                        // detach handlers
                        m_discoveryWorker.DoWork -= new DoWorkEventHandler(DiscoverUnits);

                        // destroy worker
                        m_discoveryWorker.Dispose();
                    }
                }

                // Set on both paths, so a second Dispose or a later finalizer does nothing.
                m_disposed = true;
            }
        }

        /// <summary>
        /// Runs only if Dispose was never called.
        /// </summary>
        ~SyravexDranenorDiscovery()
        {
            Dispose(false);
        }

        #endregion

        #region Overrides
        #region Properties

        /// <summary>
        /// gets name of the driver
        /// </summary>
        public override string DiscoveryName
        {
            get { return "Syravex Dranenor Discovery"; }
        }

        #endregion
        #region Methods

        /// <summary>
        /// WorkerSupportsCancellation must be true, or CancelAsync throws
        /// InvalidOperationException; STOP_DISCOVERY and Dispose both call it.
        /// </summary>
        public SyravexDranenorDiscovery()
        {
            m_discoveryWorker = new BackgroundWorker();
            m_discoveryWorker.WorkerSupportsCancellation = true;
            m_discoveryWorker.DoWork += new DoWorkEventHandler(DiscoverUnits);
        }

        /// <seealso cref="UnitDriverBase.AbstractUnitDriverDiscovery">
        /// <see cref="UnitDriverBase.AbstractUnitDriverDiscovery.SetDiscoverySpecificConfig"/>
        /// </seealso>
        public override void SetDiscoverySpecificConfig(SetConfigParams configParams)
        {
        }

        /// <seealso cref="UnitDriverBase.AbstractUnitDriverDiscovery">
        /// <see cref="UnitDriverBase.AbstractUnitDriverDiscovery.GetDiscoveryCaps"/>
        /// </seealso>
        public override void GetDiscoveryCaps(out OnDiscoveryGetCaps caps)
        {
            // Both capability flags are reported as true; no settings are read.
            caps = new OnDiscoveryGetCaps();
            caps.Params.Add(new ParamValuePair(ParameterType.CAP_DRIVER_INFINITE_DISCOVERY_DURATION, true));    // Driver has unlimited discovery duration, so duration parameter is ignored.
            caps.Params.Add(new ParamValuePair(ParameterType.CAP_DRIVER_SUPPORTS_PRE_SESSION_DISCOVERY, true)); // Driver only discover unit after successful logon to the RMS.
        }

        /// <seealso cref="UnitDriverBase.AbstractUnitDriverDiscovery">
        /// <see cref="UnitDriverBase.AbstractUnitDriverDiscovery.SendDiscoveryCommand"/>
        /// </seealso>
        public override IEnumerator<ITask> SendDiscoveryCommand(Guid unitGuid, DiscoveryCommand command, ResponseMsg responseMsg)
        {
            // A null command yields nothing and leaves responseMsg untouched.
            if (command == null)
                yield break;

            // Command types not listed here fall through without setting a status code.
            switch (command.DiscoveryCommandType)
            {
                case DiscoveryCommandType.START_DISCOVERY:

                    try
                    {
                        System.Diagnostics.Trace.WriteLine("StartDiscovery");

                        // RunWorkerAsync returns at once and hands command.Params to DiscoverUnits
                        // as DoWorkEventArgs.Argument; discovery runs on a thread-pool thread.
                        m_discoveryWorker.RunWorkerAsync(command.Params);
                    }
                    catch (InvalidOperationException)
                    {
                        // if background worker is busy it will throw InvalidOperationException
                        // we assume that previous discovery is still running
                    }

                    // Success is reported whether a new run started or one was already running;
                    // results arrive later as discovery events.
                    responseMsg.ResponseParams.StatusCode = StatusCode.DISCOVER_SCUCCESS;

                    break;

                case DiscoveryCommandType.STOP_DISCOVERY:
                    try
                    {
                        System.Diagnostics.Trace.WriteLine("StopDiscovery");

                        // CancelAsync only sets CancellationPending. The worker stops at its next
                        // check, so success here means the request was made, not that discovery
                        // has stopped.
                        m_discoveryWorker.CancelAsync();
                    }
                    catch
                    {
                        // ignore all exceptions
                    }

                    responseMsg.ResponseParams.StatusCode = StatusCode.DISCOVER_SCUCCESS;

                    break;
                case DiscoveryCommandType.DISCOVER_SERVER:
                    // Server discovery and configuration commands are both answered as
                    // unsupported.
                    responseMsg.ResponseParams.StatusCode = StatusCode.DISCOVER_UNSUPPORTED;
                    break;

                case DiscoveryCommandType.SET_CONFIG:
                    responseMsg.ResponseParams.StatusCode = StatusCode.DISCOVER_UNSUPPORTED;
                    break;
            }

            yield break;
        }

        /// <seealso cref="UnitDriverBase.AbstractUnitDriverDiscovery">
        /// <see cref="UnitDriverBase.AbstractUnitDriverDiscovery.SetDiscoveryConfig"/>
        /// </seealso>
        public override IEnumerator<ITask> SetDiscoveryConfig(Guid unitGuid, SetConfigParams setConfigParams, ResponseMsg responseMsg)
        {
            // Reports success without reading setConfigParams.
            responseMsg.ResponseParams.StatusCode = StatusCode.DISCOVER_SCUCCESS;

            yield break;
        }

        /// <summary>
        /// Process discovery of the Dranenor cameras
        /// </summary>
        /// <param name="sender">BackgroundWorker instance</param>
        /// <param name="e">arguments from caller</param>
        private void DiscoverUnits(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. When the object is already disposed it returns at once,
            // and no terminated event is sent.
            if (m_disposed)
                return;

            // Declared outside the try so the finally block can log out and dispose any client
            // that was created.
            DranenorClientSync client = null;

            try
            {
                client = new DranenorClientSync();
                BackgroundWorker worker = sender as BackgroundWorker;
                // If the argument is not a ParamValuePairContainer, the cast gives null, and the
                // next lookup throws into the general catch below.
                ParamValuePairContainer args = e.Argument as ParamValuePairContainer;

                // extract parameters
                string dranenorServiceUrl = args.GetPairOfType(ParameterType.PROP_DRANENOR_URI).Value;
                client.DranenorServiceUri = dranenorServiceUrl;
                SyravexDranenorDriverConfiguration driverConfig;
                // The configuration file and the bindings folder are both found beside the
                // assembly path from GetDriverAssemblyPath.
                LoadConfigurationHelper.LoadDriverConfiguration(GetDriverAssemblyPath() + DriverXmlConfigurationPath, out driverConfig);

                Binding binding;
                // LoadBinding picks the binding from the configuration and the service URL; it is
                // set on the client before logon.
                LoadConfigurationHelper.LoadBinding(GetDriverAssemblyPath() + BindingsFolderPath, driverConfig, dranenorServiceUrl, out binding);

                client.DranenorServiceBinding = binding;
                IPAddress ip = null;
                // The default of 80 is kept only if resolution fails before ServerPort is read.
                int port = 80;

                // There is no catch here, so a DNS failure or an empty address list still leaves
                // through the general catch. The finally only makes sure ip is not null at that
                // point.
                try
                {
                    IPAddress[] iplist = Dns.GetHostAddresses(client.ServerUrl);
                    // Only the first resolved address is used.
                    ip = iplist[0];
                    port = client.ServerPort;
                }
                finally
                {
                    if (ip == null)
                    {
                        ip = IPAddress.Any;
                    }
                }

                string userName = args.GetPairOfType(ParameterType.PROP_USERNAME).Value;
                string password = args.GetPairOfType(ParameterType.PROP_PASSWORD).Value;

                // Cancellation is checked between the blocking steps; throwing
                // OperationCanceledException sends control to the cancellation catch below.
                if (worker.CancellationPending)
                {
                    throw new OperationCanceledException();
                }

                System.Diagnostics.Trace.WriteLine("Logging in to Dranenor System...");
                
                client.ConnectAndLogonService(userName, password);

                if (worker.CancellationPending)
                {
                    throw new OperationCanceledException();
                }

                System.Diagnostics.Trace.WriteLine("Getting camera list...");

                CameraBasicInfo[] cameras = client.GetCameraList();

                if (worker.CancellationPending)
                {
                    throw new OperationCanceledException();
                }

                // raise discovery event for every discovered unit
                foreach (CameraBasicInfo cam in cameras)
                {
                    // The GUID is derived only from the site and resource IDs, so the same camera
                    // gets the same node ID on every run.
                    Guid unitGuid = SyravexDranenorHelpers.GenerateGuidFromUnitInfo(cam, 18);

                    OnDiscoveryEvent discoveryEvent = new OnDiscoveryEvent();

                    // this is a "Unit addition" event
                    discoveryEvent.DiscoveryEventType = DiscoveryEventType.DISCOVER_UNIT_ADDED;

                    discoveryEvent.Params.Add(new ParamValuePair(ParameterType.PROP_UNIT_MANUFACTURER, "Dranenor"));
                    // The "B" format encloses the hyphenated 32 hex digits in braces.
                    discoveryEvent.Params.Add(new ParamValuePair(ParameterType.PROP_UNIT_NODE_ID, unitGuid.ToString("B")));
                    discoveryEvent.Params.Add(new ParamValuePair(ParameterType.PROP_HOST_NAME, cam.Name));
                    // Every unit carries the server's port and resolved address rather than values
                    // of its own.
                    discoveryEvent.Params.Add(new ParamValuePair(ParameterType.PROP_PORT, port.ToString()));
                    discoveryEvent.Params.Add(new ParamValuePair(ParameterType.PROP_SERVER_NAME, ip.ToString()));
                    // Audio support is reported as true for every camera; cam.IsAudio is not read.
                    discoveryEvent.Params.Add(new ParamValuePair(ParameterType.PROP_UNIT_SUPPORTS_AUDIO, true));

                    if (cam.IsPtz )
                    {
                        discoveryEvent.Params.Add(new ParamValuePair(ParameterType.PROP_UNIT_CLASS, ExtensionUnitClass.PTZ.ToString()));
                    }
                    else
                        discoveryEvent.Params.Add(new ParamValuePair(ParameterType.PROP_UNIT_CLASS, ExtensionUnitClass.UNIT.ToString()));

                    // One event per camera, keyed by the same unitGuid that goes into
                    // PROP_UNIT_NODE_ID.
                    m_comAdapter.SendBackDiscoveryEvent(unitGuid, discoveryEvent);

                    System.Diagnostics.Trace.WriteLine(
                        string.Format("Unit discovered: {0}\r\n  Site ID: {1} Resource ID: {2}\r\n  Unit guid: {3}",
                            cam.Name,
                            cam.SiteResourceID,
                            cam.ResourceID,
                            unitGuid.ToString()));

                    // Checked after each event, so a cancel stops the loop only after the current
                    // camera has been reported.
                    if (worker.CancellationPending)
                    {
                        throw new OperationCanceledException();
                    }
                } // foreach(CameraBasicInfo cam in cameras)
            } catch (OperationCanceledException)
            {
                // Marks the run as cancelled in the worker's completion arguments.
                System.Diagnostics.Trace.WriteLine("Discovery canceled");

                //we need to make sure to send "Last unit found event" 
                e.Cancel = true;
            } 
            catch (Exception exc)
            {
                // Other failures are only traced; no error event is sent, and the host sees only
                // the terminated event.
                System.Diagnostics.Trace.Write(string.Format("Dranenor Discovery error:\r\n{0}", exc.Message));
            } 
            finally
            {
                // client is null only if its constructor threw; Logout is called even when logon
                // never happened or failed.
                if (client != null)
                {
                    client.Logout();
                    client.Dispose();
                }

                // Sent with Guid.Empty because it names no unit, after every run that passed the
                // disposed check.
                m_comAdapter.SendBackDiscoveryEvent(Guid.Empty, new OnDiscoveryEvent(DiscoveryEventType.DISCOVER_TERMINATED));
            }
        }

        private string GetDriverAssemblyPath()
        {
            // GetCallingAssembly gives the assembly of the method that called this helper, here
            // DiscoverUnits.
            return Path.GetDirectoryName(Assembly.GetCallingAssembly().Location);
        }

        #endregion
        #endregion
    }
}
