/*
 * Links a PageType to its PageTypeModeList and has no other members.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// PageTypeSelectionItem
    /// </summary>
    public class PageTypeSelectionItem
    {
        public PageTypeModeList PageTypeModeList { get; set; }
    }
}
