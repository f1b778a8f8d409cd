/*
 * Defines string codes for a connection outcome, ACK as "1" and NACK as "2"; the private
 * constructor blocks instantiation.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary
{
    /// <summary>
    /// ConnectionResult
    /// </summary>
    internal class ConnectionResult
    {
        /// <summary>ACK</summary>
        public const String ACK = "1";
        /// <summary>NACK</summary>
        public const String NACK = "2";

        private ConnectionResult()
        {
        }
    }
}
