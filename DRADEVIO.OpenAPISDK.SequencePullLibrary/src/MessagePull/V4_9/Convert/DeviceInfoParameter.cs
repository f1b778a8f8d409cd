/*
 * Builds a SequencePull DeviceInfo from a MessagePull 4.9 AppResExtGetDeviceInfo by passing a
 * fixed name table, the input and a new empty DeviceInfo to CopyValue.CopyTo. Each table row pairs
 * a dotted "Type.Member" path on the message type with the same member name on DeviceInfo. Only
 * this direction exists: nothing here turns a DeviceInfo back into a message.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_9.Convert
{
	/// <summary>
	/// Has only a static converter, so callers use DeviceInfoParameter.ToResSdkIF without creating
	/// an instance.
	/// </summary>
	class DeviceInfoParameter
	{
		public DeviceInfoParameter()
		{
		}

        #region TO
        //-----------------------------------------------------
        //
        //  To SequensePullI/F parameter
        //
        //-----------------------------------------------------
        public static DeviceInfo ToResSdkIF(DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // Fifteen rows, one for each block of device data, with the input type in column 0 and
            // DeviceInfo in column 1. This table is the only field list handed to CopyTo, so a
            // member added to either type needs its own row here.
            String[,] key =
               {
                 {"AppResExtGetDeviceInfo.DeviceInformation"          , "DeviceInfo.DeviceInformation" }
               , {"AppResExtGetDeviceInfo.ScannerInformation"          , "DeviceInfo.ScannerInformation" }
               , {"AppResExtGetDeviceInfo.OpenAPIInformation"         , "DeviceInfo.OpenAPIInformation" }
               , {"AppResExtGetDeviceInfo.AuthenticationInformation"   , "DeviceInfo.AuthenticationInformation" }
               , {"AppResExtGetDeviceInfo.PanelInformation"            , "DeviceInfo.PanelInformation" }
               , {"AppResExtGetDeviceInfo.NetworkInformation"          , "DeviceInfo.NetworkInformation" }
               , {"AppResExtGetDeviceInfo.ScanFunctionInformation"      , "DeviceInfo.ScanFunctionInformation" }
               , {"AppResExtGetDeviceInfo.UserContact"                 , "DeviceInfo.UserContact" }
               , {"AppResExtGetDeviceInfo.SupportFunction"              , "DeviceInfo.SupportFunction" }
               , {"AppResExtGetDeviceInfo.HDD"                         , "DeviceInfo.HDD" }
               , {"AppResExtGetDeviceInfo.AuthenticationDeviceList"     , "DeviceInfo.AuthenticationDeviceList" }
               , {"AppResExtGetDeviceInfo.Capability"                  , "DeviceInfo.Capability" }
               , {"AppResExtGetDeviceInfo.PrintFunctionInformation"     , "DeviceInfo.PrintFunctionInformation" }
               , {"AppResExtGetDeviceInfo.InputStringLimitation"        , "DeviceInfo.InputStringLimitation" }
               , {"AppResExtGetDeviceInfo.JobLogInformation"           , "DeviceInfo.JobLogInformation" }
               };
            // Starts from a default DeviceInfo; CopyTo fills it in place and the same reference is
            // returned.
            DeviceInfo output = new DeviceInfo();

            CopyValue cv = new CopyValue();
            // The method is named ToResSdkIF, yet it passes false, as the ToReqSdkIF and
            // ToRptSdkIF methods do when they fill a SequencePull type from a message type. The
            // ToResMessage methods, which fill a message type, pass true.
            cv.CopyTo(false, key, input, output);

            return output;
        }
        #endregion
	}
}
