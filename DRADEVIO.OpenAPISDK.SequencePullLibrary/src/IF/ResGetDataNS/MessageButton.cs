/*
 * Holds a message button Name and ID, collected by OptionalMessageList.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS
{
    /// <summary>
    /// MessageButton
    /// </summary>
    public class MessageButton
    {
        public string Name { get; set; }
        public string ID { get; set; }
    }
}
