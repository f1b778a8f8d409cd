/*
 * Plain data holder for a list button's ID and name, both strings.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// ListButton
    /// </summary>
    public class ListButton
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }
}
