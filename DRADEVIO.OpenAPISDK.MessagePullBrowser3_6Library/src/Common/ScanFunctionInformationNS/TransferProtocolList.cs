/*
 * Maintains an ordered array of strings that is rebuilt at the new size on each Add and RemoveAt,
 * with Clone producing a separate array of the same entries. Equals treats two lists as equal only
 * when both arrays are null, or both have the same length and ordinally equal entries at every
 * index. ArraySize returns the current length as text.
 */
using System;
using System.Xml.Serialization;


using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ScanFunctionInformationNS;


namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ScanFunctionInformationNS
{
	///<summary>
	/// TransferProtocolList
	///</summary>
    public class TransferProtocolList
    {
		/// <summary>
		/// Null until the first Add or an assignment to TransferProtocol.
		/// </summary>
		private string []		m_TransferProtocol;
		#region Constructor
		
		///<summary>
		/// TransferProtocolList
		///</summary>
		public TransferProtocolList()
		{
		}
		#endregion
		#region Public method
		/// <summary>
		/// Clone
		/// </summary>
		public TransferProtocolList Clone()
		{
			TransferProtocolList newTransferProtocolList = new TransferProtocolList();
			if (null != this.m_TransferProtocol)
			{
				// Copying into a new array keeps the clone's entries independent of later element
				// writes here.
				newTransferProtocolList.TransferProtocol = new string[this.m_TransferProtocol.Length];
				for (int i=0; i<this.m_TransferProtocol.Length; i++)
				{
					newTransferProtocolList.TransferProtocol[i] = this.m_TransferProtocol[i];
				}
			}
			return newTransferProtocolList;
		}

		/// <summary>
		/// Equals
		/// </summary>
		public bool Equals(TransferProtocolList obj)
		{
            if (obj != null)
            {
                if (obj != null)
                {
                    // Null arrays on both sides are equal; a null array against any non-null
                    // array, even an empty one, is unequal.
                    if ((this.m_TransferProtocol == null && obj.TransferProtocol != null) || (this.m_TransferProtocol != null && obj.TransferProtocol == null))
                    {
                        return false;
                    }
                    else
                    {
                        if (this.m_TransferProtocol != null && obj.TransferProtocol != null)
                        {
                            // Lengths must match before any entries are compared.
                            if (this.m_TransferProtocol.Length != obj.TransferProtocol.Length)
                            {
                                return false;
                            }
                            else
                            {
                                // 配列のすべてのメンバをチェック
                                for (int i = 0; i < this.m_TransferProtocol.Length; i++)
                                {
                                    if ((this.m_TransferProtocol[i] == null && obj.TransferProtocol[i] != null) || (this.m_TransferProtocol[i] != null && obj.TransferProtocol[i] == null) )
                                    {
                                        return false;
                                    }
                                    else
                                    {
                                        if (this.m_TransferProtocol[i] != null && obj.TransferProtocol[i] != null)
                                        {
                                            // Each non-null pair needs ordinal, case-sensitive
                                            // equality; any difference returns false at once.
                                            if (false == obj.TransferProtocol[i].Equals(this.m_TransferProtocol[i]))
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
            // Begins from an empty array when none exists, so the first Add returns 0.
            if (m_TransferProtocol == null)
            {
                // 配列に要素がないので作成する
                m_TransferProtocol = new string[0];
            }

			// Example: three entries give a four-slot buffer; the three are copied, target is
			// stored at index 3 and 3 is returned. Null entries are not copied, but their slots
			// are already null.
			string[] buffer = new string[this.m_TransferProtocol.Length + 1];
			for (int i=0; i<this.m_TransferProtocol.Length; i++)
			{
                if (this.m_TransferProtocol[i] != null)
                {
                    buffer[i] = this.m_TransferProtocol[i];
                }
			}
			buffer[this.m_TransferProtocol.Length] = target;
			this.m_TransferProtocol = buffer;
			return this.m_TransferProtocol.Length - 1;
		}

		/// <summary>
		/// RemoveAt 配列から指定されたインデックスの要素を削除するのに使用します
		/// </summary>
		public void RemoveAt(int target)
		{
            // Returns without change when there is no array.
            if (m_TransferProtocol == null)
            {
                return;
            }

			// Indexes outside 0..Length-1 are ignored, so an invalid index never throws.
			if (target < 0 || target >= this.m_TransferProtocol.Length)
			{
				return;
			}
            
			int count = 0;
			// Example: RemoveAt(2) on ["p","q","r","s"] gives ["p","q","s"]; removing from a
			// one-entry list leaves an empty array.
			string[] buffer = new string[this.m_TransferProtocol.Length - 1];
			for (int i=0; i<this.m_TransferProtocol.Length; i++)
			{
				if (target == i)
				{
					continue;
				}
                if (this.m_TransferProtocol[i] != null)
                {
                    if (count < buffer.Length)
                    {
                        buffer[count] = this.m_TransferProtocol[i];
                    }
                }
				// Incremented for every kept index, null or not, so positions stay aligned.
				count++;
			}
			this.m_TransferProtocol = buffer;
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
                // Null reports "0", the same as an empty array.
                if (this.m_TransferProtocol == null)
                {
                    return "0";
                }
                else
                {
                    return this.m_TransferProtocol.Length.ToString();
                }
			}
			// Any value assigned to ArraySize is thrown away.
			set{;}
		}

		/// <summary>
		/// TransferProtocol
		/// </summary>
		[XmlElement("TransferProtocol")]
		public string[] TransferProtocol
		{
			// Returns the live internal array, and the setter keeps the caller's array by
			// reference; the XmlElement attribute makes XmlSerializer emit one TransferProtocol
			// element per entry, with no wrapping element.
			get{return m_TransferProtocol;}
			set{m_TransferProtocol = value;}
		}
		#endregion
	}
}
