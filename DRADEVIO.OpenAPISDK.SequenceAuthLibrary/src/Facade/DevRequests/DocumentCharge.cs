using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
	/// <summary>
	/// DocumentCharge有義クラス
	/// </summary>
	public class DocumentCharge
	{
		#region メンバ変数
		private PaperSizeType m_Size;
		private CommonLibrary.Facade.PaperType m_Paper;
		private ChargeColorType m_Color;
		private PrintSideType m_PrintSide;
		private long m_DocumentCount;
		private decimal m_Charge;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DocumentCharge()
		{
			// Defaults are NotSpecified, the default paper type and zero. They remain when Parse
			// skips an optional field.
			m_Size = PaperSizeType.NotSpecified;
			m_Paper = default(CommonLibrary.Facade.PaperType);
			m_Color = ChargeColorType.NotSpecified;
			m_PrintSide = PrintSideType.NotSpecified;
			m_DocumentCount = 0;
			m_Charge = 0;
		}
		#endregion

		#region インスタンスメソッド
		/// <summary>
		/// SSPデータから義クラスの情報を取得する
		/// </summary>
		/// <returns>義クラスの情報</returns>
		public IF.Common.DocumentChargeListNS.DocumentCharge ToDocumentCharge()
		{
			// 義クラスの情報を返す
			IF.Common.DocumentChargeListNS.DocumentCharge sspDocument = new IF.Common.DocumentChargeListNS.DocumentCharge();
			// Enums are written as their integer value, so a value of 3 becomes "3".
			sspDocument.Code = ((int)m_Size).ToString();
			sspDocument.MediaInfo = PaperConverter.ToMediaInfo(m_Paper);
			sspDocument.ColorType = ((int)m_Color).ToString();
			sspDocument.PrintSide = ((int)m_PrintSide).ToString();
			sspDocument.DocumentCount = m_DocumentCount.ToString();
			// With the invariant culture, 12.5 becomes "12.5" on any machine locale, and Parse
			// reads it back the same way.
			sspDocument.Charge = m_Charge.ToString(System.Globalization.CultureInfo.InvariantCulture);
			return sspDocument;
		}

		/// <summary>
		/// SSPデータを義クラスの情報を解析する
		/// </summary>
		/// <param name="source">義クラスの情報</param>
		public void Parse(IF.Common.DocumentChargeListNS.DocumentCharge source)
		{
			if (source == null)
			{
				throw new CommonLibrary.SDKLibraryArgumentNullException("source");
			}
			// Code and MediaInfo are optional; when either is null, the current value is kept.
			if (source.Code != null)
			{
				// The cast accepts any integer, including values with no named member.
				m_Size = (PaperSizeType)Int32.Parse(source.Code);
			}
			if(source.MediaInfo != null)
			{
				m_Paper = PaperConverter.ToPaperType(source.MediaInfo);
			}
			// These four are parsed without a null check; a null or non-numeric string throws, and
			// the fields already set keep their new values.
			m_Color = (ChargeColorType)Int32.Parse(source.ColorType);
			m_PrintSide = (PrintSideType)Int32.Parse(source.PrintSide);
			// long.Parse rejects fractional text such as "1.5".
			m_DocumentCount = long.Parse(source.DocumentCount);
			m_Charge = decimal.Parse(source.Charge, System.Globalization.CultureInfo.InvariantCulture);
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// 用紙サイズ
		/// </summary>
		public PaperSizeType Size
		{
			get {return m_Size;}
		}
		/// <summary>
		/// 給紙段情報
		/// </summary>
		public CommonLibrary.Facade.PaperType Paper
		{
			get{return m_Paper;}
		}
		/// <summary>
		/// 課金種別（カラー・白黒）
		/// </summary>
		public ChargeColorType Color
		{
			get {return m_Color;}
		}
		/// <summary>
		/// 印刷面（片面・両面）
		/// </summary>
		public PrintSideType PrintSide
		{
			get {return m_PrintSide;}
		}

		/// <summary>
		/// 印刷枚数
		/// </summary>
		public long DocumentCount
		{
			get {return m_DocumentCount;}
		}

		/// <summary>
		/// 課金額
		/// </summary>
		public decimal Charge
		{
			get {return m_Charge;}
		}
		#endregion
	}
}
