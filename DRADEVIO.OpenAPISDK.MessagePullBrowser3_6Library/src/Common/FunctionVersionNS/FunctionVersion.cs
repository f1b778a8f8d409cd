/*
 * Holds a version record as four strings: an application type and the major, minor and special
 * parts. Clone copies all four into a new instance. Equals compares them in that order and returns
 * false at the first one that is set on only one side or differs ordinally; a null argument is
 * never equal.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS
{
    /// <summary>
    /// バージョン情報を保持するクラス
    /// </summary>
    public class FunctionVersion
    {
        #region メンバー変数
		/// <summary>
		/// All four fields start null, and a null part counts as different from any string,
		/// including an empty one.
		/// </summary>
		private string m_ApplicationType;

        private string m_Major;

        private string m_Minor;

        private string m_Special;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FunctionVersion() { }
        #endregion

        #region 公開メソッド
        /// <summary>
        /// クローンを作成します。
        /// </summary>
        /// <returns>クローン</returns>
        public FunctionVersion Clone()
        {
            // Copying the string references is enough because strings are immutable, so the clone
            // is independent.
            FunctionVersion obj = new FunctionVersion();
            obj.ApplicationType = m_ApplicationType;
            obj.Major = m_Major;
            obj.Minor = m_Minor;
            obj.Special = m_Special;

            return obj;
        }

        /// <summary>
        /// 指定したインスタンスと同じ情報が設定されているかを判定する。
        /// 同じ情報であった場合、Trueを返却する。
        /// 異なる情報であった場合、Falseを返却する。
        /// </summary>
        /// <param name="obj">判定するインスタンス</param>
        /// <returns>true:一致した場合 false:一致してない場合</returns>
        public bool Equals(FunctionVersion obj)
        {
            // A null argument returns false.
            if (obj != null)
            {
                // For example, with ApplicationType equal on both sides, Major "1" here and "01"
                // in obj makes the Major pair return false, since the parts are compared as text,
                // not as numbers.
                if ((m_ApplicationType == null && obj.ApplicationType != null)
                    || (m_ApplicationType != null && obj.ApplicationType == null))
                {
                    return false;
                }
                if (m_ApplicationType != null && obj.ApplicationType != null
                    && !obj.ApplicationType.Equals(m_ApplicationType))
                {
                    return false;
                }

                if ((m_Major == null && obj.Major != null)
                    || (m_Major != null && obj.Major == null))
                {
                    return false;
                }
                if (m_Major != null && obj.Major != null
                    && !obj.Major.Equals(m_Major))
                {
                    return false;
                }

                if ((m_Minor == null && obj.Minor != null)
                    || (m_Minor != null && obj.Minor == null))
                {
                    return false;
                }
                if (m_Minor != null && obj.Minor != null
                    && !obj.Minor.Equals(m_Minor))
                {
                    return false;
                }

                if ((m_Special == null && obj.Special != null)
                    || (m_Special != null && obj.Special == null))
                {
                    return false;
                }
                if (m_Special != null && obj.Special != null
                    && !obj.Special.Equals(m_Special))
                {
                    return false;
                }
                // Reached only when every part is either null on both sides or equal.
                return true;
            }
            return false;
        }
        #endregion

        #region プロパティ
		/// <summary>
        /// アプリタイプ
        /// </summary>
        public string ApplicationType
        {
            get { return m_ApplicationType; }
            set { m_ApplicationType = value; }
        }

        /// <summary>
        /// メジャーバージョン
        /// </summary>
        public string Major
        {
            get { return m_Major; }
            // The version parts are text; nothing here checks that they are numeric or orders
            // versions by them.
            set { m_Major = value; }
        }

        /// <summary>
        /// マイナーバージョン
        /// </summary>
        public string Minor
        {
            get { return m_Minor; }
            set { m_Minor = value; }
        }

        /// <summary>
        /// スペシャルバージョン
        /// </summary>
        public string Special
        {
            get { return m_Special; }
            set { m_Special = value; }
        }
        #endregion
    }
}
