/*
 * Class names used by the version 4.5 conversion table, each kept as a string constant whose value
 * is its own name without the "STR_Class_" prefix. Most names come in pairs: a plain Req, Res or
 * Rpt message and a Dev-prefixed Ext counterpart with the same operation name, such as ReqConnect
 * and DevReqExtConnect. Because these are const, their values are compiled into every place in
 * this assembly that uses them, so a renamed value only takes effect once the code that uses it is
 * rebuilt.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_5.Convert
{
    /// <summary>
    /// 変換表のクラス名
    /// </summary>
    internal static class Constant
    {
        /// <summary>
        /// AppResExtGetDeviceInfo and DeviceInfo are the only entries without a Req, Res or Rpt
        /// partner in this list.
        /// </summary>
        public const string STR_Class_AppResExtGetDeviceInfo = "AppResExtGetDeviceInfo";
        /// <summary>
        /// The DevReqExt group lists the same eight operations as the Req group below, in the same
        /// alphabetical order.
        /// </summary>
        public const string STR_Class_DevReqExtAuthenticate = "DevReqExtAuthenticate";
        public const string STR_Class_DevReqExtConnect = "DevReqExtConnect";
        public const string STR_Class_DevReqExtDeleteObject = "DevReqExtDeleteObject";
        public const string STR_Class_DevReqExtGetApplicationConfiguration = "DevReqExtGetApplicationConfiguration";
        public const string STR_Class_DevReqExtGetControlData = "DevReqExtGetControlData";
        public const string STR_Class_DevReqExtGetData = "DevReqExtGetData";
        public const string STR_Class_DevReqExtGetScreen = "DevReqExtGetScreen";
        public const string STR_Class_DevReqExtNotifyCustomData = "DevReqExtNotifyCustomData";
        /// <summary>
        /// The DevResExt group mirrors the Res group one to one; a new operation needs an entry in
        /// both groups.
        /// </summary>
        public const string STR_Class_DevResExtAuthenticate = "DevResExtAuthenticate";
        public const string STR_Class_DevResExtConnect = "DevResExtConnect";
        public const string STR_Class_DevResExtDeleteObject = "DevResExtDeleteObject";
        public const string STR_Class_DevResExtGetApplicationConfiguration = "DevResExtGetApplicationConfiguration";
        public const string STR_Class_DevResExtGetControlData = "DevResExtGetControlData";
        public const string STR_Class_DevResExtGetData = "DevResExtGetData";
        public const string STR_Class_DevResExtGetScreen = "DevResExtGetScreen";
        public const string STR_Class_DevResExtNotifyCustomData = "DevResExtNotifyCustomData";
        /// <summary>
        /// Only two report types exist, JobStatus and NotifyCloseScreen, each in a DevRptExt form
        /// and an Rpt form.
        /// </summary>
        public const string STR_Class_DevRptExtJobStatus = "DevRptExtJobStatus";
        public const string STR_Class_DevRptExtNotifyCloseScreen = "DevRptExtNotifyCloseScreen";
        public const string STR_Class_DeviceInfo = "DeviceInfo";
        /// <summary>
        /// The plain request names follow; each value equals the DevReqExt name with the
        /// "DevReqExt" prefix replaced by "Req".
        /// </summary>
        public const string STR_Class_ReqAuthenticate = "ReqAuthenticate";
        public const string STR_Class_ReqConnect = "ReqConnect";
        public const string STR_Class_ReqDeleteObject = "ReqDeleteObject";
        public const string STR_Class_ReqGetApplicationConfiguration = "ReqGetApplicationConfiguration";
        public const string STR_Class_ReqGetControlData = "ReqGetControlData";
        public const string STR_Class_ReqGetData = "ReqGetData";
        public const string STR_Class_ReqGetScreen = "ReqGetScreen";
        public const string STR_Class_ReqNotifyCustomData = "ReqNotifyCustomData";
        public const string STR_Class_ResAuthenticate = "ResAuthenticate";
        public const string STR_Class_ResConnect = "ResConnect";
        public const string STR_Class_ResDeleteObject = "ResDeleteObject";
        public const string STR_Class_ResGetApplicationConfiguration = "ResGetApplicationConfiguration";
        public const string STR_Class_ResGetControlData = "ResGetControlData";
        public const string STR_Class_ResGetData = "ResGetData";
        public const string STR_Class_ResGetScreen = "ResGetScreen";
        public const string STR_Class_ResNotifyCustomData = "ResNotifyCustomData";
        /// <summary>
        /// The report names close the table and match the two DevRptExt entries above.
        /// </summary>
        public const string STR_Class_RptJobStatus = "RptJobStatus";
        public const string STR_Class_RptNotifyCloseScreen = "RptNotifyCloseScreen";
    }
}
