/*
 * Wraps a screen-data notification received from a device. Parse turns the screen ID into a
 * ScreenEventInfo and the control value list into an input control value collection through
 * PanelConvert, and ToReqNotifyScreenData converts both back. The constructor creates the
 * collection before parsing, because Parse clears it whether or not the message has a list.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    using IF = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
    using Facade = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
    using SequencePanelLibrary = DRADEVIO.OpenAPISDK.SequencePanelLibrary;
    using SequencePanelIF = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF;

    /// <summary>
    /// パネル画面バリデートリクエストを表します。
    /// </summary>
    public class PanelScreenValidateRequest : AuthDevRequest
    {
        /// <summary>
        /// イベント発生元を表します。
        /// </summary>
        private SequencePanelIF.Screens.ScreenEventInfo m_EventSource;


        /// <summary>
        /// 入力コントロールの値のコレクションを表します。
        /// </summary>
        private SequencePanelIF.Controls.InputControlValueCollection m_InputControlValues;


        /// <summary>
        /// インスタンスを作成する。
        /// </summary>
        /// <param name="request">デバイスから受けたリクエスト。</param>
        public PanelScreenValidateRequest(IF.ReqNotifyScreenDataNS.ReqNotifyScreenData request)
        {
            m_MessageName = "DevReqExtNotifyScreenData";

            // Parse calls Clear on this collection unconditionally, so it must exist before the
            // call below.
            m_InputControlValues = new SequencePanelIF.Controls.InputControlValueCollection();

            this.Parse(request);
        }


        /// <summary>
        /// メッセージインスタンスを作成する。
        /// </summary>
        /// <returns>作成したインスタンス。</returns>
        public IF.ReqNotifyScreenDataNS.ReqNotifyScreenData ToReqNotifyScreenData()
        {
            IF.ReqNotifyScreenDataNS.ReqNotifyScreenData dest = new SequenceAuthLibrary.IF.ReqNotifyScreenDataNS.ReqNotifyScreenData();

            dest.DeviceInformation = new SequenceAuthLibrary.IF.ReqNotifyScreenDataNS.DeviceInformation();
            dest.DeviceInformation.DeviceID = this.m_MacAddress;
            dest.ApplicationRegistration = new SequenceAuthLibrary.IF.ReqNotifyScreenDataNS.ApplicationRegistration();
            dest.ApplicationRegistration.Node = this.m_MfpNode;
            dest.Screen = new IF.ReqNotifyScreenDataNS.Screen();
            // This needs the parsed message to have carried a Screen, because m_EventSource is set
            // nowhere else and is otherwise null here.
            dest.Screen.ID = this.m_EventSource.ScreenID;
            // PanelConvert does the conversion in both directions, so the format of the list is
            // decided there.
            dest.ControlValueList = PanelConvert.ToValueListList(this.m_InputControlValues);

            return (dest);
        }


        /// <summary>
        /// メッセージの値を、自身に解析する。
        /// </summary>
        /// <param name="source">メッセージのインスタンス。</param>
        public void Parse(IF.ReqNotifyScreenDataNS.ReqNotifyScreenData source)
        {
            if (source == null)
            {
                throw (new ArgumentNullException("source"));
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
                // The event source is built from the screen ID alone, with an empty string as the
                // second argument.
                this.m_EventSource = new SequencePanelLibrary.IF.Screens.ScreenEventInfo(source.Screen.ID, "");
            }

            // Clear empties the collection that callers may already hold through
            // InputControlValues. When a list is present, the field is then set to the collection
            // PanelConvert returns, so those earlier holders see an empty collection and not the
            // new values.
            this.m_InputControlValues.Clear();
            if (source.ControlValueList != null)
            {
                #region m_InputControlValues
                this.m_InputControlValues = PanelConvert.ToInputControlValueCollection(source.ControlValueList);
                #endregion
            }
        }


        /// <summary>
        /// イベント発生元を取得する。
        /// </summary>
        public SequencePanelIF.Screens.ScreenEventInfo EventSource
        {
            get { return (this.m_EventSource); }
        }


        /// <summary>
        /// 入力コントロールの値のコレクションを取得する。
        /// </summary>
        public SequencePanelIF.Controls.InputControlValueCollection InputControlValues
        {
            get { return (this.m_InputControlValues); }
        }
    }
}
