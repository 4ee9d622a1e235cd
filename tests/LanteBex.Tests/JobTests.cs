using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using LanteBex.Discovery;
using UnitDriverBase;
using UnitDriverCommon;
using Xunit;

namespace LanteBex.Tests
{
    public class IdentityTests
    {
        [Fact]
        public void DriverAndDiscoveryGuidsAreTheAdaptersTypeGuids()
        {
            LanteBexInfo info = new LanteBexInfo();
            string driverGuid, discoveryGuid, name, version, path;
            info.GetDriverGuid(out driverGuid);
            info.GetDriverDiscoveryGuid(out discoveryGuid);
            info.GetDriverInfo(out name, out version, out path);

            // The GUIDs are compared as fixed lowercase text in braces, and the path is the
            // location of the driver assembly.
            Assert.Equal("{0072f333-6209-426c-8c82-abbf362adcdd}", driverGuid);
            Assert.Equal("{606b1fa3-4d80-4e3f-8354-fae11fbe89aa}", discoveryGuid);
            Assert.Equal("LanteBex", name);
            Assert.Equal(typeof(CLanteBex).Assembly.Location, path);
        }
    }

    /// <summary>
    /// xUnit gives all classes in this collection the same TestService and does not run them in
    /// parallel with each other, which the shared cameras and sessions rely on.
    /// </summary>
    [Collection("Dranenor")]
    public class JobTests
    {
        private readonly TestService m_dranenor;

        public JobTests(TestService dranenor)
        {
            m_dranenor = dranenor;
        }

        [Fact]
        public void DiscoveryAddsEveryCameraThenTerminates()
        {
            List<OnDiscoveryEvent> events = Discover("secret");

            // Every event but the last must be DISCOVER_UNIT_ADDED. Their node IDs are the unit
            // GUIDs in "B" form, in the order the service lists its cameras.
            Assert.Equal(m_dranenor.Service.Cameras.Select(c => TestService.UnitGuid(c).ToString("B")),
                events.Take(events.Count - 1).Select(e => e.Params.GetPairOfType(ParameterType.PROP_UNIT_NODE_ID).Value));
            Assert.All(events.Take(events.Count - 1), e => Assert.Equal(DiscoveryEventType.DISCOVER_UNIT_ADDED, e.DiscoveryEventType));
            Assert.Equal(DiscoveryEventType.DISCOVER_TERMINATED, events.Last().DiscoveryEventType);

            // A wrong password still gets DISCOVER_SCUCCESS from the command inside Discover, but
            // it yields a single DISCOVER_TERMINATED event and no units.
            Assert.Equal(DiscoveryEventType.DISCOVER_TERMINATED, Assert.Single(Discover("wrong")).DiscoveryEventType);
        }

        /// <summary>
        /// Starts a discovery with the given password and waits for DISCOVER_TERMINATED, then
        /// returns every event seen, the terminating one last. The adapter is disposed only after
        /// the wait.
        /// </summary>
        private List<OnDiscoveryEvent> Discover(string password)
        {
            List<OnDiscoveryEvent> events = new List<OnDiscoveryEvent>();
            using (ManualResetEventSlim terminated = new ManualResetEventSlim())
            using (SyravexDranenorDiscoveryComAdapter discovery = new SyravexDranenorDiscoveryComAdapter())
            {
                // The handler is attached before START_DISCOVERY is sent, so no early event is
                // missed. Events are added under a lock because the adapter may raise them on
                // another thread.
                discovery.DiscoveryEvent += (unitGuid, discoveryEvent) =>
                {
                    lock (events)
                    {
                        events.Add(discoveryEvent);
                    }
                    if (discoveryEvent.DiscoveryEventType == DiscoveryEventType.DISCOVER_TERMINATED)
                    {
                        terminated.Set();
                    }
                };
                DiscoveryCommand start = new DiscoveryCommand { DiscoveryCommandType = DiscoveryCommandType.START_DISCOVERY };
                start.Params.Add(new ParamValuePair(ParameterType.PROP_DRANENOR_URI, m_dranenor.Url));
                start.Params.Add(new ParamValuePair(ParameterType.PROP_USERNAME, "admin"));
                start.Params.Add(new ParamValuePair(ParameterType.PROP_PASSWORD, password));

                Assert.Equal(StatusCode.DISCOVER_SCUCCESS, discovery.SendDiscoveryCommand(Guid.Empty, start).ResponseParams.StatusCode);
                // The wait gives false after 30 seconds, so a discovery that never ends fails the
                // test instead of hanging it.
                Assert.True(terminated.Wait(TimeSpan.FromSeconds(30)));
            }
            return events;
        }

