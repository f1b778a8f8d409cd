/*
 * Pairs a Color string with a MediaInfoList object.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.CapabilityNS
{
    /// <summary>
    /// Capability
    /// </summary>
    public class Capability
    {
        public string Color { get; set; }
        public IF.Common.MediaInfoListNS.MediaInfoList MediaInfoList { get; set; }

        /// <summary>
        /// Makes a shallow copy, so the clone and the original share the same MediaInfoList
        /// instance.
        /// </summary>
        public Capability Clone()
        {
            return (Capability)MemberwiseClone();
        }
    }
}
