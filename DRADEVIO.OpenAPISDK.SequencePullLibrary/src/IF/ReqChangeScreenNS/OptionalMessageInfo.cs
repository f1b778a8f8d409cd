/*
 * Carries a type and an ID as optional message information attached to a change-screen request.
 * Clone copies both strings into a new instance. Equals compares Type and then ID with ordinal
 * string equality: two nulls match, exactly one null does not, and a null argument always gives
 * false.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// OptionalMessageInfoデータのクラス定義(OptionalMessageInfo)
    /// </summary>
    public class OptionalMessageInfo
    {
        private string m_Type;
        private string m_ID;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OptionalMessageInfo()
        {
        }

        /// <summary>
        ///  インスタンスの値をコピーしてクローンを作成する
        /// </summary>
        /// <returns>クローンを作成したインスタンス</returns>
        public OptionalMessageInfo Clone()
        {
            // Both fields of the new instance are overwritten below, so it ends up holding exactly
            // this instance's values.
            OptionalMessageInfo cloneInstance = new OptionalMessageInfo();

            cloneInstance.Type = this.m_Type;
            cloneInstance.ID = this.m_ID;

            return cloneInstance;
        }

        /// <summary>
        ///  インスタンスの値を比較する
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>判定結果</returns>
        public bool Equals(OptionalMessageInfo obj)
        {
            if (null != obj)
            {
                // Type is checked first, so a Type mismatch ends the method before ID is read.
                if (null == this.m_Type && null != obj.Type
                        || null != this.m_Type && null == obj.Type)
                {
                    return false;
                }
                else if (null != this.m_Type && null != obj.Type)
                {
                    if (!obj.Type.Equals(this.m_Type))
                    {
                        return false;
                    }
                }
                if (null == this.m_ID && null != obj.ID
                        || null != this.m_ID && null == obj.ID)
                {
                    return false;
                }
                else if (null != this.m_ID && null != obj.ID)
                {
                    // The comparison is case-sensitive, so "A1" and "a1" count as different IDs.
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }
                // Reached when Type and ID are each either both null or equal.
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary> タイプ </summary>
        public string Type
        {
            set
            {
                m_Type = value;
            }
            get
            {
                return m_Type;
            }
        }
        /// <summary> ID </summary>
        public string ID
        {
            set
            {
                m_ID = value;
            }
            get
            {
                return m_ID;
            }
        }
    }
}
