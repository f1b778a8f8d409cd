/*
 * Groups four PrintSideAccount counts, one per colour mode (FullColor, Black, MonoColor, NoImage),
 * and any of them may be null. Clone builds a deep copy by calling PrintSideAccount.Clone on every
 * present entry. Equals walks the four entries in a fixed order and hands each non-null pair to
 * PrintSideAccount.Equals. Nothing here sums or checks the counts; the class only carries, copies
 * and compares them.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ColorTypeAccountNS
{
	/// <summary>
	/// ColorTypeAccountタグを管理するクラス
	/// </summary>
	public class ColorTypeAccount
	{
		PrintSideAccountNS.PrintSideAccount m_FullColor;

		PrintSideAccountNS.PrintSideAccount m_Black;

		PrintSideAccountNS.PrintSideAccount m_MonoColor;

		PrintSideAccountNS.PrintSideAccount m_NoImage;
		/// <summary>
		/// ColorTypeAccount情報を初期化します。
		/// </summary>
		public ColorTypeAccount()
		{
			// All four start null, meaning absent, which Clone and Equals both treat as a state
			// distinct from any present account.
			m_FullColor = null;
			m_Black = null;
			m_MonoColor = null;
			m_NoImage = null;
		}

		/// <summary>
		/// ColorTypeAccount情報を複製します。
		/// </summary>
		/// <returns>複製されたインスタンス</returns>
		public ColorTypeAccount Clone()
		{
			ColorTypeAccount cloneTarget = new ColorTypeAccount();

			// Absent entries are skipped and stay null in the copy; present ones are cloned, so
			// the copy shares no PrintSideAccount with this instance.
			if (this.m_FullColor != null)
				cloneTarget.FullColor = this.m_FullColor.Clone();
			if (this.m_Black != null)
				cloneTarget.Black = this.m_Black.Clone();
			if (this.m_MonoColor != null)
				cloneTarget.MonoColor =  this.m_MonoColor.Clone();
			if (this.m_NoImage != null)
				cloneTarget.NoImage = this.m_NoImage.Clone();

			return cloneTarget;
		}

		/// <summary>
		/// 指定された値がこのインスタンスの値と等しいかどうかを示す値を取得します。
		/// </summary>
		/// <param name="obj">このインスタンスと比較するインスタンス</param>
		/// <returns>等しい場合はtrue、それ以外の場合はfalse</returns>
		public bool Equals(ColorTypeAccount obj)
		{
			// Returns false for a null argument. For each entry, null on one side only means
			// unequal, both null is a match, and both present defers to the argument's Equals. For
			// example, FullColor null here but set in obj returns false before Black is looked at.
			if (obj != null)
			{
				if ((this.m_FullColor == null && obj.FullColor != null)
					|| (this.m_FullColor != null && obj.FullColor == null))
					return false;
				if (this.m_FullColor != null && obj.FullColor != null)
					if (!obj.FullColor.Equals(this.m_FullColor))
						return false;

				if ((this.m_Black == null && obj.Black != null)
					|| (this.m_Black != null && obj.Black == null))
					return false;
				if (this.m_Black != null && obj.Black != null)
					if (!obj.Black.Equals(this.m_Black))
						return false;

				if ((this.m_MonoColor == null && obj.MonoColor != null)
					|| (this.m_MonoColor != null && obj.MonoColor == null))
					return false;
				if (this.m_MonoColor != null && obj.MonoColor != null)
					if (!obj.MonoColor.Equals(this.m_MonoColor))
						return false;

				if ((this.m_NoImage == null && obj.NoImage != null)
					|| (this.m_NoImage != null && obj.NoImage == null))
					return false;
				if (this.m_NoImage != null && obj.NoImage != null)
					if (!obj.NoImage.Equals(this.m_NoImage))
						return false;
			}
			else
				return false;

			// Reached only when all four entries matched.
			return true;
		}
		/// <summary>
		/// フルカラーで印刷された総印刷数情報を取得または設定します。
		/// </summary>
		public PrintSideAccountNS.PrintSideAccount FullColor
		{
			get
			{
				return this.m_FullColor;
			}
			set
			{
				this.m_FullColor = value;
			}
		}

		/// <summary>
		/// 黒単色で印刷された総印刷数情報を取得または設定します。
		/// </summary>
		public PrintSideAccountNS.PrintSideAccount Black
		{
			get
			{
				return this.m_Black;
			}
			set
			{
				this.m_Black = value;
			}
		}

		/// <summary>
		/// 2値カラーで印刷された総印刷数情報を取得または設定します。
		/// </summary>
		public PrintSideAccountNS.PrintSideAccount MonoColor
		{
			get
			{
				return this.m_MonoColor;
			}
			set
			{
				this.m_MonoColor = value;
			}
		}

		/// <summary>
		/// 印刷情報が無い時の総印刷数情報を取得または設定します。
		/// </summary>
		public PrintSideAccountNS.PrintSideAccount NoImage
		{
			get
			{
				return this.m_NoImage;
			}
			set
			{
				this.m_NoImage = value;
			}
		}


	}
}
