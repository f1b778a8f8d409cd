/*
 * Converts NotifyCounter data between the message-library Dev types and the sequence-library
 * types, with the response method first and the request method second. Each fills a new object
 * through CopyValue.CopyTo from a two-column table of "Type.Property" paths. The request table has
 * twelve rows, adding NotifyCounterID, NotifyJobInfo, UnitSize, AnyParameterList, UserName,
 * FileName, Counter and Account to the common ApplicationRegistration, DeviceInformation, User and
 * Track.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevReqExtNotifyCounterNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevResExtNotifyCounterNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyCounterNS;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_5.Convert
{
    /// <summary>
    /// Messageパラメーターへの変換クラス（NotifyCounterの部分）
    /// </summary>
    internal class EventNotifyCounterParameter
    {
        /// <summary>
        /// 引数すべてのパラメーターが null の場合は、インスタンスを作成できません。
        /// </summary>
        private EventNotifyCounterParameter()
        {

        }

        /// <summary>
        /// Res→SDK：パラメーター変換
        /// </summary>
        /// <param name="input">Res</param>
        public static DevResExtNotifyCounter ToResMessage(ResNotifyCounter input)
        {
            // Three rows, with the produced Dev type named in the first column. The trailing comma
            // after the last row is allowed in C# array initializers and adds no element.
            string[,] lstProp =
            {
                {"DevResExtNotifyCounter.Result", "ResNotifyCounter.Result"},
                {"DevResExtNotifyCounter.User", "ResNotifyCounter.User"},
                {"DevResExtNotifyCounter.NotifyJobInfo","ResNotifyCounter.NotifyJobInfo"},
            };

            // A new response object per call, so each conversion result is separate from earlier
            // ones.
            var ret = new DevResExtNotifyCounter();
            var cv = new CopyValue();
            // Passes true, matching the Dev-first column order of this table.
            cv.CopyTo(true, lstProp, input, ret);
            return ret;
        }

        /// <summary>
        /// Req→SDK：パラメーター変換
        /// </summary>
        /// <param name="input">Req</param>
        /// <exception cref="SDKLibraryNullReferenceException">Req を指定していません。</exception>
        public static ReqNotifyCounter ToReqSdkIF(DevReqExtNotifyCounter input)
        {
            // Each row maps a DevReqExtNotifyCounter property to the same name on
            // ReqNotifyCounter. A field missing from this table is not carried over, so a new
            // request field needs a row here.
            string[,] lstProp =
            {
                {"DevReqExtNotifyCounter.ApplicationRegistration", "ReqNotifyCounter.ApplicationRegistration"},
                {"DevReqExtNotifyCounter.DeviceInformation", "ReqNotifyCounter.DeviceInformation"},
                {"DevReqExtNotifyCounter.User","ReqNotifyCounter.User"},
                {"DevReqExtNotifyCounter.NotifyCounterID","ReqNotifyCounter.NotifyCounterID"},
                {"DevReqExtNotifyCounter.NotifyJobInfo","ReqNotifyCounter.NotifyJobInfo"},
                {"DevReqExtNotifyCounter.UnitSize","ReqNotifyCounter.UnitSize"},
                {"DevReqExtNotifyCounter.Track","ReqNotifyCounter.Track"},
                {"DevReqExtNotifyCounter.AnyParameterList", "ReqNotifyCounter.AnyParameterList"},
                {"DevReqExtNotifyCounter.UserName", "ReqNotifyCounter.UserName"},
                {"DevReqExtNotifyCounter.FileName", "ReqNotifyCounter.FileName"},
                {"DevReqExtNotifyCounter.Counter", "ReqNotifyCounter.Counter"},
                {"DevReqExtNotifyCounter.Account", "ReqNotifyCounter.Account"}
            };

            // The input itself is only read as the source of the copy.
            var ret = new ReqNotifyCounter();
            var cv = new CopyValue();
            // Passes false, matching the request tables in the other converters here.
            cv.CopyTo(false, lstProp, input, ret);

            return ret;
        }
    }
}
