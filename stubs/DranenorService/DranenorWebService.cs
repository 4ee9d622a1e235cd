// Stand-in for the Dranenor video system's SOAP web service, which can't be had here. It hosts, over
// BasicHttpBinding, the operations of ZalreNix.IService that the plug-in calls (same namespace,
// contract name, actions and parameter names, so ZalreNix.ServiceClient talks to it unchanged) and
// does the real work for them from its data file: an RSA key pair for the log-on, users, sessions
// with a time to live, the camera list and status, RTSP URLs, and a PTZ state per camera (speeds,
// presets, aux, patterns, menu, lock). Every call is logged as one line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Xml;
using ZalreNix;

namespace DranenorService
{
    /// <summary>
    /// The operations of ZalreNix.IService that the plug-in calls, under the same contract name and
    /// namespace. Parameter names name the message body elements, so they are copied as they are.
    /// </summary>
    [ServiceContract(Namespace = DranenorWebService.Namespace, Name = "IService")]
    public interface IDranenorService
    {
        [OperationContract(Action = DranenorWebService.ActionPrefix + "GetEncryptionKey", ReplyAction = DranenorWebService.ActionPrefix + "GetEncryptionKeyResponse")]
        [FaultContract(typeof(ZalreNixFault), Action = DranenorWebService.ActionPrefix + "GetEncryptionKeyZalreNixFaultFault", Name = "ZalreNixFault")]
        RsaPublicKey GetEncryptionKey();

        [OperationContract(Action = DranenorWebService.ActionPrefix + "Login", ReplyAction = DranenorWebService.ActionPrefix + "LoginResponse")]
        [FaultContract(typeof(ZalreNixFault), Action = DranenorWebService.ActionPrefix + "LoginZalreNixFaultFault", Name = "ZalreNixFault")]
        LoginInfo Login(string username, string password);

        [OperationContract(Action = DranenorWebService.ActionPrefix + "Logout", ReplyAction = DranenorWebService.ActionPrefix + "LogoutResponse")]
        [FaultContract(typeof(ZalreNixFault), Action = DranenorWebService.ActionPrefix + "LogoutZalreNixFaultFault", Name = "ZalreNixFault")]
        void Logout();

        [OperationContract(Action = DranenorWebService.ActionPrefix + "SessionKeepAlive", ReplyAction = DranenorWebService.ActionPrefix + "SessionKeepAliveResponse")]
        [FaultContract(typeof(ZalreNixFault), Action = DranenorWebService.ActionPrefix + "SessionKeepAliveZalreNixFaultFault", Name = "ZalreNixFault")]
        int SessionKeepAlive();

        [OperationContract(Action = DranenorWebService.ActionPrefix + "GetCameraBasicInfo", ReplyAction = DranenorWebService.ActionPrefix + "GetCameraBasicInfoResponse")]
        [FaultContract(typeof(ZalreNixFault), Action = DranenorWebService.ActionPrefix + "GetCameraBasicInfoZalreNixFaultFault", Name = "ZalreNixFault")]
        CameraBasicInfo[] GetCameraBasicInfo(CameraBasicInfo filter);

        [OperationContract(Action = DranenorWebService.ActionPrefix + "GetCameraStatus", ReplyAction = DranenorWebService.ActionPrefix + "GetCameraStatusResponse")]
        [FaultContract(typeof(ZalreNixFault), Action = DranenorWebService.ActionPrefix + "GetCameraStatusZalreNixFaultFault", Name = "ZalreNixFault")]
        CameraStatus[] GetCameraStatus(CameraBasicInfo filter);

        [OperationContract(Action = DranenorWebService.ActionPrefix + "LiveMediaQuery", ReplyAction = DranenorWebService.ActionPrefix + "LiveMediaQueryResponse")]
        [FaultContract(typeof(ZalreNixFault), Action = DranenorWebService.ActionPrefix + "LiveMediaQueryZalreNixFaultFault", Name = "ZalreNixFault")]
        string[] LiveMediaQuery(CameraID camera, MediaStreamQuality quality, bool audio);

        [OperationContract(Action = DranenorWebService.ActionPrefix + "PtzGetCapabilities", ReplyAction = DranenorWebService.ActionPrefix + "PtzGetCapabilitiesResponse")]
        [FaultContract(typeof(ZalreNixFault), Action = DranenorWebService.ActionPrefix + "PtzGetCapabilitiesZalreNixFaultFault", Name = "ZalreNixFault")]
        PtzCapabilities PtzGetCapabilities(CameraID camera);

        [OperationContract(Action = DranenorWebService.ActionPrefix + "PtzControl", ReplyAction = DranenorWebService.ActionPrefix + "PtzControlResponse")]
        [FaultContract(typeof(ZalreNixFault), Action = DranenorWebService.ActionPrefix + "PtzControlZalreNixFaultFault", Name = "ZalreNixFault")]
        void PtzControl(CameraID camera, int? panSpeed, int? tiltSpeed, int? zoomSpeed);

        [OperationContract(Action = DranenorWebService.ActionPrefix + "PtzMoveToHomePosition", ReplyAction = DranenorWebService.ActionPrefix + "PtzMoveToHomePositionResponse")]
        [FaultContract(typeof(ZalreNixFault), Action = DranenorWebService.ActionPrefix + "PtzMoveToHomePositionZalreNixFaultFault", Name = "ZalreNixFault")]
        void PtzMoveToHomePosition(CameraID camera);

