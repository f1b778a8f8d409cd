/*
 * Holds a pair of string values X and Y, documented as attributes, with copy and comparison
 * support. Clone copies both references into a new instance. Equals requires each of X and Y to be
 * null on both sides or equal as strings, and returns false for a null argument. The values stay
 * text, so "10" and "10.0" compare as different.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ScannerInformationNS
{
    ///<summary>Max要素で使用されるデータモデルクラス</summary>
    public class Max
    {
        ///<summary>X要素</summary>
        private string m_X;
        ///<summary>Y要素</summary>
        private string m_Y;

        ///<summary>コンストラクタ</summary>
        public Max()
        {
        }

        /// <summary>メソッドが実行されます</summary>
        /// <returns>メソッドが実行されます</returns>
        public Max Clone()
        {
            Max dest
                = new Max();
            // A reference copy suffices because strings cannot be changed in place.
            dest.X = m_X;
            dest.Y = m_Y;

            return dest;
        }
		
		/// <summary>
        /// BaseClassのEqualsメソッドを<see cref="Max"/>に合わせて上書きします。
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
        public bool Equals(Max obj)
        {
            if (obj != null)
            {
                // A nullness mismatch on X ends the comparison with false before Y is examined.
                if ((m_X == null) && (obj.X != null)
                || (m_X != null) && (obj.X == null))
                {
                    return false;
                }
                if ((m_X != null) && (obj.X != null))
                {
                    // Text comparison, not numeric; e.g. "01" does not equal "1".
                    if (!obj.X.Equals(m_X))
                    {
                        return false;
                    }
                }
                // Y is checked under the same rule only after X matched.
                if ((m_Y == null) && (obj.Y != null)
                || (m_Y != null) && (obj.Y == null))
                {
                    return false;
                }
                if ((m_Y != null) && (obj.Y != null))
                {
                    if (!obj.Y.Equals(m_Y))
                    {
                        return false;
                    }
                }
                // Reached only when X and Y both matched.
                return true; 
            }
            return false;
            
        }

        /// <summary>
        /// <see cref="string" />が格納されている<c>X</c>属性を取得/設定します
        /// </summary>
        /// <value>
        /// <para><see cref="string" />の参照/設定</para>
        /// <para>X属性の値</para>
        /// </value>
        
        public string X
        {
            get { return m_X; }
            set { m_X = value; }
        }

        /// <summary>
        /// <see cref="string" />が格納されている<c>Y</c>属性を取得/設定します
        /// </summary>
        /// <value>
        /// <para><see cref="string" />の参照/設定</para>
        /// <para>Y属性の値</para>
        /// </value>
        
        public string Y
        {
            get { return m_Y; }
            set { m_Y = value; }
        }

    }
}
