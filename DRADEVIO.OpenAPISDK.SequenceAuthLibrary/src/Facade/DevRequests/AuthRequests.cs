/*
 * Wraps incoming device requests from the OpenAPI layer in facade objects and turns them back into
 * raw messages. Each request class fixes its OpenAPI message name and then calls Parse, which
 * copies the node, the device ID and the payload from the raw message into fields. The To...
 * methods rebuild a fresh raw message from those fields. A section missing from the raw message
 * leaves the matching field at its previous value. A small typed collection for FaxDocumentCharge
 * items is also defined here.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LimitationNS;
using ControlDataNS = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetControlDataNS;
using CounterTicketNS = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqReturnCounterTicketNS;
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests {
    /// <summary>
    /// 認証のMFPからの要求を管理するクラスです。
    /// </summary>
    public abstract class AuthDevRequest : IDevRequest {
        /// <summary>
        /// These are shared by the derived classes, which fill them in Parse; the empty base
        /// constructor leaves them null until then. m_MacAddress holds the DeviceID read from the
        /// raw message.
        /// </summary>
        protected string m_MacAddress;
        protected string m_MfpNode;
        protected string m_MessageName;

        /// <summary>
        /// デフォルトのコンストラクタです。
        /// </summary>
        public AuthDevRequest() {

        }

        /// <summary>
        /// 装置のノード情報
        /// </summary>
        public string MfpNode {
            get { return m_MfpNode; }
        }
        /// <summary>
        /// OpenAPIのメッセージ名。
        /// </summary>
        public string OpenAPIMessageName {
            get { return m_MessageName; }
        }
    }

    /// <summary>
    /// MFPからの選択リスト取得要求情報を提供するクラスです。
    /// </summary>
    public class SelectionListItemsRequest : AuthDevRequest {
        private ScreenEventInfo m_EventSource;
        private int m_StartIndex;
        private int m_Length;

        /// <summary>
        /// OpenAPI添付クラスを指定して、このクラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="request">OpenAPI添付クラス。</param>
        public SelectionListItemsRequest(ReqGetControlData request) {
            // The message name is fixed per class, and Parse never changes it.
            m_MessageName = "DevReqExtGetControlData";
            Parse(request);
        }

        /// <summary>
        /// OpenAPI添付クラスの、選択リスト取得要求に変換する。
        /// </summary>
        /// <returns></returns>
        public virtual ReqGetControlData ToReqGetControlData() {
            // A new message is built on each call. EventSource must be non-null here, and it is
            // set only when the parsed request had both a Screen and a Control.
            ReqGetControlData req = new ReqGetControlData();
            req.DeviceInformation = new ControlDataNS.DeviceInformation();
            req.DeviceInformation.DeviceID = m_MacAddress;

            req.ApplicationRegistration = new ControlDataNS.ApplicationRegistration();
            req.ApplicationRegistration.Node = m_MfpNode;

            req.ObtainCondition = new ControlDataNS.ObtainCondition();
            req.ObtainCondition.Screen = new ControlDataNS.Screen();
            req.ObtainCondition.Screen.ID = this.m_EventSource.ScreenID;
            req.ObtainCondition.Control = new ControlDataNS.Control();
            req.ObtainCondition.Control.ID = this.m_EventSource.ControlID;
            // StartIndex is zero-based while the message's Start is one-based, so StartIndex 0 is
            // sent as "1" and 9 as "10".
            req.ObtainCondition.Start = (m_StartIndex + 1).ToString();
            req.ObtainCondition.Length = m_Length.ToString();
            return req;
        }
        /// <summary>
        /// OpenAPI添付クラスの、選択リスト取得要求を解析する。
        /// </summary>
        /// <param name="source">解析するReqGetControlData</param>
        public virtual void Parse(ReqGetControlData source) {
            if (source == null) {
                throw new ArgumentNullException("source");
            }
            // Each section is copied only when present, so a missing ApplicationRegistration or
            // DeviceInformation keeps the node or device ID already held.
            if (source.ApplicationRegistration != null) {
                m_MfpNode = source.ApplicationRegistration.Node;
            }
            if (source.DeviceInformation != null) {
                m_MacAddress = source.DeviceInformation.DeviceID;
            }
            if (source.ObtainCondition != null) {
                // The event source needs both IDs. If either element is missing, any earlier
                // EventSource is kept.
                if (source.ObtainCondition.Screen != null && source.ObtainCondition.Control != null) {
                    m_EventSource = new ScreenEventInfo(source.ObtainCondition.Screen.ID, source.ObtainCondition.Control.ID);
                }
                // Converts the one-based Start to zero-based, so "1" gives 0. int.Parse throws on
                // a null or non-numeric Start or Length, and Length is stored without any range
                // check.
                m_StartIndex = int.Parse(source.ObtainCondition.Start) - 1;
                m_Length = int.Parse(source.ObtainCondition.Length);
            }
        }

        /// <summary>
        /// 追加情報をリストするイベント元。
        /// </summary>
        public ScreenEventInfo EventSource {
            get { return m_EventSource; }
        }
        /// <summary>
        /// 取得要求を行うアイテムの、開始位置。
        /// </summary>
        public int StartIndex {
            get { return m_StartIndex; }
        }
        /// <summary>
        /// 取得するアイテムの個数。
        /// </summary>
        public int Length {
            get { return m_Length; }
        }
    }

    /// <summary>
    /// ファックス宛先情報の FaxDocumentCharge を配列処理するクラスです。
    /// </summary>
    public class FaxDocumentChargeCollection : System.Collections.CollectionBase {
        /// <summary>
        /// デフォルトのコンストラクタです。
        /// </summary>
        public FaxDocumentChargeCollection() {

        }

        /// <summary>
        /// リストに要素を追加します。
        /// </summary>
        /// <param name="credit">追加する FaxDocumentCharge。</param>
        /// <returns>コレクション内のオブジェクトに挿入するインデックス。</returns>
        public int Add(FaxDocumentCharge credit) {
            // CollectionBase's List.Add returns the index where the item was placed, for example 0
            // for the first item. The item type is enforced only by this method's signature.
            return List.Add(credit);
        }
    }

    /// <summary>
    /// MFPからユーザーカウンター券返却要求を取得するクラスです。
    /// </summary>
    public class CounterTicketReturnRequest : AuthDevRequest {
        private string m_UserID;
        private CounterTicketReturnInfo m_CounterTicket;

        /// <summary>
        /// OpenAPI添付クラスを指定して、このクラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="request">OpenAPI添付クラス。</param>
        public CounterTicketReturnRequest(ReqReturnCounterTicket request) {
            m_MessageName = "DevReqExtReturnCounterTicket";
            // This is created before Parse so that Parse can fill it in place. If the raw message
            // has no CounterTicket element, it stays at its default.
            m_CounterTicket = new CounterTicketReturnInfo();
            Parse(request);
        }

        /// <summary>
        /// OpenAPI添付クラスの、ユーザーカウンター券返却要求に変換する。
        /// </summary>
        /// <returns></returns>
        public ReqReturnCounterTicket ToReqReturnCounterTicket() {
            ReqReturnCounterTicket req = new ReqReturnCounterTicket();
            req.DeviceInformation = new CounterTicketNS.DeviceInformation();
            req.DeviceInformation.DeviceID = this.m_MacAddress;

            req.ApplicationRegistration = new CounterTicketNS.ApplicationRegistration();
            req.ApplicationRegistration.Node = m_MfpNode;

            req.User = new CounterTicketNS.User();
            req.User.ID = m_UserID;
            // Conversion of the ticket payload is handed to CounterTicketReturnInfo.
            req.CounterTicket = m_CounterTicket.ToCounterTicket();

            return req;
        }
        /// <summary>
        /// OpenAPI添付クラスの、ユーザーカウンター券返却要求を解析する。
        /// </summary>
        /// <param name="source">解析するReqReturnCounterTicket</param>
        public void Parse(ReqReturnCounterTicket source) {
            if (source == null) {
                throw new ArgumentNullException("source");
            }
            if (source.ApplicationRegistration != null) {
                m_MfpNode = source.ApplicationRegistration.Node;
            }
            if (source.DeviceInformation != null) {
                m_MacAddress = source.DeviceInformation.DeviceID;
            }
            // A missing User element leaves UserID null, and that null is what the event args pass
            // on to the response.
            if (source.User != null) {
                m_UserID = source.User.ID;
            }
            if (source.CounterTicket != null) {
                m_CounterTicket.Parse(source.CounterTicket);
            }
        }

        /// <summary>
        /// 返却するユーザーID
        /// </summary>
        public string UserID {
            get { return m_UserID; }
        }
        /// <summary>
        /// カウンター券返却
        /// </summary>
        public CounterTicketReturnInfo CounterTicket {
            // Returns the held instance, so changes made through it alter what
            // ToReqReturnCounterTicket sends.
            get { return m_CounterTicket; }
        }
    }
}
