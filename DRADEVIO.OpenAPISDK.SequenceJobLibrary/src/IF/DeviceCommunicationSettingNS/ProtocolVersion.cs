/*
 * Holds a protocol version as major and minor strings for the device communication settings, with
 * Clone copying both and a typed Equals comparing them as text. It is a separate type from the
 * ProtocolVersion in the common OpenAPIInformationNS namespace even though the fields match, so
 * one cannot be passed where the other is expected.
 */
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// プロトコルバージョン
    /// </summary>
    public class ProtocolVersion
    {
        /// <summary>プロトコルメジャーバージョン番号</summary>
        private string m_Major;
        /// <summary>プロトコルマイナーバージョン番号</summary>
        private string m_Minor;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public ProtocolVersion()
        {
        }

        //クローン
        public ProtocolVersion Clone()
        {
            // The string references are shared, which is enough because strings are immutable.
            ProtocolVersion tmp = new ProtocolVersion();
            tmp.Major = this.m_Major;
            tmp.Minor = this.m_Minor;
            return tmp;
        }
        //比較
        public bool Equals(ProtocolVersion obj)
        {
            // A null argument never matches.
            if (obj != null)
            {
                // For Major, null on one side only fails, and two non-null values must be equal
                // text, so "1" and "1.0" differ.
                if ((this.m_Major == null && obj.Major != null) || (this.m_Major != null && obj.Major == null))
                {
                    return false;
                }
                else if (this.m_Major != null && obj.Major != null && !obj.Major.Equals(this.m_Major))
                {
                    return false;
                }

                // Minor is checked the same way and only after Major matched.
                if ((this.m_Minor == null && obj.Minor != null) || (this.m_Minor != null && obj.Minor == null))
                {
                    return false;
                }
                else if (this.m_Minor != null && obj.Minor != null && !obj.Minor.Equals(this.m_Minor))
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>プロトコルメジャーバージョン番号プロパティ</summary>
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
        /// <summary>プロトコルマイナーバージョン番号プロパティ</summary>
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
