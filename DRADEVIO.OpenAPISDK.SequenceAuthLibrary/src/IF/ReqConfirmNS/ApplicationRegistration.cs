/*
 * Holds one string, No, with a copy method and an equality test. Clone gives a new instance that
 * carries the same string. Equals returns false for a null argument or when only one side's No is
 * null, and otherwise compares the text ordinally. No null on both sides counts as equal.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmNS
{
    /// <summary>
    /// アプリケーション登録情報を保持するクラス
    /// </summary>
    public class ApplicationRegistration
    {
        private string m_No;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// オブジェクトのコピーを生成する
        /// </summary>
        /// <returns>自身と同値の別インスタンスのオブジェクト</returns>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration ret = new ApplicationRegistration();

            ret.No = this.m_No;

            return ret;
        }

        /// <summary>
        /// 同値比較を行う
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>同値であればtrue, そうでなければfalse</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            if (obj == null)
            {
                return false;
            }

            // No
            if (this.m_No == null && obj.No != null ||
                this.m_No != null && obj.No == null) return false;
            if (this.m_No != null && obj.No != null)
            {
                // Numbers are compared as text, so "7" and "07" are unequal here.
                if (this.m_No != obj.No) return false;

            }

            return true;

        }

        /// <summary>
        /// 文字型のデータ種類の取得
        /// </summary>
        /// <value>
        /// 本項目のみ数値型でも文字型として取得・設定を行う
        /// </value>
        public string No
        {
            get { return m_No; }
            set { this.m_No = value; }
        }
    }
}
