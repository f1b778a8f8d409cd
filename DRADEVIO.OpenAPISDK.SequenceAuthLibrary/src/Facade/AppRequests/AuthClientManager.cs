using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests
{
    /// <summary>
    /// Management class of AuthClient.
    /// </summary>
    internal static class AuthClientManager
    {
        /// <summary>
        /// initializes static filed and property of AuthClientManager class.
        /// </summary>
        static AuthClientManager()
        {
            // One client per address string for the whole process.
            s_Clients = new Dictionary<string, AuthClient>();
        }

        /// <summary>
        /// Get or Create AuthClient.
        /// </summary>
        /// <param name="ipAddress">IP address of network device</param>
        /// <returns>AuthClient instance.</returns>
        public static AuthClient GetAuthClient(string ipAddress)
        {
            // A null key would make the dictionary throw, so it is rejected here with the
            // parameter name.
            if (ipAddress == null)
            {
                throw new ArgumentNullException("ipAddress");
            }
            lock (s_Clients)
            {
                // The lookup is an exact string match, so two spellings of the same device address get
                // separate clients.
                if (s_Clients.ContainsKey(ipAddress))
                {
                    return s_Clients[ipAddress];
                }
                AuthClient client = CreateAuthClient(ipAddress);
                // The client is stored under its own IPAddress value, which is the address it was
                // created with.
                Add(client);
                return client;
            }
        }

        /// <summary>
        /// Add object to dictionary.
        /// </summary>
        /// <param name="client">AuthClient</param>
        internal static void Add(AuthClient client)
        {
            if (client == null)
            {
                throw new ArgumentNullException("client");
            }
            // Dictionary.Add throws ArgumentException if a client with the same IPAddress is
            // already stored.
            lock (s_Clients)
            {
                s_Clients.Add(client.IPAddress, client);
            }
        }

        /// <summary>
        /// Create AuthClient
        /// </summary>
        /// <param name="ipAddress">IP address of network device</param>
        /// <returns>AuthClient instance.</returns>
        internal static AuthClient CreateAuthClient(string ipAddress)
        {
            if (ipAddress == null)
            {
                throw new ArgumentNullException("ipAddress");
            }
            return new AuthClient(ipAddress);
        }

        /// <summary>
        /// AuthClient dictionary method(value = AuthClient)
        /// </summary>
        private static Dictionary<string, AuthClient> s_Clients;
    }
}
