/*
 * Holds a Paperfold mode Value with its PaperfoldSelectionItem, with no Protect string and no
 * Clone.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// PaperfoldMode
    /// </summary>
    public class PaperfoldMode
    {
        public string Value { get; set; }
        public PaperfoldSelectionItem PaperfoldSelectionItem { get; set; }
    }
}