        [Fact]
        public void ConnectCreatesTheUnitAndReportsEachRefusal()
        {
            LanteBexComAdapter driver = new LanteBexComAdapter();
            Guid ptzUnit = TestService.UnitGuid(m_dranenor.PtzCamera);

            Assert.Equal(StatusCode.Ok, m_dranenor.Connect(driver, m_dranenor.PtzCamera).ResponseParams.StatusCode);
            // The capabilities answer is an OnGetCapabilitiesParams whose unit caps carry the GUID
            // the unit was connected with.
            Assert.Equal(ptzUnit, ((OnGetCapabilitiesParams)driver.GetCapabilities(ptzUnit).ResponseParams).UnitCaps.Guid);

            ConnectParams otherSystem = new ConnectParams { ServiceUri = m_dranenor.Url.Replace("127.0.0.1", "localhost"), UserName = "admin", Password = "secret" };
            Assert.Equal(StatusCode.ConfigurationError, driver.Connect(TestService.UnitGuid(m_dranenor.FixedCamera), otherSystem).ResponseParams.StatusCode);
            // A random unit GUID matches no camera of the service, so the answer is NotFound.
            Assert.Equal(StatusCode.NotFound, driver.Connect(Guid.NewGuid(), new ConnectParams { ServiceUri = m_dranenor.Url, UserName = "admin", Password = "secret" }).ResponseParams.StatusCode);
            Assert.Equal(StatusCode.Fail, m_dranenor.Connect(driver, m_dranenor.OfflineCamera).ResponseParams.StatusCode);
            // A fresh adapter is used so the session the first driver already opened cannot
            // satisfy this logon. The wrong password must give Unauthorized with this exact
            // detail.
            ResponseParams wrongPassword = m_dranenor.Connect(new LanteBexComAdapter(), m_dranenor.PtzCamera, "wrong").ResponseParams;
            Assert.Equal(StatusCode.Unauthorized, wrongPassword.StatusCode);
            Assert.Equal("Invalid username or password", wrongPassword.StatusDetails);

            driver.Disconnect(ptzUnit);
        }

        [Fact]
        public void CapabilitiesGiveThePtzCameraOnePtzSubEntityWithItsMaxima()
        {
            LanteBexComAdapter driver = new LanteBexComAdapter();
            EntityCaps caps = m_dranenor.ConnectWithCaps(driver, m_dranenor.PtzCamera);
            EntityCaps fixedCaps = m_dranenor.ConnectWithCaps(driver, m_dranenor.FixedCamera);

            Assert.Equal(m_dranenor.PtzCamera.Name, caps.Params.GetPairOfType(ParameterType.CameraDisplayName).Value);
            EntityCaps ptz = Assert.Single(caps.SubEntities, s => s.Type == EntityType.Ptz);
            // The maximum preset reported is one less than the camera's preset count; for example,
            // 8 presets give "8 - 1" = "7". The maximum aux is the aux count itself.
            Assert.Equal((m_dranenor.PtzCamera.PresetCount - 1).ToString(), ptz.Params.GetPairOfType(ParameterType.PtzMaximumPreset).Value);
            Assert.Equal(m_dranenor.PtzCamera.AuxCount.ToString(), ptz.Params.GetPairOfType(ParameterType.PtzMaximumAux).Value);
            Assert.DoesNotContain(fixedCaps.SubEntities, s => s.Type == EntityType.Ptz);

            driver.Disconnect(TestService.UnitGuid(m_dranenor.FixedCamera));
            driver.Disconnect(TestService.UnitGuid(m_dranenor.PtzCamera));
        }

