/*
 * Links a MediaSource to its MediaSourceList and carries no data of its own.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// MediaSourceSelectionItem
    /// </summary>
    public class MediaSourceSelectionItem
    {
        public MediaSourceList MediaSourceList { get; set; }
    }
}
