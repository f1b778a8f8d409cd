/*
 * Holds a directory ListType and a DynamicLinkButton of the common LinkButtonNS type, not
 * ResGetDataNS.LinkButton.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ScreenNS
{
    /// <summary>
    /// Directory
    /// </summary>
    public class Directory
    {
        public string ListType { get; set; }
        public IF.Common.LinkButtonNS.LinkButton DynamicLinkButton { get; set; }
    }
}
