/*
 * Converts the SDK's ReqChangeScreen into the Browser 4.13 AppReqExtChangeScreen message by
 * copying named members through a key table handed to CopyValue.CopyTo.
 */
#region Using Directives

using System;
using System.Collections.Generic;


using DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.AppReqExtChangeScreenNS;

using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.PrintSettingNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.Common;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;



#endregion
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_13.Convert
{
    internal class ChangeScreenParameter
    {
        #region Constructors

        /// <summary>
        /// The constructor is private, so the class cannot be instantiated and is used only through
        /// its static method.
        /// </summary>
        private ChangeScreenParameter() { }

        #endregion

        #region Static Methods

        public static AppReqExtChangeScreen ToReqMessage(ReqChangeScreen input)
        {
            // Each row pairs a member path on the output message with the matching path on the
            // input. Six members are listed, from ApplicationRegistration through
            // OptionalMessageInfo.
            String[,] keys = new string[,]		
			{
		 		{ "AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration" },
		 		{ "AppReqExtChangeScreen.Session", "ReqChangeScreen.Session" },		
         		{ "AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen" },
         		{ "AppReqExtChangeScreen.PrintSetting", "ReqChangeScreen.PrintSetting" },
         		{ "AppReqExtChangeScreen.URL", "ReqChangeScreen.URL" },
         		{ "AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo" }
            };

            AppReqExtChangeScreen output = new AppReqExtChangeScreen();
            // CopyTo is given true, the key table, the source and the destination, and fills
            // output in place before it is returned.
            new CopyValue().CopyTo(true, keys, input, output);

            return output;
        }

        #endregion
    }
}
