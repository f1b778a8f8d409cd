/*
 * Holds a single Value string for a text control.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// TextControl
    /// </summary>
    public class TextControl
    {
        public string Value { get; set; }
    }
}
