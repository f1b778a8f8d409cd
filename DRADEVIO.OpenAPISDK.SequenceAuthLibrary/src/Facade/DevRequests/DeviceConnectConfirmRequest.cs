/*
 * Wraps a device connection-confirm message by keeping two inherited fields: the DeviceInformation
 * DeviceID goes into m_MacAddress and the ApplicationRegistration Node goes into m_MfpNode.
 * ToReqConfirmConnect rebuilds the same two elements from those fields. The constructor sets the
 * message name and then parses, so a null request throws ArgumentNullException during
 * construction.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResConfirmConnectNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    /// <summary>
    /// 接続確認要求の情報を管理するクラスです。
    /// </summary>
    public class DeviceConnectConfirmRequest : AuthDevRequest
    {
        #region メソッド
        public ReqConfirmConnect ToReqConfirmConnect()
        {
            ReqConfirmConnect rs = new ReqConfirmConnect();

            //機器情報
            rs.DeviceInformation = new DeviceInformation();
            // The DeviceID element carries the value kept as the MAC address.
            rs.DeviceInformation.DeviceID = m_MacAddress;

            rs.ApplicationRegistration = new ApplicationRegistration();
            rs.ApplicationRegistration.Node = m_MfpNode;

            return rs;
        }

        public virtual void Parse(ReqConfirmConnect source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Sections missing from the message leave the inherited values as they were.
            if (source.ApplicationRegistration != null)
            {
                m_MfpNode = source.ApplicationRegistration.Node;
            }

            if (source.DeviceInformation != null)
            {
                m_MacAddress = source.DeviceInformation.DeviceID;
            }
        }
        #endregion

        #region コンストラクタ

        /// <summary>
        /// オブジェクトを初期化します。
        /// </summary>
        /// <param name="request">接続確認要求</param>
        public DeviceConnectConfirmRequest(ReqConfirmConnect request)
        {
            this.m_MessageName = "DevReqExtConfirmConnect";
            // Parse is virtual, so an override in a derived class runs here, before that derived
            // class's constructor body.
            Parse(request);
        }

        #endregion
    }
}
