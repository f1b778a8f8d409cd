/*
 * Reports the outcome of a send. ResultStatusInfo holds the status code, with "1" set by the raw
 * sender on success, alongside the driver job ID and optional error details.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.ResultStatusNS
{
    public class ResultStatus : DataModelsBase
    {
        public string ResultStatusInfo { get; set; }
        public string DriverJobID { get; set; }
        public ErrorInfo ErrorInfo { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }
    }
}
