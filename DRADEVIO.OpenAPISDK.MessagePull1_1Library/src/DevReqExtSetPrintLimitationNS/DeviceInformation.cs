/*
 * Holds a single device ID string. Clone copies it into a new instance, and Equals compares it,
 * with two nulls counting as equal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevReqExtSetPrintLimitationNS
{
    public class DeviceInformation
    {
        #region フィールド

        /// <summary>
        /// Null until set; the class declares no constructor, so the default one leaves it null.
        /// </summary>
        private string m_DeviceID;

        #endregion

        #region アクセサ

        public string DeviceID
        {
            get
            {
                return m_DeviceID;
            }
            set
            {
                m_DeviceID = value;
            }
        }

        #endregion

        #region 処理
 
        /// <summary>
        /// デバイス情報クラスの値をそのまま複製するメソッド
        /// </summary>
        /// <returns>デバイス情報クラスのインスタンス</returns>
        public DeviceInformation Clone()
        {
            DeviceInformation obj = new DeviceInformation();

            // Sharing the string reference gives an independent copy, as strings are immutable.
            obj.DeviceID = m_DeviceID;

            return obj;
        }

        /// <summary>
        /// デバイス情報クラスの値を比較するメソッド
        /// </summary>
        /// <param name="obj">デバイス情報クラスのインスタンス</param>
        /// <returns>比較結果（同じ→true、not同じ→false）</returns>
        public bool Equals(DeviceInformation obj)
        {
            // A null argument gives false.
            if (obj != null)
            {
                //DeviceID
                if (m_DeviceID == null && obj.DeviceID != null)
                {
                    return false;
                }
                else if (m_DeviceID != null && obj.DeviceID == null)
                {
                    return false;
                }
                else if (m_DeviceID != null && obj.DeviceID != null)
                {
                    // Ordinal, case-sensitive match: IDs "ab1" and "AB1" differ.
                    if (!obj.DeviceID.Equals(m_DeviceID))
                    {
                        return false;
                    }
                }

                // True when both IDs are null or have the same text.
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion
    }
}
