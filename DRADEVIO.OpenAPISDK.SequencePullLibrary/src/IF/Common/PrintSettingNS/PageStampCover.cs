/*
 * Holds a page stamp cover Value with its PageStampCoverSelectionItem. It has no Clone of its own.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// PageStampCover
    /// </summary>
    public class PageStampCover
    {
        public string Value { get; set; }
        public PageStampCoverSelectionItem PageStampCoverSelectionItem { get; set; }
    }
}
