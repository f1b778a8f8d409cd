/*
 * Builds the version 2.1 clear-user-properties request message from the SDK request. The class
 * cannot be instantiated, and its single static method builds its three-row name table on each
 * call before handing it to CopyValue.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert
{
    internal class ClearUserPropertiesParameter
    {
       /* --------------------------------------------------
        * Constructor
        * -------------------------------------------------- */
        private ClearUserPropertiesParameter()
        {
        }


        /* ==================================================
         * To Req
         * ================================================== */
        public static MessageAuth2_1Library.IF.AppReqExtClearUserPropertiesNS.AppReqExtClearUserProperties ToReqMessage(SequenceAuthLibrary.IF.ReqClearUserPropertiesNS.ReqClearUserProperties input)
        {
            // The left column names the outgoing message members and the right column the SDK
            // members, so here the input corresponds to the right side.
            string[,] parameterTable = new string[,] {
                { "AppReqExtClearUserProperties.User" ,"ReqClearUserProperties.User" },
                { "AppReqExtClearUserProperties.ClearAllProperties" ,"ReqClearUserProperties.ClearAllProperties" },
                { "AppReqExtClearUserProperties.BoxProcessing" ,"ReqClearUserProperties.BoxProcessing" }
            };
            MessageAuth2_1Library.IF.AppReqExtClearUserPropertiesNS.AppReqExtClearUserProperties outParameters = new MessageAuth2_1Library.IF.AppReqExtClearUserPropertiesNS.AppReqExtClearUserProperties();
            CopyValue c = new CopyValue();
            // True is passed because the input matches the right column of the table.
            c.CopyTo(true, parameterTable, input, outParameters);
            return outParameters;
        }
    }
}
