/*
 * Links a PageStampCover to its PageStampCoverModeList. It has no other members and no Clone.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// PageStampCoverSelectionItem
    /// </summary>
    public class PageStampCoverSelectionItem
    {
        public PageStampCoverModeList PageStampCoverModeList { get; set; }
    }
}
