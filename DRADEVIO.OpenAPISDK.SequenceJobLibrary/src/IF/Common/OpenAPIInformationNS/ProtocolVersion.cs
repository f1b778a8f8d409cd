/*
 * Holds a protocol version as a major and a minor number, both stored as strings, with Clone
 * copying them and a typed Equals comparing them. Because they stay strings, nothing orders or
 * parses them: "1" and "01" are different majors, and Equals can only tell same or different, not
 * older or newer.
 */
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.OpenAPIInformationNS
{
    /// <summary>
    /// ProtocolVersion
    /// Open APIにて対応するWebAPIのプロトコルバージョンを表すクラス
    /// </summary>
    public class ProtocolVersion
    {
        /// <summary>プロトコルメジャーバージョン番号 (1)</summary>
        private string m_Major;
        /// <summary>プロトコルマイナーバージョン番号 (1)</summary>
        private string m_Minor;

        /// <summary>
        /// ProtocolVersion
        /// メンバの初期化を行います。
        /// </summary>
        public ProtocolVersion()
        {
        }
        
        /// <summary>
        /// Clone
        /// オブジェクトのクローンを作成します。
        /// </summary>
        /// <returns>オブジェクトのクローン</returns>
        public ProtocolVersion Clone()
        {
            // The new object shares the two string references, which is enough because strings
            // cannot be modified.
            ProtocolVersion tmp = new ProtocolVersion();
            tmp.Major = this.m_Major;
            tmp.Minor = this.m_Minor;
            return tmp;
        }
        
        /// <summary>
        /// Equals
        /// メンバが等しいか比較します。
        /// </summary>
        /// <returns>true：等しい false：異なる</returns>
        public bool Equals(ProtocolVersion obj)
        {
            // A null argument never matches.
            if (obj != null)
            {
                // Major is compared first; a null on one side only is a mismatch, while nulls on
                // both sides pass.
                if ((this.m_Major == null && obj.Major != null) ||
                    (this.m_Major != null && obj.Major == null))
                {
                    return false;
                }
                else if (this.m_Major != null && 
                         obj.Major != null && 
                         !obj.Major.Equals(this.m_Major))
                {
                    return false;
                }

                // Minor is reached only when Major matched; the check is ordinal, so "0" and "00"
                // differ.
                if ((this.m_Minor == null && obj.Minor != null) ||
                    (this.m_Minor != null && obj.Minor == null))
                {
                    return false;
                }
                else if (this.m_Minor != null && 
                         obj.Minor != null && 
                         !obj.Minor.Equals(this.m_Minor))
                {
                    return false;
                }
                // True only when both parts matched.
                return true;
            }
            return false;
        }
        
        /// <summary>プロトコルメジャーバージョン番号 (1)プロパティ</summary>
        public string Major
        {
            get
            {
                return this.m_Major;
            }
            set
            {
                this.m_Major = value;
            }
        }
        /// <summary>プロトコルマイナーバージョン番号 (1)プロパティ</summary>
        public string Minor
        {
            get
            {
                return this.m_Minor;
            }
            set
            {
                this.m_Minor = value;
            }
        }
    }
}
