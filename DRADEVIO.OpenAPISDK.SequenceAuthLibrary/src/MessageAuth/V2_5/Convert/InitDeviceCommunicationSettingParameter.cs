using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_5.Convert
{
    /// <summary>
    /// This class is related of DeviceCommunicationSetting.
    /// It constructs the instance of DeviceCommunicationSetting.
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
        }

        /// <summary>
        /// The ToMessage() is a method that generates a class that matches
        /// the IF of Message with SDK SequenceIF classes.
        /// </summary>
        /// <param name="input">SDK SequenceIF</param>
        public static DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // Each row pairs a source path on the SDK setting with a destination path on the
            // message setting; only these three members are copied.
            string[,] normalTable =
            {
                { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
                { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
                { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" }
            };

            DeviceCommunicationSetting output = new DeviceCommunicationSetting();

            // The first argument is true here and false in the request direction, so it selects
            // how CopyTo handles the copy for this direction.
            new CopyValue().CopyTo(true, normalTable, input, output);
            return output;
        }
    }
}
