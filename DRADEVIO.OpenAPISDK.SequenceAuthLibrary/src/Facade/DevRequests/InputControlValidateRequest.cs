/*
 * Converts a device's DevRptExtGetData message, carried as a ReqGetData, into typed fields and
 * back again. The constructor sets the message name and empty defaults and then passes the
 * incoming object to Parse. Parse copies the node, device ID, screen ID and type, control ID and
 * input values from whichever sections are present. A section that is absent leaves the earlier
 * value in place, so a request without a Screen section keeps a null screen ID and the zero value
 * of PanelScreenType. ToReqGetData goes the other way and always rebuilds every section from the
 * current fields, and the read-only properties expose what Parse stored.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    /// <summary>
    /// 入力補助画面 入力値チェック要求クラス
    /// </summary>
    public class InputControlValidateRequest : AuthDevRequest
    {
        #region メンバフィールド
        private string m_ScreenID;
        private PanelScreenType m_ScreenType;
        private string m_ControlID;
        private InputControlValueCollection m_InputControlValues;

        #endregion

        #region コンストラクタ
        /// <summary>
        /// InputControlValidateRequestクラスの新しいインスタンスを初期化する。
        /// </summary>
        /// <param name="request">ReqGetData</param>
        public InputControlValidateRequest(ReqGetData request)
        {
            // m_MessageName, m_MacAddress and m_MfpNode belong to AuthDevRequest. The defaults are
            // set before Parse runs, so the value collection is never null when ControlValueList
            // or its ValueListList is absent.
            this.m_MessageName = "DevRptExtGetData";
            this.m_ControlID = string.Empty;
            this.m_InputControlValues = new InputControlValueCollection();
            this.Parse(request);
        }
        #endregion

        #region Public メソッド
        /// <summary>
        /// ReqGetDataを生成し、取得する。
        /// </summary>
        /// <returns>ReqGetData</returns>
        public ReqGetData ToReqGetData()
        {
            // DevRptExtGetDataのXMLを作成する
            ReqGetData req = new ReqGetData();

            // DeviceInformationを作成し、DevRptExtGetDataにセットする
            req.DeviceInformation = new DeviceInformation();
            req.DeviceInformation.DeviceID = this.m_MacAddress;

            // ApplicationRegistrationを作成し、DevRptExtGetDataにセットする
            req.ApplicationRegistration = new ApplicationRegistration();
            req.ApplicationRegistration.Node = this.m_MfpNode;

            // スクリーン情報を作成し、DevRptExtGetDataにセットする
            req.Screen = new Screen();
            req.Screen.ID = this.m_ScreenID;
            // The enum is written as the decimal text of its underlying number, the form Parse
            // reads back with int.Parse; a member whose value is 2 becomes "2".
            req.Screen.Type = ((int)this.m_ScreenType).ToString();

            // コントロール値リストを作成し、DevRptExtGetDataにセットする
            req.ControlValueList = new ControlValueList();
            // Every section is created even when a field is still null, so the output always has
            // the same shape whatever the input lacked.
            req.ControlValueList.ID = this.m_ControlID;
            req.ControlValueList.ValueListList = PanelConvert.ToValueListList(this.m_InputControlValues);

            return req;
        }

        /// <summary>
        /// ReqGetDataをパースする。
        /// </summary>
        /// <param name="source">ReqGetData</param>
        public void Parse(ReqGetData source)
        {
            // A null source is rejected before any field is touched, so the defaults set by the
            // constructor stay intact.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            if (source.ApplicationRegistration != null)
            {
                this.m_MfpNode = source.ApplicationRegistration.Node;
            }

            if (source.DeviceInformation != null)
            {
                this.m_MacAddress = source.DeviceInformation.DeviceID;
            }

            if (source.Screen != null)
            {
                this.m_ScreenID = source.Screen.ID;
                // m_ScreenID is assigned before this parse. A missing Type throws
                // ArgumentNullException and non-numeric text throws FormatException, leaving the
                // new ID alongside the old type. The cast accepts any integer, including one with
                // no named member.
                this.m_ScreenType = (PanelScreenType)int.Parse(source.Screen.Type);
            }

            if (source.ControlValueList != null)
            {
                // The ID is copied even when it is null, which replaces the empty default. The
                // value collection is replaced only when ValueListList is present.
                this.m_ControlID = source.ControlValueList.ID;
                if (source.ControlValueList.ValueListList != null)
                {
                    this.m_InputControlValues = PanelConvert.ToInputControlValueCollection(source.ControlValueList.ValueListList);
                }
            }
        }

        #endregion

        #region Public プロパティ

        /// <summary>
        /// スクリーンIDを取得する
        /// </summary>
        public string ScreenID
        {
            get { return this.m_ScreenID; }
        }

        /// <summary>
        /// スクリーン種別を取得する
        /// </summary>
        public PanelScreenType ScreenType
        {
            get { return this.m_ScreenType; }
        }

        /// <summary>
        /// コントロールIDを取得する
        /// </summary>
        public string ControlID
        {
            get { return this.m_ControlID; }
        }

        /// <summary>
        /// 入力値のコレクションを取得する
        /// </summary>
        public InputControlValueCollection InputControlValues
        {
            get { return this.m_InputControlValues; }
        }
        #endregion
    }
}
