using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppReqExtConfirmNS
{
    /// <summary>
    /// Asks the state of the application No about Item (2: job log memory); no login needed.
    /// </summary>
    public class AppReqExtConfirm : DataModelsBase
    {
        public FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public string Item { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }
    }

    public class ApplicationRegistration
    {
        public string No { get; set; }
    }
}
