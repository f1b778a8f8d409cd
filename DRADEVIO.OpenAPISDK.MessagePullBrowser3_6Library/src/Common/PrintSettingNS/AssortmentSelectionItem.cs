/*
 * Wraps one optional AssortmentModeList so it can be copied and compared as a unit. Clone copies
 * the list through its own Clone when one is present. Equals requires the list to be null on both
 * sides or equal by the list's Equals; a null argument never matches.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    /// <summary>
    /// ページ集約の機能が使用するページ集約の情報を保持するクラス
    /// </summary>
    public class AssortmentSelectionItem
    {
        #region メンバー変数

        private AssortmentModeList m_AssortmentModeList;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AssortmentSelectionItem()
        {
            // Starts unset; Clone relies on this, so an absent list stays null in the copy.
            m_AssortmentModeList = null;
        }
        #endregion

        #region 公開メソッド
        /// <summary>
        /// クローンを作成します。
        /// </summary>
        /// <returns>クローン</returns>
        public AssortmentSelectionItem Clone()
        {
            AssortmentSelectionItem obj = new AssortmentSelectionItem();
            if (m_AssortmentModeList != null)
            {
                // The copy gets its own list object rather than sharing this one's.
                obj.AssortmentModeList = m_AssortmentModeList.Clone();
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
        public bool Equals(AssortmentSelectionItem obj)
        {
            if (obj != null)
            {
                // One side null and the other set means unequal; both null counts as equal.
                if ((m_AssortmentModeList == null && obj.AssortmentModeList != null)
                    || (m_AssortmentModeList != null && obj.AssortmentModeList == null))
                {
                    return false;
                }
                // The comparison is delegated to the list, called on obj's list with this one as
                // the argument.
                if (m_AssortmentModeList != null && obj.AssortmentModeList != null
                    && !obj.AssortmentModeList.Equals(m_AssortmentModeList))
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
        /// ページ集約情報
        /// </summary>
        public AssortmentModeList AssortmentModeList
        {
            get { return m_AssortmentModeList; }
            // Stores the reference as given; Clone is the way to get a separate copy.
            set { m_AssortmentModeList = value; }
        }
        #endregion
    }

}