        [Fact]
        public void PingIsOkForAnOnlineCameraWhoseSignalWasSentOnConnecting()
        {
            LanteBexComAdapter driver = new LanteBexComAdapter();
            List<OnEvent> events = new List<OnEvent>();
            driver.UnitEvent += (unitGuid, unitEvent) => events.Add(unitEvent);
            Guid unit = TestService.UnitGuid(m_dranenor.PtzCamera);

            EntityCaps caps = m_dranenor.ConnectWithCaps(driver, m_dranenor.PtzCamera);
            // Connecting sends exactly one Signal event, for video sub-entity 1, with state
            // "present".
            OnEvent signal = Assert.Single(events);
            Assert.Equal(EventType.Signal, signal.EventType);
            Assert.Equal(caps.GetSubEntityCaps(EntityType.Video, 1).Guid, signal.EntityGuid);
            Assert.Equal("present", signal.Params.GetPairOfType(ParameterType.State).Value);
            Assert.Equal(StatusCode.Ok, driver.SendCommand(unit, new Command { CommandType = CommandType.Ping }).ResponseParams.StatusCode);

            // Ping sends a change only when the signal moves between Unknown and a signal. The
            // first ping after Unknown sends "lost", the second sends nothing, and the ping after
            // color sends "present". The shared camera is left with a color signal.
            m_dranenor.PtzCamera.VideoSignalState = ZalreNix.CameraStatusVideoSignalStates.Unknown;
            driver.SendCommand(unit, new Command { CommandType = CommandType.Ping });
            driver.SendCommand(unit, new Command { CommandType = CommandType.Ping });
            m_dranenor.PtzCamera.VideoSignalState = ZalreNix.CameraStatusVideoSignalStates.ColorVideoSignal;
            driver.SendCommand(unit, new Command { CommandType = CommandType.Ping });
            Assert.Equal(new[] { "present", "lost", "present" }, events.Select(e => e.Params.GetPairOfType(ParameterType.State).Value));

            driver.Disconnect(unit);
        }

        [Fact]
        public void StreamUriIsTheUrlTheServiceBuildsForTheCamera()
        {
            LanteBexComAdapter driver = new LanteBexComAdapter();
            Guid unit = TestService.UnitGuid(m_dranenor.PtzCamera);
            EntityCaps caps = m_dranenor.ConnectWithCaps(driver, m_dranenor.PtzCamera);

            ResponseMsg uri = driver.SendCommand(unit, new Command { CommandType = CommandType.GetStreamUri, EntityGuid = caps.GetSubEntityCaps(EntityType.Video, 1).Guid });

            Assert.Equal(StatusCode.Ok, uri.ResponseParams.StatusCode);
            // The stream URI is the RTSP address on port 554 of the loopback host, followed by the
            // camera's resource ID.
            Assert.Equal("rtsp://127.0.0.1:554/" + m_dranenor.PtzCamera.ResourceID, ((OnCommand)uri.ResponseParams).Params.GetPairOfType(ParameterType.Uri).Value);

            // A camera the service no longer knows: its fault stays, with no URI
            string resourceId = m_dranenor.PtzCamera.ResourceID;
            // The resource ID is put back straight after the call and before the asserts, so a
            // failing assert cannot leave the shared camera renamed.
            m_dranenor.PtzCamera.ResourceID = "999";
            uri = driver.SendCommand(unit, new Command { CommandType = CommandType.GetStreamUri, EntityGuid = caps.GetSubEntityCaps(EntityType.Video, 1).Guid });
            m_dranenor.PtzCamera.ResourceID = resourceId;
            Assert.Equal(StatusCode.Fault, uri.ResponseParams.StatusCode);
            Assert.Empty(((OnCommand)uri.ResponseParams).Params);
            driver.Disconnect(unit);
        }

