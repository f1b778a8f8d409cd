/*
 * Wraps one optional PaperfoldValueModeList so it can be copied and compared as a unit. Clone
 * copies the list through its own Clone when one is present. Equals requires the list to be null
 * on both sides or equal by the list's Equals; a null argument never matches.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    /// <summary>
    /// 折りの機能が使用する折り種の情報を保持するクラス
    /// </summary>
    public class PaperfoldValueSelectionItem
    {
        #region メンバー変数

        private PaperfoldValueModeList m_PaperfoldValueModeList;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PaperfoldValueSelectionItem()
        {
            // Starts null, so an unset list stays null through Clone.
            m_PaperfoldValueModeList = null;
        }
        #endregion

        #region 公開メソッド
        /// <summary>
        /// クローンを作成します。
        /// </summary>
        /// <returns>クローン</returns>
        public PaperfoldValueSelectionItem Clone()
        {
            PaperfoldValueSelectionItem obj = new PaperfoldValueSelectionItem();
            if (m_PaperfoldValueModeList != null)
            {
                // The copy receives a cloned list rather than a reference to this instance's list.
                obj.PaperfoldValueModeList = m_PaperfoldValueModeList.Clone();
            }

            return obj;
        }

        /// <summary>
        /// 指定したインスタンスと同じ情報が設定されているかを判定する。
        /// 同じ情報であった場合、Trueを返却する。
        /// 異なる情報であった場合、Falseを返却する。
        /// </summary>
        /// <param name="obj">判定するインスタンス</param>
        /// <returns>true:一致した場合 false:一致してない場合</returns>
        public bool Equals(PaperfoldValueSelectionItem obj)
        {
            if (obj != null)
            {
                // The list being present on only one side makes the items unequal; both null
                // counts as equal.
                if ((m_PaperfoldValueModeList == null && obj.PaperfoldValueModeList != null)
                    || (m_PaperfoldValueModeList != null && obj.PaperfoldValueModeList == null))
                {
                    return false;
                }
                // The list's own Equals decides, called on obj's list with this instance's list as
                // the argument.
                if (m_PaperfoldValueModeList != null && obj.PaperfoldValueModeList != null
                    && !obj.PaperfoldValueModeList.Equals(m_PaperfoldValueModeList))
                {
                    return false;
                }

                return true;
            }
            return false;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 折り種情報
        /// </summary>
        public PaperfoldValueModeList PaperfoldValueModeList
        {
            get { return m_PaperfoldValueModeList; }
            // Stores the given list reference directly; use Clone when a separate copy is needed.
            set { m_PaperfoldValueModeList = value; }
        }
        #endregion
    }

}
