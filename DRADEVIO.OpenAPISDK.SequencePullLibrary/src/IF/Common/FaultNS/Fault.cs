/*
 * Carries a fault code, fault string and detail. XmlSerialize hides the base method with new and
 * just calls it, so the output is the same whichever one is called.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FaultNS
{
    /// <summary>
    /// Fault
    /// </summary>
    public class Fault : CommonLibrary.IF.DataModelsBase
    {
        public string faultcode { get; set; }
        public string faultstring { get; set; }
        public detail detail { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }
    }
}
