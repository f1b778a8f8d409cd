/* 
 *support function 
 *・ResGetAccountMap 
 *・ReqGetAccountMap 
 */ 
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_0.Convert 
{
    /// <summary>
    /// Static conversions for account-map requests and responses between the 2.0 message-library
    /// types and the SDK types. The private constructor blocks instances.
    /// </summary>
    internal class EventGetAccountMapParameter 
    { 
        private EventGetAccountMapParameter() 
        { 
        } 
 
        #region ToSdkIF 
        /// <summary> 
        /// DevReqExtGetAccountMap의Entity를ReqGetAccountMap의Entity로 변환한다. 
        /// </summary> 
        /// <param name="input">DevReqExtGetAccountMap</param> 
        /// <returns>ReqGetAccountMap</returns> 
        public static DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap  ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevReqExtGetAccountMapNS.DevReqExtGetAccountMap input) 
        { 
            // Rebuilt on every call. The first column names paths on the source
            // DevReqExtGetAccountMap, and the second names the SDK destination. Five members are
            // listed, among them AccountMapType and FaxMapRequest.
            string[,] copyParameter = new string[,] { 
                {"DevReqExtGetAccountMap.ApplicationRegistration","ReqGetAccountMap.ApplicationRegistration"},
{"DevReqExtGetAccountMap.DeviceInformation","ReqGetAccountMap.DeviceInformation"},
{"DevReqExtGetAccountMap.User","ReqGetAccountMap.User"},
{"DevReqExtGetAccountMap.AccountMapType","ReqGetAccountMap.AccountMapType"},
{"DevReqExtGetAccountMap.FaxMapRequest","ReqGetAccountMap.FaxMapRequest"}
};
// A fresh SDK object, so this method takes from the input only the members the table lists.
DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap output=new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap(); 
            // false selects the message-to-SDK direction, as in ToResSdkIF of ConfirmParameter.
            new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_0.Convert.CopyValue().CopyTo(false, copyParameter, input, output); 
            return output; 
        } 
        #endregion 
 
 
        #region ToMessageIF 
        /// <summary> 
        /// ResGetAccountMap의Entity를DevResExtGetAccountMap의Entity로 변환한다. 
        /// </summary> 
        /// <param name="input">ResGetAccountMap</param> 
        /// <returns>DevResExtGetAccountMap</returns> 
        public static DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevResExtGetAccountMapNS.DevResExtGetAccountMap  ToResMessage(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetAccountMapNS.ResGetAccountMap input) 
        { 
            // Three rows map Result, AccountMapType and AccountMap. In this direction the first
            // column names the destination.
            string[,] copyParameter = new string[,] { 
                {"DevResExtGetAccountMap.Result","ResGetAccountMap.Result"},
{"DevResExtGetAccountMap.AccountMapType","ResGetAccountMap.AccountMapType"},
{"DevResExtGetAccountMap.AccountMap","ResGetAccountMap.AccountMap"}
};
// A fresh message object receives the copied values.
DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevResExtGetAccountMapNS.DevResExtGetAccountMap output=new DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevResExtGetAccountMapNS.DevResExtGetAccountMap(); 
            // true selects SDK-to-message, matching the other ToResMessage and ToReqMessage
            // converters shown.
            new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_0.Convert.CopyValue().CopyTo(true, copyParameter, input, output); 
            return output; 
        } 
        #endregion 
    } 
}
