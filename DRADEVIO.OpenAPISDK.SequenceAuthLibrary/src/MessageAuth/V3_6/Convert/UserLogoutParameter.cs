/*
 * Converts an SDK user-logout request into the AppReqExtUserLogout message by passing a one-row
 * name table to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqUserLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.AppReqExtUserLogoutNS;
using DRADEVIO.OpenAPISDK.Common;


namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Convert
{
    class UserLogoutParameter
    {
        private UserLogoutParameter() {	}

        /// <summary>
        /// Converts from ReqUserLogout into AppReqExtUserLogout
        /// </summary>
        /// <param name="input">Objec to convert</param>
        /// <returns>Converted object</returns>
        public static AppReqExtUserLogout ToReqMessage(
			ReqUserLogout input)
		{
			// Only ApplicationRegistration is carried over, and any other member of the input has
			// no row naming it to CopyTo.
			string[,] convertParameter =
			{
				{ "AppReqExtUserLogout.ApplicationRegistration",        "ReqUserLogout.ApplicationRegistration" }
			};
			AppReqExtUserLogout output =
				new AppReqExtUserLogout();
			(new CopyValue()).CopyTo(true, convertParameter, input, output);

			return output;
		}
    }
}
