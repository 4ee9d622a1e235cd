using System;
using ZalreNix;
using System.ServiceModel;

namespace LanteBex.Communication
{
    /// <summary>
    /// Synchronous wrapper over the base client: one logged-in service client shared under a lock,
    /// while camera queries run in their own client via CallInNewClient.
    /// </summary>
    internal class DranenorClientSync : DranenorClientBase
    {
        /// <summary>
        /// get login session..
        /// </summary>
        public void ConnectAndLogonService(string username, string password)
        {
            // for keepAlive communication..
            lock (this)
            {
                // A second call while a session exists does nothing, so the credentials passed are
                // ignored until Logout clears m_svc.
                if (m_svc == null)
                {
                    try
                    {
                        m_svc = BuildClient(); // since it might throw an exception.. m_svc would be null after this is thrown..

                        RsaPublicKey publicKey = m_svc.GetEncryptionKey();

                        string encrypted_username = null;
                        string encrypted_password = null;
                        // With no public key the login is sent with null username and password
                        // rather than plain text.
                        if (publicKey != null)
                        {
                            encrypted_username = Encrypt(username, publicKey.Modulus, publicKey.Exponent);
                            encrypted_password = Encrypt(password, publicKey.Modulus, publicKey.Exponent);
                        }

                        // login service..
                        m_loginInfo = m_svc.Login(encrypted_username, encrypted_password);

                        // Invoked directly so the first keep-alive happens at once, inside the
                        // lock. A failure in it is caught there, and the timer tries again.
                        keepAliveTimer_Elapsed(null, null);

                    }
                    catch (Exception exc)
                    {
                        // Logout stops the timer and closes any half-built client, so the next
                        // call starts again from a null m_svc.
                        Logout();
                        throw exc;
                    }
                }
            }
        }

        public CameraBasicInfo[] GetCameraList()
        {
            CameraBasicInfo[] cameras = null;
            CallInNewClient((svc) => { cameras = svc.GetCameraBasicInfo(null); });
            return cameras;
        }

        /// <summary>
        /// Only the first status is used; a null or empty array gives null.
        /// </summary>
        private CameraStatus GetCameraStatus(CameraBasicInfo camera)
        {
            CameraStatus[] statuses = null;
            CallInNewClient((svc) => { statuses = svc.GetCameraStatus(camera); });
            if (statuses == null || statuses.Length == 0) return null;
            return statuses[0];
        }

        public bool IsCameraOnline(CameraBasicInfo camera)
        {
            CameraStatus status = GetCameraStatus(camera);
            if (status == null) return false;
            return status.IsOnline;
        }

        public void Logout()
        {
            // stop keepalive timer..
            m_keepAliveTimer.Stop();
            // logout
            if (m_svc != null)
            {
                try
                {
                    CallWithinContext(m_svc, () => m_svc.Logout());
                }
                catch (Exception)
                {
                }
                // Close is tried even when the logout call failed, and m_svc is cleared either way
                // so a later connect rebuilds the client.
                try
                {
                    m_svc.Close();
                }
                catch (Exception)
                {
                }
                finally
                {
                    m_svc = null;
                }
            }
        }
    }
}
