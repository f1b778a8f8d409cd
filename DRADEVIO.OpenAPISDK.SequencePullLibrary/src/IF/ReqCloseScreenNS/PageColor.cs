/*
 * Holds only a page color Value, with no Clone.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// PageColor
    /// </summary>
    public class PageColor
    {
        public string Value { get; set; }
    }
}
