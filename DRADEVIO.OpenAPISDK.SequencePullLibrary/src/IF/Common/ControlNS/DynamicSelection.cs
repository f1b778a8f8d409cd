/*
 * One entry of a DynamicValueList, pairing a Value string with a Name string.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// DynamicSelection
    /// </summary>
    public class DynamicSelection
    {
        public string Value { get; set; }
        public string Name { get; set; }
    }
}
