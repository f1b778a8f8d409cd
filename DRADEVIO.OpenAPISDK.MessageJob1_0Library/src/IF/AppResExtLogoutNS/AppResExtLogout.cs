/*
 * Shapes a logout response carrying only a function version and the shared result.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppResExtLogoutNS
{
    public class AppResExtLogout : DataModelsBase
    {
        public FunctionVersion FunctionVersion { get; set; }
        public Result Result { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// The same typed-cast wrapper as the other responses: the base result is cast here, so a
        /// mismatched type throws rather than returning null.
        /// </summary>
        public new AppResExtLogout XmlDeserialize(string s)
        {
            return (AppResExtLogout)base.XmlDeserialize(s);
        }
    }
}
