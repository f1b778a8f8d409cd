/*
 * Carries an error code and a description as two strings, with a copy method and a null-aware
 * value comparison. Clone assigns both strings to a new instance. Equals accepts two instances
 * only when each field is null on both sides or holds the same text, and returns false for a null
 * argument.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS
{
    ///<summary>ErrorInfo要素で使用されるデータモデルクラス</summary>
    public class ErrorInfo
    {
        ///<summary>Code要素</summary>
        private string m_Code;
        ///<summary>Description要素</summary>
        private string m_Description;

        ///<summary>コンストラクタ</summary>
        public ErrorInfo()
        {
        }

        /// <summary>メソッドが実行されます</summary>
        /// <returns>メソッドが実行されます</returns>
        public ErrorInfo Clone()
        {
            ErrorInfo dest
                = new ErrorInfo();
            // Assigning the string references is enough for an independent copy, since strings
            // cannot be changed in place.
            dest.Code = m_Code;
            dest.Description = m_Description;

            return dest;
        }
		
		/// <summary>
        /// BaseClassのEqualsメソッドを<see cref="ErrorInfo"/>に合わせて上書きします。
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
        public bool Equals(ErrorInfo obj)
        {
            // A null argument skips every field check and ends at the final false.
            if (obj != null)
            {
                // Exactly one null Code fails at once; e.g. null against "E1" returns false, while
                // null against null moves on to Description.
                if ((m_Code == null) && (obj.Code != null)
                || (m_Code != null) && (obj.Code == null))
                {
                    return false;
                }
                if ((m_Code != null) && (obj.Code != null))
                {
                    // Ordinal, case-sensitive comparison, reached only when both Codes are
                    // non-null.
                    if (!obj.Code.Equals(m_Code))
                    {
                        return false;
                    }
                }
                // Description follows the same rule, so it too must match exactly for the
                // instances to be equal.
                if ((m_Description == null) && (obj.Description != null)
                || (m_Description != null) && (obj.Description == null))
                {
                    return false;
                }
                if ((m_Description != null) && (obj.Description != null))
                {
                    if (!obj.Description.Equals(m_Description))
                    {
                        return false;
                    }
                }
                // Reached only when both fields passed the null-aware checks.
                return true; 
            }
            return false;
            
        }

        /// <summary>
        /// <see cref="string" />が格納されている<c>Code</c>要素を取得/設定します
        /// </summary>
        /// <value>
        /// <para><see cref="string" />の参照/設定</para>
        /// <para>Code要素の値</para>
        /// </value>
        
        public string Code
        {
            get { return m_Code; }
            set { m_Code = value; }
        }

        /// <summary>
        /// <see cref="string" />が格納されている<c>Description</c>要素を取得/設定します
        /// </summary>
        /// <value>
        /// <para><see cref="string" />の参照/設定</para>
        /// <para>Description要素の値</para>
        /// </value>
        
        public string Description
        {
            get { return m_Description; }
            set { m_Description = value; }
        }

    }
}
