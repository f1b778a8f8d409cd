/*
 * Describes a link button by an ID, a Name and an Entry string.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS
{
    /// <summary>
    /// LinkButton
    /// </summary>
    public class LinkButton
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string Entry { get; set; }
    }
}