        /// <summary>
        /// paramsAndValues alternates a ParameterType and its value, so it must have an even
        /// length, or i + 1 runs past the end. Each value becomes invariant-culture text through
        /// ParamValuePair.
        /// </summary>
        private static ResponseMsg Ptz(LanteBexComAdapter driver, Guid unit, CommandType commandType, params object[] paramsAndValues)
        {
            Command command = new Command { CommandType = commandType };
            for (int i = 0; i < paramsAndValues.Length; i += 2)
            {
                command.Params.Add(new ParamValuePair((ParameterType)paramsAndValues[i], paramsAndValues[i + 1]));
            }
            return driver.SendCommand(unit, command);
        }

        [Fact]
        public void PtzZoomAndPresetReachTheServiceAndTheRepeaterSendsAnExtraStop()
        {
            LanteBexComAdapter driver = new LanteBexComAdapter();
            Guid unit = TestService.UnitGuid(m_dranenor.PtzCamera);
            string camera = m_dranenor.PtzCamera.ResourceID;
            m_dranenor.ConnectWithCaps(driver, m_dranenor.PtzCamera);

            // A "wide" zoom at value 40 must reach the service as a zoom speed of -40.
            Assert.True(Ptz(driver, unit, CommandType.PtzZoom, ParameterType.PtzParamDirection, "wide", ParameterType.PtzParamValue, 40).IsOk());
            Assert.Equal(-40, m_dranenor.Service.PtzStateOf(camera).ZoomSpeed);
            // The time is taken before the stop is sent, so the stop's own log line and any later
            // repeated stop both fall after it.
            DateTime stopped = DateTime.UtcNow;
            Assert.True(Ptz(driver, unit, CommandType.PtzZoomStop).IsOk());
            Assert.True(Ptz(driver, unit, CommandType.PtzSetPreset, ParameterType.PtzPresetNumber, 3).IsOk());
            Assert.True(Ptz(driver, unit, CommandType.PtzGotoPreset, ParameterType.PtzPresetNumber, 3).IsOk());
            Assert.Equal(3, m_dranenor.Service.PtzStateOf(camera).LastPresetGoneTo);

            // After 2.5 seconds, the last "zoom=0 -> ok" line for this camera must come 700 to
            // 2000 ms after the stop. That is the extra stop sent by the repeater, not the
            // immediate one.
            Thread.Sleep(2500);
            DateTime lastStop = m_dranenor.LinesSince(stopped).Last(l => l.Value.StartsWith("PtzControl camera=" + camera + " ") && l.Value.Contains("zoom=0 -> ok")).Key;
            Assert.InRange((lastStop - stopped).TotalMilliseconds, 700, 2000);
            driver.Disconnect(unit);
        }

        [Fact]
        public void PtzLockShutsOutAnotherSession()
        {
            LanteBexComAdapter driver = new LanteBexComAdapter();
            LanteBexComAdapter otherDriver = new LanteBexComAdapter();
            Guid unit = TestService.UnitGuid(m_dranenor.PtzCamera);
            m_dranenor.ConnectWithCaps(driver, m_dranenor.PtzCamera);
            m_dranenor.ConnectWithCaps(otherDriver, m_dranenor.PtzCamera);

            // The test relies on special command 1 locking PTZ for this session and special
            // command 2 releasing it. In between, the other driver's flip is refused with
            // InvalidHierarchy and the lock message.
            Assert.True(Ptz(driver, unit, CommandType.PtzSpecialCommand, ParameterType.PtzPresetNumber, 1).IsOk());
            ResponseMsg refused = Ptz(otherDriver, unit, CommandType.PtzFlip);

            Assert.Equal(StatusCode.InvalidHierarchy, refused.ResponseParams.StatusCode);
            Assert.Equal("PTZ is locked in Dranenor", refused.ResponseParams.StatusDetails);
            Assert.True(Ptz(driver, unit, CommandType.PtzSpecialCommand, ParameterType.PtzPresetNumber, 2).IsOk());
            Assert.True(Ptz(otherDriver, unit, CommandType.PtzFlip).IsOk());
            otherDriver.Disconnect(unit);
            driver.Disconnect(unit);
        }

