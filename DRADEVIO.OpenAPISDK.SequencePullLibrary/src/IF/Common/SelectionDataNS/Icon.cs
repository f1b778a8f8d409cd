/*
 * Holds an icon No as a string for a Selection.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS
{
    /// <summary>
    /// Icon
    /// </summary>
    public class Icon
    {
        public string No { get; set; }
    }
}
