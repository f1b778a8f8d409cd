/*
 * Wraps a string array that XmlSerializer reads and writes as repeated DatePositionMode elements,
 * and grows or shrinks it one entry at a time. Add and RemoveAt each build a new array and swap it
 * in, so an array reference taken earlier from DatePositionMode keeps its old contents. Clone
 * gives the copy its own array holding the same strings. Equals compares the arrays in order,
 * element by element. ArraySize reports the current length as text.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
	/// <summary>
	/// DD挿入位置モードリスト
	/// </summary>
	public class DatePositionModeList
	{
		/// <summary>
		/// DD挿入位置
		/// </summary>
		private string[] m_DatePositionMode;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DatePositionModeList()
		{
		}

        /// <summary>
        /// 本インスタンスのコピーを生成する
        /// </summary>
        /// <returns>生成されたインスタンス</returns>
		public DatePositionModeList Clone()
		{
			DatePositionModeList newInstance = new DatePositionModeList();
			if (null != m_DatePositionMode)
			{
				newInstance.DatePositionMode = new string[m_DatePositionMode.Length];
				for (int loopCount = 0; loopCount < m_DatePositionMode.Length; loopCount++)
				{
					newInstance.DatePositionMode[loopCount] = m_DatePositionMode[loopCount];
				}
			}
			return newInstance;
		}

        /// <summary>
        /// 引数と本インスタンスを比較する
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>比較結果</returns>
		public bool Equals(DatePositionModeList obj)
		{
			if (null == obj)
			{
				return false;
			}

			if (null != obj)
			{
				if (null == m_DatePositionMode && null != obj.DatePositionMode)
				{
					return false;
				}
				else if (null != m_DatePositionMode && null == obj.DatePositionMode)
				{
					return false;
				}

				if (null != m_DatePositionMode && null != obj.DatePositionMode)
				{
					// Lengths are checked before the loop so that both arrays can be indexed
					// safely. A null array and an empty array still differ, because the null
					// checks above run first.
					if (m_DatePositionMode.Length != obj.DatePositionMode.Length)
					{
						return false;
					}
					for (int i = 0; i < m_DatePositionMode.Length; i++)
					{
						if (null == m_DatePositionMode[i] && null != obj.DatePositionMode[i])
						{
							return false;
						}
						else if (null != m_DatePositionMode[i] && null == obj.DatePositionMode[i])
						{
							return false;
						}

						if (null != m_DatePositionMode[i] && null != obj.DatePositionMode[i])
						{
							if (!obj.DatePositionMode[i].Equals(m_DatePositionMode[i]))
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
			if (null == m_DatePositionMode)
			{
				// A null array counts as empty, so the first Add returns 0.
				m_DatePositionMode = new string[0];
			}
			string[] tmpArray = new string[m_DatePositionMode.Length + 1];
			for (int loopCount = 0; loopCount < m_DatePositionMode.Length; loopCount++)
			{
				if (null != m_DatePositionMode[loopCount])
				{
					tmpArray[loopCount] = m_DatePositionMode[loopCount];
				}
			}
			// For example, with {"a","b"} the new array has length 3, target goes into slot 2, and
			// 2 is returned. A null target is stored as null.
			tmpArray[m_DatePositionMode.Length] = target;
			m_DatePositionMode = tmpArray;

			return m_DatePositionMode.Length - 1;
		}

        /// <summary>
        /// 動的配列の要素を削除する
        /// </summary>
        /// <param name="target">削除対象</param>
		public void RemoveAt(int target)
		{
			if (null == m_DatePositionMode)
			{
				return;
			}

			// A negative or too-large index returns without changing anything or throwing.
			if (0 > target || target >= m_DatePositionMode.Length)
			{
				return;
			}

			int index = 0;
			string[] tmpArray = new string[m_DatePositionMode.Length - 1];
			for (int loopCount = 0; loopCount < m_DatePositionMode.Length; loopCount++)
			{
				if (target == loopCount)
				{
					continue;
				}

				if (null != m_DatePositionMode[loopCount])
				{
					if (index < tmpArray.Length)
					{
						tmpArray[index] = m_DatePositionMode[loopCount];
					}
				}

				// index advances for every kept slot, null or not, so positions shift by exactly
				// one. RemoveAt(0) on {"a",null,"c"} gives {null,"c"}.
				index++;
			}
			m_DatePositionMode = tmpArray;
		}

        /// <summary>
        /// 動的配列のサイズを取得・設定する
        /// </summary>
		public string ArraySize
		{
			get
			{
				if (null == m_DatePositionMode)
				{
					return "0";
				}
				else
				{
					return m_DatePositionMode.Length.ToString();
				}
			}
			// Written values are discarded, so ArraySize always follows the array.
			set
			{
			}
		}

        /// <summary>
        /// DD挿入位置
        /// </summary>
		[XmlElement("DatePositionMode")]
		public string[] DatePositionMode
		{
			get { return m_DatePositionMode; }
			set { m_DatePositionMode = value; }
		}
	}
}
