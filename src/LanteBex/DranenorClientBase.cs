/*
 * Base class for clients of a WCF service that keep a login session alive. It holds the binding,
 * the endpoint URI, the session info and a keep-alive timer. Each call builds a fresh client and
 * opens an operation context that adds the session ID as a SessionKey message header. It then runs
 * the caller's delegate and closes or aborts the client. The timer handler sends SessionKeepAlive
 * through that same path and resets its own interval from the returned time-to-live. The binding,
 * URI and m_loginInfo must be set before any call.
 */
using System;
using System.Text;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Security.Cryptography;
using System.Timers;

namespace LanteBex
{
    public abstract class DranenorClientBase : IDisposable
    {
        /// <summary>
        /// Milliseconds, so 20 seconds; the timer starts with this interval and falls back to it
        /// when the server gives no positive time-to-live.
        /// </summary>
        protected const int m_defaultKeepAliveTimerInterval = 20000;
        protected ZalreNix.ServiceClientCcr m_svc;
        public ZalreNix.ServiceClientCcr ServiceClient
        {
            get
            {
                return m_svc;
            }
            set
            {
                m_svc = value;
            }
        }
        protected ZalreNix.LoginInfo m_loginInfo;
        protected string m_username;
        protected string m_password;
        protected UnitDriverBase.ILockPort m_lockingPort = UnitDriverBase.CcrLock.BuildLockPort();
        protected Timer m_keepAliveTimer = new Timer(m_defaultKeepAliveTimerInterval);
        protected bool m_disposed = false;
        protected Binding m_dranenorServiceBinding = null;
        public Binding DranenorServiceBinding
        {
            get
            {
                return m_dranenorServiceBinding;
            }
            set
            {
                m_dranenorServiceBinding = value;
            }
        }
        protected string m_dranenorServiceUri = "";
        public string DranenorServiceUri
        {
            get
            {
                return m_dranenorServiceUri;
            }
            set
            {
                m_dranenorServiceUri = value;
            }
        }

        public DranenorClientBase()
        {
            m_keepAliveTimer.Elapsed += new ElapsedEventHandler(keepAliveTimer_Elapsed);
        }

        public void Dispose()
        {
            // We are being specifically called by someone not the GC.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// With disposing false, as from the finalizer, only the flag is set and the client and
        /// timer are left alone. Once the flag is set, later calls do nothing and the timer handler
        /// returns at once.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            // Check to see if Dispose has already been called.
            if (!m_disposed)
            {
                // If disposing equals true, dispose all managed 
                // and unmanaged resources. 
                if (disposing)
                {
                    // Dispose managed resources.
                    if (m_svc != null)
                    {
                        m_svc.Close();
                    }
                    if (m_keepAliveTimer != null)
                    {
                        // A newly built delegate removes the handler added in the constructor
                        // because delegates compare equal by target and method.
                        m_keepAliveTimer.Elapsed -= new ElapsedEventHandler(keepAliveTimer_Elapsed);
                        m_keepAliveTimer.Dispose();
                    }
                }

                // Note disposing has been done.
                m_disposed = true;
            }
        }

        ~DranenorClientBase()
        {
            // Do not re-create Dispose clean-up code here.
            // Make sure that to pass false as the argument. 
            Dispose(false);
        }


        /// <summary>
        /// Uses its own short-lived client rather than m_svc; any exception from the call
        /// propagates to the timer handler.
        /// </summary>
        private int KeepAlive()
        {
            int ttl = 0;
            CallInNewClient(delegate(ZalreNix.ServiceClientCcr svc)
                        {
                            ttl = svc.SessionKeepAlive();
                        });
            return ConvertTtlToInterval(ttl);
        }

