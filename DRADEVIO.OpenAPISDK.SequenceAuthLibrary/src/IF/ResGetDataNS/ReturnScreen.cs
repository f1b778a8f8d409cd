/*
 * Carries the type of screen to show after processing in a get-data response. Clone builds a new
 * instance with the same Type, and Equals compares two instances by Type alone, treating null as a
 * distinct value.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS
{
    /// <summary>
    ///  処理後に表示させる画面情報
    /// </summary>
    public class ReturnScreen
    {
		#region メンバ変数

        string m_Type;

		#endregion

		#region public メソッド

        /// <summary>
        ///  ReturnScreen クラスのインスタンスを初期化する
        /// </summary>
        public ReturnScreen()
        {
        }

        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>ReturnScreen、クローン後のインスタンス</returns>
        public ReturnScreen Clone()
        {
            ReturnScreen retObj = new ReturnScreen();
            // Copying the string reference is sufficient because strings cannot be changed in
            // place.
            retObj.Type = m_Type;

            return retObj;
        }

        /// <summary>
        /// 等価比較メソッド
        /// </summary>
        /// <returns>true 等価、 false 不一致</returns>
        public bool Equals(ReturnScreen obj)
        {
            if (obj != null)
            {
                // A null Type matches only another null Type; a null against a non-null value
                // returns false here.
                if ((m_Type == null && obj.Type != null)
                        || (m_Type != null && obj.Type == null))
                {
                    return false;
                }
                else if (m_Type != null && obj.Type != null)
                {
                    // The comparison is ordinal and case-sensitive, so "Top" and "top" count as
                    // different.
                    if (false == obj.Type.Equals(m_Type))
                    {
                        return false;
                    }
                }

                return true;
            }

            // Reached only when the argument itself is null; that case is unequal whatever this
            // Type holds.
            return false;
        }
		
		#endregion

        /// <summary>
        /// 処理後の表示画面タイプ
        /// </summary>
       public string Type
        {
            get
            {
                return m_Type;
            }
            set
            {
                m_Type = value;
            }
        }
    }
}
