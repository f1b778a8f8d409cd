/*
 * Holds a page position Value and its PagePositionSelectionItem, without the Protect string or the
 * Clone that OutTray has.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// PagePosition
    /// </summary>
    public class PagePosition
    {
        public string Value { get; set; }
        public PagePositionSelectionItem PagePositionSelectionItem { get; set; }
    }
}
