/*
 * Holds a page color Value and its PageColorSelectionItem, with no Protect string and no Clone.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// PageColor
    /// </summary>
    public class PageColor
    {
        public string Value { get; set; }
        public PageColorSelectionItem PageColorSelectionItem { get; set; }
    }
}
