/*
 * Holds one string Limit, copied by Clone and compared by Equals, which treats two nulls as equal,
 * a null and a non-null as different, and otherwise compares the text exactly; a null argument
 * yields false.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetCounterTicketNS
{
    ///<summary>Monochrome要素で使用されるデータモデルクラス</summary>
    public class Monochrome
    {
        ///<summary>Limit要素</summary>
        private string m_Limit;

        ///<summary>コンストラクタ</summary>
        public Monochrome()
        {
        }

        /// <summary>メソッドが実行されます</summary>
        /// <returns>メソッドが実行されます</returns>
        public Monochrome Clone()
        {
            Monochrome dest
                = new Monochrome();
            // A reference copy of the string is enough, since strings cannot be changed in place.
            dest.Limit = m_Limit;

            return dest;
        }
		
		/// <summary>
        /// BaseClassのEqualsメソッドを<see cref="Monochrome"/>に合わせて上書きします。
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
        public bool Equals(Monochrome obj)
        {
            if (obj != null)
            {
                // E.g. Limit null here and "0" there returns false, while null on both sides falls
                // through to return true.
                if ((m_Limit == null) && (obj.Limit != null)
                || (m_Limit != null) && (obj.Limit == null))
                {
                    return false;
                }
                if ((m_Limit != null) && (obj.Limit != null))
                {
                    // The limit is compared as text, so "5" and "05" differ.
                    if (!obj.Limit.Equals(m_Limit))
                    {
                        return false;
                    }
                }
                return true; 
            }
            return false;
            
        }

        /// <summary>
        /// <see cref="string" />が格納されている<c>Limit</c>要素を取得/設定します
        /// </summary>
        /// <value>
        /// <para><see cref="string" />の参照/設定</para>
        /// <para>Limit要素の値</para>
        /// </value>
        
        public string Limit
        {
            get { return m_Limit; }
            set { m_Limit = value; }
        }

    }
}
