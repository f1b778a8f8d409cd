/*
 * Converts the sequence library's DeviceCommunicationSetting into the version 3.5 message library
 * type of the same name. ToMessage builds a table of property paths and creates an empty target.
 * It then passes the table and both objects to CopyValue.CopyTo, so only the send, receive and
 * function-version settings are named for copying.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert
{
    /// <summary>
    /// DeviceCommunicationSetting的转换
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
        }
        #endregion

        #region 转换函数
        /// <summary>
        /// 消息机型对象转换
        /// </summary>
        /// <param name="input">序列Library用消息机型</param>
        /// <returns>消息机型</returns>
        public static DeviceCommunicationSetting ToMessage(
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            //转换结构定义
            string[,] define = {
                { "DeviceCommunicationSetting.SendSetting"
                    , "DeviceCommunicationSetting.SendSetting" },
                { "DeviceCommunicationSetting.ReceiveSetting"
                    , "DeviceCommunicationSetting.ReceiveSetting" },
                { "DeviceCommunicationSetting.FunctionVersionSetting"
                    , "DeviceCommunicationSetting.FunctionVersionSetting" }
            };

            //转换过程

            CopyValue cv = new CopyValue();

            // A new target object is created on every call and returned to the caller.
            DeviceCommunicationSetting output =
                new DeviceCommunicationSetting();

            // Both columns of each row hold the same path because the source and target types
            // share one name; the leading true is passed through as is. The input is handed over
            // without a null check.
            cv.CopyTo(true, define, input, output);

            return output;
        }
        #endregion
    }
}
