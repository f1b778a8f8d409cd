/*
 * Holds only a page stamp on Value, with no Clone.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// PageStampOn
    /// </summary>
    public class PageStampOn
    {
        public string Value { get; set; }
    }
}
