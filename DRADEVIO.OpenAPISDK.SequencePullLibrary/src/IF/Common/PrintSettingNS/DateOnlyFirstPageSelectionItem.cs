/*
 * Holds an optional DateOnlyFirstPageModeList and gives it copying and comparison. Clone builds a
 * new instance and, when the list is present, stores that list's own Clone in it, so the copy gets
 * its own array and a later Add or RemoveAt on one side leaves the other unchanged. Equals treats
 * two null lists as equal and one null list as unequal. When both lists are present, it defers to
 * the list's element-by-element Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
	/// <summary>
	/// DD 表紙のみ付加選択時設定値
	/// </summary>
	public class DateOnlyFirstPageSelectionItem
	{
		/// <summary>
		/// DD 表紙のみ付加モードリスト
		/// </summary>
		private DateOnlyFirstPageModeList m_DateOnlyFirstPageModeList;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DateOnlyFirstPageSelectionItem()
		{
			// Null means no mode list. Clone then leaves the copy's list null, and Equals matches
			// it only against another null list.
			m_DateOnlyFirstPageModeList = null;
		}

        /// <summary>
        /// 本インスタンスのコピーを生成する
        /// </summary>
        /// <returns>生成されたインスタンス</returns>
		public DateOnlyFirstPageSelectionItem Clone()
		{
			DateOnlyFirstPageSelectionItem newInstance = new DateOnlyFirstPageSelectionItem();
			if (null != m_DateOnlyFirstPageModeList)
			{
				newInstance.DateOnlyFirstPageModeList = m_DateOnlyFirstPageModeList.Clone();
			}
			return newInstance;
		}

        /// <summary>
        /// 引数と本インスタンスを比較する
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>比較結果</returns>
		public bool Equals(DateOnlyFirstPageSelectionItem obj)
		{
			if (null == obj)
			{
				return false;
			}
			if (null == m_DateOnlyFirstPageModeList && null != obj.DateOnlyFirstPageModeList)
			{
				return false;
			}
			else if (null != m_DateOnlyFirstPageModeList && null == obj.DateOnlyFirstPageModeList)
			{
				return false;
			}
			if (null != m_DateOnlyFirstPageModeList && null != obj.DateOnlyFirstPageModeList)
			{
				if (!obj.DateOnlyFirstPageModeList.Equals(m_DateOnlyFirstPageModeList))
				{
					return false;
				}
			}

			return true;
		}

        /// <summary>
        /// DD 表紙のみ付加モードリスト
        /// </summary>
		public DateOnlyFirstPageModeList DateOnlyFirstPageModeList
		{
			get { return m_DateOnlyFirstPageModeList; }
			set { m_DateOnlyFirstPageModeList = value; }
		}
	}
}
