/*
 * Holds only a page type Value, with no Clone.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// PageType
    /// </summary>
    public class PageType
    {
        public string Value { get; set; }
    }
}
