/*
 * Holds an optional DuplexModeList as the setting value of Duplex. Clone copies the list through
 * its own Clone when it is present. Equals passes for two null lists, fails for exactly one null
 * list, and otherwise compares the two mode arrays in order.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
	/// <summary>
	/// 両面選択時設定値
	/// </summary>
	public class DuplexSelectionItem
	{
		/// <summary>
		/// 両面モードリスト
		/// </summary>
		private DuplexModeList m_DuplexModeList;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DuplexSelectionItem()
		{
			// A null list is kept through Clone and equals only another null list.
			m_DuplexModeList = null;
		}

        /// <summary>
        /// 本インスタンスのコピーを生成する
        /// </summary>
        /// <returns>生成されたインスタンス</returns>
		public DuplexSelectionItem Clone()
		{
			DuplexSelectionItem newInstance = new DuplexSelectionItem();
			if (null != m_DuplexModeList)
			{
				newInstance.DuplexModeList = m_DuplexModeList.Clone();
			}
			return newInstance;
		}

        /// <summary>
        /// 引数と本インスタンスを比較する
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>比較結果</returns>
		public bool Equals(DuplexSelectionItem obj)
		{
			if (null == obj)
			{
				return false;
			}
			if (null == m_DuplexModeList && null != obj.DuplexModeList)
			{
				return false;
			}
			else if (null != m_DuplexModeList && null == obj.DuplexModeList)
			{
				return false;
			}
			if (null != m_DuplexModeList && null != obj.DuplexModeList)
			{
				if (!obj.DuplexModeList.Equals(m_DuplexModeList))
				{
					return false;
				}
			}

			return true;
		}

        /// <summary>
        /// 両面モードリスト
        /// </summary>
		public DuplexModeList DuplexModeList
		{
			get { return m_DuplexModeList; }
			set { m_DuplexModeList = value; }
		}
	}
}
