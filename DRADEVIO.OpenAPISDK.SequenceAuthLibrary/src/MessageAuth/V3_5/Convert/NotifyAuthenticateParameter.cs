/*
 * Turns a sequence-library ReqNotifyAuthenticate into the version 3.5 AppReqExtNotifyAuthenticate
 * message. The class cannot be instantiated because its constructor is private, so callers use the
 * static ToReqMessage. That method lists nine property pairs, creates an empty target and lets
 * CopyValue.CopyTo copy the listed values from input to output.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.AppReqExtNotifyAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert
{
    /// <summary>
    /// ReqNotifyAuthenticate与AppReqExtNotifyAuthenticate的转换
    /// </summary>
    internal class NotifyAuthenticateParameter
    {
        #region 构造
        /// <summary>
        /// 私有构造函数
        /// </summary>
        private NotifyAuthenticateParameter()
        {
        }
        #endregion

        #region 转换函数
        /// <summary>
        /// 认证通知消息机型对象转换
        /// </summary>
        /// <param name="input">
        /// 序列Library用
        /// 认证通知消息机型
        /// </param>
        /// <returns>
        /// Version 3.5
        /// 认证通知消息机型
        /// </returns>
        public static AppReqExtNotifyAuthenticate ToReqMessage(ReqNotifyAuthenticate input)
        {
            //转换结构定义
            string[,] define = {
                { "AppReqExtNotifyAuthenticate.ApplicationRegistration"
                    , "ReqNotifyAuthenticate.ApplicationRegistration" },
                { "AppReqExtNotifyAuthenticate.AuthenticationDevice"
                    , "ReqNotifyAuthenticate.AuthenticationDevice" },
                { "AppReqExtNotifyAuthenticate.ConfirmConnectType"
                    , "ReqNotifyAuthenticate.ConfirmConnectType" },
                { "AppReqExtNotifyAuthenticate.AuthenticationState"
                    , "ReqNotifyAuthenticate.AuthenticationState" },
                { "AppReqExtNotifyAuthenticate.User"
                    , "ReqNotifyAuthenticate.User" },
                { "AppReqExtNotifyAuthenticate.Track"
                    , "ReqNotifyAuthenticate.Track" },
                { "AppReqExtNotifyAuthenticate.Message"
                    , "ReqNotifyAuthenticate.Message" },
                { "AppReqExtNotifyAuthenticate.UserInformation"
                    , "ReqNotifyAuthenticate.UserInformation" },
                { "AppReqExtNotifyAuthenticate.AnyParameterList"
                    , "ReqNotifyAuthenticate.AnyParameterList" }
            };

            //转换过程

            CopyValue cv = new CopyValue();

            // A new target is built on each call; any property not named in the table keeps
            // whatever value the AppReqExtNotifyAuthenticate constructor gives it.
            AppReqExtNotifyAuthenticate output =
                new AppReqExtNotifyAuthenticate();

            // In each row, the first path starts with the output type's name and the second with
            // the input type's, while CopyTo receives input before output. For example, Track
            // pairs AppReqExtNotifyAuthenticate.Track with ReqNotifyAuthenticate.Track, so a new
            // field needs a row with both paths.
            cv.CopyTo(true, define, input, output);

            // The filled target is returned; input was passed to CopyTo without a null check.
            return output;
        }
        #endregion
    }
}
