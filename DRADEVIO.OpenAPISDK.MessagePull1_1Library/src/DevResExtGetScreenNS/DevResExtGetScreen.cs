/*
 * Models the get-screen reply: version, Result and a Common Screen. It is serialized through
 * DataModelsBase, with a typed cast on deserialization.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtGetScreenNS
{
    public class DevResExtGetScreen : DataModelsBase
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public Common.ScreenNS.Screen Screen { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new DevResExtGetScreen XmlDeserialize(string s)
        {
            return (DevResExtGetScreen)base.XmlDeserialize(s);
        }
    }
}
