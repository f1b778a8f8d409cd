/*
 * Holds one scanner's capability record: two strings and an optional ReadingSize, which in turn
 * holds optional Max and Min bounds. Clone copies the strings and delegates to ReadingSize.Clone,
 * so the copy does not share the ReadingSize instance with its source. Equals checks Color, then
 * Adf, then ReadingSize, and returns false at the first mismatch. A null matches only another
 * null, and the nested comparison is delegated to ReadingSize.Equals. The properties are plain
 * accessors with no validation.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ScannerInformationNS
{
    /// <summary>
    ///  読取り機能の対応情報
    /// </summary>
    public class ScannerInformation
    {
		#region メンバ変数

        /// <summary>
        /// Color and Adf are kept as text and never parsed, so Equals compares them ordinally and
        /// "true" differs from "True".
        /// </summary>
        string m_Color;
        string m_Adf;
        /// <summary>
        /// Null means no reading-size data, and Equals treats a null here as matching only another
        /// null.
        /// </summary>
        ReadingSize m_ReadingSize;

		#endregion

		#region public メソッド

        /// <summary>
        ///  ScannerInformation クラスのインスタンスを初期化する
        /// </summary>
        public ScannerInformation()
        {
            // The two strings already default to null, so every field is null after construction.
            m_ReadingSize = null;
        }

        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>ScannerInformation、クローン後のインスタンス</returns>
        public ScannerInformation Clone()
        {
            // Color and Adf are assigned directly; ReadingSize is deep-cloned only when present.
            ScannerInformation retObj = new ScannerInformation();
            retObj.Color = m_Color;
            retObj.Adf = m_Adf;

            if (m_ReadingSize != null)
            {
                retObj.ReadingSize = m_ReadingSize.Clone();
            }

            return retObj;
        }

        /// <summary>
        /// 等価比較メソッド
        /// </summary>
        /// <returns>true 等価、 false 不一致</returns>
        public bool Equals(ScannerInformation obj)
        {
            // A null argument returns false, even when every field of this instance is null.
            if (obj != null)
            {
                // The one-sided null test comes first, so the Equals call below runs only when
                // both sides hold a value.
                if ((m_Color == null && obj.Color != null)
                        || (m_Color != null && obj.Color == null))
                {
                    return false;
                }
                else if (m_Color != null && obj.Color != null)
                {
                    if (false == obj.Color.Equals(m_Color))
                    {
                        return false;
                    }
                }
                if ((m_Adf == null && obj.Adf != null)
                        || (m_Adf != null && obj.Adf == null))
                {
                    return false;
                }
                else if (m_Adf != null && obj.Adf != null)
                {
                    if (false == obj.Adf.Equals(m_Adf))
                    {
                        return false;
                    }
                }
                if ((m_ReadingSize == null && obj.ReadingSize != null)
                        || (m_ReadingSize != null && obj.ReadingSize == null))
                {
                    return false;
                }
                else if (m_ReadingSize != null && obj.ReadingSize != null)
                {
                    // Delegates to ReadingSize.Equals, which compares Max before Min.
                    if (false == obj.ReadingSize.Equals(m_ReadingSize))
                    {
                        return false;
                    }
                }

                // Reached only when all three fields have matched.
                return true;
            }

            return false;
        }
		
		#endregion

        /// <summary>
        /// カラー原稿サポート情報
        /// </summary>
       public string Color
        {
            get
            {
                return m_Color;
            }
            set
            {
                m_Color = value;
            }
        }
        /// <summary>
        /// 自動原稿送り装置サポート情報
        /// </summary>
       public string Adf
        {
            get
            {
                return m_Adf;
            }
            set
            {
                m_Adf = value;
            }
        }
        /// <summary>
        /// 読取りサイズの対応情報
        /// </summary>
       public ReadingSize ReadingSize
        {
            get
            {
                return m_ReadingSize;
            }
            set
            {
                // The setter stores the caller's reference, so later changes to that object show
                // through here; Clone gives an independent copy.
                m_ReadingSize = value;
            }
        }
    }
}
