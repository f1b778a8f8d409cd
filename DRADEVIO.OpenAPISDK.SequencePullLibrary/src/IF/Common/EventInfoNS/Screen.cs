/*
 * Holds only a screen's ID, as a string.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.EventInfoNS
{
    /// <summary>
    /// Screen
    /// </summary>
    public class Screen
    {
        public string ID { get; set; }
    }
}
