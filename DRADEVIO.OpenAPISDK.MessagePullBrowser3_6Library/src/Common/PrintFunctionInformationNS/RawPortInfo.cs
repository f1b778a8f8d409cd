/*
 * Holds one raw print port entry as three strings: an index, an enable flag and a port number.
 * Clone copies the three references into a new instance. Equals compares them in that order and
 * returns false at the first one that is set on only one side or differs ordinally; a null
 * argument never matches.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Raw印刷対象ポート情報を保持するクラス
    /// </summary>
    public class RawPortInfo
    {
        #region メンバー変数
        /// <summary>
        /// The index, flag and port number are all strings and are never parsed; null means unset.
        /// </summary>
        private string m_Index;

        private string m_Enable;

        private string m_PortNo;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RawPortInfo() { }
        #endregion

        #region 公開メソッド
        /// <summary>
        /// クローンを作成します。
        /// </summary>
        /// <returns>クローン</returns>
        public RawPortInfo Clone()
        {
            RawPortInfo obj = new RawPortInfo();
            // Strings are immutable, so sharing them keeps the clone independent.
            obj.Index = m_Index;
            obj.Enable = m_Enable;
            obj.PortNo = m_PortNo;

            return obj;
        }

        /// <summary>
        /// 指定したインスタンスと同じ情報が設定されているかを判定する。
        /// 同じ情報であった場合、Trueを返却する。
        /// 異なる情報であった場合、Falseを返却する。
        /// </summary>
        /// <param name="obj">判定するインスタンス</param>
        /// <returns>true:一致した場合 false:一致してない場合</returns>
        public bool Equals(RawPortInfo obj)
        {
            // A null argument returns false.
            if (obj != null)
            {
                if ((m_Index == null && obj.Index != null)
                    || (m_Index != null && obj.Index == null))
                {
                    return false;
                }
                if (m_Index != null && obj.Index != null
                    && !obj.Index.Equals(m_Index))
                {
                    return false;
                }

                // The flag is compared as text, so two spellings of the same meaning count as
                // different values.
                if ((m_Enable == null && obj.Enable != null)
                    || (m_Enable != null && obj.Enable == null))
                {
                    return false;
                }
                if (m_Enable != null && obj.Enable != null
                    && !obj.Enable.Equals(m_Enable))
                {
                    return false;
                }

                if ((m_PortNo == null && obj.PortNo != null)
                    || (m_PortNo != null && obj.PortNo == null))
                {
                    return false;
                }
                // No trimming or numeric conversion is done, so port texts that differ only by
                // leading zeros or spaces are unequal.
                if (m_PortNo != null && obj.PortNo != null
                    && !obj.PortNo.Equals(m_PortNo))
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
        /// インデックス
        /// </summary>
        public string Index
        {
            get { return m_Index; }
            set { m_Index = value; }
        }
        /// <summary>
        /// 有効フラグ
        /// </summary>
        public string Enable
        {
            get { return m_Enable; }
            // The setter accepts any string without checking that it is a valid flag value.
            set { m_Enable = value; }
        }
        /// <summary>
        /// ポート番号
        /// </summary>
        public string PortNo
        {
            get { return m_PortNo; }
            set { m_PortNo = value; }
        }
        #endregion
    }
}
