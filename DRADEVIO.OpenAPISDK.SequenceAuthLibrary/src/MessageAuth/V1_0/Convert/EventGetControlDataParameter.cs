/*
 * Converts GetControlData objects in both directions by handing a table of member path pairs, the
 * source object and a freshly created target to CopyValue.CopyTo. Both tables are built once per
 * instance in the constructor and reused by every later call, so one instance can serve repeated
 * conversions.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetControlDataNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_0.Convert
{
    /// <summary>
    /// （1）XMLメッセージの内容をSDKAPIに渡すパラメータの形式に変換したり，
    ///     SDKAPIの返すパラメータの内容をXMLメッセージに渡すパラメータの形式
    ///     に変換する．
    ///     べつにクラスで作る必要はないので，打ち込み手間を省くためコーディ
    ///     ネーションしいて作っている．
    /// </summary>
    internal class EventGetControlDataParameter
    {
        /// <summary>
        /// Request pairs: each row names a message-side member path first and the SDK request
        /// member path second.
        /// </summary>
        private string[,] ReqParameterTable;
        /// <summary>
        /// Response pairs in the same column order, so here the first column names the output's
        /// type rather than the input's.
        /// </summary>
        private string[,] ResParameterTable;

        public EventGetControlDataParameter()
        {
            // The declared sizes 6 and 2 must equal the rows written or the initializers will not
            // compile, so adding a member means raising the matching size.
            ReqParameterTable = new string[6, 2] { 
                {"DevReqExtGetControlData.ApplicationRegistration", "ReqGetControlData.ApplicationRegistration"} 
                ,{"DevReqExtGetControlData.DeviceInformation", "ReqGetControlData.DeviceInformation"} 
                ,{"DevReqExtGetControlData.Session", "ReqGetControlData.Session"} 
                ,{"DevReqExtGetControlData.User", "ReqGetControlData.User"} 
                ,{"DevReqExtGetControlData.ObtainCondition", "ReqGetControlData.ObtainCondition"} 
                ,{"DevReqExtGetControlData.Langcode", "ReqGetControlData.Langcode"} 
            };
            ResParameterTable = new string[2, 2] { 
                {"DevResExtGetControlData.Result", "ResGetControlData.Result"} 
               ,{"DevResExtGetControlData.SelectionData", "ResGetControlData.SelectionData"} 
            };


        }

        public ReqGetControlData ToReqSdkIF(DevReqExtGetControlData input)
        {
            ReqGetControlData output = new ReqGetControlData();
            // The first column names the input's type here and false is passed; ToResMessage
            // passes true where the first column names the output's type.
            new CopyValue().CopyTo(false, ReqParameterTable, input, output);
            return output;
        }
        public DevResExtGetControlData ToResMessage(ResGetControlData input)
        {
            DevResExtGetControlData output = new DevResExtGetControlData();
            new CopyValue().CopyTo(true, ResParameterTable, input, output);
            return output;
        }
    }
}
