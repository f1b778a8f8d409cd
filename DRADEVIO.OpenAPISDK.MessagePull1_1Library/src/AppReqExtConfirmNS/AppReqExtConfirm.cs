/*
 * A request message that holds a function version, a session, an application registration number
 * and a string Item. XML conversion is passed to DataModelsBase through wrappers typed for this
 * class.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.AppReqExtConfirmNS
{
    public class AppReqExtConfirm : DataModelsBase
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.SessionNS.Session Session { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public string Item { get; set; }

        /// <summary>
        /// Because of new, a call made through a DataModelsBase reference runs the base method and
        /// skips this one.
        /// </summary>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// If the base returns an object of another type, the cast throws InvalidCastException.
        /// </summary>
        public new AppReqExtConfirm XmlDeserialize(string s)
        {
            return (AppReqExtConfirm)base.XmlDeserialize(s);
        }
    }

    public class ApplicationRegistration
    {
        public string No { get; set; }
    }
}
