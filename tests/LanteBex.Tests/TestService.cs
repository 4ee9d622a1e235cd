/*
 * Hosts the Dranenor web service for the whole "Dranenor" collection on a free loopback port,
 * reading its cameras from DranenorData.xml. It records every line the service logs, with its UTC
 * time, so tests can check what reached the service and when. It also picks sample cameras and
 * wraps the connect and capabilities calls a host would make. xUnit closes the host once the
 * collection is done.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using DranenorService;
using UnitDriverBase;
using UnitDriverCommon;
using Xunit;
using ZalreNix;

namespace LanteBex.Tests
{
    /// <summary>The Dranenor service stand-in, hosted for the test run on a free loopback port.</summary>
    public sealed class TestService : IDisposable
    {
        private readonly ServiceHost m_host;
        /// <summary>
        /// The service's log callback and the test thread both use this list, so every access takes
        /// a lock on it.
        /// </summary>
        private readonly List<KeyValuePair<DateTime, string>> m_lines = new List<KeyValuePair<DateTime, string>>();

        public TestService()
        {
            Url = "http://127.0.0.1:" + FreePort() + "/ZalreNix/";
            Service = new DranenorWebService(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DranenorData.xml"), Url);
            // The log is attached before the host opens, so lines from the first request are also
            // kept.
            Service.Log = line => { lock (m_lines) m_lines.Add(new KeyValuePair<DateTime, string>(DateTime.UtcNow, line)); };
            m_host = Service.Open();
        }

        public string Url { get; private set; }

        public DranenorWebService Service { get; private set; }

        public DranenorCamera PtzCamera
        {
            // First throws InvalidOperationException if the data file has no camera of the wanted
            // kind.
            get { return Service.Cameras.First(c => c.IsPtz && c.IsOnline); }
        }

        public DranenorCamera FixedCamera
        {
            get { return Service.Cameras.First(c => !c.IsPtz && c.IsOnline); }
        }

        public DranenorCamera OfflineCamera
        {
            get { return Service.Cameras.First(c => !c.IsOnline); }
        }

        public static Guid UnitGuid(DranenorCamera camera)
        {
            // The GUID is built with disambiguator 18 from the camera's current site and resource
            // IDs. A changed ResourceID therefore gives another GUID.
            return SyravexDranenorHelpers.GenerateGuidFromUnitInfo(new CameraBasicInfo { SiteResourceID = camera.SiteResourceID, ResourceID = camera.ResourceID }, 18);
        }

        public ResponseMsg Connect(LanteBexComAdapter driver, DranenorCamera camera, string password = "secret")
        {
            // A null camera connects with Guid.Empty. The user is always "admin", and the password
            // is "secret" unless one is given.
            return driver.Connect(camera == null ? Guid.Empty : UnitGuid(camera), new ConnectParams { ServiceUri = Url, UserName = "admin", Password = password });
        }

        /// <summary>Connects the camera and asks for its caps, as a host does before anything else.</summary>
        public EntityCaps ConnectWithCaps(LanteBexComAdapter driver, DranenorCamera camera)
        {
            // Both steps are asserted here, so a failed connect stops the test at this point and
            // not later at the cast.
            Assert.Equal(StatusCode.Ok, Connect(driver, camera).ResponseParams.StatusCode);
            ResponseMsg caps = driver.GetCapabilities(UnitGuid(camera));
            Assert.Equal(StatusCode.Ok, caps.ResponseParams.StatusCode);
            return ((OnGetCapabilitiesParams)caps.ResponseParams).UnitCaps;
        }

        /// <summary>The lines the service printed since the given time, with the time of each.</summary>
        public List<KeyValuePair<DateTime, string>> LinesSince(DateTime since)
        {
            lock (m_lines)
            {
                // Keeps lines logged at or after the given time and copies them under the lock, so
                // the caller can enumerate without the lock.
                return m_lines.Where(l => l.Key >= since).ToList();
            }
        }

        public void Dispose()
        {
            m_host.Close();
        }

        /// <summary>
        /// Port 0 makes the system pick a free loopback port. The listener is stopped to release
        /// the port before it is returned.
        /// </summary>
        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }

    /// <summary>
    /// Binds the collection name to TestService, so xUnit creates one instance for all test classes
    /// in the "Dranenor" collection and disposes it after them.
    /// </summary>
    [CollectionDefinition("Dranenor")]
    public class DranenorCollection : ICollectionFixture<TestService>
    {
    }
}
