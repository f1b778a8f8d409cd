/*
 * Wraps an array of color-mode strings that grows or shrinks by copying into a new array on every
 * Add and RemoveAt. The array stays null until the first Add or until ColorMode is assigned.
 * ArraySize reports "0" for a null array, and RemoveAt does nothing on one. ColorMode serializes
 * as repeated ColorMode elements, with ArraySize exposing the count as text. Clone copies the
 * array element by element, and Equals compares the lengths and then each position in order.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.ScanFunctionInformationNS;

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// 使用可能カラーモードの配列クラス
    /// </summary>
    public class ColorModeList
    {
        /// <summary>使用可能カラーモードの配列</summary>
        private string[] m_ColorMode;
        #region " Public Constructor "
        /// <summary>デフォルトの初期化</summary>
        public ColorModeList()
        {
        }
        #endregion
        #region " Public Method "
        ///<summary>
        /// クローニング
        /// </summary>
        public ColorModeList Clone()
        {
            // A fresh array is allocated, so later edits to the clone leave the original
            // untouched; a null array stays null rather than becoming empty.
            ColorModeList retVal = new ColorModeList();
            if (this.m_ColorMode != null)
            {
                retVal.ColorMode = new string[this.m_ColorMode.Length];
                for (int index = 0; index < this.m_ColorMode.Length; index++)
                {
                    retVal.ColorMode[index] = this.m_ColorMode[index];
                }
            }
            return retVal;
        }
        /// <summary> 
        /// 等価比較
        /// </summary>
        public bool Equals(ColorModeList obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (obj != null)
            {
                if (this.m_ColorMode == null && obj.ColorMode != null || this.m_ColorMode != null && obj.ColorMode == null)
                {
                    return false;
                }
                if (this.m_ColorMode != null && obj.ColorMode != null)
                {
                    // The lists must have the same length and the same string at each index, so
                    // {"a","b"} and {"b","a"} differ. A null array equals only another null array.
                    if (this.m_ColorMode.Length != obj.ColorMode.Length)
                    {
                        return false;
                    }
                    for (int index = 0; index < this.m_ColorMode.Length; index++)
                    {
                        if (m_ColorMode[index] == null && obj.ColorMode[index] != null || m_ColorMode[index] != null && obj.ColorMode[index] == null)
                        {
                            return false;
                        }
                        if (m_ColorMode[index] != null && obj.ColorMode[index] != null && !obj.ColorMode[index].Equals(this.m_ColorMode[index]))
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 要素追加 
        /// </summary>
        public int Add(string target)
        {
            // A null array is first replaced by an empty one, so the first Add on a new list gives
            // length 1 and returns 0.
            if (this.m_ColorMode == null)
            {
                this.m_ColorMode = new string[0];
            }
            // Allocates an array one slot longer and copies the old elements into it; null
            // elements need no copying because new slots already start null. Example: {"a","b"}
            // plus "c" gives {"a","b","c"} and returns 2.
            string[] tempArray = new string[this.m_ColorMode.Length + 1];
            for (int i = 0; i < this.m_ColorMode.Length; i++)
            {
                if (this.m_ColorMode[i] != null)
                {
                    tempArray[i] = this.m_ColorMode[i];
                }
            }
            tempArray[this.m_ColorMode.Length] = target;
            this.m_ColorMode = tempArray;

            return this.m_ColorMode.Length - 1;
        }
        /// <summary>
        /// 要素削除 
        /// </summary>
        public void RemoveAt(int target)
        {
            if (this.m_ColorMode == null)
            {
                /* null check */
                return;
            }
            // An index outside 0 to Length-1 is ignored without an exception.
            if (target < 0 || target >= this.m_ColorMode.Length)
            {
                /* Out of range */
                return;
            }
            // count is the next slot in the shorter array and advances for each kept element:
            // removing index 1 from {"a","b","c"} puts "a" in slot 0 and "c" in slot 1. Removing
            // the only element leaves an empty array, not null.
            int count = 0;
            string[] tempArray = new string[this.m_ColorMode.Length - 1];
            for (int i = 0; i < this.m_ColorMode.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_ColorMode[i] != null && count < tempArray.Length)
                    {
                        tempArray[count] = this.m_ColorMode[i];
                    }
                    count += 1;
                }
            }
            this.m_ColorMode = tempArray;


        }

        #endregion
        #region " Public Property "
        /// <summary>
        /// The empty setter lets XmlSerializer, which writes only public properties that have both
        /// accessors, include the count in its output; any value read back is discarded.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (this.m_ColorMode == null)
                {
                    return "0";
                }
                else
                {
                    return this.m_ColorMode.Length.ToString();
                }
            }
            set { }
        }
        /// <summary>使用可能カラーモードの配列</summary>
        [XmlElement("ColorMode")]
        public string[] ColorMode
        {
            get { return this.m_ColorMode; }
            set { this.m_ColorMode = value; }
        }
        #endregion
    }
}
