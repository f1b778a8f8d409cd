/*
 * Holds extra user attributes for an authentication request: employee ID, name, division, company,
 * mail address and phone number. Parse copies the six strings from the wire type of the same name
 * in IF.ReqAuthenticateNS. ToExtUserAttributeInfo copies them into a new wire object, and the
 * setters let a caller change them in between.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    public class ExtUserAttributeInfo
    {
        private string m_EmployeeId;
        private string m_UserName;
        private string m_DivisionName;
        private string m_CompanyName;
        private string m_MailAddress;
        private string m_PhoneNumber;

        /// <summary>
        /// Every field starts as an empty string, so an object that was never parsed converts into
        /// a wire object with empty values, not null ones.
        /// </summary>
        public ExtUserAttributeInfo()
        {
            m_EmployeeId = string.Empty;
            m_UserName = string.Empty;
            m_DivisionName = string.Empty;
            m_CompanyName = string.Empty;
            m_MailAddress = string.Empty;
            m_PhoneNumber = string.Empty;
        }

        /// <summary>
        /// This class shares its name with the wire type, so the wire type is written with its
        /// IF.ReqAuthenticateNS prefix here.
        /// </summary>
        public IF.ReqAuthenticateNS.ExtUserAttributeInfo ToExtUserAttributeInfo()
        {
            IF.ReqAuthenticateNS.ExtUserAttributeInfo ExtUserAttributeInfoTmp = new IF.ReqAuthenticateNS.ExtUserAttributeInfo();

            ExtUserAttributeInfoTmp.EmployeeId = m_EmployeeId;
            ExtUserAttributeInfoTmp.UserName = m_UserName;
            ExtUserAttributeInfoTmp.DivisionName = m_DivisionName;
            ExtUserAttributeInfoTmp.CompanyName = m_CompanyName;
            ExtUserAttributeInfoTmp.MailAddress = m_MailAddress;
            ExtUserAttributeInfoTmp.PhoneNumber = m_PhoneNumber;

            return ExtUserAttributeInfoTmp;
        }

        public void Parse(IF.ReqAuthenticateNS.ExtUserAttributeInfo source)
        {
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }

            // Values are copied one to one with no checks. A null attribute in the source becomes
            // null here and is written back as null.
            if (source != null)
            {
                m_EmployeeId = source.EmployeeId;
                m_UserName = source.UserName;
                m_DivisionName = source.DivisionName;
                m_CompanyName = source.CompanyName;
                m_MailAddress = source.MailAddress;
                m_PhoneNumber = source.PhoneNumber;
            }
        }

        public string EmployeeId
        {
            get { return m_EmployeeId; }
            set { m_EmployeeId = value; }
        }

        public string UserName
        {
            get { return m_UserName; }
            set { m_UserName = value; }
        }

        public string DivisionName
        {
            get { return m_DivisionName; }
            set { m_DivisionName = value; }
        }

        public string CompanyName
        {
            get { return m_CompanyName; }
            set { m_CompanyName = value; }
        }

        public string MailAddress
        {
            get { return m_MailAddress; }
            set { m_MailAddress = value; }
        }

        public string PhoneNumber
        {
            get { return m_PhoneNumber; }
            set { m_PhoneNumber = value; }
        }
    }
}
