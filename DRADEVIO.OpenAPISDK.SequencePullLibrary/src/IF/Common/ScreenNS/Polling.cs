/*
 * Holds a polling Interval as an unparsed string.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ScreenNS
{
    /// <summary>
    /// Polling
    /// </summary>
    public class Polling
    {
        public string Interval { get; set; }
    }
}
