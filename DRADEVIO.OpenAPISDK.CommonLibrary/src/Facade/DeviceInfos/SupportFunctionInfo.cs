/*
 * Records which device functions and options are present as nine independent flags covering scan,
 * print, copy, several fax variants and the USB host board option. Each flag starts false and is
 * filled in through its setter, so a new instance reports no function as present until set.
 */
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// 機能の有無を定義したクラス
    /// </summary>
    public class SupportFunctionInfo
    {
        private bool m_Scan;
        private bool m_Print;
        private bool m_Copy;
        private bool m_Fax;
        private bool m_Fax2;
        private bool m_SipFax;
        private bool m_IFax;
        private bool m_IPAddressFax;
        /// <summary>
        /// One field per public property, each backing exactly one flag.
        /// </summary>
        private bool m_UsbHostBoard;

        public SupportFunctionInfo()
        {
            // Explicitly clears every flag; a function left unset therefore reads as absent, not
            // as unknown.
            m_Scan = false;
            m_Print = false;
            m_Copy = false;
            m_Fax = false;
            m_Fax2 = false;
            m_SipFax = false;
            m_IFax = false;
            m_IPAddressFax = false;
            m_UsbHostBoard = false;
        }

        /// <summary>
        /// スキャン機能が有るならtrue、無いならfalse
        /// </summary>
        public bool Scan
        {
            get
            {
                return this.m_Scan;
            }
            set
            {
                // Setters only store the value, with no check against the other flags.
                this.m_Scan = value;
            }
        }

        /// <summary>
        /// プリント機能が有るならtrue、無いならfalse
        /// </summary>
        public bool Print
        {
            get
            {
                return this.m_Print;
            }
            set
            {
                this.m_Print = value;
            }
        }

        /// <summary>
        /// コピー機能が有るならtrue、無いならfalse
        /// </summary>
        public bool Copy
        {
            get
            {
                return this.m_Copy;
            }
            set
            {
                this.m_Copy = value;
            }
        }

        /// <summary>
        /// ファクス機能が有るならtrue、無いならfalse
        /// </summary>
        public bool Fax
        {
            // Fax, Fax2, SipFax, IFax and IPAddressFax are separate flags with no link between
            // them; setting one does not change the others.
            get
            {
                return this.m_Fax;
            }
            set
            {
                this.m_Fax = value;
            }
        }

        /// <summary>
        /// Fax2機能が有るならtrue、無いならfalse
        /// </summary>
        public bool Fax2
        {
            get
            {
                return this.m_Fax2;
            }
            set
            {
                this.m_Fax2 = value;
            }
        }

        /// <summary>
        /// SIPファクス機能が有るならtrue、無いならfalse。
        /// </summary>
        public bool SipFax
        {
            // Independent of Fax, so SipFax may be true while Fax is false.
            get
            {
                return this.m_SipFax;
            }
            set
            {
                this.m_SipFax = value;
            }
        }

        /// <summary>
        /// インターネットファクス機能が有るならtrue、無いならfalse。
        /// </summary>
        public bool IFax
        {
            get
            {
                return this.m_IFax;
            }
            set
            {
                this.m_IFax = value;
            }
        }

        /// <summary>
        /// IPアドレスFAX機能が有るならtrue、無いならfalse
        /// </summary>
        public bool IPAddressFax
        {
            get
            {
                return this.m_IPAddressFax;
            }
            set
            {
                this.m_IPAddressFax = value;
            }
        }

        /// <summary>
        /// USBホストボードオプションが有るならtrue、無いならfalse
        /// </summary>
        public bool UsbHostBoard
        {
            // This flag reports an option board rather than a function, but it is stored and read
            // the same way as the others.
            get
            {
                return this.m_UsbHostBoard;
            }
            set
            {
                this.m_UsbHostBoard = value;
            }
        }
    }
}
