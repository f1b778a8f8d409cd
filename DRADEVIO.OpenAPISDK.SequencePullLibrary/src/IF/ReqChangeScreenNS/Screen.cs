/*
 * Identifies a screen by an ID and a type string for the change-screen request. Clone copies both
 * strings into a new Screen. Equals compares ID first, then Type, with ordinal string equality:
 * two nulls count as a match, one null as a mismatch, and a null argument always as a mismatch.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// Screenデータのクラス定義(Screen)
    /// </summary>
    public class Screen
    {
        private string m_ID;
        private string m_Type;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Screen()
        {
        }

        /// <summary>
        ///  インスタンスの値をコピーしてクローンを作成する
        /// </summary>
        /// <returns>クローンを作成したインスタンス</returns>
        public Screen Clone()
        {
            // Both fields of the new Screen are set from this one, so the clone starts with
            // identical values.
            Screen cloneInstance = new Screen();

            cloneInstance.ID = this.m_ID;
            cloneInstance.Type = this.m_Type;

            return cloneInstance;
        }

        /// <summary>
        ///  インスタンスの値を比較する
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>判定結果</returns>
        public bool Equals(Screen obj)
        {
            if (null != obj)
            {
                // Example: ID is null here and "S1" in obj, so the first operand of || is true and
                // the method returns false without comparing Type.
                if (null == this.m_ID && null != obj.ID
                        || null != this.m_ID && null == obj.ID)
                {
                    return false;
                }
                else if (null != this.m_ID && null != obj.ID)
                {
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }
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
                // Reached when ID and Type are each either both null or equal.
                return true;
            }
            else
            {
                return false;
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
        /// <summary> スクリーン・画面の種類 </summary>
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
    }
}