        /// <summary>
        /// The ttl is multiplied by 1000 to get timer milliseconds, so it is taken as seconds. The
        /// renewal fires at a third of it: a ttl of 60 gives 60 * 1000 / 3 = 20000 ms.
        /// </summary>
        protected int ConvertTtlToInterval(int ttl)
        {
            if (ttl > 0)
            {
                return (ttl * 1000 / 3);
            }
            else
            {
                return m_defaultKeepAliveTimerInterval;
            }
        }
        protected void keepAliveTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (m_disposed)
            {
                return;
            }
            try
            {
                // The timer is stopped during the call so ticks cannot overlap. If KeepAlive
                // throws, the catch starts it again while the session is held.
                m_keepAliveTimer.Stop();
                int newInterval = KeepAlive();
                if (newInterval > 0)
                {
                    m_keepAliveTimer.Interval = newInterval;
                }
                m_keepAliveTimer.Start();
            }
            catch (Exception)
            {
                // there wasn't anyone home: try again at the next tick
                if (m_svc != null)
                {
                    // While m_svc is null a failed keep-alive leaves the timer stopped, so pinging
                    // ends until something starts it again.
                    m_keepAliveTimer.Start();
                }
            }
        }

        public delegate void CallInContextDelegate(ZalreNix.ServiceClientCcr client);
        public void CallInNewClient(CallInContextDelegate toCall)
        {
            // The using block disposes the client even when the delegate throws; in that case the
            // Close/Abort block below is skipped.
            using (ZalreNix.ServiceClientCcr client = BuildClient())
            {
                CallWithinContext(client, delegate() { toCall(client); });
                // Close on a faulted channel can throw. Communication and timeout errors are
                // absorbed by aborting, and any other error is rethrown after the abort.
                try
                {
                    client.Close();
                }
                catch(CommunicationException)
                {
                    client.Abort();
                }
                catch (TimeoutException)
                {
                    client.Abort();
                }
                catch (Exception)
                {
                    client.Abort();
                    throw;
                }
            }
        }

        public void CallWithinContext(ZalreNix.ServiceClientCcr client, System.Action toCall)
        {
            // The scope makes this channel's context current, so headers added inside it go out
            // with calls made on this client. Leaving the scope restores the previous context.
            using (new OperationContextScope(client.InnerChannel))
            {
                // m_loginInfo must already hold the session; a null m_loginInfo throws here before
                // the delegate runs.
                MessageHeader sessionKey = MessageHeader.CreateHeader("SessionKey", // Name 
                    "http://schemas.syravex.com/2010/04/12/ZalreNix/", // Namespace
                    m_loginInfo.SessionID);

                OperationContext.Current.OutgoingMessageHeaders.Add(sessionKey);
                toCall();
            }
        }

        /// <summary>
        /// Builds a public-only RSA key from the base64 modulus and exponent and encrypts the
        /// UTF-16 bytes of str with PKCS#1 v1.5 padding (fOAEP false). The result is returned as
        /// base64. The input must fit the key size minus 11 bytes: a 1024-bit key allows 117 bytes,
        /// which is 58 characters.
        /// </summary>
        protected string Encrypt(string str, string strModulus, string strExponent)
        {
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                RSAParameters param = new RSAParameters
                {
                    Exponent = Convert.FromBase64String(strExponent),
                    Modulus = Convert.FromBase64String(strModulus)
                };
                rsa.ImportParameters(param);
                UnicodeEncoding byteConverter = new UnicodeEncoding();
                byte[] dataToEncrypt = byteConverter.GetBytes(str);
                byte[] encryptedData = rsa.Encrypt(dataToEncrypt, false);
                return Convert.ToBase64String(encryptedData);
            }
        }

        /// <summary>
        /// Reads the binding and URI at call time, so changes to either take effect on the next
        /// call.
        /// </summary>
        protected ZalreNix.ServiceClientCcr BuildClient()
        {
            EndpointAddress address = new EndpointAddress(DranenorServiceUri);
            return new ZalreNix.ServiceClientCcr(DranenorServiceBinding, address);
        }

        public string ServerUrl
        {
            get
            {
                // Throws if DranenorServiceUri is empty or relative.
                Uri uri = new System.Uri(DranenorServiceUri);
                return uri.DnsSafeHost;
            }
        }
        public int ServerPort
        {
            get
            {
                // When the URI has no explicit port, Uri gives the scheme's default, such as 80
                // for http or 443 for https.
                Uri uri = new System.Uri(DranenorServiceUri);
                return uri.Port;
            }
        }
    }
}
