/*
 * Builds the SDK-side DeviceInfo object from the message library's AppResExtGetDeviceInfo reply.
 * The one static method declares a two-column table of dotted property paths, creates an empty
 * DeviceInfo, and hands both objects and the table to CopyValue.CopyTo, which does the copying. No
 * state is kept between calls.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6.Convert
{
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// Device->Browser プロパティクラス
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // Each row pairs a path on AppResExtGetDeviceInfo with the same-named property on
            // DeviceInfo. The 15 rows are the only properties named to CopyTo, so a property left
            // out of this table is never named to it.
            string[,] copyValue = new string[,]{
                    { "AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation"    },
                    { "AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation"    },
                    { "AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation"    },
                    { "AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation"    },
                    { "AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation"    },
                    { "AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation"    },
                    { "AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation"    },
                    { "AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact"    },
                    { "AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction"    },
                    { "AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD"    },
                    { "AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList"    },
                    { "AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability"    },
                    { "AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation"    },
                    { "AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation"    },
                    { "AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation"    },
                };

            IF.DeviceInfoNS.DeviceInfo output = new IF.DeviceInfoNS.DeviceInfo();

            // Passes false, as every conversion in this folder whose output is an SDK type does;
            // the conversions that produce message-library objects pass true.
            new CopyValue().CopyTo(false, copyValue, input, output);
            return output;
        }

    }
}
