/*
 * Links a PagePosition to its PagePositionModeList and holds no other data.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// PagePositionSelectionItem
    /// </summary>
    public class PagePositionSelectionItem
    {
        public PagePositionModeList PagePositionModeList { get; set; }
    }
}
