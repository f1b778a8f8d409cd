/*
 * Converts a fax charge setting to and from the FaxMap interface type. ToFaxMap builds a map with
 * one account entry per document, plus the connect and communication amounts as invariant-culture
 * strings. Parse fills this object back from a map. ToFaxMap never reads Enabled, and Parse sets
 * Enabled only when a document account list is present.
 */
using System.Globalization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings
{
	public class FaxChargeSetting
	{
		private bool m_Enabled;
		private FaxDocumentChargeSettingCollection m_Documents;
		private decimal m_Connect;
		private decimal m_Communication;

		public FaxChargeSetting()
		{
			m_Enabled = false;
			m_Documents = new FaxDocumentChargeSettingCollection();
			m_Connect = 0;
			m_Communication = 0;
		}

		public FaxMap ToFaxMap()
		{
			FaxMap ret = new FaxMap();
			ret.FaxDocumentAccountList = new FaxDocumentAccountList();
			foreach (FaxDocumentChargeSetting doc in m_Documents)
			{
				ret.FaxDocumentAccountList.Add(doc.ToFaxDocumentAccount());
			}
			// Invariant culture fixes the decimal separator, so 12.5 is always written as "12.5"
			// and never "12,5", whatever the thread culture is; Parse reads it back with the same
			// culture.
			ret.ConnectAccount = m_Connect.ToString(CultureInfo.InvariantCulture);
			ret.CommunicationAccount = m_Communication.ToString(CultureInfo.InvariantCulture);
			return ret;
		}

		/// <summary>
		/// A null source throws. A missing connect or communication string leaves the current
		/// amount unchanged, and malformed text makes decimal.Parse throw a FormatException.
		/// </summary>
		public void Parse(FaxMap source)
		{
			if (source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}
			if (source.FaxDocumentAccountList != null && source.FaxDocumentAccountList.FaxDocumentAccount != null)
			{
				// Enabled is switched on by the presence of the list, even if it holds no entries;
				// it is never switched off here.
				m_Enabled = true;
				foreach (FaxDocumentAccount faxDocumentAccount in source.FaxDocumentAccountList.FaxDocumentAccount)
				{
					FaxDocumentChargeSetting doc = new FaxDocumentChargeSetting();
					doc.Parse(faxDocumentAccount);
					// Documents are appended, not replaced, so parsing twice into one instance
					// duplicates every document entry.
					m_Documents.Add(doc);
				}
			}
			if (source.ConnectAccount != null)
			{
				m_Connect = decimal.Parse(source.ConnectAccount, CultureInfo.InvariantCulture);
			}
			if (source.CommunicationAccount != null)
			{
				m_Communication = decimal.Parse(source.CommunicationAccount, CultureInfo.InvariantCulture);
			}
		}

		public bool Enabled
		{
			get
			{
				return m_Enabled;
			}
			set
			{
				m_Enabled = value;
			}
		}

		public FaxDocumentChargeSettingCollection Documents
		{
			get
			{
				return m_Documents;
			}
		}

		public decimal Connect
		{
			get
			{
				return m_Connect;
			}
			set
			{
				m_Connect = value;
			}
		}

		public decimal Communication
		{
			get
			{
				return m_Communication;
			}
			set
			{
				m_Communication = value;
			}
		}
	}
}
