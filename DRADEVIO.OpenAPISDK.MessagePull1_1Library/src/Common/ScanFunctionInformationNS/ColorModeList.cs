/*
 * Wraps a string array that is serialized as repeated ColorMode elements. Add and RemoveAt replace
 * the array with a newly allocated one that is one slot longer or shorter, so an array obtained
 * earlier through the ColorMode property keeps pointing at the old contents. Clone copies the
 * array element by element. Equals compares the lengths and then each element ordinally. ArraySize
 * reports the count as text, with a null array counted as zero.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ScanFunctionInformationNS
{
    #region ColorModeList
    /// <summary>
    /// ColorModeList要素クラス
    /// </summary>
    public class ColorModeList
    {
        #region メンバー定義
        /// <summary>
        /// Null until the first Add or assignment. Equals treats a null array and an empty array as
        /// different.
        /// </summary>
        private string[] m_ColorMode;       // ColorMode要素
        #endregion メンバー定義
        
        #region Constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ColorModeList()
        {
        }
        #endregion
        #region 公開メソッド

        /// <summary>
        /// クローン作成
        /// </summary>
        public ColorModeList Clone()
        {
            ColorModeList oRet =new ColorModeList();
            // A null array stays null in the clone instead of becoming an empty one, so the clone
            // still compares equal to its source.
            if (m_ColorMode != null)
            {
                // A new array means adding to or removing from the clone never changes the source.
                // The strings themselves are shared, which is harmless because they are immutable.
                oRet.ColorMode = new string[m_ColorMode.Length];
                for(int i=0;i<m_ColorMode.Length;++i)
                {
                    oRet.ColorMode[i] = m_ColorMode[i];
                }
            }
            return oRet;
        }
        
        /// <summary>
        /// 引数に指定したクラスのインスタンスと
        /// 自インスタンスのパブリックメンバの中身を比較する
        /// </summary>
        /// <returns>
        /// true: パブリックメンバの中身が等しい
        /// false: パブリックメンバの中身が異なる
        /// </returns>
        public bool Equals(ColorModeList obj)
        {
            // Early exit for a null argument; after it, the following non-null test always passes.
            if (obj == null)
            {
                return (false);
            }
            if (obj != null)
            {
                // 配列のチェック
                if ((m_ColorMode == null && obj.ColorMode != null)
                   || (m_ColorMode != null && obj.ColorMode == null))
                {
                    return (false);
                }
                else 
                {
                    if ((m_ColorMode != null) && (obj.ColorMode != null))
                    {
                        // Differing lengths settle the result before any element is read; for
                        // example, two modes against three returns false.
                        if (!m_ColorMode.Length.Equals(obj.ColorMode.Length))
                        {
                            return (false);
                        }
                        else
                        {
                            for (int i=0; i<m_ColorMode.Length; ++i)
                            {
                                // A null entry matches only a null entry at the same index.
                                // Non-null entries must match ordinally.
                                if ((m_ColorMode[i] == null && obj.ColorMode[i]  != null)
                                  ||(m_ColorMode[i] != null && obj.ColorMode[i]  == null))
                                {
                                    return (false);
                                }		
                                else if ((m_ColorMode[i] != null && obj.ColorMode[i]  != null) && 
        		                         (!obj.ColorMode[i].Equals(m_ColorMode[i])))
                                {
                                    return (false);
                                }
                            }
                        }
                    }
                }
            }
            // Reached when both arrays are null, or when they are equal element by element.
            return (true);
        }
        /// <summary>
        /// レコードを追加する。
        /// </summary>
        /// <param name="target">追加するレコードを指定する。</param>
        /// <returns>
        /// 追加されたインデックスを返す。
        /// </returns>
        public int Add(string target)
        {
            // Creates an empty array on the first call, so the copy loop below works without a
            // special case.
            if (m_ColorMode == null)
            {
                m_ColorMode = new string[0];
            }

            // Copies into an array one slot longer and puts target last. With two items already
            // stored, the new item lands at index 2 and 2 is returned.
            string[] tempAry = new string[ m_ColorMode.Length + 1 ];
            for (int i=0; i<m_ColorMode.Length; ++i)
            {
                    tempAry[i] = m_ColorMode[i];
            }
            // A null target is stored as it is.
            tempAry[ m_ColorMode.Length ] = target;
            m_ColorMode = tempAry;
            return (m_ColorMode.Length - 1);
        }
        /// <summary>
        /// 指定したインデックスの値を削除する
        /// </summary> 
        /// <param name="target">配列番号</param>        
        public void RemoveAt(int target)
        {
            // With no array there is nothing to remove, so the method returns silently.
            if (m_ColorMode == null)
            {
                return;
            }
            // Out-of-range indexes are ignored rather than thrown; for example, RemoveAt(3) on
            // three items does nothing.
            if (target < 0 || target >= m_ColorMode.Length)
            {
                return;
            }

            // arCnt is the next write position in the shorter array. It advances for every kept
            // slot, null or not, so each later item shifts down by exactly one.
            int arCnt=0;
            string[]  tempAry;
            // Removing the only element leaves an empty array, not null. ArraySize then reports
            // "0", and Equals against a list holding null returns false.
            tempAry = new string[ m_ColorMode.Length -1];
            for (int i=0; i<m_ColorMode.Length; ++i)
            {
                if (target != i)
                {
                    if (m_ColorMode[i] != null)
                    {
                        if(arCnt < tempAry.Length)
                        {
                            tempAry[arCnt] = m_ColorMode[i];
                        }
                    }
                    arCnt++;
                }
            }
            m_ColorMode = tempAry;
        }
        #endregion 公開メソッド
        #region 公開プロパティ

        /// <summary>
        /// 配列数を表すプロパティ
        /// </summary>
        public string ArraySize
        {
            // Writes are discarded; the count always comes from the array.
            set
            {//何もしない
            }
            get
            {
                // 配列数を返す
                if (m_ColorMode == null)
                {
                    return ("0");
                }
                else
                {
                    // The count as decimal text, for example "3" for three modes.
                    return ((m_ColorMode.Length).ToString());
                }
            }
        }
        
        /// <summary> 
        /// ColorMode属性 get/set
        /// </summary>
        [XmlElement("ColorMode")]
        public string[] ColorMode
        {
            // Replaces the whole array by reference. The caller's array is shared, not copied, so
            // later changes the caller makes to it show up here.
            set
            { 
                m_ColorMode = value; 
            }
            get
            { 
                return m_ColorMode; 
            }
        }
        #endregion 公開プロパティ
    }
    #endregion ColorModeList
}
