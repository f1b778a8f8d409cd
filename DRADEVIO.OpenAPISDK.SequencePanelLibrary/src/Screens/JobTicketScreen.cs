/*
 * JobTicket panel screen that shows a list of job tickets and an optional link button, with a
 * Medium button size by default. The constructors chain to one that sets the type and data type to
 * JobTicket and decides whether the link button is shown; it is hidden unless requested.
 * GetNextScreenID resolves a pressed control to a target screen, first from the link button and
 * then from each job ticket's custom setting.
 */
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    /// <summary>
    /// JobTicket型の操作パネル画面です。
    /// </summary>
    public class JobTicketScreen : PanelScreen
    {
        /// <summary>JobTicketボタンのサイズです。</summary>
        private ButtonSize m_ButtonSize;

        /// <summary>リンクボタンです。</summary>
        private LinkButton m_LinkButton;

        /// <summary>JobTicketの一覧です。</summary>
        private JobTicketCollection m_JobTickets;

        /// <summary>
        /// JobTicket型の操作パネル画面クラスのインスタンスを初期化します。
        /// </summary>
        public JobTicketScreen()
            : this("JobTicket", "JobTicket Screen")
        {
        }

        /// <summary>
        /// JobTicket型の操作パネル画面クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="id">Screen要素のid属性の値です。</param>
        /// <param name="message">Screen要素のmessage属性の値です。</param>
        public JobTicketScreen(string id, string message)
            : this(id, message, false)
        {
        }

        /// <summary>
        /// JobTicket型の操作パネル画面クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="id">Screen要素のid属性の値です。</param>
        /// <param name="message">Screen要素のmessage属性の値です。</param>
        /// <param name="enableLinkButton">リンクボタンの表示可否を表す値です。</param>
        public JobTicketScreen(string id, string message, bool enableLinkButton)
            : base(id, message)
        {
            // Screen要素のtype属性の値を設定します。
            m_Type = PanelScreenType.JobTicket;

            // 要素data_typeを設定します
            m_DataType = PanelScreenDataType.JobTicket;

            // JobTicketボタンのサイズを初期化します。
            m_ButtonSize = ButtonSize.Medium;

            // リンクボタンを初期化します。
            m_LinkButton = new LinkButton("Link", "Link");
            // Only the Enable flag depends on the argument. The button exists either way, and its
            // ID stays "Link".
            m_LinkButton.Enable = enableLinkButton;

            // JobTicketの一覧を初期化します。
            m_JobTickets = new JobTicketCollection();
        }

        /// <summary>
        /// 画面遷移時に次に遷移する画面のIDを取得します。
        /// </summary>
        /// <param name="controlID">参照するコントロールのID</param>
        /// <returns>遷移先の画面ID、遷移先画面がない場合はnull</returns>
        public override string GetNextScreenID(string controlID)
        {
            if ((m_LinkButton != null) && (m_LinkButton.ID == controlID))
            {
                    return m_LinkButton.NextScreenID;
            }

            if (m_JobTickets != null)
            {
                // A ticket matches only when its ID equals controlID and it has a CustomSetting. A
                // matching ticket without one is skipped and the scan continues, so a later ticket
                // with the same ID and a CustomSetting can still supply the target. With no match,
                // the method returns null.
                foreach (JobTicket jobTicket in m_JobTickets)
                {
                    if ((jobTicket.ID == controlID) && (jobTicket.CustomSetting != null))
                    {
                        return jobTicket.CustomSetting.NextScreenID;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// JobTicketボタンのサイズを取得、設定します。
        /// </summary>
        public ButtonSize ButtonSize
        {
            // Starts as Medium, unlike the Large default of the directory screen.
            get { return m_ButtonSize; }
            set { m_ButtonSize = value; }
        }

        /// <summary>
        /// リンクボタンを取得します。
        /// </summary>
        public LinkButton LinkButton
        {
            get { return m_LinkButton; }
        }

        /// <summary>
        /// JobTicketの一覧を取得します。
        /// </summary>
        public JobTicketCollection JobTickets
        {
            get { return m_JobTickets; }
        }
    }
}
