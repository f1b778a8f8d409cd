/*
 * Groups the DD settings: a Protect string plus six optional children, namely DateStampOn,
 * DateKind, TimeKind, DatePosition, DateOnlyFirstPage and DateColor. Clone copies the Protect
 * reference, calls Clone on each child that is present, and leaves absent children null. Equals
 * walks the same fields in a fixed order, from Protect to DateColor, and stops at the first
 * difference. Each field matches when both sides are null, or when the argument's child Equals
 * accepts this instance's child.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
	/// <summary>
	/// DD機能
	/// </summary>
	public class DateStamp
	{
		/// <summary>
		/// 使用するかどうか
		/// </summary>
		private string m_Protect;

		/// <summary>
		/// DD刷込
		/// </summary>
		private DateStampOn m_DateStampOn;

		/// <summary>
		/// 日付の種類
		/// </summary>
		private DateKind m_DateKind;

		/// <summary>
		/// 時刻の種類
		/// </summary>
		private TimeKind m_TimeKind;

		/// <summary>
		/// DD挿入位置
		/// </summary>
		private DatePosition m_DatePosition;

		/// <summary>
		/// DD 表紙のみ付加
		/// </summary>
		private DateOnlyFirstPage m_DateOnlyFirstPage;

		/// <summary>
		/// DD時刻の色
		/// </summary>
		private DateColor m_DateColor;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DateStamp()
		{
			// All six children start null, so a fresh DateStamp clones to another empty DateStamp
			// and equals it. Protect also keeps its default of null.
			m_DateStampOn = null;
			m_DateKind = null;
			m_TimeKind = null;
			m_DatePosition = null;
			m_DateOnlyFirstPage = null;
			m_DateColor = null;
		}

        /// <summary>
        /// 本インスタンスのコピーを生成する
        /// </summary>
        /// <returns>生成されたインスタンス</returns>
		public DateStamp Clone()
		{
			DateStamp newInstance = new DateStamp();
			// Protect is a string, so the copy shares the same immutable value instead of cloning
			// it.
			newInstance.Protect = m_Protect;
			// Every child is cloned only when present, because calling Clone on a null child would
			// throw.
			if (null != m_DateStampOn)
			{
				newInstance.DateStampOn = m_DateStampOn.Clone();
			}
			if (null != m_DateKind)
			{
				newInstance.DateKind = m_DateKind.Clone();
			}
			if (null != m_TimeKind)
			{
				newInstance.TimeKind = m_TimeKind.Clone();
			}
			if (null != m_DatePosition)
			{
				newInstance.DatePosition = m_DatePosition.Clone();
			}
			if (null != m_DateOnlyFirstPage)
			{
				newInstance.DateOnlyFirstPage = m_DateOnlyFirstPage.Clone();
			}
			if (null != m_DateColor)
			{
				newInstance.DateColor = m_DateColor.Clone();
			}
			return newInstance;
		}

        /// <summary>
        /// 引数と本インスタンスを比較する
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>比較結果</returns>
		public bool Equals(DateStamp obj)
		{
			// This is an overload that takes a DateStamp, so it is chosen only when the argument's
			// static type is DateStamp. Calls made through object use the inherited Object.Equals,
			// which compares references.
			if (null == obj)
			{
				return false;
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
				// This comparison is ordinal and case-sensitive.
				if (!obj.Protect.Equals(m_Protect))
				{
					return false;
				}
			}
			// The same three steps repeat for each child below: both null passes, exactly one null
			// fails, and both present defers to the child's Equals.
			if (null == m_DateStampOn && null != obj.DateStampOn)
			{
				return false;
			}
			else if (null != m_DateStampOn && null == obj.DateStampOn)
			{
				return false;
			}
			if (null != m_DateStampOn && null != obj.DateStampOn)
			{
				if (!obj.DateStampOn.Equals(m_DateStampOn))
				{
					return false;
				}
			}
			if (null == m_DateKind && null != obj.DateKind)
			{
				return false;
			}
			else if (null != m_DateKind && null == obj.DateKind)
			{
				return false;
			}
			if (null != m_DateKind && null != obj.DateKind)
			{
				if (!obj.DateKind.Equals(m_DateKind))
				{
					return false;
				}
			}
			if (null == m_TimeKind && null != obj.TimeKind)
			{
				return false;
			}
			else if (null != m_TimeKind && null == obj.TimeKind)
			{
				return false;
			}
			if (null != m_TimeKind && null != obj.TimeKind)
			{
				if (!obj.TimeKind.Equals(m_TimeKind))
				{
					return false;
				}
			}
			if (null == m_DatePosition && null != obj.DatePosition)
			{
				return false;
			}
			else if (null != m_DatePosition && null == obj.DatePosition)
			{
				return false;
			}
			if (null != m_DatePosition && null != obj.DatePosition)
			{
				if (!obj.DatePosition.Equals(m_DatePosition))
				{
					return false;
				}
			}
			if (null == m_DateOnlyFirstPage && null != obj.DateOnlyFirstPage)
			{
				return false;
			}
			else if (null != m_DateOnlyFirstPage && null == obj.DateOnlyFirstPage)
			{
				return false;
			}
			if (null != m_DateOnlyFirstPage && null != obj.DateOnlyFirstPage)
			{
				if (!obj.DateOnlyFirstPage.Equals(m_DateOnlyFirstPage))
				{
					return false;
				}
			}
			if (null == m_DateColor && null != obj.DateColor)
			{
				return false;
			}
			else if (null != m_DateColor && null == obj.DateColor)
			{
				return false;
			}
			if (null != m_DateColor && null != obj.DateColor)
			{
				if (!obj.DateColor.Equals(m_DateColor))
				{
					return false;
				}
			}

			return true;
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
        /// DD刷込
        /// </summary>
		public DateStampOn DateStampOn
		{
			get { return m_DateStampOn; }
			set { m_DateStampOn = value; }
		}

        /// <summary>
        /// 日付の種類
        /// </summary>
		public DateKind DateKind
		{
			get { return m_DateKind; }
			set { m_DateKind = value; }
		}

        /// <summary>
        /// 時刻の種類
        /// </summary>
		public TimeKind TimeKind
		{
			get { return m_TimeKind; }
			set { m_TimeKind = value; }
		}

        /// <summary>
        /// DD挿入位置
        /// </summary>
		public DatePosition DatePosition
		{
			get { return m_DatePosition; }
			set { m_DatePosition = value; }
		}

        /// <summary>
        /// DD 表紙のみ付加
        /// </summary>
		public DateOnlyFirstPage DateOnlyFirstPage
		{
			get { return m_DateOnlyFirstPage; }
			set { m_DateOnlyFirstPage = value; }
		}

        /// <summary>
        /// DD時刻の色
        /// </summary>
		public DateColor DateColor
		{
			get { return m_DateColor; }
			set { m_DateColor = value; }
		}
	}
}
