/*
 * Holds nine string values, Scan, Print, Copy, Fax, Fax2, SipFax, IFax, IpAddressFax and
 * UsbHostBoard, with Clone to copy them all and Equals to compare them. Nothing constrains their
 * contents: any string, including null, is stored as given. Equals walks the fields in declaration
 * order and stops at the first one that differs, so its cost depends on where the first difference
 * lies.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SupportFunctionNS
{
    public class SupportFunction
    {
        #region Field
        /// <summary>
        /// All nine fields are null until set, since no constructor assigns them.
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
        #endregion

        #region Constructor

        #endregion

        #region Public Method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>SupportFunction</returns>
        public SupportFunction Clone()
        {
            // Each field is copied by reference. Strings are immutable, so later assignments on
            // either instance do not affect the other.
            SupportFunction obj = new SupportFunction();
            obj.Scan = m_Scan;
            obj.Print = m_Print;
            obj.Copy = m_Copy;
            obj.Fax = m_Fax;
            obj.Fax2 = m_Fax2;
            obj.SipFax = m_SipFax;
            obj.IFax = m_IFax;
            obj.IpAddressFax = m_IpAddressFax;
            // A field added to this class must also be copied here, or the clone will leave it
            // null.
            obj.UsbHostBoard = m_UsbHostBoard;
            return obj;
        }

        /// <summary>
        /// Equal
        /// </summary>
        /// <param name="target">SupportFunction</param>
        /// <returns>判定結果(True:同一、False:不一致)</returns>
        public bool Equals(SupportFunction target)
        {
            // A null target returns false. For each field, null on both sides counts as a match
            // and null on one side only is a mismatch. Two non-null values are compared with
            // ordinal, case-sensitive String.Equals, so "1" and " 1" differ.
            if (target != null)
            {
                // Example: Scan "1" against target Scan "1" passes on to Print, while Scan null
                // against target Scan "0" returns false at once.
                if ((Scan == null && target.Scan != null) || (Scan != null && target.Scan == null))
                {
                    return false;
                }
                else if (Scan != null && target.Scan != null)
                {
                    if (target.Scan.Equals(Scan) == false)
                    {
                        return false;
                    }
                }
                if ((Print == null && target.Print != null) || (Print != null && target.Print == null))
                {
                    return false;
                }
                else if (Print != null && target.Print != null)
                {
                    if (target.Print.Equals(Print) == false)
                    {
                        return false;
                    }
                }
                // Copy here is one of the nine string fields, compared like the others; it has
                // nothing to do with Clone.
                if ((Copy == null && target.Copy != null) || (Copy != null && target.Copy == null))
                {
                    return false;
                }
                else if (Copy != null && target.Copy != null)
                {
                    if (target.Copy.Equals(Copy) == false)
                    {
                        return false;
                    }
                }
                // A difference in Fax stops the comparison here, so the fields after it are not
                // examined.
                if ((Fax == null && target.Fax != null) || (Fax != null && target.Fax == null))
                {
                    return false;
                }
                else if (Fax != null && target.Fax != null)
                {
                    if (target.Fax.Equals(Fax) == false)
                    {
                        return false;
                    }
                }
                // Fax2 is compared separately from Fax, so equal Fax values with different Fax2
                // values still make the objects unequal.
                if ((Fax2 == null && target.Fax2 != null) || (Fax2 != null && target.Fax2 == null))
                {
                    return false;
                }
                else if (Fax2 != null && target.Fax2 != null)
                {
                    if (target.Fax2.Equals(Fax2) == false)
                    {
                        return false;
                    }
                }
                // SipFax, IFax and IpAddressFax are each compared on their own, so two objects
                // differ if any one of them differs.
                if ((SipFax == null && target.SipFax != null) || (SipFax != null && target.SipFax == null))
                {
                    return false;
                }
                else if (SipFax != null && target.SipFax != null)
                {
                    if (target.SipFax.Equals(SipFax) == false)
                    {
                        return false;
                    }
                }
                if ((IFax == null && target.IFax != null) || (IFax != null && target.IFax == null))
                {
                    return false;
                }
                else if (IFax != null && target.IFax != null)
                {
                    if (target.IFax.Equals(IFax) == false)
                    {
                        return false;
                    }
                }
                if ((IpAddressFax == null && target.IpAddressFax != null) || (IpAddressFax != null && target.IpAddressFax == null))
                {
                    return false;
                }
                else if (IpAddressFax != null && target.IpAddressFax != null)
                {
                    if (target.IpAddressFax.Equals(IpAddressFax) == false)
                    {
                        return false;
                    }
                }
                // UsbHostBoard is the last check; passing it means all nine fields matched, and
                // true is returned.
                if ((UsbHostBoard == null && target.UsbHostBoard != null) || (UsbHostBoard != null && target.UsbHostBoard == null))
                {
                    return false;
                }
                else if (UsbHostBoard != null && target.UsbHostBoard != null)
                {
                    if (target.UsbHostBoard.Equals(UsbHostBoard) == false)
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
        #endregion

        #region Property
        /// <summary>
        /// Scan
        /// </summary>
        public String Scan
        {
            // The properties pass straight through to the fields with no validation or
            // normalisation, so Equals sees exactly what callers stored.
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
        #endregion
    }
}
