/*
 * Holds a copy count and its lock setting as two strings. Clone copies both into a new instance.
 * Equals compares Value, then Protect, and returns false when one is set on only one side or the
 * texts differ ordinally; a null argument never matches.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    /// <summary>
    /// 部数情報を保持するクラス
    /// </summary>
    public class Copies
    {
        #region メンバー変数
        /// <summary>
        /// The count is kept as text and never parsed, so no range check happens here.
        /// </summary>
        private string m_Value;

        private string m_Protect;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Copies() { }
        #endregion

        #region 公開メソッド
        /// <summary>
        /// クローンを作成します。
        /// </summary>
        /// <returns>クローン</returns>
        public Copies Clone()
        {
            Copies obj = new Copies();
            // Sharing immutable strings is enough for an independent clone.
            obj.Value = m_Value;
            obj.Protect = m_Protect;

            return obj;
        }

        /// <summary>
        /// 指定したインスタンスと同じ情報が設定されているかを判定する。
        /// 同じ情報であった場合、Trueを返却する。
        /// 異なる情報であった場合、Falseを返却する。
        /// </summary>
        /// <param name="obj">判定するインスタンス</param>
        /// <returns>true:一致した場合 false:一致してない場合</returns>
        public bool Equals(Copies obj)
        {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null)
                    || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                // The comparison is textual, so "1" and "01" count as different copy counts here.
                if (m_Value != null && obj.Value != null
                    && !obj.Value.Equals(m_Value))
                {
                    return false;
                }

                // Protect follows the same rule; null against an empty string is a mismatch.
                if ((m_Protect == null && obj.Protect != null)
					|| (m_Protect != null && obj.Protect == null))
                {
                    return false;
                }
                if (m_Protect != null && obj.Protect != null
                    && !obj.Protect.Equals(m_Protect))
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
        /// 部数
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// ロック
        /// </summary>
        public string Protect
        {
            get { return m_Protect; }
            // Any string, including null, is stored as is.
            set { m_Protect = value; }
        }
        #endregion
    }

}
