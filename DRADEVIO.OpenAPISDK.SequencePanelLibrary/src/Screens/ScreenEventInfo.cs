/*
 * Read-only pair of the screen ID and the control ID sent by the device for a panel event. Both
 * values are fixed by the only constructor, and no setter exists.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    /// <summary>
    /// 操作パネル画面イベント情報を扱うクラスです。
    /// </summary>
    public class ScreenEventInfo
    {
        /// <summary>装置から送信される画面IDです</summary>
        private string m_ScreenID;

        /// <summary>装置から送信されるコントロールIDです</summary>
        private string m_ControlID;

        /// <summary>
        /// 操作パネル画面イベント情報クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="screenID">装置から送信される画面IDです</param>
        /// <param name="controlID">装置から送信されるコントロールIDです</param>
        public ScreenEventInfo(string screenID, string controlID)
        {
            // Both values are stored as given, including null or empty strings, and nothing checks
            // that the control belongs to the screen.
            m_ScreenID = screenID;
            m_ControlID = controlID;
        }

        /// <summary>
        /// 装置から送信される画面IDを取得します
        /// </summary>
        public string ScreenID
        {
            get
            {
                return m_ScreenID;
            }
        }

        /// <summary>
        /// 装置から送信されるコントロールIDを取得します
        /// </summary>
        public string ControlID
        {
            get
            {
                return m_ControlID;
            }
        }
    }
}
