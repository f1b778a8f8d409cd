/*
 * Converts NotifyLogout data between the message-library Dev types and the sequence-library types,
 * with one static method for each direction. Each method builds a new target object and lets
 * CopyValue.CopyTo move the properties named in a two-column table of "Type.Property" paths.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyLogoutNS;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_0.Convert
{
    /// <summary>
    /// Messageパラメーターへの変換クラス（NotifyLogoutの部分）
    /// </summary>
    internal class EventNotifyLogoutParameter
    {
        /// <summary>
        /// 引数すべてのパラメーターが null の場合は、インスタンスを作成できません。
        /// </summary>
        private EventNotifyLogoutParameter()
        {

        }

        /// <summary>
        /// Req→SDK：パラメーター変換
        /// </summary>
        /// <param name="input">Req</param>
        /// <exception cref="SDKLibraryNullReferenceException">Req を指定していません。</exception>
        public static ReqNotifyLogout ToReqSdkIF(DevReqExtNotifyLogout input)
        {
            // Each row pairs a DevReqExtNotifyLogout property with the same-named ReqNotifyLogout
            // property; a property with no row here is not carried into the result.
            string[,] lstProp =
            {
                {"DevReqExtNotifyLogout.ApplicationRegistration", "ReqNotifyLogout.ApplicationRegistration"},
                {"DevReqExtNotifyLogout.DeviceInformation", "ReqNotifyLogout.DeviceInformation"},
                {"DevReqExtNotifyLogout.User","ReqNotifyLogout.User"}
            };

            var ret = new ReqNotifyLogout();
            var cv = new CopyValue();
            // Passes false, where ToResMessage passes true; the new object is returned as CopyTo
            // left it, with no further checks.
            cv.CopyTo(false, lstProp, input, ret);

            return ret;
        }

        /// <summary>
        /// Res→SDK：パラメーター変換
        /// </summary>
        /// <param name="input">Res</param>
        public static DevResExtNotifyLogout ToResMessage(ResNotifyLogout input)
        {
            // Here the Dev-side name stands in the first column even though DevResExtNotifyLogout
            // is the type being built, the reverse of the table in ToReqSdkIF.
            string[,] lstProp =
            {
                {"DevResExtNotifyLogout.Result", "ResNotifyLogout.Result"}
            };

            var ret = new DevResExtNotifyLogout();
            var cv = new CopyValue();
            cv.CopyTo(true, lstProp, input, ret);
            return ret;
        }
    }
}
