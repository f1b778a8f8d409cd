/*
 * Holds a single optional string threshold value for colour, with a copy method and a comparison
 * that treats null on both sides as equal.
 */
using System;
using System.Xml.Serialization;


namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetCounterTicketNS
{
    /// <summary>
    /// カラー情報を保持するクラス。
    /// </summary>
    [Serializable]
    public class Color
    {
        //閾値
        private string m_Limit;

        /// <summary>
        /// デフォルトコンストラクタ。
        /// フィールドを初期化する。オプション項目はnullを代入。
        /// </summary>
        public Color()
        {
        }

        /// <summary>
        /// 自クラスのディープ・コピーを作成する。
        /// </summary>
        /// <returns>ディープ・コピーしたオブジェクト</returns>
        public Color Clone()
        {
            Color clone = new Color();
            // The threshold is a string, so copying the reference gives the clone an independent
            // value in effect, and a null threshold stays null.
            clone.Limit = m_Limit;
            return clone;
        }

        /// <summary>
        /// 引数と自分自身の各要素を比較する。
        /// すべての要素が、いずれの値もnullである場合、もしくはすべての要素の値が一致した場合にtrueを返す。
        /// </summary>
        /// <param name="obj">自クラス</param>
        /// <returns>
        /// 語句要素が、すべてnullの場合もしくはすべての要素の値が一致した場合true。
        /// 語句要素のいずれかの値が一致しない、もしくはnullの場合false。
        /// </returns>
        public Boolean Equals(Color obj)
        {
            if (obj != null)
            {
                // Null on one side only gives false, and null on both gives true. Otherwise the
                // text is compared ordinally, so thresholds of "100" and "0100" are unequal even
                // though they read as the same number.
                if ((m_Limit == null && obj.Limit != null) || (m_Limit != null && obj.Limit == null))
                {
                    return false;
                }
                if (m_Limit != null && obj.Limit != null)
                {
                    if (!(obj.Limit.Equals(m_Limit)))
                    {
                        return false;
                    }
                }
                return true;
            }
            // A null argument always compares unequal, even to an instance whose threshold is
            // null.
            return false;
        }

        /// <summary>
        /// Limitの値を読み取る/設定するプロパティ
        /// </summary>
        /// <value>閾値</value>
        public string Limit
        {
            get { return m_Limit; }
            set { m_Limit = value; }
        }
    }
}
