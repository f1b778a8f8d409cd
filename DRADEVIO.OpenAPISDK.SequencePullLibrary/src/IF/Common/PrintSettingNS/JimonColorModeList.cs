/*
 * Keeps a string array of colour modes, with copy, positional equality, append and
 * remove-by-index. Add and RemoveAt allocate a replacement array and assign it, so any array read
 * earlier from the getter is left unchanged.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
	public class JimonColorModeList
	{
		/// <summary>
		/// Null until set or until the first Add; entries may be null.
		/// </summary>
		private string[] m_JimonColorMode;


        public JimonColorModeList()
        {
		}

		/// <summary>
		/// Gives the clone its own array of the same length, so element writes through one list's
		/// array are not seen by the other.
		/// </summary>
		public JimonColorModeList Clone()
		{
			JimonColorModeList clone = new JimonColorModeList();
			if (m_JimonColorMode != null)
			{
				clone.JimonColorMode = new string[m_JimonColorMode.Length];
				for(int arrcount =0; arrcount < m_JimonColorMode.Length; arrcount++)
				{
					clone.JimonColorMode[arrcount] = m_JimonColorMode[arrcount];
				}
			}
			return clone;
		}

		/// <summary>
		/// First requires both arrays to be null or to have the same length, then compares position
		/// by position. Strings use ordinal, case-sensitive Equals, and two null entries count as a
		/// match.
		/// </summary>
		public bool Equals(JimonColorModeList obj)
		{
			if (obj != null)
			{
				if (obj != null)
				{
					if (this.m_JimonColorMode == null && obj.JimonColorMode != null || this.m_JimonColorMode != null && obj.JimonColorMode == null)
					{
						return false;
					}
					if (this.m_JimonColorMode != null && obj.JimonColorMode != null)
					{
						if (this.m_JimonColorMode.Length != obj.JimonColorMode.Length)
						{
							return false;
						}
						for (int arrcount = 0; arrcount < this.m_JimonColorMode.Length; arrcount++)
						{
							if (this.m_JimonColorMode[arrcount] == null && obj.JimonColorMode[arrcount] != null || this.m_JimonColorMode[arrcount] != null && obj.JimonColorMode[arrcount] == null)
							{
								return false;
							}
							if (this.m_JimonColorMode[arrcount] != null && obj.JimonColorMode[arrcount] != null)
							{
								if (!obj.JimonColorMode[arrcount].Equals(this.m_JimonColorMode[arrcount]))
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
        /// Grows the array by one and returns the index of the appended value. A null array first
        /// becomes empty, so the first Add returns 0 and a third returns 2.
        /// </summary>
        public int Add(string target)
        {
            if (this.m_JimonColorMode == null)
            {
                this.m_JimonColorMode = new string[0];
            }
            string[] tmp_JimonColorMode = new string[this.m_JimonColorMode.Length + 1];
            for (int i = 0; i < this.m_JimonColorMode.Length; ++i)
            {
                if (this.m_JimonColorMode[i] != null)
                {
                    tmp_JimonColorMode[i] = this.m_JimonColorMode[i];
                }
            }
            tmp_JimonColorMode[this.m_JimonColorMode.Length] = target;
            this.m_JimonColorMode = tmp_JimonColorMode;
            return this.m_JimonColorMode.Length - 1;
        }

        /// <summary>
        /// Does nothing for a null array or an index outside 0 to Length-1. Otherwise it copies
        /// every other element in order, so RemoveAt(0) on ["A","B"] gives ["B"].
        /// </summary>
        public void RemoveAt(int target)
        {
            if (this.m_JimonColorMode == null)
            {
                return;
            }
            if (target < 0 || target >= this.m_JimonColorMode.Length)
            {
                return;
            }
            int j = 0;
            string[] tmp_JimonColorMode = new string[this.m_JimonColorMode.Length - 1];
            for (int i = 0; i < this.m_JimonColorMode.Length; ++i)
            {
                if (target == i)
                {
                    continue;
                }

                if (this.m_JimonColorMode[i] != null) {
                    if (j < tmp_JimonColorMode.Length) {
                        tmp_JimonColorMode[j] = this.m_JimonColorMode[i];
                    }
                }

                j++;
            }
            this.m_JimonColorMode = tmp_JimonColorMode;
        }

        /// <summary>
        /// Returns the count as a string, "0" for a null array; assignments are ignored.
        /// </summary>
        public string ArraySize {
			set{ ; }
			get
			{
				if (this.m_JimonColorMode == null)
				{
					return "0";
				}
				return this.m_JimonColorMode.Length.ToString();
			}
		}

        /// <summary>
        /// XmlSerializer emits the entries as repeated JimonColorMode elements, without a wrapper
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElement("JimonColorMode")]
        public string[] JimonColorMode {
			set{ this.m_JimonColorMode = value; }
			get{ return this.m_JimonColorMode; }
		}
	}
}
