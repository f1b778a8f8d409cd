/*
 * Holds the Entry string of a FileList select all button.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ScreenNS
{
    /// <summary>
    /// SelectAllButton
    /// </summary>
    public class SelectAllButton
    {
        public string Entry { get; set; }
    }
}
