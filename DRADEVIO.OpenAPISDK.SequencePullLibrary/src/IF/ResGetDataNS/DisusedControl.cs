/*
 * Holds the ID of one disused control, with no Clone.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS
{
    /// <summary>
    /// DisusedControl
    /// </summary>
    public class DisusedControl
    {
        public string ID { get; set; }
    }
}
