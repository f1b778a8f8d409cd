// Stands in for the MFP's setup function (as SequenceSetupLibrary sends it) and its device description:
// the list of the applications registered on it, its device information, and where its OpenAPI port is.
using System.Text;

namespace MfpStandIn
{
    public partial class MfpDevice
    {
        // The functions the stand-in answers (type, major, minor): job log 1.0 and setup 3.7.
        static readonly string[,] Functions = { { "4", "1", "0" }, { "6", "3", "7" } };

        void AddSetupMessages()
        {
            _handlers["AppReqExtGetApplicationList"] = GetApplicationList;
            _handlers["AppReqExtGetDeviceInfo"] = GetDeviceInfo;
        }

        string GetApplicationList(SoapCall call)
        {
            StringBuilder list = new StringBuilder("<ApplicationList>");
            foreach (Application application in _state.Applications)
                list.Append("<ApplicationInfo>" + SoapCall.Element("No", application.No) + SoapCall.Element("Name", application.Name)
                    + SoapCall.FunctionVersion(application.Type, application.Major, application.Minor, "") + "</ApplicationInfo>");
            return call.Answer(list + "</ApplicationList>");
        }

        string GetDeviceInfo(SoapCall call)
        {
            return call.Answer("<DeviceInformation>" + SoapCall.Element("ProductName", _state.ProductName) + SoapCall.Element("SerialNo", _state.SerialNo) + "</DeviceInformation>");
        }

        string Description()
        {
            StringBuilder functions = new StringBuilder();
            for (int i = 0; i < Functions.GetLength(0); i++)
                functions.Append("<FunctionInfo>" + SoapCall.Element("Type", Functions[i, 0]) + "<FunctionVersion>" + SoapCall.Element("Major", Functions[i, 1])
                    + SoapCall.Element("Minor", Functions[i, 2]) + "</FunctionVersion></FunctionInfo>");
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><root><device>" + SoapCall.Element("UDN", "uuid:" + _state.SerialNo) + "</device><Configuration><DeviceConfiguration>"
                + SoapCall.Element("ProductName", _state.ProductName) + "</DeviceConfiguration><OpenApiConfiguration>" + SoapCall.Element("PortNo", _port)
                + "<Ssl>false</Ssl></OpenApiConfiguration><SupportVersionList><SupportVersion><OpenApiVersion><ProtocolVersion><Major>101</Major><Minor>0</Minor></ProtocolVersion>"
                + "</OpenApiVersion></SupportVersion></SupportVersionList></Configuration><External><FunctionInfoList>" + SoapCall.Element("ArraySize", Functions.GetLength(0))
                + functions + "</FunctionInfoList></External></root>";
        }
    }
}
