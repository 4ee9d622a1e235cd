// Stand-in for the video management host's unit driver SDK (no registry serves it): what the host
// calls. There is no COM here: the adapters are plain .NET classes whose host-facing methods run
// the driver's iterator to its end and hand back the filled ResponseMsg, and whose events carry
// unit and discovery events to the host.
using System;
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using UnitDriverCommon;
using UnitDriversInterfaces;

namespace UnitDriversInterfaces
{
    public interface IUnitDriver
    {
        UnitDriverBase.ResponseMsg Connect(Guid unitGuid, ConnectParams connectParams);

        UnitDriverBase.ResponseMsg Disconnect(Guid unitGuid);

        /// <summary>Its ResponseParams is an OnGetCapabilitiesParams.</summary>
        UnitDriverBase.ResponseMsg GetCapabilities(Guid unitGuid);

        /// <summary>Its ResponseParams is an OnCommand.</summary>
        UnitDriverBase.ResponseMsg SendCommand(Guid unitGuid, Command command);

        UnitDriverBase.ResponseMsg SetConfig(Guid unitGuid, SetConfigParams setConfigParams);
    }

    /// <summary>The events a driver raises for the host.</summary>
    public interface IUnitDriverEvents
    {
        void UnitEvent(Guid unitGuid, OnEvent unitEvent);
    }

    /// <summary>How a driver's units reach the host.</summary>
    public interface IUnitDriverCallbacks
    {
        void SendBackEvent(Guid unitGuid, OnEvent unitEvent);
    }

    public interface IUnitDriverInfo
    {
        void GetDriverInfo(out string driverName, out string version, out string path);

        void GetDriverGuid(out string driverGuid);

        void GetDriverDiscoveryGuid(out string driverGuid);
    }

    public interface IUnitDriverDiscovery : IDisposable
    {
        OnDiscoveryGetCaps GetDiscoveryCaps();

        UnitDriverBase.ResponseMsg SendDiscoveryCommand(Guid unitGuid, DiscoveryCommand command);

        UnitDriverBase.ResponseMsg SetDiscoveryConfig(Guid unitGuid, SetConfigParams setConfigParams);
    }

    /// <summary>The events a discovery raises for the host.</summary>
    public interface IUnitDriverDiscoveryEvents
    {
        void DiscoveryEvent(Guid unitGuid, OnDiscoveryEvent discoveryEvent);
    }
}

namespace UnitDriverBase
{
    public class UnitDriverComAdapter : IUnitDriver, IUnitDriverCallbacks
    {
        protected AbstractUnitDriver m_driver;
        protected DispatcherQueue m_dispatcherQueue = new DispatcherQueue();

        public UnitDriverComAdapter(AbstractUnitDriver driver)
        {
            m_driver = driver;
        }

        public event Action<Guid, OnEvent> UnitEvent;

        public void SendBackEvent(Guid unitGuid, OnEvent unitEvent)
        {
            Action<Guid, OnEvent> handler = UnitEvent;
            if (handler != null)
            {
                handler(unitGuid, unitEvent);
            }
        }

        public ResponseMsg Connect(Guid unitGuid, ConnectParams connectParams)
        {
            return RunToEnd(m_dispatcherQueue, new ResponseParams(), r => m_driver.Connect(unitGuid, connectParams, r));
        }

        public ResponseMsg Disconnect(Guid unitGuid)
        {
            return RunToEnd(m_dispatcherQueue, new ResponseParams(), r => m_driver.Disconnect(unitGuid, r));
        }

        public ResponseMsg GetCapabilities(Guid unitGuid)
        {
            return RunToEnd(m_dispatcherQueue, new OnGetCapabilitiesParams(), r => m_driver.GetCapabilities(unitGuid, r));
        }

        public ResponseMsg SendCommand(Guid unitGuid, Command command)
        {
            return RunToEnd(m_dispatcherQueue, new OnCommand(), r => m_driver.SendCommand(unitGuid, command, r));
        }

        public ResponseMsg SetConfig(Guid unitGuid, SetConfigParams setConfigParams)
        {
            return RunToEnd(m_dispatcherQueue, new ResponseParams(), r => m_driver.SetConfig(unitGuid, setConfigParams, r));
        }

        /// <summary>
        /// Runs a driver call to its end. An exception that escapes the driver becomes a Fault,
        /// unless an error was recorded first.
        /// </summary>
        internal static ResponseMsg RunToEnd(DispatcherQueue dispatcherQueue, ResponseParams responseParams, Func<ResponseMsg, IEnumerator<ITask>> call)
        {
            ResponseMsg responseMsg = new ResponseMsg(responseParams);
            try
            {
                dispatcherQueue.RunToEnd(new IterativeTask(() => call(responseMsg)));
            }
            catch (Exception exception)
            {
                responseMsg.Exception = exception;
                responseMsg.SetErrorInfo(StatusCode.Fault, exception.Message);
            }
            return responseMsg;
        }
    }

    public class UnitDriverDiscoveryComAdapter : IUnitDriverDiscovery
    {
        protected AbstractUnitDriverDiscovery m_discovery;
        protected DispatcherQueue m_dispatcherQueue = new DispatcherQueue();

        public UnitDriverDiscoveryComAdapter(AbstractUnitDriverDiscovery discovery)
        {
            m_discovery = discovery;
        }

        public event Action<Guid, OnDiscoveryEvent> DiscoveryEvent;

        public void SendBackDiscoveryEvent(Guid unitGuid, OnDiscoveryEvent discoveryEvent)
        {
            Action<Guid, OnDiscoveryEvent> handler = DiscoveryEvent;
            if (handler != null)
            {
                handler(unitGuid, discoveryEvent);
            }
        }

        public OnDiscoveryGetCaps GetDiscoveryCaps()
        {
            OnDiscoveryGetCaps caps;
            m_discovery.GetDiscoveryCaps(out caps);
            return caps;
        }

        public ResponseMsg SendDiscoveryCommand(Guid unitGuid, DiscoveryCommand command)
        {
            return UnitDriverComAdapter.RunToEnd(m_dispatcherQueue, new ResponseParams(), r => m_discovery.SendDiscoveryCommand(unitGuid, command, r));
        }

        public ResponseMsg SetDiscoveryConfig(Guid unitGuid, SetConfigParams setConfigParams)
        {
            return UnitDriverComAdapter.RunToEnd(m_dispatcherQueue, new ResponseParams(), r => m_discovery.SetDiscoveryConfig(unitGuid, setConfigParams, r));
        }

        public void Dispose()
        {
            m_discovery.Dispose();
        }
    }
}
