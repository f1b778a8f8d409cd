/*
 * Holds a TotalStatus and an ErrorInfoList. XmlSerialize hides the base method but only forwards
 * to DataModelsBase.XmlSerialize, so it gives the same result.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS
{
    /// <summary>
    /// StatusInfo
    /// </summary>
    public class StatusInfo : CommonLibrary.IF.DataModelsBase
    {
        public string TotalStatus { get; set; }
        public ErrorInfoList ErrorInfoList { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }
    }
}
