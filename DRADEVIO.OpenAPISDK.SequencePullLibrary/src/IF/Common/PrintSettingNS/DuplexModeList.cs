/*
 * Stores the duplex mode strings in an array that XmlSerializer writes as repeated DuplexMode
 * elements. Add appends and RemoveAt deletes by index, both by building a replacement array. Clone
 * copies the array so that the copy can change independently. Equals compares length and then each
 * string in order. ArraySize returns the element count as text.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
	/// <summary>
	/// 両面モードリスト
	/// </summary>
	public class DuplexModeList
	{
		/// <summary>
		/// 両面印刷設定
		/// </summary>
		private string[] m_DuplexMode;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DuplexModeList()
		{
		}

        /// <summary>
        /// 本インスタンスのコピーを生成する
        /// </summary>
        /// <returns>生成されたインスタンス</returns>
		public DuplexModeList Clone()
		{
			DuplexModeList newInstance = new DuplexModeList();
			if (null != m_DuplexMode)
			{
				// This fresh array keeps later Add or RemoveAt calls on either instance from
				// affecting the other.
				newInstance.DuplexMode = new string[m_DuplexMode.Length];
				for (int loopCount = 0; loopCount < m_DuplexMode.Length; loopCount++)
				{
					newInstance.DuplexMode[loopCount] = m_DuplexMode[loopCount];
				}
			}
			return newInstance;
		}

        /// <summary>
        /// 引数と本インスタンスを比較する
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>比較結果</returns>
		public bool Equals(DuplexModeList obj)
		{
			if (null == obj)
			{
				return false;
			}

			if (null != obj)
			{
				if (null == m_DuplexMode && null != obj.DuplexMode)
				{
					return false;
				}
				else if (null != m_DuplexMode && null == obj.DuplexMode)
				{
					return false;
				}

				if (null != m_DuplexMode && null != obj.DuplexMode)
				{
					// Arrays of different length are unequal without looking at their contents.
					// Null and empty arrays also differ, because the null checks run first.
					if (m_DuplexMode.Length != obj.DuplexMode.Length)
					{
						return false;
					}
					for (int i = 0; i < m_DuplexMode.Length; i++)
					{
						if (null == m_DuplexMode[i] && null != obj.DuplexMode[i])
						{
							return false;
						}
						else if (null != m_DuplexMode[i] && null == obj.DuplexMode[i])
						{
							return false;
						}

						if (null != m_DuplexMode[i] && null != obj.DuplexMode[i])
						{
							if (!obj.DuplexMode[i].Equals(m_DuplexMode[i]))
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

        /// <summary>
        /// 動的配列の要素を追加する
        /// </summary>
        /// <param name="target">追加対象</param>
        /// <returns>インデックス番号</returns>
		public int Add(string target)
		{
			if (null == m_DuplexMode)
			{
				// A null array is treated as empty, so the first element lands at index 0 and 0 is
				// returned.
				m_DuplexMode = new string[0];
			}
			string[] tmpArray = new string[m_DuplexMode.Length + 1];
			for (int loopCount = 0; loopCount < m_DuplexMode.Length; loopCount++)
			{
				if (null != m_DuplexMode[loopCount])
				{
					tmpArray[loopCount] = m_DuplexMode[loopCount];
				}
			}
			// The appended element always goes into the last slot, whose index (old length) is the
			// return value. Adding to a 2-element array returns 2.
			tmpArray[m_DuplexMode.Length] = target;
			m_DuplexMode = tmpArray;

			return m_DuplexMode.Length - 1;
		}

        /// <summary>
        /// 動的配列の要素を削除する
        /// </summary>
        /// <param name="target">削除対象</param>
		public void RemoveAt(int target)
		{
			if (null == m_DuplexMode)
			{
				return;
			}

			// An out-of-range index is a no-op.
			if (0 > target || target >= m_DuplexMode.Length)
			{
				return;
			}

			int index = 0;
			string[] tmpArray = new string[m_DuplexMode.Length - 1];
			for (int loopCount = 0; loopCount < m_DuplexMode.Length; loopCount++)
			{
				if (target == loopCount)
				{
					continue;
				}

				if (null != m_DuplexMode[loopCount])
				{
					if (index < tmpArray.Length)
					{
						tmpArray[index] = m_DuplexMode[loopCount];
					}
				}

				// index grows for each kept slot, so later entries move down by one. RemoveAt(0)
				// on {"p","q"} leaves {"q"}.
				index++;
			}
			m_DuplexMode = tmpArray;
		}

        /// <summary>
        /// 動的配列のサイズを取得・設定する
        /// </summary>
		public string ArraySize
		{
			get
			{
				if (null == m_DuplexMode)
				{
					return "0";
				}
				else
				{
					return m_DuplexMode.Length.ToString();
				}
			}
			// Any value assigned is discarded.
			set
			{
			}
		}

        /// <summary>
        /// 両面印刷設定
        /// </summary>
		[XmlElement("DuplexMode")]
		public string[] DuplexMode
		{
			get { return m_DuplexMode; }
			set { m_DuplexMode = value; }
		}
	}
}
