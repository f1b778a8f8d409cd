/*
 * Models the reply to an authenticate request: version, Result, a user ID and name, and a message.
 * XmlDeserialize casts the base result to this type.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtAuthenticateNS
{
    public class DevResExtAuthenticate : DataModelsBase
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public User User { get; set; }
        public Common.MessageNS.Message Message { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new DevResExtAuthenticate XmlDeserialize(string s)
        {
            return (DevResExtAuthenticate)base.XmlDeserialize(s);
        }
    }

    public class User
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }
}
