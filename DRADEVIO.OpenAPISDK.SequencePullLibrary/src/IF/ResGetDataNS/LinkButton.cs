/*
 * Holds a link button Name and ID, as used by PrintObject.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS
{
    /// <summary>
    /// LinkButton
    /// </summary>
    public class LinkButton
    {
        public string Name { get; set; }
        public string ID { get; set; }
    }
}
