/*
 * Holds an optional DatePositionModeList as the setting value of a DatePosition. Clone stores the
 * list's own Clone in the new instance, so the two instances do not share an array. Equals passes
 * when both lists are null, fails when only one is null, and otherwise uses the list's
 * order-sensitive element comparison.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
	/// <summary>
	/// DD挿入位置選択時設定値
	/// </summary>
	public class DatePositionSelectionItem
	{
		/// <summary>
		/// DD挿入位置モードリスト
		/// </summary>
		private DatePositionModeList m_DatePositionModeList;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DatePositionSelectionItem()
		{
			// A null list is a valid state. It survives Clone as null and equals only another null
			// list.
			m_DatePositionModeList = null;
		}

        /// <summary>
        /// 本インスタンスのコピーを生成する
        /// </summary>
        /// <returns>生成されたインスタンス</returns>
		public DatePositionSelectionItem Clone()
		{
			DatePositionSelectionItem newInstance = new DatePositionSelectionItem();
			if (null != m_DatePositionModeList)
			{
				newInstance.DatePositionModeList = m_DatePositionModeList.Clone();
			}
			return newInstance;
		}

        /// <summary>
        /// 引数と本インスタンスを比較する
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>比較結果</returns>
		public bool Equals(DatePositionSelectionItem obj)
		{
			if (null == obj)
			{
				return false;
			}
			if (null == m_DatePositionModeList && null != obj.DatePositionModeList)
			{
				return false;
			}
			else if (null != m_DatePositionModeList && null == obj.DatePositionModeList)
			{
				return false;
			}
			if (null != m_DatePositionModeList && null != obj.DatePositionModeList)
			{
				if (!obj.DatePositionModeList.Equals(m_DatePositionModeList))
				{
					return false;
				}
			}

			return true;
		}

        /// <summary>
        /// DD挿入位置モードリスト
        /// </summary>
		public DatePositionModeList DatePositionModeList
		{
			get { return m_DatePositionModeList; }
			set { m_DatePositionModeList = value; }
		}
	}
}
