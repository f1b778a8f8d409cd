/*
 * Holds two version strings, Core and DeviceCustomize, as plain settable text with no behavior.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// ImplementVersion
    /// </summary>
    public class ImplementVersion
    {
        public string Core { get; set; }
        public string DeviceCustomize { get; set; }
    }
}
