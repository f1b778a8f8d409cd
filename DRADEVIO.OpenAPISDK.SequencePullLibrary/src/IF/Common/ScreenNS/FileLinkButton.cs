/*
 * Holds the Entry string of a FileList file link button.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ScreenNS
{
    /// <summary>
    /// FileLinkButton
    /// </summary>
    public class FileLinkButton
    {
        public string Entry { get; set; }
    }
}
