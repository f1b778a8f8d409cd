/*
 * Defines two small models in one namespace: Screen, holding a string ID, and DeviceInformation,
 * holding a string DeviceID. Each offers Clone, which builds a new instance with the same string,
 * and Equals, which returns false for a null argument and otherwise treats the values as equal
 * when both are null or both hold the same text. The two types are independent; neither refers to
 * the other.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptNotifyCloseScreenNS
{
    ///<summary>CloseScreen要素で使用されるデータモデルクラス</summary>
    public class Screen
    {
        ///<summary>ID要素</summary>
        private string m_ID;

        ///<summary>コンストラクタ</summary>
        public Screen()
        {
        }

        /// <summary>メソッドが実行されます</summary>
        /// <returns>メソッドが実行されます</returns>
        public Screen Clone()
        {
            Screen dest
                = new Screen();
            // Copying the string reference gives the clone the same ID with no shared mutable
            // state.
            dest.ID = m_ID;

            return dest;
        }
		
		/// <summary>
        /// BaseClassのEqualsメソッドを<see cref="Screen"/>に合わせて上書きします。
        /// </summary>
        /// <param name="obj">対象オブジェクト</param>
        /// <returns>
        /// 比較結果の真偽
        /// <list type="bullet">
        /// <item>
        /// <description><c>true</c>:適合</description>
        /// </item>
        /// <item>
        /// <description><c>false</c>:非適合</description>
        /// </item>
        /// </list>
        /// </returns>
        public bool Equals(Screen obj)
        {
            // A null argument drops to the final false.
            if (obj != null)
            {
                // E.g. ID null here and "S1" there returns false; null on both sides moves on and
                // returns true.
                if ((m_ID == null) && (obj.ID != null)
                || (m_ID != null) && (obj.ID == null))
                {
                    return false;
                }
                if ((m_ID != null) && (obj.ID != null))
                {
                    // Exact, case-sensitive text comparison, reached only when both IDs are
                    // non-null.
                    if (!obj.ID.Equals(m_ID))
                    {
                        return false;
                    }
                }
                return true; 
            }
            return false;
            
        }

        /// <summary>
        /// <see cref="string" />が格納されている<c>ID</c>属性を取得/設定します
        /// </summary>
        /// <value>
        /// <para><see cref="string" />の参照/設定</para>
        /// <para>ID属性の値</para>
        /// </value>
        
        public string ID
        {
            get { return m_ID; }
            // Plain field access with no check on the value, so null is accepted.
            set { m_ID = value; }
        }

    }
}

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptNotifyCloseScreenNS
{
    ///<summary>DeviceInformation要素で使用されるデータモデルクラス</summary>
    public class DeviceInformation
    {
        ///<summary>DeviceID要素</summary>
        private string m_DeviceID;

        ///<summary>コンストラクタ</summary>
        public DeviceInformation()
        {
        }

        /// <summary>メソッドが実行されます</summary>
        /// <returns>メソッドが実行されます</returns>
        public DeviceInformation Clone()
        {
            DeviceInformation dest
                = new DeviceInformation();
            // Same reference copy of the string as in Screen.
            dest.DeviceID = m_DeviceID;

            return dest;
        }
		
		/// <summary>
        /// BaseClassのEqualsメソッドを<see cref="DeviceInformation"/>に合わせて上書きします。
        /// </summary>
        /// <param name="obj">対象オブジェクト</param>
        /// <returns>
        /// 比較結果の真偽
        /// <list type="bullet">
        /// <item>
        /// <description><c>true</c>:適合</description>
        /// </item>
        /// <item>
        /// <description><c>false</c>:非適合</description>
        /// </item>
        /// </list>
        /// </returns>
        public bool Equals(DeviceInformation obj)
        {
            if (obj != null)
            {
                // A DeviceID null on only one side makes the instances unequal.
                if ((m_DeviceID == null) && (obj.DeviceID != null)
                || (m_DeviceID != null) && (obj.DeviceID == null))
                {
                    return false;
                }
                if ((m_DeviceID != null) && (obj.DeviceID != null))
                {
                    // Text comparison is case-sensitive, so "dev1" and "DEV1" differ.
                    if (!obj.DeviceID.Equals(m_DeviceID))
                    {
                        return false;
                    }
                }
                return true; 
            }
            // Reached only with a null argument.
            return false;
            
        }

        /// <summary>
        /// <see cref="string" />が格納されている<c>DeviceID</c>要素を取得/設定します
        /// </summary>
        /// <value>
        /// <para><see cref="string" />の参照/設定</para>
        /// <para>DeviceID要素の値</para>
        /// </value>
        
        public string DeviceID
        {
            get { return m_DeviceID; }
            set { m_DeviceID = value; }
        }

    }
}
