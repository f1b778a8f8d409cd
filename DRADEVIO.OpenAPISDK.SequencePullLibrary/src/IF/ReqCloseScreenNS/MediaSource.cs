/*
 * Holds only a media source Value, without the Protect string and selection item of
 * PrintSettingNS.MediaSource.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// MediaSource
    /// </summary>
    public class MediaSource
    {
        public string Value { get; set; }

        public MediaSource Clone()
        {
            return (MediaSource)MemberwiseClone();
        }
    }
}
