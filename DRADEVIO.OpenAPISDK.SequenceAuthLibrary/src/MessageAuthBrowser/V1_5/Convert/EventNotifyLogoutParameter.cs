/*
 * Converts logout-notification data between the DevReqExt/DevResExt message types and the SDK
 * ReqNotifyLogout/ResNotifyLogout types by handing CopyValue.CopyTo a table of paired property
 * paths. ToReqSdkIF maps the incoming request and ToResMessage maps the SDK result back.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_5.Convert
{
    using IF.ReqNotifyLogoutNS;
    using IF.ResNotifyLogoutNS;
    using MessageAuthBrowser1_5Library.IF.DevReqExtNotifyLogoutNS;
    using MessageAuthBrowser1_5Library.IF.DevResExtNotifyLogoutNS;

    /// <summary>
    ///???O?A?E?g?ʒm?V?[?P???X??SDK?̃p?X?̕ϊ????s???܂?
    /// </summary>
    class EventNotifyLogoutParameter
    {
        /// <summary>
        /// The private constructor blocks instances, so both conversions are called statically.
        /// </summary>
        private EventNotifyLogoutParameter()
        {
        }

        /// <summary>
        /// ???N?G?X?g?̕ϊ??ł?SDK???瑗?M?????N?G?X?g???畄?I?uSDK?̗p???N?G?X?g?ɕϊ?????
        /// </summary>
        /// <param name="input">?畄?I?uSDK?̃????N???X</param>
        /// <returns>SDK???N???X</returns>
        public static ReqNotifyLogout ToReqSdkIF(DevReqExtNotifyLogout input)
        {
            // Each row pairs a DevReqExtNotifyLogout path with a ReqNotifyLogout path, mapping
            // three fields.
            string[,] reqcopyParam = 
            {
                { "DevReqExtNotifyLogout.ApplicationRegistration",  "ReqNotifyLogout.ApplicationRegistration"} , 
                { "DevReqExtNotifyLogout.DeviceInformation",  "ReqNotifyLogout.DeviceInformation"} , 
                { "DevReqExtNotifyLogout.User",  "ReqNotifyLogout.User"} 
            };

            ReqNotifyLogout output = new ReqNotifyLogout();

            // ?R?s?[
            CopyValue copyValue = new CopyValue();
            // The first argument is false here and true in ToResMessage.
            copyValue.CopyTo(false, reqcopyParam, input, output);

            return output;
        }

        /// <summary>
        ///?X?|???X?̕ϊ????s???܂?
        /// </summary>
        /// <param name="input">SDK?̃p?????[?^</param>
        /// <returns>?畄?I?uSDK?̃p?????[?^</returns>
        public static DevResExtNotifyLogout ToResMessage(ResNotifyLogout input)
        {
            // The first column still names the DevResExt side, which is now the target, so column
            // order does not follow the copy direction.
            string[,] resCopyParam =
            {
                { "DevResExtNotifyLogout.Result",  "ResNotifyLogout.Result"} , 
            };

            DevResExtNotifyLogout output = new DevResExtNotifyLogout();

            // ?R?s?[
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, resCopyParam, input, output);

            return output;
        }
    }
}
