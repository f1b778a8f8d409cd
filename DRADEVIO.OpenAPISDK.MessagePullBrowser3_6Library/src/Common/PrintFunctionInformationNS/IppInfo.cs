/*
 * Describes IPP printing settings as five strings (Enable, PrinterName, Location, Info,
 * AcceptingJob) plus three nested objects for authentication, printer URIs and operations. Clone
 * copies the strings by reference and each nested object through its own Clone, so the copy can be
 * edited without touching the original's nested objects. Equals walks the same eight members in
 * declaration order and returns false at the first one that differs, handing nested comparisons to
 * their own Equals methods. Every member starts null, and nothing checks the string contents, so
 * each value is kept exactly as given.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS
{
    public class IppInfo
    {
        /// <summary>
        /// Kept as text rather than a bool, and Equals compares it literally, so "true" and "True"
        /// count as different.
        /// </summary>
        private string m_Enable;
        private string m_PrinterName;
        private string m_Location;
        private string m_Info;
        private string m_AcceptingJob;
        private IppAuthentication m_IppAuthentication;
        private PrinterUriList m_PrinterUriList;
        private OperationList m_OperationList;

        /// <summary>
        /// Only the three object members are nulled explicitly; the five string fields start null
        /// anyway, as reference-type fields do.
        /// </summary>
        public IppInfo()
        {
            this.m_IppAuthentication = null;
            this.m_PrinterUriList = null;
            this.m_OperationList = null;
        }

        /// <summary>
        /// The order of the copies has no effect, because each member is set independently on a
        /// fresh instance.
        /// </summary>
        public IppInfo Clone()
        {
            IppInfo ret = new IppInfo();

            ret.Enable = this.m_Enable;
            ret.PrinterName = this.m_PrinterName;
            ret.Location = this.m_Location;
            ret.Info = this.m_Info;
            ret.AcceptingJob = this.m_AcceptingJob;
            // Each nested object is cloned only when present, so the copy's member stays null when
            // the original's is null.
            if (this.m_IppAuthentication != null)
            {
                ret.IppAuthentication = this.m_IppAuthentication.Clone();
            }
            if (this.m_PrinterUriList != null)
            {
                ret.PrinterUriList = this.m_PrinterUriList.Clone();
            }
            if (this.m_OperationList != null)
            {
                ret.OperationList = this.m_OperationList.Clone();
            }

            return ret;
        }
        /// <summary>
        /// Overload for IppInfo arguments only, and a null argument gives false. For each member
        /// the pair is first checked for a one-sided null, then compared by value when both are
        /// set. Example: two instances differing only in Location ("Room 1" against "Room 2") pass
        /// the Enable and PrinterName checks and return false at Location, without examining any
        /// nested object.
        /// </summary>
        public bool Equals(IppInfo obj)
        {
            if (obj != null)
            {
                if (this.m_Enable == null && obj.Enable != null ||
                     this.m_Enable != null && obj.Enable == null)
                {
                    return false;
                }
                if (this.m_Enable != null && obj.Enable != null &&
                     obj.Enable.Equals(this.m_Enable) == false)
                {
                    return false;
                }

                if (this.m_PrinterName == null && obj.PrinterName != null ||
                     this.m_PrinterName != null && obj.PrinterName == null)
                {
                    return false;
                }
                if (this.m_PrinterName != null && obj.PrinterName != null &&
                     obj.PrinterName.Equals(this.m_PrinterName) == false)
                {
                    return false;
                }

                if (this.m_Location == null && obj.Location != null ||
                     this.m_Location != null && obj.Location == null)
                {
                    return false;
                }
                if (this.m_Location != null && obj.Location != null &&
                     obj.Location.Equals(this.m_Location) == false)
                {
                    return false;
                }

                if (this.m_Info == null && obj.Info != null ||
                     this.m_Info != null && obj.Info == null)
                {
                    return false;
                }
                if (this.m_Info != null && obj.Info != null &&
                     obj.Info.Equals(this.m_Info) == false)
                {
                    return false;
                }

                if (this.m_AcceptingJob == null && obj.AcceptingJob != null ||
                     this.m_AcceptingJob != null && obj.AcceptingJob == null)
                {
                    return false;
                }
                if (this.m_AcceptingJob != null && obj.AcceptingJob != null &&
                     obj.AcceptingJob.Equals(this.m_AcceptingJob) == false)
                {
                    return false;
                }

                // From here on, each check calls the nested type's Equals on the argument's
                // member, passing this instance's member as the parameter.
                if (this.m_IppAuthentication == null && obj.IppAuthentication != null ||
                     this.m_IppAuthentication != null && obj.IppAuthentication == null)
                {
                    return false;
                }
                if (this.m_IppAuthentication != null && obj.IppAuthentication != null &&
                     obj.IppAuthentication.Equals(this.m_IppAuthentication) == false)
                {
                    return false;
                }

                if (this.m_PrinterUriList == null && obj.PrinterUriList != null ||
                     this.m_PrinterUriList != null && obj.PrinterUriList == null)
                {
                    return false;
                }
                if (this.m_PrinterUriList != null && obj.PrinterUriList != null &&
                     obj.PrinterUriList.Equals(this.m_PrinterUriList) == false)
                {
                    return false;
                }

                if (this.m_OperationList == null && obj.OperationList != null ||
                     this.m_OperationList != null && obj.OperationList == null)
                {
                    return false;
                }
                if (this.m_OperationList != null && obj.OperationList != null &&
                     obj.OperationList.Equals(this.m_OperationList) == false)
                {
                    return false;
                }

                // Reached only when all eight members matched, with a member that is null on both
                // sides counting as a match.
                return true;
            }
            return false;
        }

        public string Enable
        {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }
        public string PrinterName
        {
            get { return this.m_PrinterName; }
            set { this.m_PrinterName = value; }
        }
        public string Location
        {
            get { return this.m_Location; }
            set { this.m_Location = value; }
        }
        public string Info
        {
            get { return this.m_Info; }
            set { this.m_Info = value; }
        }
        public string AcceptingJob
        {
            get { return this.m_AcceptingJob; }
            set { this.m_AcceptingJob = value; }
        }
        public IppAuthentication IppAuthentication
        {
            get { return this.m_IppAuthentication; }
            set { this.m_IppAuthentication = value; }
        }
        public PrinterUriList PrinterUriList
        {
            get { return this.m_PrinterUriList; }
            set { this.m_PrinterUriList = value; }
        }
        public OperationList OperationList
        {
            get { return this.m_OperationList; }
            set { this.m_OperationList = value; }
        }
    }
}
