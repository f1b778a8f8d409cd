/*
 * Holds only a page stamp cover Value, with no Clone.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// PageStampCover
    /// </summary>
    public class PageStampCover
    {
        public string Value { get; set; }
    }
}
