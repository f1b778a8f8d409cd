/*
 * Wraps a string array of background modes, with copy, element-wise equality, append and
 * remove-by-index. Add and RemoveAt never edit the array in place: each builds a new array one
 * longer or one shorter and assigns it, so an array read earlier from the getter keeps its old
 * contents. A null array is treated as empty by ArraySize, Add and RemoveAt.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
	public class JimonBackgroundModeList
	{
		/// <summary>
		/// Null until assigned or until the first Add; entries may themselves be null.
		/// </summary>
		private string[] m_JimonBackgroundMode;


        public JimonBackgroundModeList()
        {
		}

		/// <summary>
		/// Copies into a fresh array of the same length, so writing elements through one list's
		/// array doesn't affect the other; the strings themselves are shared.
		/// </summary>
		public JimonBackgroundModeList Clone()
		{
			JimonBackgroundModeList clone = new JimonBackgroundModeList();
			if (m_JimonBackgroundMode != null)
			{
				clone.JimonBackgroundMode = new string[m_JimonBackgroundMode.Length];
				for(int arrcount =0; arrcount < m_JimonBackgroundMode.Length; arrcount++)
				{
					clone.JimonBackgroundMode[arrcount] = m_JimonBackgroundMode[arrcount];
				}
			}
			return clone;
		}

		/// <summary>
		/// The lists match when both arrays are null, or when they have the same length and each
		/// position holds either two nulls or ordinally equal strings. Order matters, so ["A","B"]
		/// and ["B","A"] differ.
		/// </summary>
		public bool Equals(JimonBackgroundModeList obj)
		{
			if (obj != null)
			{
				if (obj != null)
				{
					if (this.m_JimonBackgroundMode == null && obj.JimonBackgroundMode != null || this.m_JimonBackgroundMode != null && obj.JimonBackgroundMode == null)
					{
						return false;
					}
					if (this.m_JimonBackgroundMode != null && obj.JimonBackgroundMode != null)
					{
						if (this.m_JimonBackgroundMode.Length != obj.JimonBackgroundMode.Length)
						{
							return false;
						}
						for (int arrcount = 0; arrcount < this.m_JimonBackgroundMode.Length; arrcount++)
						{
							if (this.m_JimonBackgroundMode[arrcount] == null && obj.JimonBackgroundMode[arrcount] != null || this.m_JimonBackgroundMode[arrcount] != null && obj.JimonBackgroundMode[arrcount] == null)
							{
								return false;
							}
							if (this.m_JimonBackgroundMode[arrcount] != null && obj.JimonBackgroundMode[arrcount] != null)
							{
								if (!obj.JimonBackgroundMode[arrcount].Equals(this.m_JimonBackgroundMode[arrcount]))
								{
									return false;
								}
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
        /// Appends the value and returns its index. For example, with ["A","B"], Add("C") gives
        /// ["A","B","C"] and returns 2; on a null array, Add("A") returns 0.
        /// </summary>
        public int Add(string target)
        {
            if (this.m_JimonBackgroundMode == null)
            {
                this.m_JimonBackgroundMode = new string[0];
            }
            string[] tmp_JimonBackgroundMode = new string[this.m_JimonBackgroundMode.Length + 1];
            for (int i = 0; i < this.m_JimonBackgroundMode.Length; ++i)
            {
                if (this.m_JimonBackgroundMode[i] != null)
                {
                    tmp_JimonBackgroundMode[i] = this.m_JimonBackgroundMode[i];
                }
            }
            tmp_JimonBackgroundMode[this.m_JimonBackgroundMode.Length] = target;
            this.m_JimonBackgroundMode = tmp_JimonBackgroundMode;
            return this.m_JimonBackgroundMode.Length - 1;
        }

        /// <summary>
        /// A null array or an out-of-range index is ignored without an error. Otherwise later
        /// elements shift down by one, so RemoveAt(1) on ["A","B","C"] leaves ["A","C"]. Removing
        /// the only element leaves an empty array, not null.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (this.m_JimonBackgroundMode == null)
            {
                return;
            }
            if (target < 0 || target >= this.m_JimonBackgroundMode.Length)
            {
                return;
            }
            int j = 0;
            string[] tmp_JimonBackgroundMode = new string[this.m_JimonBackgroundMode.Length - 1];
            for (int i = 0; i < this.m_JimonBackgroundMode.Length; ++i)
            {
                if (target == i)
                {
                    continue;
                }

                if (this.m_JimonBackgroundMode[i] != null) {
                    if (j < tmp_JimonBackgroundMode.Length) {
                        tmp_JimonBackgroundMode[j] = this.m_JimonBackgroundMode[i];
                    }
                }

                j++;
            }
            this.m_JimonBackgroundMode = tmp_JimonBackgroundMode;
        }

        /// <summary>
        /// Reports the element count as text, "0" when the array is null; the setter discards
        /// whatever is assigned.
        /// </summary>
        public string ArraySize {
			set{ ; }
			get
			{
				if (this.m_JimonBackgroundMode == null)
				{
					return "0";
				}
				return this.m_JimonBackgroundMode.Length.ToString();
			}
		}

        /// <summary>
        /// XmlSerializer writes each array entry as a separate JimonBackgroundMode element, with no
        /// wrapping element around them.
        /// </summary>
        [System.Xml.Serialization.XmlElement("JimonBackgroundMode")]
        public string[] JimonBackgroundMode {
			set{ this.m_JimonBackgroundMode = value; }
			get{ return this.m_JimonBackgroundMode; }
		}
	}
}
