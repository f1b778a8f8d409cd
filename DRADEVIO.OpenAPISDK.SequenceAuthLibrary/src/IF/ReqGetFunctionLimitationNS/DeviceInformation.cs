/*
 * Holds a single DeviceID string, with Clone making a new instance that carries the same value and
 * Equals treating two instances as equal when both IDs are null or both hold the same text; a null
 * argument gives false.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetFunctionLimitationNS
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
            // The string reference is copied, which is enough because strings cannot be changed in
            // place.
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
                // Exactly one null DeviceID fails; e.g. null against "D1" returns false.
                if ((m_DeviceID == null) && (obj.DeviceID != null)
                || (m_DeviceID != null) && (obj.DeviceID == null))
                {
                    return false;
                }
                if ((m_DeviceID != null) && (obj.DeviceID != null))
                {
                    // Case-sensitive ordinal comparison, so IDs differing only in letter case are
                    // unequal.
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
