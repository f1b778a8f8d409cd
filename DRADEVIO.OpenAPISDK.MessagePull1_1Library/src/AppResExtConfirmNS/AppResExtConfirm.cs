/*
 * Models a confirmation reply built on DataModelsBase, with typed wrappers over its XML methods.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.AppResExtConfirmNS
{
    public class AppResExtConfirm : DataModelsBase
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public string Item { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// This hides rather than overrides the base method, so a call through a DataModelsBase
        /// reference skips it. The cast throws if the base returns another type.
        /// </summary>
        public new AppResExtConfirm XmlDeserialize(string s)
        {
            return (AppResExtConfirm)base.XmlDeserialize(s);
        }
    }
}
