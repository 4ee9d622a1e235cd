// Stand-in for the video management host's unit driver SDK (no registry serves it): the values
// that the host and a driver exchange. Only the members the project's files use.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;

namespace UnitDriverCommon
{
    public enum StatusCode
    {
        Ok,
        Fail,
        Fault,
        Timeout,
        Authentication,
        AuthenticationFailed,
        Unauthorized,
        NotFound,
        ConfigurationError,
        CommunicationError,
        InvalidHierarchy,
        DISCOVER_SCUCCESS,
        DISCOVER_UNSUPPORTED,
    }

    public enum ParameterType
    {
        State,
        Uri,
        CameraDisplayName,
        IsIpPlatform,
        CAP_DRIVER_INFINITE_DISCOVERY_DURATION,
        CAP_DRIVER_SUPPORTS_PRE_SESSION_DISCOVERY,
        PROP_DRANENOR_URI,
        PROP_USERNAME,
        PROP_PASSWORD,
        PROP_UNIT_MANUFACTURER,
        PROP_UNIT_NODE_ID,
        PROP_HOST_NAME,
        PROP_PORT,
        PROP_SERVER_NAME,
        PROP_UNIT_SUPPORTS_AUDIO,
        PROP_UNIT_CLASS,
        PtzParamDirection,
        PtzParamValue,
        PtzParamIris,
        PtzParamFocus,
        PtzParamPanSpeed,
        PtzParamTiltSpeed,
        PtzPresetNumber,
        PtzAbsolutePositionSupport,
        PtzAutoTourSupport,
        PtzAuxiliarySupport,
        PtzClearAuxiliarySupport,
        PtzGotoPresetSupport,
        PtzFlipDegrees,
        PtzFocusSupport,
        PtzIrisSupport,
        PtzIrisAutoUpdateSupport,
        PtzZoomSupport,
        PtzZoomUpdateSupport,
        PtzFocusUpdateSupport,
        PtzIrisUpdateSupport,
        PtzRelativeMoveSupport,
        PtzMaximumPreset,
        PtzMaximumAux,
        PtzMaximumAutoTour,
        PtzSpecialCommandSupport,
        PtzSpeedUpdateSupport,
        PtzUpdateSupport,
        PtzSpecialCommandList,
    }

    public enum CommandType
    {
        Ping,
        GetStreamUri,
        StartStream,
        StopStream,
        PtzZoom,
        PtzZoomStop,
        PtzStop,
        PtzSetIris,
        PtzStopIris,
        PtzSetFocus,
        PtzStopFocus,
        PtzUp,
        PtzDown,
        PtzLeft,
        PtzRight,
        PtzMenu,
        PtzMenuShow,
        PtzEnter,
        PtzFlip,
        PtzGotoPreset,
        PtzSetPreset,
        PtzClearPreset,
        PtzSetAux,
        PtzClearAux,
        PtzEnableAutoTour,
        PtzStartRecordingAutoTour,
        PtzStopRecordingAutoTour,
        PtzClearAutoTour,
        PtzPanUpdate,
        PtzStopUpdate,
        PtzSpecialCommand,
    }

    public enum EventType
    {
        Signal,
    }

    /// <summary>PTZCtrl and Ptz name the same sub-entity.</summary>
    public enum EntityType
    {
        Unit,
        Video,
        Ptz,
        PTZCtrl = Ptz,
    }

    public enum DiscoveryCommandType
    {
        START_DISCOVERY,
        STOP_DISCOVERY,
        DISCOVER_SERVER,
        SET_CONFIG,
    }

    public enum DiscoveryEventType
    {
        DISCOVER_UNIT_ADDED,
        DISCOVER_TERMINATED,
    }

    public enum ExtensionUnitClass
    {
        UNIT,
        PTZ,
    }

    /// <summary>One parameter: its type and its value as text.</summary>
    public class ParamValuePair
    {
        public ParamValuePair()
        {
        }

        public ParamValuePair(ParameterType paramEnum, object value)
        {
            ParamEnum = paramEnum;
            Value = Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        [XmlAttribute]
        public ParameterType ParamEnum { get; set; }

        [XmlAttribute]
        public string Value { get; set; }

        /// <summary>Sets value and answers true when the text is an integer; else leaves it.</summary>
        public bool TryGetIntValue(ref int value)
        {
            int parsed;
            if (!int.TryParse(Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out parsed))
            {
                return false;
            }
            value = parsed;
            return true;
        }
    }

    public class ParamValuePairResponse : ParamValuePair
    {
    }

    public class ParamValuePairContainer : List<ParamValuePair>
    {
        public bool TryGetValue(ParameterType paramEnum, out ParamValuePair pair)
        {
            pair = GetPairOfType(paramEnum);
            return pair != null;
        }

        /// <summary>The first pair of that type, or null.</summary>
        public ParamValuePair GetPairOfType(ParameterType paramEnum)
        {
            return Find(p => p.ParamEnum == paramEnum);
        }

        public void UpdateOrAdd(ParameterType paramEnum, object value)
        {
            RemoveAll(p => p.ParamEnum == paramEnum);
            Add(new ParamValuePair(paramEnum, value));
        }
    }

    /// <summary>What every answer carries: its status and the details of an error.</summary>
    public class ResponseParams
    {
        public StatusCode StatusCode { get; set; }

        public string StatusDetails { get; set; }
    }

    /// <summary>The answer to a command: its status and the parameters it gives back.</summary>
    public class OnCommand : ResponseParams
    {
        public ParamValuePairContainer Params { get; } = new ParamValuePairContainer();
    }

    public class ConnectParams
    {
        public string ServiceUri { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        /// <summary>The unit being connected; set before the unit is created.</summary>
        public Guid UnitGuid { get; set; }
    }

    public class Command
    {
        public CommandType CommandType { get; set; }

        /// <summary>The sub-entity the command is for.</summary>
        public Guid EntityGuid { get; set; }

        public ParamValuePairContainer Params { get; } = new ParamValuePairContainer();
    }

    /// <summary>A unit's event, for one of its entities.</summary>
    public class OnEvent
    {
        public OnEvent(EventType eventType, Guid entityGuid)
        {
            EventType = eventType;
            EntityGuid = entityGuid;
        }

        public EventType EventType { get; private set; }

        public Guid EntityGuid { get; private set; }

        public ParamValuePairContainer Params { get; } = new ParamValuePairContainer();
    }

    public class SetConfigParams
    {
        public ParamValuePairContainer Params { get; } = new ParamValuePairContainer();
    }

    public class DiscoveryCommand
    {
        public DiscoveryCommandType DiscoveryCommandType { get; set; }

        public ParamValuePairContainer Params { get; } = new ParamValuePairContainer();
    }

    public class OnDiscoveryEvent
    {
        public OnDiscoveryEvent()
        {
        }

        public OnDiscoveryEvent(DiscoveryEventType discoveryEventType)
        {
            DiscoveryEventType = discoveryEventType;
        }

        public DiscoveryEventType DiscoveryEventType { get; set; }

        public ParamValuePairContainer Params { get; } = new ParamValuePairContainer();
    }

    public class OnDiscoveryGetCaps
    {
        public ParamValuePairContainer Params { get; } = new ParamValuePairContainer();
    }

    public static class XmlInterfaceHelpers
    {
        public static object XMLDeSerializeObject(string xml, Type type)
        {
            using (StringReader reader = new StringReader(xml))
            {
                return new XmlSerializer(type).Deserialize(reader);
            }
        }
    }
}
