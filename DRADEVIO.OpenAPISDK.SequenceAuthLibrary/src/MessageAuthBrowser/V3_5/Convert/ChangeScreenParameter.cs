/*
 * Turns an SDK change-screen request into the browser-message change-screen request by passing a
 * member-path table, the input and a new target to CopyValue.CopyTo. The private constructor
 * leaves only the static method usable.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_5.Convert
{
    /// <summary>
    /// ReqChangeScreen→AppReqExtChangeScreenのConvert
    /// </summary>
    class ChangeScreenParameter
    { 
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private ChangeScreenParameter()
        {
        }

        /// <summary>
        /// ReqChangeScreen→AppReqExtChangeScreen。
        /// </summary>
        /// <param name="input">ReqChangeScreen</param>
        /// <returns>AppReqExtChangeScreen</returns>
        public static AppReqExtChangeScreen ToReqMessage(ReqChangeScreen input)
        {
            // Four rows, each mapping an output member in the first column to the same-named input
            // member in the second.
            string[,] data = new string[,]
            {
                {"AppReqExtChangeScreen.ApplicationRegistration"    , "ReqChangeScreen.ApplicationRegistration"      },
                {"AppReqExtChangeScreen.Screen"                      , "ReqChangeScreen.Screen"                      },
                {"AppReqExtChangeScreen.URL"                         , "ReqChangeScreen.URL"                         },
                {"AppReqExtChangeScreen.OptionalMessageInfo"         , "ReqChangeScreen.OptionalMessageInfo"         },
            };

            AppReqExtChangeScreen ret = new AppReqExtChangeScreen();
            // Called with true, as in the other SDK-to-message converters; the caller receives the
            // newly built object.
            new CopyValue().CopyTo(true, data, input, ret);
            return ret;
        }
    }
}
