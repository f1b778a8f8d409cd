/*
 * Holds a No value and an ID value as strings, with Clone building an independent copy and Equals
 * comparing both fields. Equality requires each field to be null on both sides or to hold the same
 * text; a null argument yields false.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeScreenNS
{
    ///<summary>ApplicationRegistration要素で使用されるデータモデルクラス</summary>
    public class ApplicationRegistration
    {
        ///<summary>No要素</summary>
        private string m_No;
        ///<summary>ID要素</summary>
        private string m_ID;

        ///<summary>コンストラクタ</summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>メソッドが実行されます</summary>
        /// <returns>メソッドが実行されます</returns>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration dest
                = new ApplicationRegistration();
            // Both strings are copied by reference, which is enough since strings cannot be
            // changed in place.
            dest.No = m_No;
            dest.ID = m_ID;

            return dest;
        }
		
		/// <summary>
        /// BaseClassのEqualsメソッドを<see cref="ApplicationRegistration"/>に合わせて上書きします。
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
        public bool Equals(ApplicationRegistration obj)
        {
            // A null argument returns false through the last statement.
            if (obj != null)
            {
                // A field set on one side and null on the other fails; e.g. No "1" against null
                // returns false.
                if ((m_No == null) && (obj.No != null)
                || (m_No != null) && (obj.No == null))
                {
                    return false;
                }
                if ((m_No != null) && (obj.No != null))
                {
                    // Case-sensitive ordinal comparison, reached only when both No values exist.
                    if (!obj.No.Equals(m_No))
                    {
                        return false;
                    }
                }
                // ID is checked only after No has matched, under the same null-aware rule.
                if ((m_ID == null) && (obj.ID != null)
                || (m_ID != null) && (obj.ID == null))
                {
                    return false;
                }
                if ((m_ID != null) && (obj.ID != null))
                {
                    if (!obj.ID.Equals(m_ID))
                    {
                        return false;
                    }
                }
                // Reached only when No and ID both matched.
                return true; 
            }
            return false;
            
        }

        /// <summary>
        /// <see cref="string" />が格納されている<c>No</c>要素を取得/設定します
        /// </summary>
        /// <value>
        /// <para><see cref="string" />の参照/設定</para>
        /// <para>No要素の値</para>
        /// </value>
        
        public string No
        {
            get { return m_No; }
            set { m_No = value; }
        }

        /// <summary>
        /// <see cref="string" />が格納されている<c>ID</c>要素を取得/設定します
        /// </summary>
        /// <value>
        /// <para><see cref="string" />の参照/設定</para>
        /// <para>ID要素の値</para>
        /// </value>
        
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

    }
}
