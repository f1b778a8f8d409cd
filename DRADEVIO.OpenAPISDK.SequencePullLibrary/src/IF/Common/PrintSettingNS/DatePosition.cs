/*
 * Pairs a string Value with an optional DatePositionSelectionItem and supports copying and
 * field-by-field comparison. Clone shares the Value string, which is immutable. It deep-clones the
 * selection item through that item's Clone, which in turn clones its DatePositionModeList. Equals
 * checks Value first and the selection item second, returning false at the first mismatch, and
 * null matches only null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
	/// <summary>
	/// DD挿入位置
	/// </summary>
	public class DatePosition
	{
		/// <summary>
		/// 設定名
		/// </summary>
		private string m_Value;

		/// <summary>
		/// 設定値
		/// </summary>
		private DatePositionSelectionItem m_DatePositionSelectionItem;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DatePosition()
		{
			m_DatePositionSelectionItem = null;
		}

        /// <summary>
        /// 本インスタンスのコピーを生成する
        /// </summary>
        /// <returns>生成されたインスタンス</returns>
		public DatePosition Clone()
		{
			DatePosition newInstance = new DatePosition();
			// This needs no null check, because a null Value simply stays null in the copy.
			newInstance.Value = m_Value;
			if (null != m_DatePositionSelectionItem)
			{
				newInstance.DatePositionSelectionItem = m_DatePositionSelectionItem.Clone();
			}
			return newInstance;
		}

        /// <summary>
        /// 引数と本インスタンスを比較する
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>比較結果</returns>
		public bool Equals(DatePosition obj)
		{
			if (null == obj)
			{
				return false;
			}
			if (null == m_Value && null != obj.Value)
			{
				return false;
			}
			else if (null != m_Value && null == obj.Value)
			{
				return false;
			}
			if (null != m_Value && null != obj.Value)
			{
				// String.Equals(string) is ordinal and case-sensitive, so "abc" and "ABC" count as
				// different values.
				if (!obj.Value.Equals(m_Value))
				{
					return false;
				}
			}
			if (null == m_DatePositionSelectionItem && null != obj.DatePositionSelectionItem)
			{
				return false;
			}
			else if (null != m_DatePositionSelectionItem && null == obj.DatePositionSelectionItem)
			{
				return false;
			}
			if (null != m_DatePositionSelectionItem && null != obj.DatePositionSelectionItem)
			{
				// The argument's item receives this instance's item, and that comparison reaches
				// down to the mode arrays.
				if (!obj.DatePositionSelectionItem.Equals(m_DatePositionSelectionItem))
				{
					return false;
				}
			}

			return true;
		}

        /// <summary>
        /// 設定名
        /// </summary>
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

        /// <summary>
        /// 設定値
        /// </summary>
		public DatePositionSelectionItem DatePositionSelectionItem
		{
			get { return m_DatePositionSelectionItem; }
			set { m_DatePositionSelectionItem = value; }
		}
	}
}
