/*
 * Holds two string identifiers, JobID and DriverJobID; Clone copies both into a new instance, and
 * Equals compares them as text in that order.
 */
using System;


using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevRptExtJobStatusNS;


namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevRptExtJobStatusNS
{
	///<summary>
	/// BasicInformation
	///</summary>
    public class BasicInformation
    {
		/// <summary>
		/// Both identifiers start null; they are kept as strings, so no numeric form or range is
		/// enforced.
		/// </summary>
		private string		m_JobID;
		private string		m_DriverJobID;
		#region Constructor
		
		///<summary>
		/// BasicInformation
		///</summary>
		public BasicInformation()
		{
		}
		#endregion
		#region Public method
		/// <summary>
		/// Clone
		/// </summary>
		public BasicInformation Clone()
		{
			BasicInformation newBasicInformation = new BasicInformation();
			// String references are copied, which is enough for immutable strings.
			newBasicInformation.JobID = this.m_JobID;
			newBasicInformation.DriverJobID = this.m_DriverJobID;
			return newBasicInformation;
		}

		/// <summary>
		/// Equals
		/// </summary>
		public bool Equals(BasicInformation obj)
		{
            if (obj != null)
            {
                // JobID is compared first; a one-sided null or different text returns false before
                // DriverJobID is looked at.
                if ((this.m_JobID == null && obj.JobID != null) || (this.m_JobID != null && obj.JobID == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_JobID != null && obj.JobID != null)
                    {
                        // The comparison is textual, so "007" and "7" are different IDs here.
                        if (false == obj.JobID.Equals(this.m_JobID))
                        {
                            return false;
                        }
                    }
                }
                // DriverJobID must match in the same way; two nulls are treated as equal.
                if ((this.m_DriverJobID == null && obj.DriverJobID != null) || (this.m_DriverJobID != null && obj.DriverJobID == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_DriverJobID != null && obj.DriverJobID != null)
                    {
                        if (false == obj.DriverJobID.Equals(this.m_DriverJobID))
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
                // A null argument returns false.
                return false;
            }

            // Reached only when both IDs are equal or are null on both sides.
            return true;
		}
		#endregion
		#region Public Properties
		/// <summary>
		/// JobID
		/// </summary>
		public string JobID
		{
			get{return m_JobID;}
			set{m_JobID = value;}
		}

		/// <summary>
		/// DriverJobID
		/// </summary>
		public string DriverJobID
		{
			get{return m_DriverJobID;}
			set{m_DriverJobID = value;}
		}
		#endregion
	}
}
