/*
 * Maps an SDK change-screen request onto a 4.6 AppReqExtChangeScreen message through a table of
 * dotted property paths handed to CopyValue.CopyTo. Each row pairs a message path with the
 * matching SDK path for application registration, screen and optional message info. No response
 * mapping exists for this operation.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

using SequencePull = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using Const = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.Const;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_6.Convert
{
    using MessagePull = DRADEVIO.OpenAPISDK.MessagePull4_6Library;
    class ChangeScreenParameter
    {
        /// <summary>
        /// Private so the class is never instantiated; its one member is static.
        /// </summary>
        private ChangeScreenParameter()
        {
        }
        /// <summary>
        /// To Req Message(SdkIF To Message4.6)
        /// </summary>
        /// <param name="input">ReqChangeScreen.ReqChangeScreen</param>
        /// <returns>AppReqExtChangeScreen Parameter</returns>
        public static MessagePull.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(SequencePull.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // Change A(source) to B(dest)
            string[,] change = {
				{
					"AppReqExtChangeScreen.ApplicationRegistration",
					"ReqChangeScreen.ApplicationRegistration" 
				}, {
					"AppReqExtChangeScreen.Screen",
					"ReqChangeScreen.Screen" 
				}, {
					"AppReqExtChangeScreen.OptionalMessageInfo",
					"ReqChangeScreen.OptionalMessageInfo" }
                };

            MessagePull.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen output
                = new MessagePull.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();
            // true is the flag the request-direction mappings pass, while the response mapping in
            // ConfirmParameter passes false; output is filled in place.
            new CopyValue().CopyTo(true, change, input, output);


            return output;
        }

    }
}
