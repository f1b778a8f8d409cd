/*
 * Holds the two-sided printing setting as a Value string, a Protect string and an optional
 * DuplexSelectionItem. Clone shares both immutable strings and deep-clones the selection item,
 * whose DuplexModeList gets a fresh array. Equals checks Value, then Protect, then the selection
 * item, and returns false on the first difference. A null field matches only a null field.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
	/// <summary>
	/// 両面
	/// </summary>
	public class Duplex
	{
		/// <summary>
		/// 名前
		/// </summary>
		private string m_Value;

		/// <summary>
		/// 使用するかどうか
		/// </summary>
		private string m_Protect;

		/// <summary>
		/// 設定値
		/// </summary>
		private DuplexSelectionItem m_DuplexSelectionItem;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Duplex()
		{
			// Value and Protect are left at their default of null, so a new Duplex equals another
			// new Duplex.
			m_DuplexSelectionItem = null;
		}

        /// <summary>
        /// 本インスタンスのコピーを生成する
        /// </summary>
        /// <returns>生成されたインスタンス</returns>
		public Duplex Clone()
		{
			Duplex newInstance = new Duplex();
			newInstance.Value = m_Value;
			// Strings are immutable, so sharing the reference gives the copy an independent value.
			newInstance.Protect = m_Protect;
			if (null != m_DuplexSelectionItem)
			{
				newInstance.DuplexSelectionItem = m_DuplexSelectionItem.Clone();
			}
			return newInstance;
		}

        /// <summary>
        /// 引数と本インスタンスを比較する
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>比較結果</returns>
		public bool Equals(Duplex obj)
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
				if (!obj.Value.Equals(m_Value))
				{
					return false;
				}
			}
			if (null == m_Protect && null != obj.Protect)
			{
				return false;
			}
			else if (null != m_Protect && null == obj.Protect)
			{
				return false;
			}
			if (null != m_Protect && null != obj.Protect)
			{
				// This is an ordinal, case-sensitive comparison, and Protect counts in equality
				// just as Value does.
				if (!obj.Protect.Equals(m_Protect))
				{
					return false;
				}
			}
			if (null == m_DuplexSelectionItem && null != obj.DuplexSelectionItem)
			{
				return false;
			}
			else if (null != m_DuplexSelectionItem && null == obj.DuplexSelectionItem)
			{
				return false;
			}
			if (null != m_DuplexSelectionItem && null != obj.DuplexSelectionItem)
			{
				// Comparison goes down to the DuplexModeList, where order and length of the mode
				// strings both matter.
				if (!obj.DuplexSelectionItem.Equals(m_DuplexSelectionItem))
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
        /// 使用するかどうか
        /// </summary>
		public string Protect
		{
			get { return m_Protect; }
			set { m_Protect = value; }
		}

        /// <summary>
        /// 設定値
        /// </summary>
		public DuplexSelectionItem DuplexSelectionItem
		{
			get { return m_DuplexSelectionItem; }
			set { m_DuplexSelectionItem = value; }
		}
	}
}
