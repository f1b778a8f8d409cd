/*
 * Wraps a nullable string array, DateOnlyFirstPageMode, whose entries are serialized as repeated
 * XML elements. Add and RemoveAt each build a new array one element longer or shorter and replace
 * the field with it, so references held from earlier reads do not see the change. ArraySize is
 * always worked out from the current array. Clone copies the array element by element, and Equals
 * compares length and then each entry in order. A null array and an empty array both report
 * ArraySize "0", but Equals treats them as different.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
#region DateOnlyFirstPageModeList

    /// <summary>
    /// DateOnlyFirstPageModeList
    /// </summary>
    public class DateOnlyFirstPageModeList
    {
        #region 定数

        #endregion

        #region メンバ

        /// <summary>
        /// Null until set or first added to; Add turns null into an array, while RemoveAt on the
        /// last element leaves an empty array, not null.
        /// </summary>
        private string[] m_DateOnlyFirstPageMode;

        #endregion

        #region コンストラクタ

        #endregion

        #region メソッド

        /// <summary>
        ///     ディープコピーを作成します。
        /// </summary>
        /// <returns>DateOnlyFirstPageModeList のインスタンス</returns>
        public DateOnlyFirstPageModeList Clone()
        {
            // 自身のクローンを作る
            DateOnlyFirstPageModeList target = new DateOnlyFirstPageModeList();
            // A null array stays null in the clone, which keeps Equals between the original and
            // the clone true.
            if (m_DateOnlyFirstPageMode != null)
            {
                // A fresh array of the same length means adding to or removing from the clone
                // never touches this instance's array.
                target.DateOnlyFirstPageMode = new string[m_DateOnlyFirstPageMode.Length];
                for (int index = 0; index < m_DateOnlyFirstPageMode.Length; index++)
                {
                    // Strings are immutable, so copying each reference gives independent elements;
                    // null entries stay null.
                    target.DateOnlyFirstPageMode[index] = m_DateOnlyFirstPageMode[index];
                }
            }
            return target;
        }

        /// <summary>
        ///     等しいかどうかを判断します。
        /// </summary>
        /// <param name="obj">DateOnlyFirstPageModeList</param>
        /// <returns>true:等しい／false:等しくない</returns>
        public bool Equals(DateOnlyFirstPageModeList obj)
        {
            // A null argument is never equal.
            if (obj != null)
            {
                if (obj != null)
                {
                    // A null array against any array, even an empty one, is a mismatch; both null
                    // counts as equal.
                    if (((m_DateOnlyFirstPageMode == null) && (obj.DateOnlyFirstPageMode != null)) || ((m_DateOnlyFirstPageMode != null) && (obj.DateOnlyFirstPageMode == null)))
                    { return false; }

                    if ((m_DateOnlyFirstPageMode != null) && (obj.DateOnlyFirstPageMode != null))
                    {
                        // Different lengths end the comparison before any element is read, so
                        // ["a"] and ["a","a"] are unequal.
                        if (m_DateOnlyFirstPageMode.Length != obj.DateOnlyFirstPageMode.Length) { return false; }

                        // Elements are compared by position, so the same strings in a different
                        // order are unequal.
                        for (int index = 0; index < m_DateOnlyFirstPageMode.Length; index++)
                        {
                            if (((m_DateOnlyFirstPageMode[index] == null) && (obj.DateOnlyFirstPageMode[index] != null)) || ((m_DateOnlyFirstPageMode[index] != null) && (obj.DateOnlyFirstPageMode[index] == null)))
                            { return false; }

                            // Set entries must match as ordinal text; a null entry matches only a
                            // null entry at the same index.
                            if ((m_DateOnlyFirstPageMode[index] != null) && (obj.DateOnlyFirstPageMode[index] != null) && (!obj.DateOnlyFirstPageMode[index].Equals(m_DateOnlyFirstPageMode[index])))
                            { return false; }

                        }
                    }
                }
                else
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        ///     配列の末尾に要素を追加します
        /// </summary>
        /// <param name="target">要素</param>
        /// <returns>エラーを除く戻り値の範囲：追加した要素位置</returns>
        public int Add(String target)
        {
            // Starting from an empty array lets the copy-and-append logic below handle the first
            // Add the same way as later ones.
            if (m_DateOnlyFirstPageMode == null)
            {
                m_DateOnlyFirstPageMode = new String[0];
            }
            // Every Add allocates a new array one slot longer and copies the old contents into it,
            // so n calls cost a total copy time that grows quadratically.
            String[] temp = new String[m_DateOnlyFirstPageMode.Length + 1];

            for (int index = 0; index < m_DateOnlyFirstPageMode.Length; index++)
            {
                // Skipping null entries leaves those slots at their default null, so the result is
                // the same as copying them.
                if (m_DateOnlyFirstPageMode[index] != null)
                {
                    temp[index] = m_DateOnlyFirstPageMode[index];
                }
            }
            // The new element always goes in the last slot; null is accepted and stored as is.
            temp[m_DateOnlyFirstPageMode.Length] = target;
            m_DateOnlyFirstPageMode = temp;
            // Returns the new element's index. For example, adding "x" to a two-element array
            // gives length 3 and returns 2; the first Add on a null array returns 0.
            return m_DateOnlyFirstPageMode.Length - 1;
        }

        /// <summary>
        ///     指定した配列の指定された位置の要素を削除します。
        /// </summary>
        /// <param name="target">添え字</param>
        public void RemoveAt(int target)
        {
            int index = 0;
            if (m_DateOnlyFirstPageMode == null)
            {
                return;
            }
            // Negative or too-large indexes return silently without any change; for example,
            // RemoveAt(3) on a three-element array does nothing.
            if (target < 0 || target >= m_DateOnlyFirstPageMode.Length)
            {
                return;
            }
            // The result is one slot shorter; removing the only element yields an empty array, not
            // null.
            String[] buf = new String[m_DateOnlyFirstPageMode.Length - 1];
            for (int loop = 0; loop < m_DateOnlyFirstPageMode.Length; loop++)
            {
                if (target != loop)
                {
                    // Null entries keep their default null in buf, so the result is the same as
                    // copying them.
                    if (m_DateOnlyFirstPageMode[loop] != null && index < buf.Length)
                    {
                        buf[index] = m_DateOnlyFirstPageMode[loop];
                    }
                    // index advances for every kept element, null or not, so later elements close
                    // the gap. For example, RemoveAt(1) on ["a","b","c"] gives ["a","c"].
                    index++;
                }
            }
            // Replaces the field with the new array, so an array obtained earlier from
            // DateOnlyFirstPageMode still holds the old contents.
            m_DateOnlyFirstPageMode = buf;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// ArraySize
        /// </summary>
        public string ArraySize
        {
            // Assignments are ignored, so a value read in during deserialization never changes the
            // array; the getter always recomputes from it.
            set { }
            get
            {
                // Reports the current length as decimal text, for example "3" for three elements.
                if (m_DateOnlyFirstPageMode != null)
                {
                    return m_DateOnlyFirstPageMode.Length.ToString();
                }
                else
                {
                    // A null array reports "0", the same as an empty one, although Equals still
                    // tells the two apart.
                    return "0";
                }
            }
        }

        /// <summary>
        /// DateOnlyFirstPageMode
        /// </summary>
        [XmlElement("DateOnlyFirstPageMode")]
        public string[] DateOnlyFirstPageMode
        {
            // Stores the caller's array directly without copying, so later changes to that array's
            // elements show up here; Add and RemoveAt replace it instead of changing it.
            set { m_DateOnlyFirstPageMode = value; }
            get { return m_DateOnlyFirstPageMode; }
        }

        #endregion
    }

#endregion
}
