/*
 * Holds an optional DateStampOnModeList as the setting value for DateStampOn. Clone gives the new
 * instance its own cloned list, and Equals treats matching nulls as equal and a single null as
 * unequal. When both lists are present, Equals uses the list's ordered string comparison.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
	/// <summary>
	/// DD刷込選択時設定値
	/// </summary>
	public class DateStampOnSelectionItem
	{
		/// <summary>
		/// DD刷込モードリスト
		/// </summary>
		private DateStampOnModeList m_DateStampOnModeList;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DateStampOnSelectionItem()
		{
			// With a null list, Clone returns an instance that also has a null list.
			m_DateStampOnModeList = null;
		}

        /// <summary>
        /// 本インスタンスのコピーを生成する
        /// </summary>
        /// <returns>生成されたインスタンス</returns>
		public DateStampOnSelectionItem Clone()
		{
			DateStampOnSelectionItem newInstance = new DateStampOnSelectionItem();
			if (null != m_DateStampOnModeList)
			{
				newInstance.DateStampOnModeList = m_DateStampOnModeList.Clone();
			}
			return newInstance;
		}

        /// <summary>
        /// 引数と本インスタンスを比較する
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>比較結果</returns>
		public bool Equals(DateStampOnSelectionItem obj)
		{
			if (null == obj)
			{
				return false;
			}
			if (null == m_DateStampOnModeList && null != obj.DateStampOnModeList)
			{
				return false;
			}
			else if (null != m_DateStampOnModeList && null == obj.DateStampOnModeList)
			{
				return false;
			}
			if (null != m_DateStampOnModeList && null != obj.DateStampOnModeList)
			{
				if (!obj.DateStampOnModeList.Equals(m_DateStampOnModeList))
				{
					return false;
				}
			}

			return true;
		}

        /// <summary>
        /// DD刷込モードリスト
        /// </summary>
		public DateStampOnModeList DateStampOnModeList
		{
			get { return m_DateStampOnModeList; }
			set { m_DateStampOnModeList = value; }
		}
	}
}
