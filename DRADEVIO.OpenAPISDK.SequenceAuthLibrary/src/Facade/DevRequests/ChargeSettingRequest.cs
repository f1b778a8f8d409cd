/*
 * Represents a device request built from an OpenAPI ReqGetAccountMap. It holds a user ID and an
 * on/off flag for each of copy, print, scan and fax. The constructor fixes the message name and
 * loads the values through Parse. ToReqGetAccountMap rebuilds an equivalent request from the same
 * fields, including the device ID and node kept in the AuthDevRequest base, so the two methods
 * form a round trip.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapTypeNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    /// <summary>
    /// 料金情報を設定する、または料金コードを問い合わせる要求を表す
    /// </summary>
    public class ChargeSettingRequest : AuthDevRequest
    {
        #region フィールド

        /// <summary>
        /// ユーザーIDを取得する。
        /// </summary>
        private string m_UserID;

        /// <summary>
        /// コピー料金コードを取得する。
        /// </summary>
        private bool m_EnabledCopy;

        /// <summary>
        /// プリント料金コードを取得する。
        /// </summary>
        private bool m_EnabledPrint;

        /// <summary>
        /// スキャン料金コードを取得する。
        /// </summary>
        private bool m_EnabledScan;

        /// <summary>
        /// FAX料金コードを取得する。
        /// </summary>
        private bool m_EnabledFax;

        #endregion

        #region 初期化

        /// <summary>
        /// オブジェクトを初期化する。
        /// </summary>
        /// <param name="request">OpenAPIのリクエスト</param>
        public ChargeSettingRequest(ReqGetAccountMap request)
        {
            // Parse is virtual and runs from this constructor, so an override in a subclass
            // executes before that subclass's own constructor body has run.
            m_MessageName = "DevReqExtGetAccountMap";
            Parse(request);
        }

        #endregion

        #region OpenAPIオブジェクトへの変換・検査

        /// <summary>
        /// OpenAPIオブジェクトに変換する。
        /// </summary>
        /// <returns>OpenAPIオブジェクト</returns>
        public ReqGetAccountMap ToReqGetAccountMap()
        {
            // Every section is created anew for each call. A field that was never set, such as the
            // user ID after parsing a source without User, goes out as null.
            ReqGetAccountMap request = new ReqGetAccountMap();
            request.DeviceInformation = new DeviceInformation();
            request.DeviceInformation.DeviceID = m_MacAddress;
            request.ApplicationRegistration = new ApplicationRegistration();
            request.ApplicationRegistration.Node = m_MfpNode;
            request.User = new User();
            request.User.ID = m_UserID;
            request.AccountMapType = new AccountMapType();
            // Each flag goes through OAPConvert.ONOFF, the counterpart of the conversion Parse
            // applies when reading it.
            request.AccountMapType.CopyMapType = OAPConvert.ONOFF(m_EnabledCopy);
            request.AccountMapType.PrintMapType = OAPConvert.ONOFF(m_EnabledPrint);
            request.AccountMapType.ScanMapType = OAPConvert.ONOFF(m_EnabledScan);
            request.AccountMapType.FaxMapType = OAPConvert.ONOFF(m_EnabledFax);
            return request;
        }

        /// <summary>
        /// OpenAPIオブジェクトから値を読み込む。
        /// </summary>
        /// <param name="source">値のソース</param>
        public virtual void Parse(ReqGetAccountMap source)
        {
            // A null source throws ArgumentNullException. A missing section is skipped and leaves
            // its matching fields unchanged.
            if (source == null)
                throw new ArgumentNullException("source");
            if (source.ApplicationRegistration != null)
                m_MfpNode = source.ApplicationRegistration.Node;
            if (source.DeviceInformation != null)
                m_MacAddress = source.DeviceInformation.DeviceID;
            if (source.User != null)
                m_UserID = source.User.ID;
            // Without an AccountMapType, all four flags keep their current values, which are false
            // on a newly constructed request.
            if (source.AccountMapType != null)
            {
                m_EnabledCopy = OAPConvert.ONOFF(source.AccountMapType.CopyMapType);
                m_EnabledPrint = OAPConvert.ONOFF(source.AccountMapType.PrintMapType);
                m_EnabledScan = OAPConvert.ONOFF(source.AccountMapType.ScanMapType);
                m_EnabledFax = OAPConvert.ONOFF(source.AccountMapType.FaxMapType);
            }
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// ユーザーIDを取得する。
        /// </summary>
        public string UserID
        {
            get { return m_UserID; }
        }

        /// <summary>
        /// コピー料金コードを取得する。
        /// </summary>
        public bool EnabledCopy
        {
            get { return m_EnabledCopy; }
        }

        /// <summary>
        /// プリント料金コードを取得する。
        /// </summary>
        public bool EnabledPrint
        {
            get { return m_EnabledPrint; }
        }

        /// <summary>
        /// スキャン料金コードを取得する。
        /// </summary>
        public bool EnabledScan
        {
            get { return m_EnabledScan; }
        }

        /// <summary>
        /// FAX料金コードを取得する。
        /// </summary>
        public bool EnabledFax
        {
            get { return m_EnabledFax; }
        }

        #endregion
    }
}
