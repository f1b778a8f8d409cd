namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Auth browser client manager.
    /// </summary>
    internal static class AuthBrowserClientManager
    {
        /// <summary>
        /// Auth browser client storage collection.
        /// </summary>
        private static Dictionary<string, AuthBrowserClient> s_Clients;

        /// <summary>
        /// Initialize the <see cref="AuthBrowserClientManager"/> class.
        /// </summary>
        static AuthBrowserClientManager()
        {
            // A single process-wide cache that maps each address string to one client.
            s_Clients = new Dictionary<string, AuthBrowserClient>();
        }

        /// <summary>
        /// Gets the auth browser client.
        /// </summary>
        /// <param name="ipAddress">The target ip address.</param>
        /// <returns>auth browser client.</returns>
        public static AuthBrowserClient GetAuthBrowserClient(string ipAddress)
        {
            // The cache lookup happens only after this null check, because Dictionary throws on a
            // null key.
            if (ipAddress == null)
            {
                throw new ArgumentNullException("ipAddress");
            }

            lock (s_Clients)
            {
                // Keys are compared as exact strings, so two spellings of the same device address get
                // separate clients.
                if (s_Clients.ContainsKey(ipAddress))
                {
                    return s_Clients[ipAddress];
                }
                else
                {
                    // Clients are created lazily on first request and kept for the life of the
                    // process; nothing here removes them.
                    AuthBrowserClient authBrowserClient = CreateAuthBrowserClient(ipAddress);
                    Add(authBrowserClient);
                    return authBrowserClient;
                }
            }
        }

        /// <summary>
        /// Registers the client.
        /// </summary>
        /// <param name="client">New client object.</param>
        internal static void Add(AuthBrowserClient client)
        {
            if (client == null)
            {
                throw new ArgumentNullException("client");
            }

            // Dictionary.Add throws ArgumentException if a client for this address is already
            // registered.
            lock (s_Clients)
            {
                s_Clients.Add(client.IPAddress, client);
            }
        }

        /// <summary>
        /// Creates the auth browser client.
        /// </summary>
        /// <param name="ipAddress"> The target ip address.</param>
        /// <returns> new client object.</returns>
        internal static AuthBrowserClient CreateAuthBrowserClient(string ipAddress)
        {
            if (ipAddress == null)
            {
                throw new ArgumentNullException("ipAddress");
            }

            return new AuthBrowserClient(ipAddress);
        }
    }
}
