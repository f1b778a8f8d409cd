/*
 * Holds a page type Value and its PageTypeSelectionItem, with no Protect string and no Clone.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// PageType
    /// </summary>
    public class PageType
    {
        public string Value { get; set; }
        public PageTypeSelectionItem PageTypeSelectionItem { get; set; }
    }
}
