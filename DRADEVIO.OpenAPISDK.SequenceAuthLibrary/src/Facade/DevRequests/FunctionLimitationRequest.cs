/*
 * Represents the server-side request, received from a device, for function-limitation information.
 * The constructor sets the message name and copies the interface object in through Parse, so a
 * null request throws ArgumentNullException. Parse takes the node, the device ID and the user ID.
 * ToReqGetFunctionLimitation rebuilds the interface object from the same three values.
 */
using System;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetFunctionLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    /// <summary>
    /// MS制限機能情報取得通知を実装するクラスです。
    /// </summary>
    /// <seealso cref="DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests.AuthDevRequest" />
    /// <remarks>【Server】</remarks>
    public class FunctionLimitationRequest : AuthDevRequest
    {
        /// <summary>ユーザID。</summary>
        private string m_UserID;

        /// <summary>
        /// FunctionLimitationRequestクラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="request">MS制限機能情報取得通知（MS・DEVICE間）インターフェースのインスタンス。</param>
        public FunctionLimitationRequest(ReqGetFunctionLimitation request)
        {
            m_MessageName = "DevReqExtGetFunctionLimitation";
            // Parse is virtual and runs inside the constructor, so an override in a subclass
            // executes before that subclass's own constructor body.
            Parse(request);
        }

        /// <summary>
        /// internal間でだけ使用するインスタンスのプロパティをメンバにコピーします。
        /// </summary>
        /// <param name="source">パース前のインスタンス</param>
        public virtual void Parse(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetFunctionLimitationNS.ReqGetFunctionLimitation source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }
            // A missing section leaves the corresponding field as it was rather than clearing it.
            if (source.ApplicationRegistration != null)
            {
                m_MfpNode = source.ApplicationRegistration.Node;
            }
            if (source.DeviceInformation != null)
            {
                // The device ID is stored in the MAC address field and written back from it in
                // ToReqGetFunctionLimitation.
                m_MacAddress = source.DeviceInformation.DeviceID;
            }
            if (source.User != null)
            {
                m_UserID = source.User.ID;
            }
        }

        /// <summary>
        /// このインスタンスを MS制限機能情報取得通知（MS・DEVICE間）IFへ変換します。
        /// </summary>
        public ReqGetFunctionLimitation ToReqGetFunctionLimitation()
        {
            // All three sections are always created, even when the values they carry are null.
            ReqGetFunctionLimitation ret = new ReqGetFunctionLimitation();
            ret.DeviceInformation = new DeviceInformation();
            ret.DeviceInformation.DeviceID = this.m_MacAddress;
            ret.ApplicationRegistration = new ApplicationRegistration();
            ret.ApplicationRegistration.Node = this.m_MfpNode;
            ret.User = new User();
            // This reads the UserID property, which returns the same field Parse filled.
            ret.User.ID = this.UserID;
            return ret;
        }

        /// <summary>
        /// ユーザIDを取得します。
        /// </summary>
        public string UserID
        {
            get { return this.m_UserID; }
        }
    }
}
