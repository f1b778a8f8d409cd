/*
 * Wraps one optional DateColorModeList so it can be copied and compared as a unit. Clone copies
 * the list through its own Clone when one is set. Equals requires the list to be null on both
 * sides or equal by the list's Equals; a null argument never matches.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    /// <summary>
    /// 日付スタンプの機能が使用する日付スタンプの色の情報を保持するクラス
    /// </summary>
    public class DateColorSelectionItem
    {
        #region メンバー変数

        private DateColorModeList m_DateColorModeList;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DateColorSelectionItem()
        {
            // Starts unset, so Clone leaves an absent list null in the copy.
            m_DateColorModeList = null;
        }
        #endregion

        #region 公開メソッド
        /// <summary>
        /// クローンを作成します。
        /// </summary>
        /// <returns>クローン</returns>
        public DateColorSelectionItem Clone()
        {
            DateColorSelectionItem obj = new DateColorSelectionItem();
            if (m_DateColorModeList != null)
            {
                // The copy receives the list's own clone instead of a shared reference.
                obj.DateColorModeList = m_DateColorModeList.Clone();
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
        public bool Equals(DateColorSelectionItem obj)
        {
            if (obj != null)
            {
                // Exactly one side null is a mismatch; both null counts as equal.
                if ((m_DateColorModeList == null && obj.DateColorModeList != null)
                    || (m_DateColorModeList != null && obj.DateColorModeList == null))
                {
                    return false;
                }
                // Calls Equals on obj's list with this instance's list as the argument.
                if (m_DateColorModeList != null && obj.DateColorModeList != null
                    && !obj.DateColorModeList.Equals(m_DateColorModeList))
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
        /// 日付スタンプ色情報
        /// </summary>
        public DateColorModeList DateColorModeList
        {
            get { return m_DateColorModeList; }
            // Stores the given reference directly; use Clone for a separate copy.
            set { m_DateColorModeList = value; }
        }
        #endregion
    }

}
