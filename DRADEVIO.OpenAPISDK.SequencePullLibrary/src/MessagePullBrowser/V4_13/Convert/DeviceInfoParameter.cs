/*
 * Converts the 4.13 message library's device-information response into the SDK's DeviceInfo. It
 * fills a newly created DeviceInfo through CopyValue.CopyTo, using a table of property-name pairs.
 * The one static method does all the work, and nothing is kept between calls.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_13.Convert
{
  /// <summary>
  /// The class has no access modifier, so it is internal to its assembly, and no instance is needed
  /// to call its conversion.
  /// </summary>
  class DeviceInfoParameter
  {
    public DeviceInfoParameter()
    {
    }

    //----------------------------------------
    // AppResExtGetDeviceInfoをDeviceInfoへ変換
    //----------------------------------------
    public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
    {
      // Fifteen rows, each pairing a property of the input type (left column) with the same-named
      // property of DeviceInfo (right column). The compiler does not check these strings, so
      // renaming a property on either type also means editing its entry here.
      string[,] copyFrom =
      {
        {"AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation"},
        {"AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation"},
        {"AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation"},
        {"AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation"},
        {"AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation"},
        {"AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation"},
        {"AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation"},
        {"AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact"},
        {"AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction"},
        {"AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD"},
        {"AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList"},
        {"AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability"},
        {"AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation"},
        {"AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation"},
        {"AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation"}
      };
      // A new DeviceInfo is created on each call and returned, so callers never share one output
      // object.
      var output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo();

      // Passes false, as every conversion in this folder does when the left column of its table
      // names the input type.
      new CopyValue().CopyTo(false, copyFrom, input, output);
      return output;
    }
  }
}
