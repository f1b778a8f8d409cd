/*
 * Builds the V2_5 clear-user-properties message from the SDK request object. A table names the
 * members to carry over, and one CopyValue.CopyTo call copies them into a fresh output. The class
 * has only a private constructor, so it is used through its static method alone.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqClearUserPropertiesNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_5.Convert
{
    /// <summary>
    /// Class of conversion of ReqClearUserProperties class and AppReqExtClearUserProperties class.
    /// </summary>
    class ClearUserPropertiesParameter
    {
        /// <summary>
        /// ClearUserPropertiesParameter constructor method.
        /// </summary>
        private ClearUserPropertiesParameter()
        {

        }

        /// <summary>
        /// Convert ReqClearUserProperties instance into AppReqExtClearUserProperties instance.
        /// </summary>
        /// <param name="input">ReqClearUserProperties instance.</param>
        /// <returns>AppReqExtClearUserProperties instance.</returns>
        public static MessageAuth2_5Library.IF.AppReqExtClearUserPropertiesNS.AppReqExtClearUserProperties ToReqMessage(ReqClearUserProperties input)
        {
            // Each row pairs a path on the message type (left) with the matching path on the SDK
            // type (right). The text before each dot is a class name, not a namespace.
            string[,] map = 
            {
                {"AppReqExtClearUserProperties.User","ReqClearUserProperties.User"},
                {"AppReqExtClearUserProperties.ClearAllProperties","ReqClearUserProperties.ClearAllProperties"},
                {"AppReqExtClearUserProperties.BoxProcessing","ReqClearUserProperties.BoxProcessing"}
            };
            MessageAuth2_5Library.IF.AppReqExtClearUserPropertiesNS.AppReqExtClearUserProperties output = new MessageAuth2_5Library.IF.AppReqExtClearUserPropertiesNS.AppReqExtClearUserProperties();
            // True is passed here, where the SDK object is the input; the conversions that read a
            // message pass false with the same column order.
            new CopyValue().CopyTo(true, map, input, output);
            return output;
        }
    }
}
