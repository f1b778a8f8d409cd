/*
 * Links a PageColor to its PageColorModeList, the list that PageColorModeList.Add fills.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// PageColorSelectionItem
    /// </summary>
    public class PageColorSelectionItem
    {
        public PageColorModeList PageColorModeList { get; set; }
    }
}
