/*
 * Pairs a string Value with an optional DateStampOnSelectionItem and gives it copying and
 * comparison. Clone reuses the immutable Value string and clones the selection item, which clones
 * its DateStampOnModeList array in turn. Equals compares Value and then the selection item,
 * treating null as equal only to null and returning false at the first mismatch.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
	/// <summary>
	/// DD刷込
	/// </summary>
	public class DateStampOn
	{
		/// <summary>
		/// 名前
		/// </summary>
		private string m_Value;

		/// <summary>
		/// 設定値
		/// </summary>
		private DateStampOnSelectionItem m_DateStampOnSelectionItem;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DateStampOn()
		{
			// Value is not assigned here, so both fields start null. Such an instance equals
			// another freshly constructed DateStampOn.
			m_DateStampOnSelectionItem = null;
		}

        /// <summary>
        /// 本インスタンスのコピーを生成する
        /// </summary>
        /// <returns>生成されたインスタンス</returns>
		public DateStampOn Clone()
		{
			DateStampOn newInstance = new DateStampOn();
			newInstance.Value = m_Value;
			if (null != m_DateStampOnSelectionItem)
			{
				newInstance.DateStampOnSelectionItem = m_DateStampOnSelectionItem.Clone();
			}
			return newInstance;
		}

        /// <summary>
        /// 引数と本インスタンスを比較する
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>比較結果</returns>
		public bool Equals(DateStampOn obj)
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
				// This comparison is ordinal and case-sensitive, so values that differ only in
				// letter case are unequal.
				if (!obj.Value.Equals(m_Value))
				{
					return false;
				}
			}
			if (null == m_DateStampOnSelectionItem && null != obj.DateStampOnSelectionItem)
			{
				return false;
			}
			else if (null != m_DateStampOnSelectionItem && null == obj.DateStampOnSelectionItem)
			{
				return false;
			}
			if (null != m_DateStampOnSelectionItem && null != obj.DateStampOnSelectionItem)
			{
				// The argument's selection item is the receiver, and the comparison ends in an
				// element-by-element check of the two mode arrays.
				if (!obj.DateStampOnSelectionItem.Equals(m_DateStampOnSelectionItem))
				{
					return false;
				}
			}

			return true;
		}

        /// <summary>
        /// 名前
        /// </summary>
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

        /// <summary>
        /// 設定値
        /// </summary>
		public DateStampOnSelectionItem DateStampOnSelectionItem
		{
			get { return m_DateStampOnSelectionItem; }
			set { m_DateStampOnSelectionItem = value; }
		}
	}
}
