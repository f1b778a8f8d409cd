/*
 * Holds a protocol version as two strings, Major and Minor, with no parsing or range checks. Clone
 * copies both fields into a new instance, and Equals compares them field by field, so a clone
 * always compares equal to its source.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// NJdf構造を格納するクラス
    /// </summary>
    public class ProtocolVersion
    {
        /// <summary>
        /// Both fields start as null because the constructor sets nothing, so a new instance has
        /// null Major and Minor.
        /// </summary>
        private string m_Major;
        private string m_Minor;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ProtocolVersion()
        {

        }

        /// <summary>
        /// クラスのディープクローンを行います。
        /// </summary>
        /// <returns>クローンインスタンス</returns>
        public ProtocolVersion Clone()
        {
            ProtocolVersion returnClass = new ProtocolVersion();
            // Strings are immutable, so sharing the same references still gives an independent
            // copy.
            returnClass.Major = this.m_Major;
            returnClass.Minor = this.m_Minor;

            return returnClass;
        }

        /// <summary>
        /// 与えられたインスタンスと等しいかどうかを返します。
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>与えられたインスタンスと等しいかどうか</returns>
        public bool Equals(ProtocolVersion obj)
        {
            // This overloads Equals for this type only and does not override Equals(object) or
            // GetHashCode. A null argument gives false.
            if (obj != null)
            {
                // Two nulls count as equal, and a null never equals a value. Two non-null values
                // are compared with string.Equals, which is ordinal and case-sensitive, so "1" and
                // "01" differ.
                if ((this.m_Major == null && obj.Major != null) || (this.m_Major != null && obj.Major == null))
                {
                    return false;
                }
                if (this.m_Major != null && obj.Major != null)
                {
                    if (!obj.Major.Equals(this.m_Major))
                    {
                        return false;
                    }
                }

                // Minor follows the same null rules as Major and is checked only after Major
                // matches.
                if ((this.m_Minor == null && obj.Minor != null) || (this.m_Minor != null && obj.Minor == null))
                {
                    return false;
                }
                if (this.m_Minor != null && obj.Minor != null)
                {
                    if (!obj.Minor.Equals(this.m_Minor))
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// ‘Major’プロパティ。
        /// @Version: Major。
        /// </summary>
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

        /// <summary>
        /// ‘Minor’プロパティ。
        /// @Version: Minor。
        /// </summary>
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
