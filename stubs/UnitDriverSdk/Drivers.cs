// Stand-in for the video management host's unit driver SDK (no registry serves it): the bases that
// a driver, its units, its discovery and its identity derive from. Only the members the project's
// files use, behaving as those callers need.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Microsoft.Ccr.Core;
using UnitDriverCommon;
using UnitDriversInterfaces;

namespace UnitDriverBase
{
    public abstract class AbstractUnitDriver
    {
        /// <summary>The unit configuration file's text; each unit builds its own copy from it.</summary>
        private static string s_unitsConfigurationXml;

        protected IUnitDriverCallbacks m_comAdapter;
        protected DispatcherQueue m_dispatcherQueue;
        protected ThreadSafeDictionary<Guid, AbstractUnit> m_unitMap = new ThreadSafeDictionary<Guid, AbstractUnit>();

        public void Init(IUnitDriverCallbacks comAdapter, DispatcherQueue dispatcherQueue)
        {
            m_comAdapter = comAdapter;
            m_dispatcherQueue = dispatcherQueue;
        }

        public abstract string DriverName { get; }

        public abstract bool DriverCreatesCaps { get; }

        protected abstract string GetSpecificDriverAssemblyPath();

        protected abstract uint GetDriverGuidDisambiguator();

        protected abstract AbstractUnit CreateUnit(ConnectParams connectParams, object optional);

        public abstract IEnumerator<ITask> Connect(Guid unitGuid, ConnectParams connectParams, ResponseMsg responseMsg);

        protected void LoadUnitsConfiguration(string path)
        {
            s_unitsConfigurationXml = File.ReadAllText(path);
        }

        internal static EntityCapsConfiguration CopyOfUnitsConfiguration()
        {
            return (EntityCapsConfiguration)XmlInterfaceHelpers.XMLDeSerializeObject(s_unitsConfigurationXml, typeof(EntityCapsConfiguration));
        }

        /// <summary>The folder of the driver's assembly.</summary>
        protected string GetCallingAssemblyPath()
        {
            return Path.GetDirectoryName(GetType().Assembly.Location);
        }

        /// <summary>The code the host knows the driver's product by, derived from its name.</summary>
        protected uint GetDriverProductCode()
        {
            uint code = 0;
            foreach (char c in DriverName)
            {
                code = unchecked(code * 31 + c);
            }
            return code;
        }

        /// <summary>Creates the connected unit and adds it to the unit map.</summary>
        protected IEnumerator<ITask> ProcessConnectResponse(Guid unitGuid, ConnectParams connectParams, ResponseMsg responseMsg, Guid entityGuid, string manufacturer, object optional)
        {
            connectParams.UnitGuid = unitGuid;
            m_unitMap[unitGuid] = CreateUnit(connectParams, optional);
            responseMsg.ResponseParams.StatusCode = StatusCode.Ok;
            yield break;
        }

        /// <summary>A ResponseMsgException sets its code and message; others leave the recorded error.</summary>
        protected IEnumerator<ITask> HandleConnectException(Exception exception, ResponseMsg responseMsg)
        {
            ResponseMsgException responseMsgException = exception as ResponseMsgException;
            if (responseMsgException != null)
            {
                responseMsg.ResetToOkStatus();
                responseMsg.SetErrorInfo(responseMsgException.StatusCode, responseMsgException.Message);
            }
            yield break;
        }

        public virtual IEnumerator<ITask> Disconnect(Guid unitGuid, ResponseMsg responseMsg)
        {
            AbstractUnit unit;
            if (m_unitMap.TryRemove(unitGuid, out unit))
            {
                unit.Dispose();
            }
            else
            {
                responseMsg.SetErrorEntityNotFound(unitGuid);
            }
            yield break;
        }

        public virtual IEnumerator<ITask> GetCapabilities(Guid unitGuid, ResponseMsg responseMsg)
        {
            return OnUnit(unitGuid, responseMsg, unit => new IterativeTask<ResponseMsg>(responseMsg, unit.GetCapabilities));
        }

        public IEnumerator<ITask> SendCommand(Guid unitGuid, Command command, ResponseMsg responseMsg)
        {
            return OnUnit(unitGuid, responseMsg, unit => new IterativeTask<ResponseMsg, Command>(responseMsg, command, unit.SendCommand));
        }

        public IEnumerator<ITask> SetConfig(Guid unitGuid, SetConfigParams setConfigParams, ResponseMsg responseMsg)
        {
            return OnUnit(unitGuid, responseMsg, unit => new IterativeTask<ResponseMsg, SetConfigParams>(responseMsg, setConfigParams, unit.DoSetConfig));
        }

