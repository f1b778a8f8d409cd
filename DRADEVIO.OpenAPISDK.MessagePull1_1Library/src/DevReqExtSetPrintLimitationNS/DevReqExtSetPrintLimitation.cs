/*
 * Models the set-print-limitation request, bundling version, registration, device, session, user
 * and the limitation itself. Its typed serialize helpers forward to DataModelsBase.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevReqExtSetPrintLimitationNS
{
    public class DevReqExtSetPrintLimitation : DataModelsBase
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public Session Session { get; set; }
        public User User { get; set; }
        public PrintLimitation PrintLimitation { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new DevReqExtSetPrintLimitation XmlDeserialize(string s)
        {
            return (DevReqExtSetPrintLimitation)base.XmlDeserialize(s);
        }
    }

    /// <summary>
    /// This User carries only an ID and Name. It is a separate class from the authenticate
    /// request's User, which also holds a Password.
    /// </summary>
    public class User
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }
}
