namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    /// <summary>
    /// 選択項目。
    /// </summary>
    public class Selection
    {
        /// <summary>項目のIDです。</summary>
        private string m_ID;

        /// <summary>項目の名前です。</summary>
        private string m_Name;

        /// <summary>選択されているかを表す値です。</summary>
        private bool m_Selected;

        /// <summary>
        /// 選択肢が選ばれた際に発生するイベント
        /// </summary>
        internal event SelectionChangeEventHandler SelectionChange;

        /// <summary>
        /// 選択項目クラスのインスタンスを初期化します。
        /// </summary>
        public Selection()
            : this("Selection", "Selection Item")
        {
        }

        /// <summary>
        /// 選択項目クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="id">項目のIDです。</param>
        /// <param name="name">項目の名前です。</param>
        public Selection(string id, string name)
        {
            m_ID = id;
            m_Name = name;
        }

        /// <summary>
        /// 項目のIDを取得、設定します。
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// 項目の名前を取得、設定します。
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        /// <summary>
        /// 選択されているかを表す値を取得、設定します。
        /// </summary>
        public bool Selected
        {
            get
            {
                return m_Selected;
            }

            set
            {
                // The value is stored before the event fires, so handlers already see the new
                // state.
                m_Selected = value;

                // SelectionChangeイベントを発生させます。
                if (m_Selected && SelectionChange != null)
                {
                    // Fires only when the item is set to true, and on every true assignment, even
                    // if it was already selected. Clearing a selection raises nothing.
                    SelectionChange(m_ID);
                }
            }
        }
    }
}