        [OperationContract(Action = DranenorWebService.ActionPrefix + "PtzIris", ReplyAction = DranenorWebService.ActionPrefix + "PtzIrisResponse")]
        [FaultContract(typeof(ZalreNixFault), Action = DranenorWebService.ActionPrefix + "PtzIrisZalreNixFaultFault", Name = "ZalreNixFault")]
        void PtzIris(CameraID camera, int nIrisSpeed);

        [OperationContract(Action = DranenorWebService.ActionPrefix + "PtzFocus", ReplyAction = DranenorWebService.ActionPrefix + "PtzFocusResponse")]
        [FaultContract(typeof(ZalreNixFault), Action = DranenorWebService.ActionPrefix + "PtzFocusZalreNixFaultFault", Name = "ZalreNixFault")]
        void PtzFocus(CameraID camera, int nFocusSpeed);

        [OperationContract(Action = DranenorWebService.ActionPrefix + "PtzFlip180Degrees", ReplyAction = DranenorWebService.ActionPrefix + "PtzFlip180DegreesResponse")]
        [FaultContract(typeof(ZalreNixFault), Action = DranenorWebService.ActionPrefix + "PtzFlip180DegreesZalreNixFaultFault", Name = "ZalreNixFault")]
        void PtzFlip180Degrees(CameraID camera);

        [OperationContract(Action = DranenorWebService.ActionPrefix + "PtzMenu", ReplyAction = DranenorWebService.ActionPrefix + "PtzMenuResponse")]
        [FaultContract(typeof(ZalreNixFault), Action = DranenorWebService.ActionPrefix + "PtzMenuZalreNixFaultFault", Name = "ZalreNixFault")]
        void PtzMenu(CameraID camera, PtzMenuCommand cmd);

        [OperationContract(Action = DranenorWebService.ActionPrefix + "PtzGetNumberOfSupportedPreset", ReplyAction = DranenorWebService.ActionPrefix + "PtzGetNumberOfSupportedPresetResponse")]
        [FaultContract(typeof(ZalreNixFault), Action = DranenorWebService.ActionPrefix + "PtzGetNumberOfSupportedPresetZalreNixFaultFault", Name = "ZalreNixFault")]
        int PtzGetNumberOfSupportedPreset(CameraID camera);

        [OperationContract(Action = DranenorWebService.ActionPrefix + "PtzCreateAndSavePresetInfo", ReplyAction = DranenorWebService.ActionPrefix + "PtzCreateAndSavePresetInfoResponse")]
        [FaultContract(typeof(ZalreNixFault), Action = DranenorWebService.ActionPrefix + "PtzCreateAndSavePresetInfoZalreNixFaultFault", Name = "ZalreNixFault")]
        PtzPresetInfo PtzCreateAndSavePresetInfo(CameraID camera, string strName, int nNumber);

        [OperationContract(Action = DranenorWebService.ActionPrefix + "PtzDeletePreset", ReplyAction = DranenorWebService.ActionPrefix + "PtzDeletePresetResponse")]
        [FaultContract(typeof(ZalreNixFault), Action = DranenorWebService.ActionPrefix + "PtzDeletePresetZalreNixFaultFault", Name = "ZalreNixFault")]
        void PtzDeletePreset(CameraID camera, PtzPresetInfo del);

        [OperationContract(Action = DranenorWebService.ActionPrefix + "PtzGotoPreset", ReplyAction = DranenorWebService.ActionPrefix + "PtzGotoPresetResponse")]
        [FaultContract(typeof(ZalreNixFault), Action = DranenorWebService.ActionPrefix + "PtzGotoPresetZalreNixFaultFault", Name = "ZalreNixFault")]
        void PtzGotoPreset(CameraID camera, PtzPresetInfo preset);

        [OperationContract(Action = DranenorWebService.ActionPrefix + "PtzGetNumberOfSupportedAuxiliaries", ReplyAction = DranenorWebService.ActionPrefix + "PtzGetNumberOfSupportedAuxiliariesResponse")]
        [FaultContract(typeof(ZalreNixFault), Action = DranenorWebService.ActionPrefix + "PtzGetNumberOfSupportedAuxiliariesZalreNixFaultFault", Name = "ZalreNixFault")]
        int PtzGetNumberOfSupportedAuxiliaries(CameraID camera);

        [OperationContract(Action = DranenorWebService.ActionPrefix + "PtzSetAuxiliary", ReplyAction = DranenorWebService.ActionPrefix + "PtzSetAuxiliaryResponse")]
        [FaultContract(typeof(ZalreNixFault), Action = DranenorWebService.ActionPrefix + "PtzSetAuxiliaryZalreNixFaultFault", Name = "ZalreNixFault")]
        void PtzSetAuxiliary(CameraID camera, int nAuxiliary);

        [OperationContract(Action = DranenorWebService.ActionPrefix + "PtzClearAuxiliary", ReplyAction = DranenorWebService.ActionPrefix + "PtzClearAuxiliaryResponse")]
        [FaultContract(typeof(ZalreNixFault), Action = DranenorWebService.ActionPrefix + "PtzClearAuxiliaryZalreNixFaultFault", Name = "ZalreNixFault")]
        void PtzClearAuxiliary(CameraID camera, int nAuxiliary);

        [OperationContract(Action = DranenorWebService.ActionPrefix + "PtzGetNumberOfSupportedPattern", ReplyAction = DranenorWebService.ActionPrefix + "PtzGetNumberOfSupportedPatternResponse")]
        [FaultContract(typeof(ZalreNixFault), Action = DranenorWebService.ActionPrefix + "PtzGetNumberOfSupportedPatternZalreNixFaultFault", Name = "ZalreNixFault")]
        int PtzGetNumberOfSupportedPattern(CameraID camera);

