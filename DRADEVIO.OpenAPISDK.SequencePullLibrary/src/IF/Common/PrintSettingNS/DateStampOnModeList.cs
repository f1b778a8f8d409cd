/*
 * Keeps a string array that XmlSerializer maps to repeated DateStampOnMode elements, with
 * list-like Add and RemoveAt built on array copies. Each change allocates a new array and replaces
 * the field, so arrays handed out earlier by DateStampOnMode are left untouched. Clone copies the
 * array, though the strings themselves are shared. Equals requires the same length and equal
 * strings in the same order.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
	/// <summary>
	/// DD刷込モードリスト
	/// </summary>
	public class DateStampOnModeList
	{
		/// <summary>
		/// DD刷込設定
		/// </summary>
		private string[] m_DateStampOnMode;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DateStampOnModeList()
		{
		}

        /// <summary>
        /// 本インスタンスのコピーを生成する
        /// </summary>
        /// <returns>生成されたインスタンス</returns>
		public DateStampOnModeList Clone()
		{
			DateStampOnModeList newInstance = new DateStampOnModeList();
			if (null != m_DateStampOnMode)
			{
				// A new array is allocated for the copy, so an Add or RemoveAt on the copy does
				// not show up in the original.
				newInstance.DateStampOnMode = new string[m_DateStampOnMode.Length];
				for (int loopCount = 0; loopCount < m_DateStampOnMode.Length; loopCount++)
				{
					newInstance.DateStampOnMode[loopCount] = m_DateStampOnMode[loopCount];
				}
			}
			return newInstance;
		}

        /// <summary>
        /// 引数と本インスタンスを比較する
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>比較結果</returns>
		public bool Equals(DateStampOnModeList obj)
		{
			if (null == obj)
			{
				return false;
			}

			if (null != obj)
			{
				if (null == m_DateStampOnMode && null != obj.DateStampOnMode)
				{
					return false;
				}
				else if (null != m_DateStampOnMode && null == obj.DateStampOnMode)
				{
					return false;
				}

				if (null != m_DateStampOnMode && null != obj.DateStampOnMode)
				{
					// The length test comes first so that the loop never indexes past either
					// array. {"a"} and {"a","b"} fail here.
					if (m_DateStampOnMode.Length != obj.DateStampOnMode.Length)
					{
						return false;
					}
					for (int i = 0; i < m_DateStampOnMode.Length; i++)
					{
						// Null elements match only null elements at the same position.
						if (null == m_DateStampOnMode[i] && null != obj.DateStampOnMode[i])
						{
							return false;
						}
						else if (null != m_DateStampOnMode[i] && null == obj.DateStampOnMode[i])
						{
							return false;
						}

						if (null != m_DateStampOnMode[i] && null != obj.DateStampOnMode[i])
						{
							if (!obj.DateStampOnMode[i].Equals(m_DateStampOnMode[i]))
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
			if (null == m_DateStampOnMode)
			{
				// A missing array counts as empty, so the first Add returns 0.
				m_DateStampOnMode = new string[0];
			}
			string[] tmpArray = new string[m_DateStampOnMode.Length + 1];
			for (int loopCount = 0; loopCount < m_DateStampOnMode.Length; loopCount++)
			{
				if (null != m_DateStampOnMode[loopCount])
				{
					tmpArray[loopCount] = m_DateStampOnMode[loopCount];
				}
			}
			// For example, with {"x"} the new array has length 2, target goes into slot 1, and 1
			// is returned.
			tmpArray[m_DateStampOnMode.Length] = target;
			m_DateStampOnMode = tmpArray;

			return m_DateStampOnMode.Length - 1;
		}

        /// <summary>
        /// 動的配列の要素を削除する
        /// </summary>
        /// <param name="target">削除対象</param>
		public void RemoveAt(int target)
		{
			if (null == m_DateStampOnMode)
			{
				return;
			}

			// Indexes outside 0 to Length-1 are ignored silently.
			if (0 > target || target >= m_DateStampOnMode.Length)
			{
				return;
			}

			int index = 0;
			string[] tmpArray = new string[m_DateStampOnMode.Length - 1];
			for (int loopCount = 0; loopCount < m_DateStampOnMode.Length; loopCount++)
			{
				if (target == loopCount)
				{
					continue;
				}

				if (null != m_DateStampOnMode[loopCount])
				{
					if (index < tmpArray.Length)
					{
						tmpArray[index] = m_DateStampOnMode[loopCount];
					}
				}

				// Every kept slot advances index, including null ones, so RemoveAt(1) on
				// {"x","y","z"} yields {"x","z"}.
				index++;
			}
			m_DateStampOnMode = tmpArray;
		}

        /// <summary>
        /// 動的配列のサイズを取得・設定する
        /// </summary>
		public string ArraySize
		{
			get
			{
				// A null array reports "0" rather than throwing.
				if (null == m_DateStampOnMode)
				{
					return "0";
				}
				else
				{
					return m_DateStampOnMode.Length.ToString();
				}
			}
			// Assignments are ignored, so the reported size always comes from the array.
			set
			{
			}
		}

        /// <summary>
        /// DD刷込設定
        /// </summary>
		[XmlElement("DateStampOnMode")]
		public string[] DateStampOnMode
		{
			get { return m_DateStampOnMode; }
			set { m_DateStampOnMode = value; }
		}
	}
}
