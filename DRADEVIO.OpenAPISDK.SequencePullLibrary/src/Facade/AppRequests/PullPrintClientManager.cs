using System;
using System.Collections.Generic;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.AppRequests
{
    /// <summary> Manager of the Client for PullPrint. </summary>
    internal static class PullPrintClientManager
    {
        /// <summary> The client holding dictionary. </summary>
        private static Dictionary<string, PullPrintClient> s_Clients;
        /// <summary> The client holding dictionary for the client which uses the
        /// SendToRaw command/notification at the peppy device. </summary>
        private static Dictionary<string, PullPrintClient> s_ClientsWithSTR;

        /// <summary> Class constructor. </summary>
        static PullPrintClientManager()
        {
            s_Clients = new Dictionary<string, PullPrintClient>();
            s_ClientsWithSTR = new Dictionary<string, PullPrintClient>();
        }

        /// <summary> Get a PullPrintClient with the specified IP Address </summary>
        /// <param name="ipAddress">The IP Address of device</param>
        /// <returns> The PullPrintClient. </returns>
        public static PullPrintClient GetPullPrintClient(string ipAddress)
        {
            // Checked before the lookup because a null dictionary key would throw.
            if (ipAddress == null) { throw new ArgumentNullException("ipAddress"); }

            lock (((System.Collections.ICollection)s_Clients).SyncRoot)
            {
            if (s_Clients.ContainsKey(ipAddress))
            {
                return s_Clients[ipAddress];
            }
            else
            {
                // Locked like the SendToRaw variant, so concurrent first calls create one client.
                PullPrintClient newClient = new PullPrintClient(ipAddress);
                s_Clients.Add(newClient.IPAddress, newClient);
                return newClient;
            }
            }
        }

        /// <summary> Get a PullPrintClient for the device which uses SendToRaw </summary>
        /// <param name="ipAddress">The IP Address of device</param>
        /// <returns> The PullPrintClient. </returns>
        public static PullPrintClient GetPullPrintClientWithSendToRaw(string ipAddress)
        {
            // Locks the dictionary's SyncRoot so creation and registration are atomic per call and
            // only one client is made per address.
            lock (((System.Collections.ICollection)s_ClientsWithSTR).SyncRoot)
            {
                if (ipAddress == null) { throw new ArgumentNullException("ipAddress"); }

                // Clients in this dictionary are kept separate from the ones in s_Clients, so the
                // same address can have one client of each kind.
                if (s_ClientsWithSTR.ContainsKey(ipAddress))
                {
                    return s_ClientsWithSTR[ipAddress];
                }
                PullPrintClient newClient = new PullPrintClient(ipAddress);
                // Initialised from the device description before being cached, so callers never
                // receive an uninitialised client; if this throws, nothing is cached.
                newClient.InitSettingWithDeviceDescription();
                s_ClientsWithSTR.Add(newClient.IPAddress, newClient);

                return newClient;
            }
        }
    }
}
