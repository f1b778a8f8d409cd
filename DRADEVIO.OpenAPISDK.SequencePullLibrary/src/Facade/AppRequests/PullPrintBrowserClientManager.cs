using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.AppRequests
{
    /// <summary> Manager of the Client for PullPrintBrowserClient. </summary>
    internal static class PullPrintBrowserClientManager
    {
        /// <summary> The client holding dictionary. </summary>
        private static Dictionary<string, PullPrintBrowserClient> s_Clients;
        /// <summary> Class constructor. </summary>
        static PullPrintBrowserClientManager()
        {
            s_Clients = new Dictionary<string, PullPrintBrowserClient>();
        }
        /// <summary> Get a PullPrintBrowserClient with the specified IP Address </summary>
        /// <param name="ipAddress">The IP Address of device</param>
        /// <returns> The PullPrintBrowserClient. </returns>
        public static PullPrintBrowserClient GetPullPrintBrowserClient(string ipAddress)
        {
            // Checked here because a null dictionary key would throw on ContainsKey.
            if (ipAddress == null) { throw new ArgumentNullException("ipAddress"); }

            // Returns the cached client for this address, so every caller with the same address
            // shares one instance.
            lock (((System.Collections.ICollection)s_Clients).SyncRoot)
            {
            if (s_Clients.ContainsKey(ipAddress))
            {
                return s_Clients[ipAddress];
            }
            else
            {
                // Locked, so simultaneous first calls for one address create one client.
                PullPrintBrowserClient newClient = CreatePullPrintBrowserClient(ipAddress);
                Add(newClient);
                return newClient;
            }
            }
        }
        /// <summary> Add client </summary>
        /// <param name="client">The client to add</param>
        internal static void Add(PullPrintBrowserClient client)
        {
            if (client == null) { throw new ArgumentNullException("client"); }

            // Keyed by the client's IPAddress; Add throws if a client for that address is already
            // registered.
            s_Clients.Add(client.IPAddress, client);
        }
        /// <summary> Create new PullPrintBrowserClient </summary>
        internal static PullPrintBrowserClient CreatePullPrintBrowserClient(string ipAddress)
        {
            if (ipAddress == null) { throw new ArgumentNullException("ipAddress"); }

            PullPrintBrowserClient newClient = new PullPrintBrowserClient(ipAddress);
            return newClient;
        }
    }
}
