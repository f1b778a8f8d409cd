/*
 * Holds nine strings stating which device functions are available, from scanning and printing
 * through several fax variants to a USB host board. Clone copies every field into a new instance,
 * and Equals compares all nine with the same null-aware rule. Adding a field therefore means
 * updating the field list, Clone, Equals and a property together. The strings are kept exactly as
 * given, and nothing here interprets their values.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.SupportFunctionNS
{
    /// <summary>
    /// SupportFunctionオブジェクトクラス
    /// </summary>
    public class SupportFunction
    {
        /// <summary>
        /// Each field starts null, and Equals treats null as a value of its own that matches only
        /// null.
        /// </summary>
        private String m_Scan;
        private String m_Print;
        private String m_Copy;
        private String m_Fax;
        private String m_Fax2;
        private String m_SipFax;
        private String m_IFax;
        private String m_IpAddressFax;
        private String m_UsbHostBoard;

        public SupportFunction()
        {
        }

        /// <summary>
        /// A field-by-field copy; because strings are immutable, the clone behaves independently
        /// even though it shares the string objects.
        /// </summary>
        public SupportFunction Clone()
        {
            SupportFunction work = new SupportFunction();
			
            work.Scan = this.m_Scan;
            work.Print = this.m_Print;
            work.Copy = this.m_Copy;
            work.Fax = this.m_Fax;
            work.Fax2 = this.m_Fax2;
            work.SipFax = this.m_SipFax;
            work.IFax = this.m_IFax;
            work.IpAddressFax = this.m_IpAddressFax;
            work.UsbHostBoard = this.m_UsbHostBoard;
            return work;
        }

        
        /// <summary>
        /// This is an overload taking this type, not an override of object.Equals, so a call
        /// through an object-typed reference uses reference equality instead. A null argument
        /// returns false.
        /// </summary>
        public bool Equals(SupportFunction obj)
        {
            if (obj != null)
            {
                // For each field, the first test rejects a pair where exactly one side is null and
                // the second compares two non-null values; two nulls pass both tests.
                if (m_Scan == null && obj.Scan != null ||
                    m_Scan != null && obj.Scan == null)
                {
                    return false;
                }

                // The comparison is ordinal and case-sensitive, so "A" and "a" differ.
                if (m_Scan != null && obj.Scan != null && !obj.Scan.Equals(this.m_Scan))
                {
                    return false;
                }

                if (m_Print == null && obj.Print != null ||
                    m_Print != null && obj.Print == null)
                {
                    return false;
                }

                if (m_Print != null && obj.Print != null && !obj.Print.Equals(this.m_Print))
                {
                    return false;
                }

                if (m_Copy == null && obj.Copy != null ||
                    m_Copy != null && obj.Copy == null)
                {
                    return false;
                }

                if (m_Copy != null && obj.Copy != null && !obj.Copy.Equals(this.m_Copy))
                {
                    return false;
                }

                // The fax-related fields are compared one by one, so two instances that differ in
                // only one fax variant are unequal.
                if (m_Fax == null && obj.Fax != null ||
                    m_Fax != null && obj.Fax == null)
                {
                    return false;
                }

                if (m_Fax != null && obj.Fax != null && !obj.Fax.Equals(this.m_Fax))
                {
                    return false;
                }

                if (m_Fax2 == null && obj.Fax2 != null ||
                    m_Fax2 != null && obj.Fax2 == null)
                {
                    return false;
                }

                if (m_Fax2 != null && obj.Fax2 != null && !obj.Fax2.Equals(this.m_Fax2))
                {
                    return false;
                }

                if (m_SipFax == null && obj.SipFax != null ||
                    m_SipFax != null && obj.SipFax == null)
                {
                    return false;
                }

                if (m_SipFax != null && obj.SipFax != null && !obj.SipFax.Equals(this.m_SipFax))
                {
                    return false;
                }

                if (m_IFax == null && obj.IFax != null ||
                    m_IFax != null && obj.IFax == null)
                {
                    return false;
                }

                if (m_IFax != null && obj.IFax != null && !obj.IFax.Equals(this.m_IFax))
                {
                    return false;
                }

                if (m_IpAddressFax == null && obj.IpAddressFax != null ||
                    m_IpAddressFax != null && obj.IpAddressFax == null)
                {
                    return false;
                }

                if (m_IpAddressFax != null && obj.IpAddressFax != null && !obj.IpAddressFax.Equals(this.m_IpAddressFax))
                {
                    return false;
                }

                // The last field checked; the order only decides which mismatch is found first,
                // because any mismatch returns false.
                if (m_UsbHostBoard == null && obj.UsbHostBoard != null ||
                    m_UsbHostBoard != null && obj.UsbHostBoard == null)
                {
                    return false;
                }

                if (m_UsbHostBoard != null && obj.UsbHostBoard != null && !obj.UsbHostBoard.Equals(this.m_UsbHostBoard))
                {
                    return false;
                }

                // Reached only when all nine fields have passed.
                return true;
            }
            
            // A null argument is never equal, even to an instance whose fields are all null.
            return false;
        }

        /// <summary>
        /// Scan
        /// </summary>				
        public String Scan
        {
            // Getters return the stored string unchanged, and setters accept null, which Equals
            // then treats as a distinct value.
            get { return m_Scan; }
            set { m_Scan = value; }
        }

        /// <summary>
        /// Print
        /// </summary>				
        public String Print
        {
            get { return m_Print; }
            set { m_Print = value; }
        }

        /// <summary>
        /// Copy
        /// </summary>				
        public String Copy
        {
            get { return m_Copy; }
            set { m_Copy = value; }
        }

        /// <summary>
        /// Fax
        /// </summary>				
        public String Fax
        {
            get { return m_Fax; }
            set { m_Fax = value; }
        }

        /// <summary>
        /// Fax2
        /// </summary>				
        public String Fax2
        {
            get { return m_Fax2; }
            set { m_Fax2 = value; }
        }

        /// <summary>
        /// SipFax
        /// </summary>				
        public String SipFax
        {
            get { return m_SipFax; }
            set { m_SipFax = value; }
        }

        /// <summary>
        /// IFax
        /// </summary>				
        public String IFax
        {
            get { return m_IFax; }
            set { m_IFax = value; }
        }

        /// <summary>
        /// IpAddressFax
        /// </summary>				
        public String IpAddressFax
        {
            get { return m_IpAddressFax; }
            set { m_IpAddressFax = value; }
        }

        /// <summary>
        /// UsbHostBoard
        /// </summary>				
        public String UsbHostBoard
        {
            get { return m_UsbHostBoard; }
            set { m_UsbHostBoard = value; }
        }
    }
}
