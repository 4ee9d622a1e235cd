/*
 * Exposes a remote camera service as CCR tasks for a unit driver, covering session setup,
 * keep-alive, camera queries and PTZ commands. InitClient records the service URI, LoadBinding
 * loads a binding for that stored URI, and ConnectAndLogonService creates the long-lived m_svc
 * client, logs in with credentials encrypted by a server-supplied public key, and starts the
 * keep-alive timer. These three setup iterators serialize on m_lockingPort, and LoadBinding reads
 * the URI InitClient stored, so InitClient has to run first. Every query and PTZ method builds its
 * own short-lived client, passes the shared m_loginInfo, and hands the result to a caller-supplied
 * delegate. Logout stops the timer and closes m_svc.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Ccr.Core;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Channels;
using UnitDriverBase;
using UnitDriverCommon;
using System.ComponentModel;
using ZalreNix;

namespace LanteBex.Communication
{
    /// <summary>
    /// Methods returning IEnumerator&lt;ITask&gt; are CCR iterators and must run as iterative
    /// tasks; the ones returning ITask hand back a single pending service call for the caller to
    /// yield or post. All shared session state (URI, binding, m_svc, m_loginInfo, cached
    /// credentials, timer) sits in the base class.
    /// </summary>
    internal class DranenorClientAsync : DranenorClientBase
    {
        /// <summary>
        /// The first call with a non-empty URI pins the service URI for this instance, and every
        /// later call must pass the identical string (ordinal, case-sensitive comparison). For
        /// example, after "A" is stored, "A" succeeds silently and "B" sets ConfigurationError. If
        /// the stored value is still empty, any URI, including another empty one, is accepted and
        /// stored.
        /// </summary>
        public IEnumerator<ITask> InitClient(ResponseMsg responseMsg, ConnectParams connectParams)
        {
            using (CcrLock cLock = new CcrLock(m_lockingPort))
            {
                // Yielding the Lock() task suspends this iterator until the lock on m_lockingPort
                // is granted. The rest of the block then runs exclusive of the other setup
                // iterators that share that port.
                yield return cLock.Lock();
                if (m_dranenorServiceUri.Length == 0)
                    m_dranenorServiceUri = connectParams.ServiceUri;
                else if (connectParams.ServiceUri != m_dranenorServiceUri)
                {
                    responseMsg.SetErrorInfo(StatusCode.ConfigurationError, "Cannot add cameras from different Dranenor Systems within an Archiver");
                    // Ending the iterator inside the using block still disposes cLock, and the
                    // stored URI stays unchanged.
                    yield break;
                }
            }
        }

        /// <summary>
        /// Loads the binding at most once per instance; once m_dranenorServiceBinding is set, later
        /// calls skip loading even when they pass a different bindingsPath or driverConfig. The
        /// binding is built for whatever m_dranenorServiceUri holds at that moment, so it depends
        /// on InitClient having run.
        /// </summary>
        public IEnumerator<ITask> LoadBinding(ResponseMsg responseMsg, string bindingsPath, SyravexDranenorDriverConfiguration driverConfig)
        {
            using (CcrLock cLock = new CcrLock(m_lockingPort))
            {
                yield return cLock.Lock();
                if (m_dranenorServiceBinding == null)  // omitting the URI check because there may have been no camera to init in previous calls
                    if (!LoadConfigurationHelper.LoadBinding(bindingsPath, driverConfig, m_dranenorServiceUri, out m_dranenorServiceBinding))
                        responseMsg.SetErrorInfo(StatusCode.CommunicationError, "Could not load Dranenor service binding");
            }
        }

        /// <summary>
        /// The first successful call opens the session; every later call only checks its
        /// credentials against the cached ones and makes no service call at all. For example, after
        /// logging in as user1/pw1, a call with user1/pw1 returns OK immediately, while user1/pw2
        /// gets AuthenticationFailed. In that mismatch case the existing session is left intact.
        /// </summary>
        public IEnumerator<ITask> ConnectAndLogonService(ResponseMsg responseMsg, ConnectParams connectParams)
        {
            using (CcrLock cLock = new CcrLock(m_lockingPort))
            {
                yield return cLock.Lock();
                // A non-null m_svc means a session exists. Logout resets the field to null, so a
                // failed login leaves the next call free to try again from scratch.
                if (m_svc == null)
                {
                    // Create connection to the Dranenor service
                    m_svc = BuildClient();

                    // Get encryption key from service
                    RsaPublicKey pubKey = null;
                    // pubKey is a captured local that only the completion delegate assigns. If the
                    // call fails and the delegate never sets it, it stays null, the login step is
                    // skipped, and the failure branch below runs.
                    yield return m_svc.GetEncryptionKeyCcr(responseMsg, null, delegate(object sender, GetEncryptionKeyCompletedEventArgs args)
                    {
                        pubKey = args.Result;
                    });

                    if (pubKey != null)
                    {
                        // Encrypt username and password
                        string usr = Encrypt(connectParams.UserName, pubKey.Modulus, pubKey.Exponent);
                        // The user name and the password are each encrypted separately with the
                        // same modulus and exponent.
                        string pwd = Encrypt(connectParams.Password, pubKey.Modulus, pubKey.Exponent);

                        // Login with the encrypted credentials
                        // The usr and pwd captured here are the encrypted strings, not the plain
                        // text.
                        yield return m_svc.LoginCcr(responseMsg, null, delegate(object sender) { m_svc.LoginAsync(usr, pwd); }, delegate(object sender, LoginCompletedEventArgs args)
                        {
                            // This LoginInfo is the token that every later short-lived client and
                            // the keep-alive pass to the service.
                            m_loginInfo = args.Result;
                        });
                    }

                    // Any one of these conditions counts as failure: no key, no login token, a
                    // non-OK status, or an exception recorded on responseMsg. Logout is itself an
                    // iterator, so it is wrapped in an IterativeTask; yielding that task runs it
                    // to completion while this iterator still holds the lock.
                    if (pubKey == null || m_loginInfo == null || responseMsg.IsOk() == false || responseMsg.Exception != null)
                    {
                        // connection or login failed, close m_svc so that it is not used until the next CREATE
                        yield return new IterativeTask<ResponseMsg>(responseMsg, Logout);
                    }
                    else
                    {
                        // Remember credentials
                        m_username = connectParams.UserName;
                        // The plain-text values are kept only for comparison with later callers in
                        // the else branch; only the encrypted forms were sent to the service.
                        m_password = connectParams.Password;

                        // Perform a keepalive on the session - this will start the keep alive timer on success
                        yield return this.KeepAliveCcr(responseMsg);
                    }
                }
                else
                {
                    // Login info already available
                    if (!connectParams.UserName.Equals(m_username) || !connectParams.Password.Equals(m_password))
                    {
                        // Login with a different username than the one cached?
                        AuthenticationFailedFault fault = new AuthenticationFailedFault();
                        // connectParams.UserName and Password must be non-null here, because
                        // Equals is called on them.
                        fault.FaultType = ZalreNixFaultType.AuthenticationFailed;
                        fault.Message = "Login failed.";
                        FaultReason faultReason = new FaultReason("Invalid username or password");
                        // FaultException takes its Message from the FaultReason text, so
                        // StatusDetails below ends up as "Invalid username or password" rather
                        // than fault.Message.
                        responseMsg.Exception = new System.ServiceModel.FaultException<ZalreNixFault>(fault, faultReason);
                        responseMsg.ResponseParams.StatusCode = StatusCode.AuthenticationFailed;
                        responseMsg.ResponseParams.StatusDetails = responseMsg.Exception.Message;
                    }
                }
            }
        }

        /// <summary>
        /// Logout does not take m_lockingPort itself. ConnectAndLogonService calls it while already
        /// holding the lock, so it must not try to acquire it again.
        /// </summary>
        public IEnumerator<ITask> Logout(ResponseMsg responseMsg)
        {
            // Kill rescheduling of keep alive timer in the case of either Clear or Delete (since Clear does Delete followed by Create)
            m_keepAliveTimer.Stop();

            // With no open client, stopping the timer is the only effect; m_loginInfo and the
            // cached credentials are left as they are.
            if (m_svc != null)
            {
                // The client is torn down inside the logout completion delegate, so m_svc stays
                // non-null until the service call has completed.
                yield return m_svc.LogoutCcr(responseMsg, m_loginInfo, delegate(object sender, AsyncCompletedEventArgs args)
                {
                    try
                    {
                        // If Close throws, Abort is the fallback, and the finally block clears
                        // m_svc on both paths. The next ConnectAndLogonService therefore builds a
                        // fresh client.
                        m_svc.Close();
                    }
                    catch (Exception)
                    {
                        if (m_svc != null)
                            m_svc.Abort();
                    }
                    finally
                    {
                        m_svc = null;
                    }
                });
            }
        }

        /// <summary>
        /// The timer is stopped before the request and restarted only from the completion delegate.
        /// While a keep-alive is outstanding no second one is triggered, and the interval always
        /// follows the TTL from the latest response.
        /// </summary>
        public ITask KeepAliveCcr(ResponseMsg responseMsg)
        {
            m_keepAliveTimer.Stop();
            // The keep-alive uses its own client rather than m_svc, so it does not depend on the
            // long-lived client staying open.
            using (ServiceClientCcr client = BuildClient())
            {
                // note we don't pass a CallAsyncMethodHandler to SessionKeepAliveCcr because SessionKeepAliveAsync() takes no parameters
                // the CCR library supports the variant with a null CallAsyncMethodHandler 
                return client.SessionKeepAliveCcr(responseMsg, m_loginInfo, delegate(object sender, SessionKeepAliveCompletedEventArgs args)
                {
                    // The session TTL returned by the service sets the next interval, so the timer
                    // can fire at a different spacing after each call.
                    m_keepAliveTimer.Interval = ConvertTtlToInterval(args.Result);
                    m_keepAliveTimer.Start();
                });
            }
        }

        public delegate void GetCameraListDelegate(CameraBasicInfo[] cameras);
        /// <summary>
        /// Each query builds a short-lived client and authenticates with the shared m_loginInfo.
        /// </summary>
        public ITask GetCameraList(ResponseMsg responseMsg, GetCameraListDelegate returnCameraList)
        {
            using (ServiceClientCcr client = BuildClient())
            {
                // null is passed as the GetCameraBasicInfoAsync argument, and the resulting array
                // is forwarded unchanged, null or empty included.
                return client.GetCameraBasicInfoCcr(responseMsg, m_loginInfo, delegate(object sender) {client.GetCameraBasicInfoAsync(null); },
                    delegate(object sender, GetCameraBasicInfoCompletedEventArgs args)
                    {
                        returnCameraList(args.Result);
                    }); 
            }
        }

        public delegate void GetCameraStatusCcrReturnDelegate(CameraStatus status);
        /// <summary>
        /// Hands the caller a single status object even though the service returns an array.
        /// </summary>
        public ITask GetCameraStatusCcr(ResponseMsg responseMsg, CameraBasicInfo camera, GetCameraStatusCcrReturnDelegate returnCallback)
        {
            using (ServiceClientCcr client = BuildClient())
            {
                return client.GetCameraStatusCcr(responseMsg, m_loginInfo, delegate(object sender) {client.GetCameraStatusAsync(camera); },
                    delegate(object sender, GetCameraStatusCompletedEventArgs args)
                    {
                        CameraStatus[] cs = args.Result;
                        // Only the first entry is used. A null or empty result gives a null status.
                        returnCallback(cs != null && cs.Length > 0 ? cs[0] : null);
                    });
            }
        }

        public delegate void IsCameraOnlineReturnDelegate(bool isOnline);
        /// <summary>
        /// Uses the same status query as GetCameraStatusCcr but reduces it to a bool. For example,
        /// [online] gives true, [offline] gives false, and null, [] or [null] all give false.
        /// </summary>
        public ITask IsCameraOnlineCcr(ResponseMsg responseMsg, CameraBasicInfo camera, IsCameraOnlineReturnDelegate returnIsCameraOnline)
        {
            using (ServiceClientCcr client = BuildClient())
            {
                return client.GetCameraStatusCcr(responseMsg, m_loginInfo, delegate(object sender) { client.GetCameraStatusAsync(camera); },
                    delegate(object sender, GetCameraStatusCompletedEventArgs args)
                    {
                        CameraStatus[] cs = args.Result;
                        // A null or empty array or a null first entry is reported as offline instead
                        // of throwing.
                        returnIsCameraOnline(cs != null && cs.Length > 0 && cs[0] != null && cs[0].IsOnline);
                    });
            }
        }

        public delegate void GetStreamUriDelegate(string targetUri);
        /// <summary>
        /// camIDString becomes the ResourceID of a new CameraID, and the request always asks for
        /// Full quality with false as the third argument.
        /// </summary>
        public ITask GetStreamUri(ResponseMsg responseMsg, string camIDString, GetStreamUriDelegate returnTargetUri)
        {
            using (ServiceClientCcr client = BuildClient())
            {
                return client.LiveMediaQueryCcr(responseMsg, m_loginInfo, delegate(object sender)
                {
                    CameraID camID = new CameraID();
                    camID.ResourceID = camIDString;
                    client.LiveMediaQueryAsync(camID, MediaStreamQuality.Full, false);
                },
                    delegate(object sender, LiveMediaQueryCompletedEventArgs args)
                    {
                        string[] urls = args.Result;
                        // Only the first URL is used, and when none is returned returnTargetUri is
                        // not called at all, so the caller gets no callback.
                        if (urls != null && urls.Length > 0)
                            returnTargetUri(urls[0]);

                        // responseMsg.ResponseParams must be an OnCommand for this cast, since the
                        // error message is written through that type. The status code set by the
                        // CCR wrapper is left untouched here.
                        if (args.Error != null)
                            ((OnCommand)responseMsg.ResponseParams).StatusDetails = args.Error.Message;

                    });
            }
        }


        #region PTZ

        /// <summary>
        /// The PTZ methods with no result pass an empty completion delegate, so their outcome
        /// reaches the caller only through the status and exception recorded on responseMsg.
        /// </summary>
        public delegate void PtzGetCapabilitiesReturnDelegate(PtzCapabilities ptzCapabilities);
        public ITask PtzGetCapabilities(ResponseMsg responseMsg, CameraBasicInfo camera, PtzGetCapabilitiesReturnDelegate returnPtzCapabilities)
        {
            using (ServiceClientCcr client = BuildClient())
            {
                return client.PtzGetCapabilitiesCcr(responseMsg, m_loginInfo, delegate(object sender) { client.PtzGetCapabilitiesAsync(camera); },
                    delegate(object sender, PtzGetCapabilitiesCompletedEventArgs args)
                    {
                        returnPtzCapabilities(args.Result);
                    });
            }
        }


        /// <summary>
        /// The three nullable speeds are forwarded exactly as given, so an axis can be passed as
        /// null rather than a number.
        /// </summary>
        public ITask PtzControlCcr(ResponseMsg responseMsg, CameraBasicInfo camera, int? panSpeed, int? tiltSpeed, int? zoomSpeed)
        {
            using (ServiceClientCcr client = BuildClient())
            {
                return client.PtzControlCcr(responseMsg, m_loginInfo, delegate(object sender) { client.PtzControlAsync(camera, panSpeed, tiltSpeed, zoomSpeed); },
                    delegate(object sender, AsyncCompletedEventArgs args) { }); 
            }
        }


        public ITask PtzMoveToHomePosition(ResponseMsg responseMsg, CameraBasicInfo camera)
        {
            using (ServiceClientCcr client = BuildClient())
            {
                return client.PtzMoveToHomePositionCcr(responseMsg, m_loginInfo, delegate(object sender) { client.PtzMoveToHomePositionAsync(camera); },
                    delegate(object sender, AsyncCompletedEventArgs args) { }); 
            }
        }

        /// <summary>
        /// irisSpeed and focusSpeed in the next method are plain ints forwarded to the service
        /// without any range check.
        /// </summary>
        public ITask PtzIris(ResponseMsg responseMsg, CameraBasicInfo camera, int irisSpeed)
        {
            using (ServiceClientCcr client = BuildClient())
            {
                return client.PtzIrisCcr(responseMsg, m_loginInfo, delegate(object sender) { client.PtzIrisAsync(camera, irisSpeed); },
                    delegate(object sender, AsyncCompletedEventArgs args) { }); 
            }
        }


        public ITask PtzFocus(ResponseMsg responseMsg, CameraBasicInfo camera, int focusSpeed)
        {
            using (ServiceClientCcr client = BuildClient())
            {
                return client.PtzFocusCcr(responseMsg, m_loginInfo, delegate(object sender) { client.PtzFocusAsync(camera, focusSpeed); },
                    delegate(object sender, AsyncCompletedEventArgs args) { }); 
            }
        }

        public ITask PtzFlip180Degrees(ResponseMsg responseMsg, CameraBasicInfo camera)
        {
            using (ServiceClientCcr client = BuildClient())
            {
                return client.PtzFlip180DegreesCcr(responseMsg, m_loginInfo, delegate(object sender) { client.PtzFlip180DegreesAsync(camera); },
                    delegate(object sender, AsyncCompletedEventArgs args) { }); 
            }
        }

        public ITask PtzMenu(ResponseMsg responseMsg, CameraBasicInfo camera, PtzMenuCommand ptzMenuCommand)
        {
            using (ServiceClientCcr client = BuildClient())
            {
                return client.PtzMenuCcr(responseMsg, m_loginInfo, delegate(object sender) { client.PtzMenuAsync(camera, ptzMenuCommand); },
                    delegate(object sender, AsyncCompletedEventArgs args) { }); 
            }
        }

        public delegate void GetPtzNumberOfSupportedPresetsReturnDelegate(int numberOfPresets);
        /// <summary>
        /// The count arrives as args.Result and is passed straight to the delegate with no
        /// adjustment.
        /// </summary>
        public ITask PtzGetNumberOfSupportedPresets(ResponseMsg responseMsg, CameraBasicInfo camera, GetPtzNumberOfSupportedPresetsReturnDelegate returnPtzNumberOfSupportedPresets)
        {
            using (ServiceClientCcr client = BuildClient())
            {
                return client.PtzGetNumberOfSupportedPresetCcr(responseMsg, m_loginInfo, delegate(object sender) { client.PtzGetNumberOfSupportedPresetAsync(camera); },
                    delegate(object sender, PtzGetNumberOfSupportedPresetCompletedEventArgs args)
                    {
                        returnPtzNumberOfSupportedPresets(args.Result);
                    });
            }
        }

        public delegate void PtzGetPresetInfoReturnDelegate(PtzPresetInfo[] ptzPresetInfo);
        public ITask PtzGetPresetInfo(ResponseMsg responseMsg, CameraBasicInfo camera, PtzGetPresetInfoReturnDelegate returnPtzGetPresetInfo)
        {
            using (ServiceClientCcr client = BuildClient())
            {
                return client.PtzGetPresetInfoCcr(responseMsg, m_loginInfo, delegate(object sender)
                {
                    // A new, empty PtzPresetInfo is sent as the second argument. The preset list
                    // comes back in args.Result, not through this object.
                    PtzPresetInfo ptzPresetInfo = new PtzPresetInfo();
                    client.PtzGetPresetInfoAsync(camera, ptzPresetInfo);
                },
                    delegate(object sender, PtzGetPresetInfoCompletedEventArgs args)
                    {
                        returnPtzGetPresetInfo(args.Result);
                    });
            }
        }

        /// <summary>
        /// The same PtzPresetInfo objects serve for go-to, delete and creation, so a preset from
        /// PtzGetPresetInfo can be passed back here.
        /// </summary>
        public ITask PtzGotoPreset(ResponseMsg responseMsg, CameraBasicInfo camera, PtzPresetInfo ptzPresetInfo)
        {
            using (ServiceClientCcr client = BuildClient())
            {
                return client.PtzGotoPresetCcr(responseMsg, m_loginInfo, delegate(object sender) { client.PtzGotoPresetAsync(camera, ptzPresetInfo); },
                    delegate(object sender, AsyncCompletedEventArgs args) { }); 
            }
        }
        public delegate void PtzCreateAndSavePresetInfoReturnDelegate(PtzPresetInfo ptzPresetInfo);
        public ITask PtzCreateAndSavePresetInfo(ResponseMsg responseMsg, CameraBasicInfo camera, string presetName, int presetNumber, PtzCreateAndSavePresetInfoReturnDelegate returnPtzCreateAndSavePresetInfo)
        {
            using (ServiceClientCcr client = BuildClient())
            {
                return client.PtzCreateAndSavePresetInfoCcr(responseMsg, m_loginInfo, delegate(object sender) { client.PtzCreateAndSavePresetInfoAsync(camera, presetName, presetNumber); },
                    delegate(object sender, PtzCreateAndSavePresetInfoCompletedEventArgs args) 
                    {
                        // This is the only method in the file that accepts a null result delegate.
                        // The preset is still created, and the returned PtzPresetInfo is simply
                        // dropped.
                        if (returnPtzCreateAndSavePresetInfo != null) 
                        {
                            returnPtzCreateAndSavePresetInfo(args.Result); 
                        }
                    });
            }
        }

        public ITask PtzDeletePreset(ResponseMsg responseMsg, CameraBasicInfo camera, PtzPresetInfo ptzPresetInfo)
        {
            using (ServiceClientCcr client = BuildClient())
            {
                return client.PtzDeletePresetCcr(responseMsg, m_loginInfo, delegate(object sender) { client.PtzDeletePresetAsync(camera, ptzPresetInfo); },
                    delegate(object sender, AsyncCompletedEventArgs args) { }); 
            }
        }

        public delegate void GetPtzNumberOfSupportedAuxiliariesReturnDelegate(int numberOfAuxiliaries);
        /// <summary>
        /// The auxiliary number passed to PtzSetAuxiliary and PtzClearAuxiliary is sent as given,
        /// with no check against this count.
        /// </summary>
        public ITask PtzGetNumberOfSupportedAuxiliaries(ResponseMsg responseMsg, CameraBasicInfo camera, GetPtzNumberOfSupportedAuxiliariesReturnDelegate returnPtzNumberOfSupportedAuxiliaries)
        {
            using (ServiceClientCcr client = BuildClient())
            {
                return client.PtzGetNumberOfSupportedAuxiliariesCcr(responseMsg, m_loginInfo, delegate(object sender) { client.PtzGetNumberOfSupportedAuxiliariesAsync(camera); },
                    delegate(object sender, PtzGetNumberOfSupportedAuxiliariesCompletedEventArgs args)
                    {
                        returnPtzNumberOfSupportedAuxiliaries(args.Result);
                    });
            }
        }

        public ITask PtzSetAuxiliary(ResponseMsg responseMsg, CameraBasicInfo camera, int auxiliaryNumber)
        {
            using (ServiceClientCcr client = BuildClient())
            {
                return client.PtzSetAuxiliaryCcr(responseMsg, m_loginInfo, delegate(object sender) { client.PtzSetAuxiliaryAsync(camera, auxiliaryNumber); },
                    delegate(object sender, AsyncCompletedEventArgs args) { }); 
            }
        }

        public ITask PtzClearAuxiliary(ResponseMsg responseMsg, CameraBasicInfo camera, int auxiliaryNumber)
        {
            using (ServiceClientCcr client = BuildClient())
            {
                return client.PtzClearAuxiliaryCcr(responseMsg, m_loginInfo, delegate(object sender) { client.PtzClearAuxiliaryAsync(camera, auxiliaryNumber); },
                    delegate(object sender, AsyncCompletedEventArgs args) { }); 
            }
        }

        public delegate void PtzIsLockedReturnDelegate(bool isLocked);
        public ITask PtzIsLocked(ResponseMsg responseMsg, CameraBasicInfo camera, PtzIsLockedReturnDelegate returnPtzIsLocked)
        {
            using (ServiceClientCcr client = BuildClient())
            {
                // The bool lock state from the service goes to the delegate unchanged.
                return client.PtzIsLockedCcr(responseMsg, m_loginInfo, delegate(object sender) { client.PtzIsLockedAsync(camera); },
                   delegate(object sender, PtzIsLockedCompletedEventArgs args)
                   {
                       returnPtzIsLocked(args.Result);
                   });
            }
        }

        public ITask PtzLock(ResponseMsg responseMsg, CameraBasicInfo camera)
        {
            using (ServiceClientCcr client = BuildClient())
            {
                return client.PtzLockCcr(responseMsg, m_loginInfo, delegate(object sender) { client.PtzLockAsync(camera); },
                    delegate(object sender, AsyncCompletedEventArgs args) { }); 
            }
        }

        public ITask PtzUnlock(ResponseMsg responseMsg, CameraBasicInfo camera)
        {
            using (ServiceClientCcr client = BuildClient())
            {
                return client.PtzUnlockCcr(responseMsg, m_loginInfo, delegate(object sender) { client.PtzUnlockAsync(camera); },
                    delegate(object sender, AsyncCompletedEventArgs args) { }); 
            }
        }

        public delegate void GetPtzNumberOfSupportedPatternReturnDelegate(int numberOfPatterns);

        /// <summary>
        /// Follows the same shape as the preset count query, but for patterns.
        /// </summary>
        public ITask PtzGetNumberOfSupportedPatterns(ResponseMsg responseMsg, CameraBasicInfo camera, GetPtzNumberOfSupportedPatternReturnDelegate returnPtzNumberOfSupportedPatterns)
        {
            using (ServiceClientCcr client = BuildClient())
            {
                return client.PtzGetNumberOfSupportedPatternCcr(responseMsg, m_loginInfo, delegate(object sender) { client.PtzGetNumberOfSupportedPatternAsync(camera); },
                    delegate(object sender, PtzGetNumberOfSupportedPatternCompletedEventArgs args)
                    {
                        returnPtzNumberOfSupportedPatterns(args.Result);
                    });
            }
        }

        public delegate void PtzGetPatternInfoReturnDelegate(PtzPatternInfo[] ptzPatternInfo);

        public ITask PtzGetPatternInfo(ResponseMsg responseMsg, CameraBasicInfo camera, PtzGetPatternInfoReturnDelegate returnPtzGetPatternInfo)
        {
            using (ServiceClientCcr client = BuildClient())
            {
                return client.PtzGetPatternInfoCcr(responseMsg, m_loginInfo, delegate(object sender)
                {
                    // As with presets, an empty PtzPatternInfo is sent and the list is read from
                    // args.Result.
                    PtzPatternInfo ptzPatternInfo = new PtzPatternInfo();
                    client.PtzGetPatternInfoAsync(camera, ptzPatternInfo);
                },
                    delegate(object sender, PtzGetPatternInfoCompletedEventArgs args)
                    {
                        returnPtzGetPatternInfo(args.Result);
                    });
            }
        }

        public ITask PtzRunPattern(ResponseMsg responseMsg, CameraBasicInfo camera, PtzPatternInfo ptzPatternInfo)
        {
            using (ServiceClientCcr client = BuildClient())
            {
                return client.PtzRunPatternCcr(responseMsg, m_loginInfo, delegate(object sender) { client.PtzRunPatternAsync(camera, ptzPatternInfo); },
                    delegate(object sender, AsyncCompletedEventArgs args) { }); 
            }
        }

        
        /// <summary>
        /// Starting and stopping pattern recording are separate service calls that take the same
        /// PtzPatternInfo. The caller decides when each one is sent.
        /// </summary>
        public ITask PtzStartRecordingPattern(ResponseMsg responseMsg, CameraBasicInfo camera, PtzPatternInfo ptzPatternInfo)
        {
            using (ServiceClientCcr client = BuildClient())
            {
                return client.PtzStartRecordingPatternCcr(responseMsg, m_loginInfo, delegate(object sender) { client.PtzStartRecordingPatternAsync(camera, ptzPatternInfo); },
                    delegate(object sender, AsyncCompletedEventArgs args) { }); 
            }
        }

        public ITask PtzStopRecordingPattern(ResponseMsg responseMsg, CameraBasicInfo camera, PtzPatternInfo ptzPatternInfo)
        {
            using (ServiceClientCcr client = BuildClient())
            {
                return client.PtzStopRecordingPatternCcr(responseMsg, m_loginInfo, delegate(object sender) { client.PtzStopRecordingPatternAsync(camera, ptzPatternInfo); },
                    delegate(object sender, AsyncCompletedEventArgs args) { }); 
            }
        }

        public ITask PtzDeletePattern(ResponseMsg responseMsg, CameraBasicInfo camera, PtzPatternInfo ptzPatternInfo)
        {
            using (ServiceClientCcr client = BuildClient())
            {
                return client.PtzDeletePatternCcr(responseMsg, m_loginInfo, delegate(object sender) { client.PtzDeletePatternAsync(camera, ptzPatternInfo); },
                    delegate(object sender, AsyncCompletedEventArgs args) { }); 
            }
        }
        #endregion

        public delegate ITask CallInCcrDelegate(ServiceClientCcr client, LoginInfo login);
        /// <summary>
        /// Gives callers a fresh client and the current m_loginInfo for any service operation the
        /// typed wrappers do not cover. toCall must build and return the task itself, and
        /// m_loginInfo is read at the moment CallInCcr runs, not when the task later executes.
        /// </summary>
        public ITask CallInCcr(CallInCcrDelegate toCall)
        {
            using (ServiceClientCcr client = BuildClient())
            {
                return toCall(client, m_loginInfo);
            }
        }

    }
}
