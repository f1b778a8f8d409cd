/*
 * Builds the MessageAuth 3.6 library's DeviceCommunicationSetting from the SDK setting of the same
 * name by running CopyValue.CopyTo over a table of property paths.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        public InitDeviceCommunicationSettingParameter()
        {
        }

        public static DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // Each row pairs a source path with its destination path; the rows name SendSetting,
            // ReceiveSetting and FunctionVersionSetting.
            string[,] normalTable =
            {
                { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
                { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
                { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" }
            };

            DeviceCommunicationSetting output = new DeviceCommunicationSetting();

            // A new output object is created and filled on each call.
            new CopyValue().CopyTo(true, normalTable, input, output);
            return output;
        }
    }
}
