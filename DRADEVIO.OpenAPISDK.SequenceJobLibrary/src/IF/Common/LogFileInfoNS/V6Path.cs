/*
 * Holds two address strings, one global and one local, behind plain properties. Clone copies both
 * into a new object, and a typed Equals compares them one after the other. The values are kept as
 * raw text and nothing parses or normalises them, so two spellings of the same address, such as
 * one with upper-case and one with lower-case hex digits, compare as different.
 */
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.LogFileInfoNS
{
    /// <summary>
    /// V6Path
    /// IP V6パスを格納するクラス
    /// </summary>
    public class V6Path
    {
        /// <summary>IP V6グローバルアドレス (1)</summary>
        private string m_GlobalAddress;
        /// <summary>IP V6ローカルアドレス (1)</summary>
        private string m_LocalAddress;

        /// <summary>
        /// V6Path
        /// メンバの初期化を行います。
        /// </summary>
        public V6Path()
        {
        }
        
        /// <summary>
        /// Clone
        /// オブジェクトのクローンを作成します。
        /// </summary>
        /// <returns>オブジェクトのクローン</returns>
        public V6Path Clone()
        {
            // Copying the string references is enough for an independent copy because strings are
            // immutable.
            V6Path tmp = new V6Path();
            tmp.GlobalAddress = this.m_GlobalAddress;
            tmp.LocalAddress = this.m_LocalAddress;
            return tmp;
        }
        
        /// <summary>
        /// Equals
        /// メンバが等しいか比較します。
        /// </summary>
        /// <returns>true：等しい false：異なる</returns>
        public bool Equals(V6Path obj)
        {
            // Returns false for a null argument, whatever this object holds.
            if (obj != null)
            {
                // A field that is null on one side only makes the objects differ; null on both
                // sides is treated as equal.
                if ((this.m_GlobalAddress == null && obj.GlobalAddress != null) ||
                    (this.m_GlobalAddress != null && obj.GlobalAddress == null))
                {
                    return false;
                }
                else if (this.m_GlobalAddress != null && 
                         obj.GlobalAddress != null && 
                         !obj.GlobalAddress.Equals(this.m_GlobalAddress))
                {
                    return false;
                }

                // The local address is checked only after the global address matched, using the
                // same null rules and an ordinal comparison.
                if ((this.m_LocalAddress == null && obj.LocalAddress != null) ||
                    (this.m_LocalAddress != null && obj.LocalAddress == null))
                {
                    return false;
                }
                else if (this.m_LocalAddress != null && 
                         obj.LocalAddress != null && 
                         !obj.LocalAddress.Equals(this.m_LocalAddress))
                {
                    return false;
                }
                // True only when both addresses passed.
                return true;
            }
            return false;
        }
        
        /// <summary>IP V6グローバルアドレス (1)プロパティ</summary>
        public string GlobalAddress
        {
            get
            {
                return this.m_GlobalAddress;
            }
            set
            {
                this.m_GlobalAddress = value;
            }
        }
        /// <summary>IP V6ローカルアドレス (1)プロパティ</summary>
        public string LocalAddress
        {
            get
            {
                return this.m_LocalAddress;
            }
            set
            {
                this.m_LocalAddress = value;
            }
        }
    }
}
