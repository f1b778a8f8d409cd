/*
 * Links a PageStampOn to its PageStampOnModeList and holds nothing else.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// PageStampOnSelectionItem
    /// </summary>
    public class PageStampOnSelectionItem
    {
        public PageStampOnModeList PageStampOnModeList { get; set; }
    }
}
