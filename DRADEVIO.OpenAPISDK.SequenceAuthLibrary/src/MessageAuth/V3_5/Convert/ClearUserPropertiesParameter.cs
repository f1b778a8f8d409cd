/*
 * Builds a version 3.5 AppReqExtClearUserProperties request message from the SDK's
 * ReqClearUserProperties through one static method. It hands a three-row name table, the input and
 * a new message object to CopyValue.CopyTo with the flag true. The private constructor blocks
 * instantiation.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.AppReqExtClearUserPropertiesNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqClearUserPropertiesNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert
{
    /// <summary>
    /// ClearUserPropertiesのパラメータを変換するクラス。
    /// </summary>
    internal class ClearUserPropertiesParameter
    {
        private ClearUserPropertiesParameter()
        {
        }

        /// <summary>
        /// SDK IFからリクエスト電文への変換
        /// </summary>
        /// <param name="input">SDK I/Fのリクエスト</param>
        /// <returns>リクエスト電文 I/F</returns>
        public static AppReqExtClearUserProperties ToReqMessage(ReqClearUserProperties input)
        {
            string[,] tmpTable;
            AppReqExtClearUserProperties api = null;

            // Rows for User, ClearAllProperties and BoxProcessing, with the target message type on
            // the left, matching the true flag passed below.
            string[,] tmpReqTable = { { "AppReqExtClearUserProperties.User", "ReqClearUserProperties.User" },
                                      { "AppReqExtClearUserProperties.ClearAllProperties", "ReqClearUserProperties.ClearAllProperties" },
                                      { "AppReqExtClearUserProperties.BoxProcessing", "ReqClearUserProperties.BoxProcessing" }};
            tmpTable = tmpReqTable;

            api = new AppReqExtClearUserProperties();
            new CopyValue().CopyTo(true, tmpTable, input, api);

            return api;
        }
    }
}
