using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using FinishUpAccount = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FinishUpAccountNS.FinishUpAccount;
using Staple = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FinishUpAccountNS.Staple;
using Fold = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FinishUpAccountNS.Fold;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings
{
	/// <summary>
	/// アフターファイナル料金設定を表現するクラスです。
	/// </summary>
	public class FinishUpChargeSetting
	{
		/// <summary>
		/// シート綴じ課金
		/// ＜ホチキス＞
		/// １カ所綴じ
		/// </summary>
		private decimal m_OnePointStaple;

		/// <summary>
		/// シート綴じ課金
		/// ＜ホチキス＞
		/// ７カ所まで綴じ
		/// </summary>
		private decimal m_MultiPointStaple;

		/// <summary>
		/// 穴開け課金
		/// </summary>
		private decimal m_Punch;

		/// <summary>
		/// 折り課金
		/// ＜二つ折り、Ｎ折り、Ｚ折り、巻三つ折り＞
		/// ブックレット（製本）
		/// </summary>
		private decimal m_BookletFold;

		/// <summary>
		/// 折り課金
		/// ＜二つ折り、Ｎ折り、Ｚ折り、巻三つ折り＞
		/// その他
		/// </summary>
		private decimal m_OtherFold;

		/// <summary>
		/// コンストラクタです。
		/// </summary>
		/// <param name="onePointStaple">シート綴じ課金 ＜ホチキス＞ １カ所綴じ</param>
		/// <param name="multiPointStaple">シート綴じ課金 ＜ホチキス＞ ７カ所まで綴じ</param>
		/// <param name="punch">穴開け課金</param>
		/// <param name="bookletFold">折り課金 ＜二つ折り、Ｎ折り、Ｚ折り、巻三つ折り＞ ブックレット（製本）</param>
		/// <param name="otherFold">折り課金 ＜二つ折り、Ｎ折り、Ｚ折り、巻三つ折り＞ その他</param>
		public FinishUpChargeSetting(decimal onePointStaple, decimal multiPointStaple, decimal punch, decimal bookletFold, decimal otherFold)
		{
			// Amounts are decimal, so fractional currency values keep their exact value.
			m_OnePointStaple = onePointStaple;
			m_MultiPointStaple = multiPointStaple;
			m_Punch = punch;
			m_BookletFold = bookletFold;
			m_OtherFold = otherFold;
		}

		/// <summary>
		/// コンストラクタです。全ての課金設定は0です。
		/// </summary>
		public FinishUpChargeSetting() : this(0M, 0M, 0M, 0M, 0M) {}

		/// <summary>
		/// 現在のオブジェクトの値を元に、アフターファイナル料金設定のオブジェクトを後処理オプションアカウントのクラスのインスタンスとして返します。
		/// </summary>
		/// <returns>アフターファイナル料金設定の情報を格納した後処理オプションアカウントのクラスのインスタンス</returns>
		public FinishUpAccount ToFinishUpAccount()
		{
			FinishUpAccount account = new FinishUpAccount();
            // Staple and Fold are always created, so the output carries every field even when its
            // amount is 0.
            account.Staple = new Staple();
			// The invariant culture always writes a period as the decimal point, for example 12.5,
			// whatever the device locale.
			account.Staple.OnePoint = m_OnePointStaple.ToString(System.Globalization.CultureInfo.InvariantCulture);
            account.Staple.MultiPoint = m_MultiPointStaple.ToString(System.Globalization.CultureInfo.InvariantCulture);
			account.Punch = m_Punch.ToString(System.Globalization.CultureInfo.InvariantCulture);
            account.Fold = new Fold();
			account.Fold.Booklet = m_BookletFold.ToString(System.Globalization.CultureInfo.InvariantCulture);
			account.Fold.Other = m_OtherFold.ToString(System.Globalization.CultureInfo.InvariantCulture);
			return account;
		}

		/// <summary>
		/// 指定されたアフターファイナル料金設定の情報を、値として取り扱うことのできるオブジェクトに解析します。
		/// </summary>
		/// <param name="source">アフターファイナル料金設定の情報を格納したオブジェクト</param>
		/// <exception cref="ArgumentNullException">指定されたオブジェクトはnullです。</exception>
		public void Parse(FinishUpAccount source)
		{
			if (source == null)
				throw new SDKLibraryArgumentNullException("source");
			// A missing Staple or Fold group leaves the current values unchanged and does not
			// reset them to 0.
			if (source.Staple != null)
			{
				// Inside a group that is present, both fields are required. A null or malformed
				// value throws and leaves some fields updated and others not.
				m_OnePointStaple = decimal.Parse(source.Staple.OnePoint, System.Globalization.CultureInfo.InvariantCulture);
				m_MultiPointStaple = decimal.Parse(source.Staple.MultiPoint, System.Globalization.CultureInfo.InvariantCulture);
			}
			// Punch is parsed alone, so a missing punch charge keeps the previous value.
			if (source.Punch != null)
				m_Punch = decimal.Parse(source.Punch, System.Globalization.CultureInfo.InvariantCulture);
			if (source.Fold != null)
			{
				m_BookletFold = decimal.Parse(source.Fold.Booklet, System.Globalization.CultureInfo.InvariantCulture);
				m_OtherFold = decimal.Parse(source.Fold.Other, System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		/// シート綴じ課金 ＜ホチキス＞ １カ所綴じ
		/// </summary>
		public decimal OnePointStaple
		{
			get { return m_OnePointStaple; }
			set { m_OnePointStaple = value; }
		}

		/// <summary>
		/// シート綴じ課金 ＜ホチキス＞ ７カ所まで綴じ
		/// </summary>
		public decimal MultiPointStaple
		{
			get { return m_MultiPointStaple; }
			set { m_MultiPointStaple = value; }
		}

		/// <summary>
		/// 穴開け課金
		/// </summary>
		public decimal Punch
		{
			get { return m_Punch; }
			set { m_Punch = value; }
		}

		/// <summary>
		/// 折り課金 ＜二つ折り、Ｎ折り、Ｚ折り、巻三つ折り＞ ブックレット（製本）
		/// </summary>
		public decimal BookletFold
		{
			get { return m_BookletFold; }
			set { m_BookletFold = value; }
		}

		/// <summary>
		/// 折り課金 ＜二つ折り、Ｎ折り、Ｚ折り、巻三つ折り＞ その他
		/// </summary>
		public decimal OtherFold
		{
			get { return m_OtherFold; }
			set { m_OtherFold = value; }
		}
	}
}