        [OperationContract(Action = DranenorWebService.ActionPrefix + "PtzRunPattern", ReplyAction = DranenorWebService.ActionPrefix + "PtzRunPatternResponse")]
        [FaultContract(typeof(ZalreNixFault), Action = DranenorWebService.ActionPrefix + "PtzRunPatternZalreNixFaultFault", Name = "ZalreNixFault")]
        void PtzRunPattern(CameraID camera, PtzPatternInfo pattern);

        [OperationContract(Action = DranenorWebService.ActionPrefix + "PtzStartRecordingPattern", ReplyAction = DranenorWebService.ActionPrefix + "PtzStartRecordingPatternResponse")]
        [FaultContract(typeof(ZalreNixFault), Action = DranenorWebService.ActionPrefix + "PtzStartRecordingPatternZalreNixFaultFault", Name = "ZalreNixFault")]
        void PtzStartRecordingPattern(CameraID camera, PtzPatternInfo pattern);

        [OperationContract(Action = DranenorWebService.ActionPrefix + "PtzStopRecordingPattern", ReplyAction = DranenorWebService.ActionPrefix + "PtzStopRecordingPatternResponse")]
        [FaultContract(typeof(ZalreNixFault), Action = DranenorWebService.ActionPrefix + "PtzStopRecordingPatternZalreNixFaultFault", Name = "ZalreNixFault")]
        void PtzStopRecordingPattern(CameraID camera, PtzPatternInfo pattern);

        [OperationContract(Action = DranenorWebService.ActionPrefix + "PtzDeletePattern", ReplyAction = DranenorWebService.ActionPrefix + "PtzDeletePatternResponse")]
        [FaultContract(typeof(ZalreNixFault), Action = DranenorWebService.ActionPrefix + "PtzDeletePatternZalreNixFaultFault", Name = "ZalreNixFault")]
        void PtzDeletePattern(CameraID camera, PtzPatternInfo del);

        [OperationContract(Action = DranenorWebService.ActionPrefix + "PtzLock", ReplyAction = DranenorWebService.ActionPrefix + "PtzLockResponse")]
        [FaultContract(typeof(ZalreNixFault), Action = DranenorWebService.ActionPrefix + "PtzLockZalreNixFaultFault", Name = "ZalreNixFault")]
        void PtzLock(CameraID camera);

        [OperationContract(Action = DranenorWebService.ActionPrefix + "PtzUnlock", ReplyAction = DranenorWebService.ActionPrefix + "PtzUnlockResponse")]
        [FaultContract(typeof(ZalreNixFault), Action = DranenorWebService.ActionPrefix + "PtzUnlockZalreNixFaultFault", Name = "ZalreNixFault")]
        void PtzUnlock(CameraID camera);
    }

    /// <summary>
    /// The fault every refusal throws. Mono's FaultException&lt;T&gt; writes its detail under the
    /// element of the detail's own type (AuthenticationFailedFault), where the client's contract
    /// reads a ZalreNixFault element and fails; this one writes it as the contract declares it, a
    /// ZalreNixFault element (with an xsi:type for a derived detail).
    /// </summary>
    public class ZalreNixFaultException : FaultException<ZalreNixFault>
    {
        public ZalreNixFaultException(ZalreNixFault detail, string reason)
            : base(detail, new FaultReason(reason))
        {
        }

        public override MessageFault CreateMessageFault()
        {
            return MessageFault.CreateFault(Code, Reason, Detail, new DataContractSerializer(typeof(ZalreNixFault)));
        }
    }

    /// <summary>One camera of the data file.</summary>
    public class DranenorCamera
    {
        public string SiteResourceID;
        public string ResourceID;
        public string Name;
        public bool IsPtz;
        public bool IsAudio;
        public bool IsOnline;
        public CameraStatusVideoSignalStates VideoSignalState;
        public PtzCapabilities Capabilities;
        public int PresetCount;
        public int AuxCount;
        public int PatternCount;
    }

    /// <summary>
    /// The PTZ state of one camera. PtzStateOf hands out copies, so a reader never sees a call's
    /// change half made.
    /// </summary>
    public class PtzState
    {
        public int PanSpeed;
        public int TiltSpeed;
        public int ZoomSpeed;
        public int IrisSpeed;
        public int FocusSpeed;
        /// <summary>How many times the camera was sent to its home position.</summary>
        public int HomeCount;
        /// <summary>How many 180 degree flips were asked.</summary>
        public int FlipCount;
        public bool MenuShown;
        /// <summary>The last menu command received, null before the first.</summary>
        public PtzMenuCommand? LastMenuCommand;
        /// <summary>Saved presets: number to name.</summary>
        public SortedDictionary<int, string> Presets = new SortedDictionary<int, string>();
        /// <summary>The preset last gone to, null before the first.</summary>
        public int? LastPresetGoneTo;
        /// <summary>The aux numbers that are on.</summary>
        public SortedSet<int> AuxOn = new SortedSet<int>();
        /// <summary>Recorded patterns: number to name.</summary>
        public SortedDictionary<int, string> Patterns = new SortedDictionary<int, string>();
        /// <summary>The pattern being recorded, and the name it will get.</summary>
        public int? RecordingPattern;
        public string RecordingPatternName;
        /// <summary>The pattern last run, null when none runs.</summary>
        public int? RunningPattern;
        /// <summary>The session holding the PTZ lock, null when unlocked.</summary>
        public string LockHolder;

