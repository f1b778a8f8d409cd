/*
 * Holds a page stamp on Value and its PageStampOnSelectionItem, with no Protect string and no
 * Clone.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// PageStampOn
    /// </summary>
    public class PageStampOn
    {
        public string Value { get; set; }
        public PageStampOnSelectionItem PageStampOnSelectionItem { get; set; }
    }
}
