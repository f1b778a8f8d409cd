/*
 * Builds a browser 1.5 user-logout request message from the SDK logout request, copying only
 * ApplicationRegistration.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_5.Convert
{
    class UserLogoutParameter
    {
        private UserLogoutParameter()
        {
        }

        public static MessageAuthBrowser1_5Library.IF.AppReqExtUserLogoutNS.AppReqExtUserLogout ToReqMessage(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqUserLogoutNS.ReqUserLogout input)
        {
            // The first path names the destination message member and the second the SDK source
            // member; true is passed, as in the other converters that fill a library message.
            string[,] copyList = { 
                { "AppReqExtUserLogout.ApplicationRegistration", "ReqUserLogout.ApplicationRegistration" },
                                 };

            MessageAuthBrowser1_5Library.IF.AppReqExtUserLogoutNS.AppReqExtUserLogout retValue = new MessageAuthBrowser1_5Library.IF.AppReqExtUserLogoutNS.AppReqExtUserLogout();
            new CopyValue().CopyTo(true, copyList, input, retValue);

            return retValue;
        }
    }
}
