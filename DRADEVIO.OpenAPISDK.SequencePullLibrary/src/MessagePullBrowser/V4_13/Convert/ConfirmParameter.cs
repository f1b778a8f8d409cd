/*
 * Converts between the SDK's confirm types and the Browser 4.13 confirm messages in both
 * directions. ToReqMessage builds the outgoing request, and ToResSdkIF turns the device's response
 * back into ResConfirm.
 */
#region Using Directives

using System;
using System.Collections.Generic;


using DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.AppResExtConfirmNS;

using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

#endregion
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_13.Convert
{
    internal class ConfirmParameter
    {
        #region Constructors

        /// <summary>
        /// Unlike its sibling converters, this constructor is public, although both methods are
        /// static.
        /// </summary>
        public ConfirmParameter() { }

        #endregion

        #region Static Method

        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // The left column names the device message and the right column names the SDK request.
            // Three rows cover Session, ApplicationRegistration and Item.
            String[,] keys = new string[,]		
			{
		 		{ "AppReqExtConfirm.Session", "ReqConfirm.Session" },
		 		{ "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },		
         		{ "AppReqExtConfirm.Item", "ReqConfirmNS.Item" }
            };

            AppReqExtConfirm output = new AppReqExtConfirm();
            new CopyValue().CopyTo(true, keys, input, output);

            return output;
        }

        /// <summary>
        /// In the reverse direction the left column still names the device type, AppResExtConfirm,
        /// which is here the source.
        /// </summary>
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            String[,] keys = new string[,]
            {
		 		{ "AppResExtConfirm.Result", "ResConfirm.Result" },		
         		{ "AppResExtConfirm.Item", "ResConfirm.Item" }
            };

            ResConfirm output = new ResConfirm();
            // CopyTo receives false here and true in ToReqMessage, so the flag differs between the
            // two directions.
            new CopyValue().CopyTo(false, keys, input, output);

            return output;
        }
        #endregion
    }
}
