/*
 * Builds a version 1.5 clear-user-properties request from the SDK request by copying User,
 * ClearAllProperties and BoxProcessing through CopyValue with a table of member-path pairs.
 * Members not named in the table keep the values the new object's constructor gives them.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_5.Convert
{
    internal class ClearUserPropertiesParameter
    {
        private ClearUserPropertiesParameter()
        {
        }

        public static MessageAuthBrowser1_5Library.IF.AppReqExtClearUserPropertiesNS.AppReqExtClearUserProperties ToReqMessage(IF.ReqClearUserPropertiesNS.ReqClearUserProperties input)
        {
            String[,] ConvertList = new String[,]
            {
                {"AppReqExtClearUserProperties.User", "ReqClearUserProperties.User"},
                {"AppReqExtClearUserProperties.ClearAllProperties", "ReqClearUserProperties.ClearAllProperties"},
                {"AppReqExtClearUserProperties.BoxProcessing", "ReqClearUserProperties.BoxProcessing"},
            };

            MessageAuthBrowser1_5Library.IF.AppReqExtClearUserPropertiesNS.AppReqExtClearUserProperties ret = new MessageAuthBrowser1_5Library.IF.AppReqExtClearUserPropertiesNS.AppReqExtClearUserProperties();
            new CopyValue().CopyTo(true, ConvertList, input, ret);
            return ret;
        }
    }
}