        [Fact]
        public void DisconnectOfTheLastUnitLogsOut()
        {
            LanteBexComAdapter driver = new LanteBexComAdapter();
            // Sessions already live before this test are excluded, so the one new session belongs
            // to this driver. Both units on this driver share it.
            string[] before = m_dranenor.Service.LiveSessionIds();
            m_dranenor.ConnectWithCaps(driver, m_dranenor.PtzCamera);
            m_dranenor.ConnectWithCaps(driver, m_dranenor.FixedCamera);
            string session = Assert.Single(m_dranenor.Service.LiveSessionIds().Except(before));

            // Disconnecting one of two units keeps the session alive. Disconnecting the last unit
            // ends it.
            Assert.True(driver.Disconnect(TestService.UnitGuid(m_dranenor.FixedCamera)).IsOk());
            Assert.True(m_dranenor.Service.IsSessionLive(session));
            Assert.True(driver.Disconnect(TestService.UnitGuid(m_dranenor.PtzCamera)).IsOk());
            Assert.False(m_dranenor.Service.IsSessionLive(session));
        }

        [Fact]
        public void KeepAliveIntervalFollowsTheTtlOfTheService()
        {
            // The expected interval is a third of the TTL in milliseconds; for example, a TTL of
            // 30 s gives 30 * 1000 / 3 = 10000.
            int interval = m_dranenor.Service.SessionTtlSeconds * 1000 / 3;
            LanteBexComAdapter driver = new LanteBexComAdapter();
            // A null camera connects with Guid.Empty, and this must still answer Ok.
            Assert.True(m_dranenor.Connect(driver, null).IsOk());
            // The timer is reached through the fields m_driver, m_dranenorClient and
            // m_keepAliveTimer by name, so renaming any of them breaks this test.
            object client = Field(Field(driver, "m_driver"), "m_dranenorClient");
            Assert.Equal(interval, ((System.Timers.Timer)Field(client, "m_keepAliveTimer")).Interval);

            ObservedSyncClient syncClient = new ObservedSyncClient { DranenorServiceUri = m_dranenor.Url, DranenorServiceBinding = new System.ServiceModel.BasicHttpBinding() };
            syncClient.ConnectAndLogonService("admin", "secret");
            Assert.Equal(interval, syncClient.KeepAliveInterval);

            // A keep-alive that finds nobody leaves the timer running for the next one
            syncClient.DranenorServiceUri = "http://127.0.0.1:" + TestService.FreePort() + "/ZalreNix/";
            syncClient.Tick();
            Assert.True(syncClient.KeepAliveRunning);
            syncClient.Logout();
        }

        /// <summary>
        /// Base types are walked because GetField with NonPublic does not return private fields
        /// declared in a base class. When no type declares the field, MissingFieldException names
        /// the owner's type and the field.
        /// </summary>
        private static object Field(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                if (field != null)
                {
                    return field.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }
    }

    /// <summary>
    /// Opens the protected keep-alive timer, tick handler and TTL conversion of DranenorClientSync
    /// to the tests. These members therefore must stay visible to subclasses.
    /// </summary>
    internal class ObservedSyncClient : Communication.DranenorClientSync
    {
        public double KeepAliveInterval
        {
            get { return m_keepAliveTimer.Interval; }
        }

        public bool KeepAliveRunning
        {
            get { return m_keepAliveTimer.Enabled; }
        }

        public void Tick()
        {
            // The handler is called directly with a null sender and null arguments, so it must not
            // use either of them.
            keepAliveTimer_Elapsed(null, null);
        }

        public int Interval(int ttl)
        {
            return ConvertTtlToInterval(ttl);
        }
    }
}
