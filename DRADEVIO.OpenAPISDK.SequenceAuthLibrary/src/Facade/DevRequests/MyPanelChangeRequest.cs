/*
 * Represents a device request that applies a user's personal panel settings. It carries the user's
 * ID and name, a panel language and a MyPanelInfo. The constructor sets defaults and the message
 * name, then reads the OpenAPI ReqSetMyPanelInfo through Parse. ToReqSetMyPanelInfo rebuilds that
 * request from the same fields, using the device ID and node from the AuthDevRequest base.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqSetMyPanelInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    /// <summary>
    /// 個人設定の適用要求を表す
    /// </summary>
    public class MyPanelChangeRequest : AuthDevRequest
    {
        #region フィールド

        /// <summary>
        /// ユーザーIDを取得する。
        /// </summary>
        private string m_UserID;

        /// <summary>
        /// ユーザー名を取得する。
        /// </summary>
        private string m_UserName;

        /// <summary>
        /// 言語コードを取得する。
        /// </summary>
        private PanelLanguage m_Language;

        /// <summary>
        /// 個人設定を取得する。
        /// </summary>
        private MyPanelInfo m_MyPanel;

        #endregion

        #region 初期化

        /// <summary>
        /// オブジェクトを初期化する。
        /// </summary>
        /// <param name="request">OpenAPIのリクエスト</param>
        public MyPanelChangeRequest(ReqSetMyPanelInfo request)
        {
            m_MessageName = "DevReqExtSetMyPanelInfo";
            // The defaults are set before Parse. A source without MyPanelInfo therefore still
            // leaves an empty, non-null panel object. English is overwritten in every case,
            // because Parse always reads the language.
            m_Language = PanelLanguage.English;
            m_MyPanel = new MyPanelInfo();
            Parse(request);
        }

        #endregion

        #region OpenAPIオブジェクトへの変換・検査

        /// <summary>
        /// OpenAPIオブジェクトに変換する。
        /// </summary>
        /// <returns>OpenAPIオブジェクト</returns>
        public ReqSetMyPanelInfo ToReqSetMyPanelInfo()
        {
            ReqSetMyPanelInfo request = new ReqSetMyPanelInfo();
            request.DeviceInformation = new DeviceInformation();
            request.DeviceInformation.DeviceID = m_MacAddress;
            request.ApplicationRegistration = new ApplicationRegistration();
            request.ApplicationRegistration.Node = m_MfpNode;
            request.User = new User();
            request.User.ID = m_UserID;
            request.User.Name = m_UserName;
            request.MyPanelInfo = m_MyPanel.ToMyPanelInfo();
            // The language goes out as the enum's integer value in decimal text, the reverse of
            // the conversion at the end of Parse.
            request.Langcode = ((int)m_Language).ToString();
            return request;
        }

        /// <summary>
        /// OpenAPIオブジェクトから値を読み込む。
        /// </summary>
        /// <param name="source">値のソース</param>
        public virtual void Parse(ReqSetMyPanelInfo source)
        {
            if (source == null)
                throw new ArgumentNullException("source");
            if (source.ApplicationRegistration != null)
                m_MfpNode = source.ApplicationRegistration.Node;
            if (source.DeviceInformation != null)
                m_MacAddress = source.DeviceInformation.DeviceID;
            // The ID and name are read together, so a User without a name sets m_UserName to null
            // even if it held a value before.
            if (source.User != null)
            {
                m_UserID = source.User.ID;
                m_UserName = source.User.Name;
            }
            // Parses into the existing object instead of replacing it, so a reference taken from
            // MyPanel stays attached to this request.
            if (source.MyPanelInfo != null)
                m_MyPanel.Parse(source.MyPanelInfo);
            // Langcode is required: it is parsed without a null check, so a null or non-integer
            // value makes int.Parse throw. The cast accepts any integer, including one that names
            // no PanelLanguage member.
            m_Language = (PanelLanguage)int.Parse(source.Langcode);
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
        /// ユーザー名を取得する。
        /// </summary>
        public string UserName
        {
            get { return m_UserName; }
        }

        /// <summary>
        /// 言語コードを取得する。
        /// </summary>
        public PanelLanguage Language
        {
            get { return m_Language; }
        }

        /// <summary>
        /// 個人設定を取得する。
        /// </summary>
        public MyPanelInfo MyPanel
        {
            get { return m_MyPanel; }
        }

        #endregion
    }
}
