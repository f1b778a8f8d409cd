/*
 * Holds three text properties, Index, Enable and Name, with no behavior; each starts null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Queue
    /// </summary>
    public class Queue
    {
        public string Index { get; set; }
        public string Enable { get; set; }
        public string Name { get; set; }
    }
}
