/*
 * Converts a device-information response from the MessagePullBrowser 4.9 interface into the
 * SequencePullLibrary DeviceInfo type. The one static method builds a table of fifteen dotted name
 * pairs and creates an empty DeviceInfo. It then passes the table, the input and the new output to
 * CopyValue.CopyTo, which fills the output. Nothing is kept between calls.
 */
#region Using Directives

using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS;
#endregion

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_9.Convert
{
    /// <summary>
    /// Holds no state and has only a static member, so callers use DeviceInfoParameter.ToResSdkIF
    /// without creating an instance.
    /// </summary>
    class DeviceInfoParameter
    {
        #region Public Method
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            #region [Map Table Definition]
            //CopyValue.CopyTo(false,Appres(source),OpenAPI(destination))
            string[,] mapTable = new string[,]{
                    { "AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation" },
                    { "AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation" },
                    { "AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation" },
                    { "AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation" },
                    { "AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation" },
                    { "AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation" },
                    { "AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation" },
                    { "AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact" },
                    { "AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction" },
                    { "AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD" },
                    { "AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList" },
                    { "AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability" },
                    { "AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation" },
                    { "AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation"},
                    { "AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation"}
            };
            #endregion
            #region Convert
            // The output starts as a freshly constructed object, so any member with no row in the
            // table keeps whatever its constructor gives it.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo();
            // A new CopyValue is created on every call, so no copier instance is shared between
            // conversions.
            CopyValue copyvale = new CopyValue();
            // false is passed here, alongside a table whose left column names the input type; the
            // ToResMessage converters in this folder pass true with the columns the other way
            // round.
            copyvale.CopyTo(false, mapTable, input, output);
            return output;
            #endregion
        }
        #endregion
    }
}