        /// <summary>Runs the unit's task, or answers that the unit is not found.</summary>
        private IEnumerator<ITask> OnUnit(Guid unitGuid, ResponseMsg responseMsg, Func<AbstractUnit, ITask> task)
        {
            AbstractUnit unit;
            if (m_unitMap.TryGetValue(unitGuid, out unit))
            {
                yield return task(unit);
            }
            else
            {
                responseMsg.SetErrorEntityNotFound(unitGuid);
            }
        }
    }

    public abstract class AbstractUnit : IDisposable
    {
        protected EntityCapsBuilder m_capsBuilder;
        protected IUnitDriverCallbacks m_driverCallbacks;
        protected bool m_isDisposed;

        /// <summary>UnitGuid, the caps builder and Caps are ready before the derived constructor runs.</summary>
        protected AbstractUnit(ConnectParams connectParams, IUnitDriverCallbacks driverCallbacks, DispatcherQueue dispatcherQueue)
        {
            UnitGuid = connectParams.UnitGuid;
            m_driverCallbacks = driverCallbacks;
            m_capsBuilder = new EntityCapsBuilder(AbstractUnitDriver.CopyOfUnitsConfiguration());
            Caps = m_capsBuilder.BuildEntityCaps(UnitGuid, false);
        }

        public Guid UnitGuid { get; private set; }

        public EntityCapsBuilder CapsBuilder
        {
            get { return m_capsBuilder; }
        }

        public EntityCaps Caps { get; set; }

        public virtual IEnumerator<ITask> GetCapabilities(ResponseMsg responseMsg)
        {
            yield break;
        }

        /// <summary>Hands the command to the method for its type; every other type is a PTZ command.</summary>
        public IEnumerator<ITask> SendCommand(ResponseMsg responseMsg, Command command)
        {
            switch (command.CommandType)
            {
                case CommandType.Ping:
                    return DoSendCommand_Ping(responseMsg, command);
                case CommandType.GetStreamUri:
                    return DoSendCommand_GetStreamUri(responseMsg, command);
                case CommandType.StartStream:
                    return DoSendCommand_StartStream(responseMsg, command);
                case CommandType.StopStream:
                    return DoSendCommand_StopStream(responseMsg, command);
                default:
                    return DoSendCommand_Ptz(responseMsg, command);
            }
        }

        public abstract IEnumerator<ITask> DoSendCommand_Ping(ResponseMsg responseMsg, Command sendCommandParams);

        public abstract IEnumerator<ITask> DoSendCommand_GetStreamUri(ResponseMsg responseMsg, Command sendCommandParams);

        public abstract IEnumerator<ITask> DoSendCommand_StartStream(ResponseMsg responseMsg, Command sendCommandParams);

        public abstract IEnumerator<ITask> DoSendCommand_StopStream(ResponseMsg responseMsg, Command sendCommandParams);

        public abstract IEnumerator<ITask> DoSendCommand_Ptz(ResponseMsg responseMsg, Command sendCommandParams);

        public abstract IEnumerator<ITask> DoSetConfig(ResponseMsg responseMsg, SetConfigParams setConfigParams);

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            m_isDisposed = true;
        }
    }

    public abstract class AbstractUnitDriverDiscovery : IDisposable
    {
        protected UnitDriverDiscoveryComAdapter m_comAdapter;
        protected DispatcherQueue m_dispatcherQueue;

        public void Init(UnitDriverDiscoveryComAdapter comAdapter, DispatcherQueue dispatcherQueue)
        {
            m_comAdapter = comAdapter;
            m_dispatcherQueue = dispatcherQueue;
        }

        public abstract string DiscoveryName { get; }

        public abstract void SetDiscoverySpecificConfig(SetConfigParams configParams);

        public abstract void GetDiscoveryCaps(out OnDiscoveryGetCaps caps);

        public abstract IEnumerator<ITask> SendDiscoveryCommand(Guid unitGuid, DiscoveryCommand command, ResponseMsg responseMsg);

        public abstract IEnumerator<ITask> SetDiscoveryConfig(Guid unitGuid, SetConfigParams setConfigParams, ResponseMsg responseMsg);

        public abstract void Dispose();
    }

    public abstract class AbstractUnitDriverInfo : IUnitDriverInfo
    {
        protected Guid m_driverIdGuid;

        public abstract void GetDriverInfo(out string driverName, out string version, out string path);

        public abstract void GetDriverGuid(out string driverGuid);

        public abstract void GetDriverDiscoveryGuid(out string driverGuid);

        /// <summary>The driver assembly's name, version and location.</summary>
        protected void InternalGetDriverInfo(out string driverName, out string version, out string path)
        {
            Assembly driverAssembly = GetType().Assembly;
            driverName = driverAssembly.GetName().Name;
            version = driverAssembly.GetName().Version.ToString();
            path = driverAssembly.Location;
        }
    }
}
