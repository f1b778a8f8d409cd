/*
 * Holds a resizable list of strings in an array that is reallocated on every Add and RemoveAt.
 * Clone copies the array into a new one, Equals requires equal length and matching entries at each
 * position, and ArraySize gives the entry count as a string, "0" when the array is null.
 */
using System;
using System.Xml.Serialization;


using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS;


namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
	///<summary>
	/// MediaSourceList
	///</summary>
    public class MediaSourceList
    {
		/// <summary>
		/// Stays null until Add runs or MediaSource is assigned.
		/// </summary>
		private string []		m_MediaSource;
		#region Constructor
		
		///<summary>
		/// MediaSourceList
		///</summary>
		public MediaSourceList()
		{
		}
		#endregion
		#region Public method
		/// <summary>
		/// Clone
		/// </summary>
		public MediaSourceList Clone()
		{
			MediaSourceList newMediaSourceList = new MediaSourceList();
			if (null != this.m_MediaSource)
			{
				// A separate array of equal length, so writing an element of the clone's array
				// leaves this one unchanged.
				newMediaSourceList.MediaSource = new string[this.m_MediaSource.Length];
				for (int i=0; i<this.m_MediaSource.Length; i++)
				{
					newMediaSourceList.MediaSource[i] = this.m_MediaSource[i];
				}
			}
			return newMediaSourceList;
		}

		/// <summary>
		/// Equals
		/// </summary>
		public bool Equals(MediaSourceList obj)
		{
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((this.m_MediaSource == null && obj.MediaSource != null) || (this.m_MediaSource != null && obj.MediaSource == null))
                    {
                        return false;
                    }
                    else
                    {
                        if (this.m_MediaSource != null && obj.MediaSource != null)
                        {
                            // Length is checked before any element, so ["x"] and ["x","y"] are
                            // unequal without entering the loop.
                            if (this.m_MediaSource.Length != obj.MediaSource.Length)
                            {
                                return false;
                            }
                            else
                            {
                                // 配列のすべてのメンバをチェック
                                for (int i = 0; i < this.m_MediaSource.Length; i++)
                                {
                                    // An entry that is null on one side only, or whose text
                                    // differs ordinally, ends the comparison with false.
                                    if ((this.m_MediaSource[i] == null && obj.MediaSource[i] != null) || (this.m_MediaSource[i] != null && obj.MediaSource[i] == null) )
                                    {
                                        return false;
                                    }
                                    else
                                    {
                                        if (this.m_MediaSource[i] != null && obj.MediaSource[i] != null)
                                        {
                                            if (false == obj.MediaSource[i].Equals(this.m_MediaSource[i]))
                                            {
                                                return false;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            return true;
		}

		/// <summary>
		/// Add 配列に要素を追加するのに使用します
		/// </summary>
		public int Add(string target)
		{
            // Starting from an empty array makes the first Add return index 0.
            if (m_MediaSource == null)
            {
                // 配列に要素がないので作成する
                m_MediaSource = new string[0];
            }

			// Copies into a buffer one slot longer and puts target in the final slot. Example:
			// with two entries the buffer has three slots, target lands at index 2 and 2 is
			// returned.
			string[] buffer = new string[this.m_MediaSource.Length + 1];
			for (int i=0; i<this.m_MediaSource.Length; i++)
			{
                if (this.m_MediaSource[i] != null)
                {
                    buffer[i] = this.m_MediaSource[i];
                }
			}
			buffer[this.m_MediaSource.Length] = target;
			this.m_MediaSource = buffer;
			return this.m_MediaSource.Length - 1;
		}

		/// <summary>
		/// RemoveAt 配列から指定されたインデックスの要素を削除するのに使用します
		/// </summary>
		public void RemoveAt(int target)
		{
            // No array means there is nothing to remove.
            if (m_MediaSource == null)
            {
                return;
            }

			// An index below 0, or at or after Length, is ignored silently.
			if (target < 0 || target >= this.m_MediaSource.Length)
			{
				return;
			}
            
			int count = 0;
			// Example: RemoveAt(0) on ["x","y","z"] builds ["y","z"]; a one-entry list becomes an
			// empty array rather than null.
			string[] buffer = new string[this.m_MediaSource.Length - 1];
			for (int i=0; i<this.m_MediaSource.Length; i++)
			{
				if (target == i)
				{
					continue;
				}
                if (this.m_MediaSource[i] != null)
                {
                    if (count < buffer.Length)
                    {
                        buffer[count] = this.m_MediaSource[i];
                    }
                }
				// Counting null entries too keeps each remaining entry, null or not, at its
				// shifted position.
				count++;
			}
			this.m_MediaSource = buffer;
		}

		#endregion
		#region Public Properties
		/// <summary>
		/// ArraySize
		/// </summary>
		public string ArraySize
		{
			get
			{
                if (this.m_MediaSource == null)
                {
                    // Null and empty arrays both give "0".
                    return "0";
                }
                else
                {
                    return this.m_MediaSource.Length.ToString();
                }
			}
			// The setter ignores its value, so ArraySize cannot be changed by assignment.
			set{;}
		}

		/// <summary>
		/// MediaSource
		/// </summary>
		[XmlElement("MediaSource")]
		public string[] MediaSource
		{
			// Exposes the internal array directly, so callers who write elements change this
			// object; the setter keeps the array passed in rather than a copy.
			get{return m_MediaSource;}
			set{m_MediaSource = value;}
		}
		#endregion
	}
}
