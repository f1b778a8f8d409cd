using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppReqExtLoginNS
{
    /// <summary>
    /// Login of an operator (user and password) to the device; the reply carries the AuthKey.
    /// </summary>
    public class AppReqExtLogin : DataModelsBase
    {
        public FunctionVersion FunctionVersion { get; set; }
        public OperatorInfo OperatorInfo { get; set; }
        public string DeviceLock { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }
    }
}
