/*
 * Holds a protocol version as two strings, Major and Minor, with a copy method and an equality
 * test. Clone assigns both strings to a new instance. Equals checks Major first and then Minor,
 * and it stops at the first mismatch. Both parts stay as text, so no numeric ordering or
 * comparison is available here.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// プロトコルバージョン情報格納オブジェクトを保持するクラス
    /// </summary>
    public class ProtocolVersion
    {
        /// <summary>
        /// Kept as text, so Major "2" and "02" count as different versions to Equals.
        /// </summary>
        private string m_Major;
        /// <summary>
        /// Can be null independently of Major; a version with Minor null only equals another with
        /// Minor null.
        /// </summary>
        private string m_Minor;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ProtocolVersion()
        {
        }

        /// <summary>
        /// オブジェクトのコピーを生成する
        /// </summary>
        /// <returns>自身と同値の別インスタンスのオブジェクト</returns>
        public ProtocolVersion Clone()
        {
            // Strings are immutable, so the copy holds the same values without sharing any state
            // that could change.
            ProtocolVersion ret = new ProtocolVersion();

            ret.Major = this.m_Major;
            ret.Minor = this.m_Minor;

            return ret;
        }

        /// <summary>
        /// 同値比較を行う
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>同値であればtrue, そうでなければfalse</returns>
        public bool Equals(ProtocolVersion obj)
        {
            if (obj == null)
            {
                return false;
            }

            // Major
            if (this.m_Major == null && obj.Major != null ||
                this.m_Major != null && obj.Major == null) return false;
            // Reached only when both sides are non-null; the ordinal string compare means "1" and
            // "1.0" differ even though they may read as the same number.
            if (this.m_Major != null && obj.Major != null)
            {
                if (this.m_Major != obj.Major) return false;

            }
            // Minor
            if (this.m_Minor == null && obj.Minor != null ||
                this.m_Minor != null && obj.Minor == null) return false;
            if (this.m_Minor != null && obj.Minor != null)
            {
                // Example: Major "3"/Minor "1" against Major "3"/Minor "10" passes the Major check
                // and fails here.
                if (this.m_Minor != obj.Minor) return false;

            }

            return true;

        }

        /// <summary>
        /// 文字型のデータ種類の取得
        /// </summary>
        /// <value>
        /// 本項目のみ数値型でも文字型として取得・設定を行う
        /// </value>
        public string Major
        {
            get { return m_Major; }
            set { this.m_Major = value; }
        }

        /// <summary>
        /// 文字型のデータ種類の取得
        /// </summary>
        /// <value>
        /// 本項目のみ数値型でも文字型として取得・設定を行う
        /// </value>
        public string Minor
        {
            get { return m_Minor; }
            set { this.m_Minor = value; }
        }
    }
}
