/*
 * Four independent flags that say whether PDF, compact PDF, JPEG and TIFF output can be set for a
 * scan. Each flag changes only through its own setter.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// 対象のファイルタイプの設定可否情報を管理するクラスです。
	/// </summary>
	public class ScanFileTypeSupportable
	{
		/// <summary>
		/// Pdf設定可否情報を取得、設定する。
		/// </summary>
		public bool Pdf
		{
			set{m_Pdf = value;}
			get{return m_Pdf;}
		}

		/// <summary>
		/// コンパクトPdf設定可否情報を取得、設定する。
		/// </summary>
		public bool CompactPdf
		{
			set{m_CompactPdf = value;}
			get{return m_CompactPdf;}
		}

		/// <summary>
		/// Jpeg設定可否情報を取得、設定する。
		/// </summary>
		public bool Jpeg
		{
			set{m_Jpeg = value;}
			get{return m_Jpeg;}
		}

		/// <summary>
		/// Tiff設定可否情報を取得、設定する。
		/// </summary>
		public bool Tiff
		{
			set{m_Tiff = value;}
			get{return m_Tiff;}
		}


		public ScanFileTypeSupportable()
		{
			// Every format starts as not settable, so a caller has to switch on each one it finds
			// supported.
			m_Pdf = false;
			m_CompactPdf = false;
			m_Jpeg = false;
			m_Tiff = false;
		}

		private bool m_Pdf;
		private bool m_CompactPdf;
		private bool m_Jpeg;
		private bool m_Tiff;
	}


}
