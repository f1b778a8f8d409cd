/*
 * Holds only a page position Value, with no Clone.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// PagePosition
    /// </summary>
    public class PagePosition
    {
        public string Value { get; set; }
    }
}