        public PtzState Copy()
        {
            PtzState copy = (PtzState)MemberwiseClone();
            copy.Presets = new SortedDictionary<int, string>(Presets);
            copy.AuxOn = new SortedSet<int>(AuxOn);
            copy.Patterns = new SortedDictionary<int, string>(Patterns);
            return copy;
        }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = false)]
    public class DranenorWebService : IDranenorService
    {
        public const string Namespace = "http://schemas.syravex.com/2010/04/12/ZalreNix/";
        public const string ActionPrefix = Namespace + "IService/";
        /// <summary>
        /// The fault type of the refusals that are none of the PTZ ones (unknown camera, preset,
        /// pattern or number), sent in a plain ZalreNixFault (a failed log-on or session sends an
        /// AuthenticationFailedFault). A value outside the enum can't be had: the data contract
        /// serializer refuses to write one (and a client could not read it), so this is the one
        /// value that is not a PTZ fault; the plug-in reports it as "Unknown PTZ Error".
        /// </summary>
        public const ZalreNixFaultType OtherFault = ZalreNixFaultType.AuthenticationFailed;

        private readonly object m_lock = new object();
        private readonly string m_serviceUrl;
        private readonly RSACryptoServiceProvider m_rsa;
        private readonly RsaPublicKey m_publicKey;
        private readonly Dictionary<string, string> m_users = new Dictionary<string, string>();
        private readonly List<DranenorCamera> m_cameras = new List<DranenorCamera>();
        private readonly Dictionary<string, PtzState> m_ptz = new Dictionary<string, PtzState>();
        /// <summary>Live sessions: id to the time of the last call made on it.</summary>
        private readonly Dictionary<string, DateTime> m_sessions = new Dictionary<string, DateTime>();
        private int m_sessionTtlSeconds = 30;

        public DranenorWebService(string dataFile, string serviceUrl)
        {
            m_serviceUrl = serviceUrl;
            Log = Console.WriteLine;
            LoadData(dataFile);

            m_rsa = new RSACryptoServiceProvider(1024);
            RSAParameters key = m_rsa.ExportParameters(false);
            m_publicKey = new RsaPublicKey();
            m_publicKey.Modulus = Convert.ToBase64String(key.Modulus);
            m_publicKey.Exponent = Convert.ToBase64String(key.Exponent);
        }

        /// <summary>Every printed line goes through this; Console.WriteLine by default.</summary>
        public Action<string> Log { get; set; }

        public int SessionTtlSeconds
        {
            get { return m_sessionTtlSeconds; }
        }

        /// <summary>The cameras of the data file, in its order.</summary>
        public IList<DranenorCamera> Cameras
        {
            get { return m_cameras.AsReadOnly(); }
        }

        /// <summary>Opens a ServiceHost for this instance at ServiceUrl.</summary>
        public ServiceHost Open()
        {
            ServiceHost host = new ServiceHost(this, new Uri(m_serviceUrl));
            host.AddServiceEndpoint(typeof(IDranenorService), new BasicHttpBinding(), "");
            host.Open();
            return host;
        }

        public bool IsSessionLive(string sessionId)
        {
            lock (m_lock)
            {
                return sessionId != null && IsLive(sessionId);
            }
        }

        public string[] LiveSessionIds()
        {
            lock (m_lock)
            {
                List<string> live = new List<string>();
                foreach (string id in m_sessions.Keys)
                {
                    if (IsLive(id))
                    {
                        live.Add(id);
                    }
                }
                return live.ToArray();
            }
        }

        /// <summary>A copy of the PTZ state of the camera with that resource id, null for an
        /// unknown camera.</summary>
        public PtzState PtzStateOf(string resourceId)
        {
            lock (m_lock)
            {
                PtzState state;
                return resourceId != null && m_ptz.TryGetValue(resourceId, out state) ? state.Copy() : null;
            }
        }

        // ---- session ----

        public RsaPublicKey GetEncryptionKey()
        {
            return Call("GetEncryptionKey", delegate { return m_publicKey; },
                key => "modulus " + Convert.FromBase64String(key.Modulus).Length * 8 + " bits, exponent " + key.Exponent);
        }

        public LoginInfo Login(string username, string password)
        {
            string user = Decrypt(username);
            string call = "Login user=" + (user == null ? "(undecryptable)" : user);
            return Call(call, delegate
            {
                string pass = Decrypt(password);
                string expected;
                if (user == null || pass == null || !m_users.TryGetValue(user, out expected) || expected != pass)
                {
                    AuthenticationFailedFault fault = new AuthenticationFailedFault();
                    fault.FaultType = ZalreNixFaultType.AuthenticationFailed;
                    fault.Message = "Login failed.";
                    throw new ZalreNixFaultException(fault, "Invalid username or password");
                }
                LoginInfo info = new LoginInfo();
                info.SessionID = Guid.NewGuid().ToString();
                m_sessions[info.SessionID] = DateTime.UtcNow;
                return info;
            }, info => "session " + info.SessionID);
        }

        public void Logout()
        {
            Call("Logout", delegate
            {
                // Ending no session is not an error: the plug-in logs out to clean up after a
                // failed log-on too, and closes its client only when Logout answers.
                string session = SessionKey();
                if (session == null || !m_sessions.Remove(session))
                {
                    return "no open session to end";
                }
                int released = 0;
                foreach (PtzState state in m_ptz.Values)
                {
                    if (state.LockHolder == session)
                    {
                        state.LockHolder = null;
                        released++;
                    }
                }
                return "session " + session + " ended" + (released > 0 ? ", " + released + " PTZ lock(s) released" : "");
            });
        }

        public int SessionKeepAlive()
        {
            return Call("SessionKeepAlive", delegate
            {
                Session();
                return m_sessionTtlSeconds;
            }, ttl => "ttl " + ttl + " s");
        }

        // ---- cameras ----

        public CameraBasicInfo[] GetCameraBasicInfo(CameraBasicInfo filter)
        {
            return Call("GetCameraBasicInfo filter=" + FilterText(filter), delegate
            {
                Session();
                List<CameraBasicInfo> answer = new List<CameraBasicInfo>();
                foreach (DranenorCamera camera in Select(filter))
                {
                    CameraBasicInfo info = new CameraBasicInfo();
                    FillBasic(info, camera);
                    answer.Add(info);
                }
                return answer.ToArray();
            }, CamerasText);
        }

        public CameraStatus[] GetCameraStatus(CameraBasicInfo filter)
        {
            return Call("GetCameraStatus filter=" + FilterText(filter), delegate
            {
                Session();
                List<CameraStatus> answer = new List<CameraStatus>();
                foreach (DranenorCamera camera in Select(filter))
                {
                    CameraStatus status = new CameraStatus();
                    FillBasic(status, camera);
                    status.IsOnline = camera.IsOnline;
                    status.VideoSignalState = camera.VideoSignalState;
                    answer.Add(status);
                }
                return answer.ToArray();
            }, delegate(CameraStatus[] list)
            {
                List<string> parts = new List<string>();
                foreach (CameraStatus status in list)
                {
                    parts.Add(status.ResourceID + " " + (status.IsOnline ? "online" : "offline") + " " + status.VideoSignalState);
                }
                return list.Length + " camera(s)" + (list.Length > 0 ? ": " + string.Join(", ", parts.ToArray()) : "");
            });
        }

        public string[] LiveMediaQuery(CameraID camera, MediaStreamQuality quality, bool audio)
        {
            string call = "LiveMediaQuery camera=" + CameraText(camera) + " quality=" + quality + " audio=" + audio;
            return Call(call, delegate
            {
                Session();
                DranenorCamera known = Find(camera);
                string url = "rtsp://" + new Uri(m_serviceUrl).Host + ":554/" + known.ResourceID;
                return new string[] { url };
            }, urls => string.Join(" ", urls));
        }

        // ---- PTZ ----

        public PtzCapabilities PtzGetCapabilities(CameraID camera)
        {
            return Call("PtzGetCapabilities camera=" + CameraText(camera), delegate
            {
                Ptz(camera, false);
                return Find(camera).Capabilities;
            }, caps => caps.ToString());
        }

        public void PtzControl(CameraID camera, int? panSpeed, int? tiltSpeed, int? zoomSpeed)
        {
            string call = "PtzControl camera=" + CameraText(camera) + " pan=" + SpeedText(panSpeed) + " tilt=" + SpeedText(tiltSpeed) + " zoom=" + SpeedText(zoomSpeed);
            Call(call, delegate
            {
                PtzState state = Ptz(camera);
                if (panSpeed.HasValue)
                {
                    state.PanSpeed = panSpeed.Value;
                }
                if (tiltSpeed.HasValue)
                {
                    state.TiltSpeed = tiltSpeed.Value;
                }
                if (zoomSpeed.HasValue)
                {
                    state.ZoomSpeed = zoomSpeed.Value;
                }
                return "ok (now pan=" + state.PanSpeed + " tilt=" + state.TiltSpeed + " zoom=" + state.ZoomSpeed + ")";
            });
        }

        public void PtzMoveToHomePosition(CameraID camera)
        {
            Call("PtzMoveToHomePosition camera=" + CameraText(camera), delegate
            {
                PtzState state = Ptz(camera);
                state.PanSpeed = 0;
                state.TiltSpeed = 0;
                state.ZoomSpeed = 0;
                state.RunningPattern = null;
                state.HomeCount++;
                return "ok (moves stopped, home #" + state.HomeCount + ")";
            });
        }

        public void PtzIris(CameraID camera, int nIrisSpeed)
        {
            Call("PtzIris camera=" + CameraText(camera) + " speed=" + nIrisSpeed, delegate
            {
                Ptz(camera).IrisSpeed = nIrisSpeed;
                return "ok (" + (nIrisSpeed == 0 ? "iris stopped" : nIrisSpeed < 0 ? "closing" : "opening") + ")";
            });
        }

        public void PtzFocus(CameraID camera, int nFocusSpeed)
        {
            Call("PtzFocus camera=" + CameraText(camera) + " speed=" + nFocusSpeed, delegate
            {
                Ptz(camera).FocusSpeed = nFocusSpeed;
                return "ok (" + (nFocusSpeed == 0 ? "focus stopped" : nFocusSpeed < 0 ? "focusing near" : "focusing far") + ")";
            });
        }

        public void PtzFlip180Degrees(CameraID camera)
        {
            Call("PtzFlip180Degrees camera=" + CameraText(camera), delegate
            {
                PtzState state = Ptz(camera);
                state.FlipCount++;
                return "ok (flip #" + state.FlipCount + ")";
            });
        }

        public void PtzMenu(CameraID camera, PtzMenuCommand cmd)
        {
            Call("PtzMenu camera=" + CameraText(camera) + " cmd=" + cmd, delegate
            {
                PtzState state = Ptz(camera);
                if (cmd == PtzMenuCommand.Show)
                {
                    state.MenuShown = true;
                }
                else if (cmd == PtzMenuCommand.Hide)
                {
                    state.MenuShown = false;
                }
                state.LastMenuCommand = cmd;
                return "ok (menu " + (state.MenuShown ? "shown" : "hidden") + ")";
            });
        }

        public int PtzGetNumberOfSupportedPreset(CameraID camera)
        {
            return Call("PtzGetNumberOfSupportedPreset camera=" + CameraText(camera), delegate
            {
                Ptz(camera, false);
                return Find(camera).PresetCount;
            }, count => count.ToString(CultureInfo.InvariantCulture));
        }

        public PtzPresetInfo PtzCreateAndSavePresetInfo(CameraID camera, string strName, int nNumber)
        {
            string call = "PtzCreateAndSavePresetInfo camera=" + CameraText(camera) + " name=" + Quote(strName) + " number=" + nNumber;
            return Call(call, delegate
            {
                PtzState state = Ptz(camera);
                DranenorCamera known = Find(camera);
                CheckRange("preset", nNumber, 0, known.PresetCount - 1, known);
                state.Presets[nNumber] = strName;
                PtzPresetInfo info = new PtzPresetInfo();
                info.SiteResourceID = known.SiteResourceID;
                info.ResourceID = known.ResourceID + "/preset/" + nNumber;
                info.Name = strName;
                info.Number = nNumber;
                return info;
            }, info => "preset " + info.Number + " " + Quote(info.Name) + " saved");
        }

        public void PtzDeletePreset(CameraID camera, PtzPresetInfo del)
        {
            Call("PtzDeletePreset camera=" + CameraText(camera) + " preset=" + NumberText(del), delegate
            {
                PtzState state = Ptz(camera);
                int number = Saved("preset", del == null ? (int?)null : del.Number, state.Presets, camera);
                state.Presets.Remove(number);
                if (state.LastPresetGoneTo == number)
                {
                    state.LastPresetGoneTo = null;
                }
                return "ok (" + state.Presets.Count + " saved)";
            });
        }

        public void PtzGotoPreset(CameraID camera, PtzPresetInfo preset)
        {
            Call("PtzGotoPreset camera=" + CameraText(camera) + " preset=" + NumberText(preset), delegate
            {
                PtzState state = Ptz(camera);
                int number = Saved("preset", preset == null ? (int?)null : preset.Number, state.Presets, camera);
                state.LastPresetGoneTo = number;
                state.RunningPattern = null;
                return "ok (at preset " + number + " " + Quote(state.Presets[number]) + ")";
            });
        }

        public int PtzGetNumberOfSupportedAuxiliaries(CameraID camera)
        {
            return Call("PtzGetNumberOfSupportedAuxiliaries camera=" + CameraText(camera), delegate
            {
                Ptz(camera, false);
                return Find(camera).AuxCount;
            }, count => count.ToString(CultureInfo.InvariantCulture));
        }

        public void PtzSetAuxiliary(CameraID camera, int nAuxiliary)
        {
            Call("PtzSetAuxiliary camera=" + CameraText(camera) + " aux=" + nAuxiliary, delegate
            {
                PtzState state = Ptz(camera);
                DranenorCamera known = Find(camera);
                CheckRange("aux", nAuxiliary, 1, known.AuxCount, known);
                state.AuxOn.Add(nAuxiliary);
                return "ok (aux on: " + AuxText(state) + ")";
            });
        }

        public void PtzClearAuxiliary(CameraID camera, int nAuxiliary)
        {
            Call("PtzClearAuxiliary camera=" + CameraText(camera) + " aux=" + nAuxiliary, delegate
            {
                PtzState state = Ptz(camera);
                DranenorCamera known = Find(camera);
                CheckRange("aux", nAuxiliary, 1, known.AuxCount, known);
                state.AuxOn.Remove(nAuxiliary);
                return "ok (aux on: " + AuxText(state) + ")";
            });
        }

        public int PtzGetNumberOfSupportedPattern(CameraID camera)
        {
            return Call("PtzGetNumberOfSupportedPattern camera=" + CameraText(camera), delegate
            {
                Ptz(camera, false);
                return Find(camera).PatternCount;
            }, count => count.ToString(CultureInfo.InvariantCulture));
        }

        public void PtzRunPattern(CameraID camera, PtzPatternInfo pattern)
        {
            Call("PtzRunPattern camera=" + CameraText(camera) + " pattern=" + NumberText(pattern), delegate
            {
                PtzState state = Ptz(camera);
                int number = Saved("pattern", pattern == null ? (int?)null : pattern.Number, state.Patterns, camera);
                state.RunningPattern = number;
                return "ok (running pattern " + number + " " + Quote(state.Patterns[number]) + ")";
            });
        }

        public void PtzStartRecordingPattern(CameraID camera, PtzPatternInfo pattern)
        {
            Call("PtzStartRecordingPattern camera=" + CameraText(camera) + " pattern=" + NumberText(pattern), delegate
            {
                PtzState state = Ptz(camera);
                DranenorCamera known = Find(camera);
                if (pattern == null)
                {
                    throw Fault(OtherFault, "No pattern given");
                }
                CheckRange("pattern", pattern.Number, 0, known.PatternCount - 1, known);
                state.RecordingPattern = pattern.Number;
                state.RecordingPatternName = pattern.Name;
                state.RunningPattern = null;
                return "ok (recording pattern " + pattern.Number + ")";
            });
        }

        public void PtzStopRecordingPattern(CameraID camera, PtzPatternInfo pattern)
        {
            Call("PtzStopRecordingPattern camera=" + CameraText(camera) + " pattern=" + NumberText(pattern), delegate
            {
                PtzState state = Ptz(camera);
                if (pattern == null || state.RecordingPattern != pattern.Number)
                {
                    throw Fault(OtherFault, "Pattern " + NumberText(pattern) + " of camera " + CameraText(camera) + " is not being recorded");
                }
                string name = pattern.Name ?? state.RecordingPatternName;
                state.Patterns[pattern.Number] = name;
                state.RecordingPattern = null;
                state.RecordingPatternName = null;
                return "ok (pattern " + pattern.Number + " " + Quote(name) + " saved, " + state.Patterns.Count + " saved)";
            });
        }

        public void PtzDeletePattern(CameraID camera, PtzPatternInfo del)
        {
            Call("PtzDeletePattern camera=" + CameraText(camera) + " pattern=" + NumberText(del), delegate
            {
                PtzState state = Ptz(camera);
                int number = Saved("pattern", del == null ? (int?)null : del.Number, state.Patterns, camera);
                state.Patterns.Remove(number);
                if (state.RunningPattern == number)
                {
                    state.RunningPattern = null;
                }
                return "ok (" + state.Patterns.Count + " saved)";
            });
        }

        public void PtzLock(CameraID camera)
        {
            Call("PtzLock camera=" + CameraText(camera), delegate
            {
                PtzState state = Ptz(camera);
                state.LockHolder = Session();
                return "ok (locked by session " + state.LockHolder + ")";
            });
        }

        public void PtzUnlock(CameraID camera)
        {
            Call("PtzUnlock camera=" + CameraText(camera), delegate
            {
                PtzState state = Ptz(camera);
                string was = state.LockHolder;
                state.LockHolder = null;
                return was == null ? "ok (was not locked)" : "ok (unlocked)";
            });
        }

        // ---- helpers ----

        /// <summary>
        /// Runs one call's work under the lock and logs the call with its answer or its fault.
        /// </summary>
        private T Call<T>(string call, Func<T> work, Func<T, string> answerText)
        {
            T answer;
            try
            {
                lock (m_lock)
                {
                    answer = work();
                }
            }
            catch (FaultException<ZalreNixFault> fault)
            {
                bool other = fault.Detail.FaultType == OtherFault && !(fault.Detail is AuthenticationFailedFault);
                string type = other ? "Other" : fault.Detail.FaultType.ToString();
                Log(call + " -> fault " + type + ": " + fault.Reason);
                throw;
            }
            catch (Exception ex)
            {
                Log(call + " -> error " + ex.GetType().Name + ": " + ex.Message);
                throw;
            }
            Log(call + " -> " + answerText(answer));
            return answer;
        }

        private void Call(string call, Func<string> work)
        {
            Call(call, work, answer => answer);
        }

        private static ZalreNixFaultException Fault(ZalreNixFaultType type, string reason)
        {
            ZalreNixFault fault = new ZalreNixFault();
            fault.FaultType = type;
            fault.Message = reason;
            return new ZalreNixFaultException(fault, reason);
        }

        private bool IsLive(string sessionId)
        {
            DateTime lastCall;
            if (!m_sessions.TryGetValue(sessionId, out lastCall))
            {
                return false;
            }
            if ((DateTime.UtcNow - lastCall).TotalSeconds > m_sessionTtlSeconds)
            {
                m_sessions.Remove(sessionId);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The live session named by the SessionKey header of the current call; its time to live
        /// starts again. Faults with AuthenticationFailed when there is none.
        /// </summary>
        /// <summary>The session named by the SessionKey header, or null.</summary>
        private static string SessionKey()
        {
            OperationContext context = OperationContext.Current;
            if (context != null)
            {
                MessageHeaders headers = context.IncomingMessageHeaders;
                int index = headers.FindHeader("SessionKey", Namespace);
                if (index >= 0)
                {
                    return headers.GetHeader<string>(index);
                }
            }
            return null;
        }

        private string Session()
        {
            string sessionId = SessionKey();
            if (sessionId == null || !IsLive(sessionId))
            {
                AuthenticationFailedFault fault = new AuthenticationFailedFault();
                fault.FaultType = ZalreNixFaultType.AuthenticationFailed;
                fault.Message = sessionId == null ? "No session key." : "Session " + sessionId + " is not open.";
                throw new ZalreNixFaultException(fault, sessionId == null ? "No session: log in first" : "Invalid or expired session");
            }
            m_sessions[sessionId] = DateTime.UtcNow;
            return sessionId;
        }

        private DranenorCamera Find(CameraID camera)
        {
            if (camera != null)
            {
                foreach (DranenorCamera known in m_cameras)
                {
                    if (known.ResourceID == camera.ResourceID)
                    {
                        return known;
                    }
                }
            }
            throw Fault(OtherFault, "Unknown camera " + CameraText(camera));
        }

        /// <summary>
        /// The checks every PTZ call makes, in order: a live session, a known camera, a PTZ
        /// camera, and, for a call that controls the camera rather than asks about it, no lock
        /// held by another live session. Returns the camera's PTZ state.
        /// </summary>
        private PtzState Ptz(CameraID camera, bool control = true)
        {
            string session = Session();
            DranenorCamera known = Find(camera);
            if (!known.IsPtz)
            {
                throw Fault(ZalreNixFaultType.PTZAccessDenied, "Camera " + known.ResourceID + " is not a PTZ camera");
            }
            PtzState state = m_ptz[known.ResourceID];
            if (state.LockHolder != null && !IsLive(state.LockHolder))
            {
                state.LockHolder = null;
            }
            if (control && state.LockHolder != null && state.LockHolder != session)
            {
                throw Fault(ZalreNixFaultType.PTZIsLocked, "PTZ of camera " + known.ResourceID + " is locked by another session");
            }
            return state;
        }

        private static void CheckRange(string what, int number, int first, int last, DranenorCamera camera)
        {
            if (number < first || number > last)
            {
                string range = last < first ? "none supported" : "valid " + first + ".." + last;
                throw Fault(OtherFault, "No " + what + " " + number + " on camera " + camera.ResourceID + " (" + range + ")");
            }
        }

        /// <summary>The number of a saved preset or pattern; faults when it is not saved.</summary>
        private static int Saved(string what, int? number, SortedDictionary<int, string> saved, CameraID camera)
        {
            if (!number.HasValue || !saved.ContainsKey(number.Value))
            {
                throw Fault(OtherFault, "No " + what + " " + (number.HasValue ? number.Value.ToString(CultureInfo.InvariantCulture) : "(none)") + " saved on camera " + CameraText(camera));
            }
            return number.Value;
        }

        private List<DranenorCamera> Select(CameraBasicInfo filter)
        {
            List<DranenorCamera> selected = new List<DranenorCamera>();
            foreach (DranenorCamera camera in m_cameras)
            {
                if (filter == null || string.IsNullOrEmpty(filter.ResourceID) || filter.ResourceID == camera.ResourceID)
                {
                    selected.Add(camera);
                }
            }
            return selected;
        }

        private static void FillBasic(CameraBasicInfo info, DranenorCamera camera)
        {
            info.SiteResourceID = camera.SiteResourceID;
            info.ResourceID = camera.ResourceID;
            info.Name = camera.Name;
            info.IsPtz = camera.IsPtz;
            info.IsAudio = camera.IsAudio;
        }

        private string Decrypt(string base64)
        {
            if (string.IsNullOrEmpty(base64))
            {
                return null;
            }
            try
            {
                lock (m_lock)
                {
                    return Encoding.Unicode.GetString(m_rsa.Decrypt(Convert.FromBase64String(base64), false));
                }
            }
            catch (FormatException)
            {
                return null;
            }
            catch (CryptographicException)
            {
                return null;
            }
        }

        private static string CameraText(CameraID camera)
        {
            return camera == null ? "(none)" : camera.ResourceID ?? "(no id)";
        }

        private static string FilterText(CameraBasicInfo filter)
        {
            return filter == null ? "(none)" : CameraText(filter);
        }

        private static string SpeedText(int? speed)
        {
            return speed.HasValue ? speed.Value.ToString(CultureInfo.InvariantCulture) : "(unchanged)";
        }

        private static string NumberText(PtzPresetInfo info)
        {
            return info == null ? "(none)" : info.Number.ToString(CultureInfo.InvariantCulture);
        }

        private static string NumberText(PtzPatternInfo info)
        {
            return info == null ? "(none)" : info.Number.ToString(CultureInfo.InvariantCulture);
        }

        private static string Quote(string text)
        {
            return text == null ? "(no name)" : "\"" + text + "\"";
        }

        private static string AuxText(PtzState state)
        {
            if (state.AuxOn.Count == 0)
            {
                return "none";
            }
            List<string> parts = new List<string>();
            foreach (int aux in state.AuxOn)
            {
                parts.Add(aux.ToString(CultureInfo.InvariantCulture));
            }
            return string.Join(",", parts.ToArray());
        }

        private static string CamerasText(CameraBasicInfo[] list)
        {
            List<string> parts = new List<string>();
            foreach (CameraBasicInfo info in list)
            {
                parts.Add(info.ResourceID + " " + Quote(info.Name) + (info.IsPtz ? " PTZ" : " fixed"));
            }
            return list.Length + " camera(s)" + (list.Length > 0 ? ": " + string.Join(", ", parts.ToArray()) : "");
        }

        private void LoadData(string dataFile)
        {
            XmlDocument document = new XmlDocument();
            document.Load(dataFile);
            XmlElement root = document.DocumentElement;

            XmlElement session = root.SelectSingleNode("Session") as XmlElement;
            if (session != null && session.HasAttribute("ttlSeconds"))
            {
                m_sessionTtlSeconds = int.Parse(session.GetAttribute("ttlSeconds"), CultureInfo.InvariantCulture);
            }
            foreach (XmlElement user in root.SelectNodes("User"))
            {
                m_users[user.GetAttribute("name")] = user.GetAttribute("password");
            }
            foreach (XmlElement element in root.SelectNodes("Camera"))
            {
                DranenorCamera camera = new DranenorCamera();
                camera.SiteResourceID = element.GetAttribute("site");
                camera.ResourceID = element.GetAttribute("id");
                camera.Name = element.GetAttribute("name");
                camera.IsPtz = Flag(element, "ptz");
                camera.IsAudio = Flag(element, "audio");
                camera.IsOnline = Flag(element, "online");
                camera.VideoSignalState = element.HasAttribute("signal")
                    ? (CameraStatusVideoSignalStates)Enum.Parse(typeof(CameraStatusVideoSignalStates), element.GetAttribute("signal"))
                    : CameraStatusVideoSignalStates.Unknown;
                string capabilities = element.GetAttribute("capabilities").Trim();
                camera.Capabilities = capabilities.Length == 0 ? PtzCapabilities.None : (PtzCapabilities)Enum.Parse(typeof(PtzCapabilities), capabilities);
                camera.PresetCount = Number(element, "presets");
                camera.AuxCount = Number(element, "aux");
                camera.PatternCount = Number(element, "patterns");
                m_cameras.Add(camera);
                m_ptz[camera.ResourceID] = new PtzState();
            }
        }

        private static bool Flag(XmlElement element, string name)
        {
            return element.GetAttribute(name).Trim().ToLowerInvariant() == "true";
        }

        private static int Number(XmlElement element, string name)
        {
            string text = element.GetAttribute(name).Trim();
            return text.Length == 0 ? 0 : int.Parse(text, CultureInfo.InvariantCulture);
        }
    }
}
