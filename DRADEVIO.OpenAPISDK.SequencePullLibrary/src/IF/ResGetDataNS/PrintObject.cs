/*
 * Describes one print object by ID and Name, with an Icon from IconNS and a ResGetDataNS
 * LinkButton.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS
{
    /// <summary>
    /// PrintObject
    /// </summary>
    public class PrintObject
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public IF.Common.IconNS.Icon Icon { get; set; }
        public LinkButton LinkButton { get; set; }
    }
}
