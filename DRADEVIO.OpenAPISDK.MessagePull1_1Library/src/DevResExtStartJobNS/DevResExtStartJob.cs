/*
 * Holds the start-job response: a function version, a result and a message. The two XML methods
 * hide the base ones so that callers get typed results.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtStartJobNS
{
    public class DevResExtStartJob : DataModelsBase
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public Common.MessageNS.Message Message { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Casts whatever the base deserializer returns, so an object of another type ends in an
        /// InvalidCastException. This instance is used only to make the call.
        /// </summary>
        public new DevResExtStartJob XmlDeserialize(string s)
        {
            return (DevResExtStartJob)base.XmlDeserialize(s);
        }
    }
}
