/*
 * Keeps a growable list of PageColorMode strings in a plain array, which is serialized as repeated
 * PageColorMode XML elements. Add and RemoveAt do not resize in place: each builds a new array one
 * slot longer or shorter and swaps it in, so an array obtained earlier from PageColorMode stays as
 * it was. Clone copies the array element by element, and Equals compares the length and then each
 * element in order. ArraySize reports the count as text.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    public class PageColorModeList
    {
        private string[] m_PageColorMode;

        public PageColorModeList()
        {
        }

        /// <summary>
        /// The copy gets its own array, so Add or RemoveAt on it leaves the original's array alone,
        /// though the strings themselves are shared. A null array stays null in the copy instead of
        /// becoming empty.
        /// </summary>
        public PageColorModeList Clone()
        {
            PageColorModeList ret = new PageColorModeList();

            if (this.m_PageColorMode != null)
            {
                ret.PageColorMode = new string[this.m_PageColorMode.Length];
                for (int i = 0; i < this.m_PageColorMode.Length; i++)
                {
                    ret.PageColorMode[i] = this.m_PageColorMode[i];
                }
            }

            return ret;
        }
        /// <summary>
        /// A null argument gives false, and a null array does not equal an empty one. Elements are
        /// compared position by position, so {"Color","Mono"} and {"Mono","Color"} are not equal,
        /// and a null element matches only a null element.
        /// </summary>
        public bool Equals(PageColorModeList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if (this.m_PageColorMode == null && obj.PageColorMode != null ||
                         this.m_PageColorMode != null && obj.PageColorMode == null)
                    {
                        return false;
                    }
                    if (this.m_PageColorMode != null && obj.PageColorMode != null)
                    {
                        if (this.m_PageColorMode.Length != obj.PageColorMode.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < this.m_PageColorMode.Length; i++)
                        {
                            if (this.m_PageColorMode[i] == null && obj.PageColorMode[i] != null ||
                                 this.m_PageColorMode[i] != null && obj.PageColorMode[i] == null)
                            {
                                return false;
                            }
                            if (this.m_PageColorMode[i] != null && obj.PageColorMode[i] != null &&
                                 obj.PageColorMode[i].Equals(this.m_PageColorMode[i]) == false)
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
            return false;
        }

        /// <summary>
        /// Appends target, which may be null, and returns its index. With two entries, the new
        /// array has length 3, target goes into slot 2, and 2 is returned; a null array is treated
        /// as empty, so the first Add returns 0.
        /// </summary>
        public int Add(string target)
        {
            if (this.m_PageColorMode == null)
            {
                this.m_PageColorMode = new string[0];
            }

            string[] wk = new string[this.m_PageColorMode.Length + 1];
            for (int i = 0; i < this.m_PageColorMode.Length; i++)
            {
                if (this.m_PageColorMode[i] != null)
                {
                    wk[i] = this.m_PageColorMode[i];
                }
            }
            wk[this.m_PageColorMode.Length] = target;

            this.m_PageColorMode = wk;

            return this.m_PageColorMode.Length - 1;
        }

        /// <summary>
        /// Does nothing for a null array or an index outside 0..Length-1. Otherwise later entries
        /// shift down by one, so removing index 1 from {"A","B","C"} gives {"A","C"}, and removing
        /// the only entry leaves an empty array, not null.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (this.m_PageColorMode == null)
            {
                return;
            }

            if (target < 0 || target >= this.m_PageColorMode.Length)
            {
                return;
            }

            int _index = 0;
            string[] wk = new string[this.m_PageColorMode.Length - 1];
            for (int i = 0; i < this.m_PageColorMode.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_PageColorMode[i] != null && _index < wk.Length)
                    {
                        wk[_index] = this.m_PageColorMode[i];
                    }
                    _index++;
                }
            }

            this.m_PageColorMode = wk;
        }
        /// <summary>
        /// The count is returned as text, "0" for a null array; the setter discards any value, so
        /// the count always comes from the array itself.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (this.m_PageColorMode == null)
                {
                    return "0";
                }
                return this.m_PageColorMode.Length.ToString();
            }
            set
            {
            }
        }
        [XmlElement("PageColorMode")]
        public string[] PageColorMode
        {
            get { return this.m_PageColorMode; }
            set { this.m_PageColorMode = value; }
        }
    }
}
