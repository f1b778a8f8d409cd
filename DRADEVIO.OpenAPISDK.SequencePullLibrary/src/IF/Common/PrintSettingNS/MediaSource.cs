/*
 * Holds a media source Value and Protect string plus a MediaSourceSelectionItem. Clone copies
 * shallowly, so the clone shares that selection item.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// MediaSource
    /// </summary>
    public class MediaSource
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public MediaSourceSelectionItem MediaSourceSelectionItem { get; set; }

        public MediaSource Clone()
        {
            return (MediaSource)MemberwiseClone();
        }
    }
}
