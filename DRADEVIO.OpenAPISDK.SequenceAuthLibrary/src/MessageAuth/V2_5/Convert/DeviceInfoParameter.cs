/*
 * Converts a device-information response from the message-auth 2.5 type into the SDK's DeviceInfo
 * type. ToResSdkIF lists fifteen top-level properties by name, creates an empty DeviceInfo and
 * lets CopyValue.CopyTo fill it from the input. Like the other message-to-SDK converters, it
 * passes false as the first argument. There is no reverse method for this response.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.AppResExtGetDeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_5.Convert
{
    /// <summary>
    /// SDK-認証2.5.0.1/2.5.0.2/メッセージ認証2.5パラメータ変換(機器情報取得用)
    /// </summary>
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// The constructor is private so the class cannot be instantiated; ToResSdkIF is static.
        /// </summary>
        private DeviceInfoParameter() { }       // インスタンス化禁止

        /// <summary>
        /// メッセージ認証IFのパラメータからSDK-認証・メッセージ認証IFのパラメータへ変換
        /// GET機器情報に対するレスポンスに変換
        /// </summary>
        /// <param name="input">AppResExtGetDeviceInfo</param>
        /// <returns>DeviceInfo</returns>
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // Each row pairs a property path on AppResExtGetDeviceInfo with the property of the
            // same name on DeviceInfo. The names are plain strings, so the compiler does not catch
            // a renamed property on either type, and the row must be edited by hand. Any property
            // that has no row here is never named to CopyTo.
            string[,] propertyPair = {
                { "AppResExtGetDeviceInfo.DeviceInformation"                   , "DeviceInfo.DeviceInformation"                 },                  
                { "AppResExtGetDeviceInfo.ScannerInformation"                  , "DeviceInfo.ScannerInformation"                },                  
                { "AppResExtGetDeviceInfo.OpenAPIInformation"                  , "DeviceInfo.OpenAPIInformation"                }, 
                { "AppResExtGetDeviceInfo.AuthenticationInformation"           , "DeviceInfo.AuthenticationInformation"         }, 
                { "AppResExtGetDeviceInfo.PanelInformation"                    , "DeviceInfo.PanelInformation"                  }, 
                { "AppResExtGetDeviceInfo.NetworkInformation"                  , "DeviceInfo.NetworkInformation"                }, 
                { "AppResExtGetDeviceInfo.ScanFunctionInformation"             , "DeviceInfo.ScanFunctionInformation"           }, 
                { "AppResExtGetDeviceInfo.UserContact"                         , "DeviceInfo.UserContact"                       }, 
                { "AppResExtGetDeviceInfo.SupportFunction"                     , "DeviceInfo.SupportFunction"                   }, 
                { "AppResExtGetDeviceInfo.HDD"                                 , "DeviceInfo.HDD"                               }, 
                { "AppResExtGetDeviceInfo.AuthenticationDeviceList"            , "DeviceInfo.AuthenticationDeviceList"          }, 
                { "AppResExtGetDeviceInfo.Capability"                          , "DeviceInfo.Capability"                        }, 
                { "AppResExtGetDeviceInfo.PrintFunctionInformation"            , "DeviceInfo.PrintFunctionInformation"          },
                { "AppResExtGetDeviceInfo.InputStringLimitation"               , "DeviceInfo.InputStringLimitation"             },
                { "AppResExtGetDeviceInfo.JobLogInformation"                  , "DeviceInfo.JobLogInformation"                 }
            };
            // Each call uses a new DeviceInfo as the target, so no values carry over from one
            // conversion to the next.
            DeviceInfo output = new DeviceInfo();
            // false matches the other message-to-SDK conversions, where the input is the type
            // named in the left column of the table.
            new CopyValue().CopyTo(false, propertyPair, input, output);
            return output;
        }
    }
}
