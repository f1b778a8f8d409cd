/*
 * Wraps one optional JimonEffectModeList so it can be copied and compared as a unit. Clone copies
 * the list through its own Clone when one is present. Equals requires the list to be null on both
 * sides or equal by the list's Equals; a null argument never matches.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    /// <summary>
    /// 地紋の機能が使用する地紋効果の情報を保持するクラス
    /// </summary>
    public class JimonEffectSelectionItem
    {
        #region メンバー変数

        private JimonEffectModeList m_JimonEffectModeList;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public JimonEffectSelectionItem()
        {
            // Starts null, which Clone keeps for an absent list.
            m_JimonEffectModeList = null;
        }
        #endregion

        #region 公開メソッド
        /// <summary>
        /// クローンを作成します。
        /// </summary>
        /// <returns>クローン</returns>
        public JimonEffectSelectionItem Clone()
        {
            JimonEffectSelectionItem obj = new JimonEffectSelectionItem();
            if (m_JimonEffectModeList != null)
            {
                // The copy holds the list's clone, not this instance's list object.
                obj.JimonEffectModeList = m_JimonEffectModeList.Clone();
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
        public bool Equals(JimonEffectSelectionItem obj)
        {
            if (obj != null)
            {
                // A list set on only one side means unequal; both null counts as a match.
                if ((m_JimonEffectModeList == null && obj.JimonEffectModeList != null)
                    || (m_JimonEffectModeList != null && obj.JimonEffectModeList == null))
                {
                    return false;
                }
                // Delegates to the list's Equals, invoked on obj's list with this list as the
                // argument.
                if (m_JimonEffectModeList != null && obj.JimonEffectModeList != null
                    && !obj.JimonEffectModeList.Equals(m_JimonEffectModeList))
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
        /// 地紋効果情報
        /// </summary>
        public JimonEffectModeList JimonEffectModeList
        {
            get { return m_JimonEffectModeList; }
            // Stores the reference without copying, so the caller and this object share one list.
            set { m_JimonEffectModeList = value; }
        }
        #endregion
    }

}
