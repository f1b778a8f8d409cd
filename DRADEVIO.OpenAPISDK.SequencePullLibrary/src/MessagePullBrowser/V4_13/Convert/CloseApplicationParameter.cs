/*
 * Converts ReqCloseApplication into the Browser 4.13 AppReqExtCloseApplication message, copying
 * only its registration and session members.
 */
#region Using Directives

using System;
using System.Collections.Generic;


using DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.AppReqExtCloseApplicationNS;

using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.PrintSettingNS;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseApplicationNS;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

#endregion
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_13.Convert
{
    internal class CloseApplicationParameter
    {
        #region Constructors

        /// <summary>
        /// The private constructor leaves the static method as the only entry point.
        /// </summary>
        private CloseApplicationParameter() { }

        #endregion

        #region Static Methods

        public static AppReqExtCloseApplication ToReqMessage(ReqCloseApplication input)
        {
            // Only two rows, ApplicationRegistration and Session, are listed, so any other member
            // of the input is not copied by this method.
            String[,] keys = new string[,]		
			{
		 		{ "AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration" },
		 		{ "AppReqExtCloseApplication.Session", "ReqCloseApplication.Session" }		
            };

            AppReqExtCloseApplication output = new AppReqExtCloseApplication();
            new CopyValue().CopyTo(true, keys, input, output);

            return output;
        }

        #endregion
    }
}
