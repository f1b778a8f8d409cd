/*
 * Models the connect reply: version, Result and a Common Session, the same Session type that the
 * authenticate, get-data and job-status messages carry.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtConnectNS
{
    public class DevResExtConnect : DataModelsBase
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public Common.SessionNS.Session Session { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new DevResExtConnect XmlDeserialize(string s)
        {
            return (DevResExtConnect)base.XmlDeserialize(s);
        }
    }
}
