/*
 * Shapes a login response carrying a function version, the shared result and the operator's
 * AuthKey.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppResExtLoginNS
{
    public class AppResExtLogin : DataModelsBase
    {
        public FunctionVersion FunctionVersion { get; set; }
        public Result Result { get; set; }
        public OperatorInfo OperatorInfo { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Returns the base deserializer's result cast to AppResExtLogin. Read the AuthKey from
        /// that returned object, not from the instance the call was made on.
        /// </summary>
        public new AppResExtLogin XmlDeserialize(string s)
        {
            return (AppResExtLogin)base.XmlDeserialize(s);
        }
    }

    public class OperatorInfo
    {
        public string AuthKey { get; set; }
    }
}
