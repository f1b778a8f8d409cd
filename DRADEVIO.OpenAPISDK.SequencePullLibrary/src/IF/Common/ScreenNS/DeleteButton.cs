/*
 * Holds the Entry string of a FileList delete button.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ScreenNS
{
    /// <summary>
    /// DeleteButton
    /// </summary>
    public class DeleteButton
    {
        public string Entry { get; set; }
    }
}
