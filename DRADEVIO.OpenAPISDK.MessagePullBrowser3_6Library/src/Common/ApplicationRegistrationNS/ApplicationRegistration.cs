/*
 * Holds an application's registration record: five string identifiers and an optional
 * FunctionVersion. Clone copies the strings by reference, which is enough because strings are
 * immutable, and copies the FunctionVersion through its Clone only when one is set. Equals
 * compares the fields in the order Name, ID, Node, Entry, No, FunctionVersion. It returns false at
 * the first field that is set on only one side or holds a different value. A null argument is
 * never equal.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ApplicationRegistrationNS
{
    /// <summary>
    /// アプリ登録情報を保持するクラス
    /// </summary>
    public class ApplicationRegistration
    {
        #region メンバー変数

        private string m_Name;

        private string m_ID;

        private string m_Node;

        private string m_Entry;

        private string m_No;

        /// <summary>
        /// Null until assigned; Clone and Equals both treat a null version as absent rather than
        /// dereferencing it.
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ApplicationRegistration()
        {
            // Only the version is reset explicitly; the string fields already default to null.
            m_FunctionVersion = null;
        }
        #endregion

        #region 公開メソッド
        /// <summary>
        /// クローンを作成します。
        /// </summary>
        /// <returns>クローン</returns>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration obj = new ApplicationRegistration();
            // Plain assignment suffices for the strings because they cannot be changed in place.
            obj.Name = m_Name;
            obj.ID = m_ID;
            obj.Node = m_Node;
            obj.Entry = m_Entry;
            obj.No = m_No;
            if (m_FunctionVersion != null)
            {
                // FunctionVersion.Clone builds a new object with the same four strings, so the
                // copy's version can be edited without affecting this record.
                obj.FunctionVersion = m_FunctionVersion.Clone();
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
        public bool Equals(ApplicationRegistration obj)
        {
            // A null argument returns false even when every field here is null.
            if (obj != null)
            {
                // For each string field, exactly one side being null is a mismatch, and two
                // non-null values must match ordinally; for example, Name "A" against "a" returns
                // false.
                if ((m_Name == null && obj.Name != null)
                    || (m_Name != null && obj.Name == null))
                {
                    return false;
                }
                if (m_Name != null && obj.Name != null
                    && !obj.Name.Equals(m_Name))
                {
                    return false;
                }

                if ((m_ID == null && obj.ID != null)
                    || (m_ID != null && obj.ID == null))
                {
                    return false;
                }
                if (m_ID != null && obj.ID != null
                    && !obj.ID.Equals(m_ID))
                {
                    return false;
                }

                if ((m_Node == null && obj.Node != null)
                    || (m_Node != null && obj.Node == null))
                {
                    return false;
                }
                if (m_Node != null && obj.Node != null
                    && !obj.Node.Equals(m_Node))
                {
                    return false;
                }

                if ((m_Entry == null && obj.Entry != null)
                    || (m_Entry != null && obj.Entry == null))
                {
                    return false;
                }
                if (m_Entry != null && obj.Entry != null
                    && !obj.Entry.Equals(m_Entry))
                {
                    return false;
                }

                if ((m_No == null && obj.No != null)
                    || (m_No != null && obj.No == null))
                {
                    return false;
                }
                if (m_No != null && obj.No != null
                    && !obj.No.Equals(m_No))
                {
                    return false;
                }
                // The version object is compared through FunctionVersion.Equals, which checks its
                // four strings with the same null and value rules.
                if ((m_FunctionVersion == null && obj.FunctionVersion != null)
                    || (m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }
                if (m_FunctionVersion != null && obj.FunctionVersion != null
                    && !obj.FunctionVersion.Equals(m_FunctionVersion))
                {
                    return false;
                }

                // All six fields matched or were null on both sides.
                return true;
            }
            return false;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// アプリ名
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        /// <summary>
        /// ID番号
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            // ID, Node, Entry and No are kept as strings; nothing here parses or range-checks them
            // as numbers.
            set { m_ID = value; }
        }

        /// <summary>
        /// ノード番号
        /// </summary>
        public string Node
        {
            get { return m_Node; }
            set { m_Node = value; }
        }

        /// <summary>
        /// エントリ番号
        /// </summary>
        public string Entry
        {
            get { return m_Entry; }
            set { m_Entry = value; }
        }

        /// <summary>
        /// 番号
        /// </summary>
        public string No
        {
            get { return m_No; }
            set { m_No = value; }
        }

        /// <summary>
        /// アプリのバージョン情報
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            // Stores the reference without cloning, so the caller and this record share one
            // FunctionVersion object.
            set { m_FunctionVersion = value; }
        }
        #endregion
    }
}
