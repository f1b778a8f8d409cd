/*
 * Converts a selection list request between its wire form, ReqGetControlData, and a facade object
 * the handler reads. Parse copies the device, node, session, user, screen and control IDs and the
 * paging window into fields. ToReqGetControlData builds a new ReqGetControlData from those fields.
 * The wire Start counts from 1 while StartIndex counts from 0, so the two methods shift by one in
 * opposite directions and a parsed request converts back to the same Start. The constructor sets
 * the message name and parses immediately, so the object is filled from creation.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// 選択項目一覧要求内容をあらわします。
    /// </summary>
    public class SelectionListItemsRequest : PullDevRequest
    {
        private string m_UserID;
        private string m_UserName;
        /// <summary>
        /// Set only when the request names both a screen and a control.
        /// </summary>
        private ScreenEventInfo m_EventSource;
        private int m_StartIndex;
        private int m_Length;

        /// <summary>
        /// The request object most recently passed to Parse, kept as received.
        /// </summary>
        private IF.ReqGetControlDataNS.ReqGetControlData m_BaseObject;

        /// <summary>
        /// 新しいインスタンスを作成します。
        /// </summary>
        /// <param name="request">Open APIから通知された選択項目一覧要求情報</param>
        public SelectionListItemsRequest(IF.ReqGetControlDataNS.ReqGetControlData request)
        {
            m_MessageName = "DevReqExtGetControlData";
            Parse(request);
        }

        /// <summary>
        /// IF.ReqGetControlDataNSオブジェクトに変換します。
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// 要求の内容を含むIF.ReqGetControlDataNSオブジェクトに変換し返します。
        /// </remarks>
        public virtual IF.ReqGetControlDataNS.ReqGetControlData ToReqGetControlData()
        {
            IF.ReqGetControlDataNS.ReqGetControlData req = new IF.ReqGetControlDataNS.ReqGetControlData();
            req.DeviceInformation = new IF.ReqGetControlDataNS.DeviceInformation();
            req.DeviceInformation.DeviceID = m_MacAddress;
            req.ApplicationRegistration = new IF.ReqGetControlDataNS.ApplicationRegistration();
            req.ApplicationRegistration.Node = m_MfpNode;
            req.Session = new IF.Common.SessionNS.Session();
            req.Session.ID = m_SessionID;
            req.User = new IF.ReqGetControlDataNS.User();
            req.User.ID = m_UserID;
            req.User.Name = m_UserName;
            req.ObtainCondition = new IF.ReqGetControlDataNS.ObtainCondition();
            req.ObtainCondition.Screen = new IF.ReqGetControlDataNS.Screen();
            // The screen and control IDs come from m_EventSource, so they reflect the last parse
            // that had both parts.
            req.ObtainCondition.Screen.ID = m_EventSource.ScreenID;
            req.ObtainCondition.Control = new IF.ReqGetControlDataNS.Control();
            req.ObtainCondition.Control.ID = m_EventSource.ControlID;
            // Shifts back to the 1-based wire count: StartIndex 10 becomes Start "11".
            req.ObtainCondition.Start = (m_StartIndex + 1).ToString();
            req.ObtainCondition.Length = m_Length.ToString();
            return req;
        }

        /// <summary>
        /// IF.ReqGetControlDataNSオブジェクトから内容を取り込みます。
        /// </summary>
        /// <param name="source">要求の内容を含むIF.ReqGetControlDataNSオブジェクト</param>
        /// <remarks>
        /// 取り込まれた内容以外は、初期化された状態になります。
        /// </remarks>
        public virtual void Parse(IF.ReqGetControlDataNS.ReqGetControlData source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            // Stored before any field is read, so BaseObject refers to this source even if a later
            // int.Parse throws.
            m_BaseObject = source;

            // Each section is copied only when present; a missing section leaves its fields
            // unchanged rather than clearing them.
            if (source.ApplicationRegistration != null)
            {
                m_MfpNode = source.ApplicationRegistration.Node;
            }

            if (source.DeviceInformation != null)
            {
                m_MacAddress = source.DeviceInformation.DeviceID;
            }

            if (source.Session != null)
            {
                m_SessionID = source.Session.ID;
            }

            if (source.User != null)
            {
                m_UserID = source.User.ID;
                m_UserName = source.User.Name;
            }

            if (source.ObtainCondition != null)
            {
                if (source.ObtainCondition.Screen != null && source.ObtainCondition.Control != null)
                {
                    m_EventSource = new ScreenEventInfo(source.ObtainCondition.Screen.ID, source.ObtainCondition.Control.ID);
                }
                // The wire Start is 1-based: Start "11" with Length "10" gives StartIndex 10 and
                // Length 10. int.Parse throws if either value is null or not an integer, so such a
                // request fails the constructor.
                m_StartIndex = int.Parse(source.ObtainCondition.Start) - 1;
                m_Length = int.Parse(source.ObtainCondition.Length);
            }
        }

        /// <summary>
        /// ユーザーを特定する場合。未指定の場合、空文字列が代入されます。
        /// </summary>
        public string UserID
        {
            get { return m_UserID; }
        }


        /// <summary>
        /// ユーザーを特定する場合。未指定の場合、空文字列が代入されます。
        /// </summary>
        public string UserName
        {
            get { return m_UserName; }
        }

        /// <summary>
        /// 切替ボタンの位置を表すScreenEventInfo値を取得します。
        /// </summary>
        public ScreenEventInfo EventSource
        {
            get { return m_EventSource; }
        }

        /// <summary>
        /// 要求の開始位置を取得します(0ベース)。
        /// </summary>
        public int StartIndex
        {
            get { return m_StartIndex; }
        }

        /// <summary>
        /// 一度に返答する要求結果の数を取得します。
        /// </summary>
        public int Length
        {
            get { return m_Length; }
        }

        /// <summary>
        /// Open APIから通知された要求情報を取得します。
        /// </summary>
        public IF.ReqGetControlDataNS.ReqGetControlData BaseObject
        {
            get { return m_BaseObject; }
        }
    }
}
