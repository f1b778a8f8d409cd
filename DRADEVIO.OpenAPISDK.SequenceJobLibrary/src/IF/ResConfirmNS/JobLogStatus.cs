/*
 * Reports a job log's state and progress rate, both kept as strings, with a field-copying Clone
 * and a null-aware Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResConfirmNS
{
	/// <summary>
	/// JobLogStatusオブジェクトクラス
	/// </summary>
	public class JobLogStatus
	{
        private String m_State;
        /// <summary>
        /// Kept as text exactly as received; nothing here parses or range-checks the progress
        /// value.
        /// </summary>
        private String m_ProgressRate;

		public JobLogStatus()
		{
		}

		public JobLogStatus Clone()
		{
			JobLogStatus work = new JobLogStatus();
			
            work.State = this.m_State;
            work.ProgressRate = this.m_ProgressRate;
            return work;
		}

		public bool Equals(JobLogStatus obj)
		{
			// A null argument is unequal. State and ProgressRate must each be both null or equal
			// by ordinal string comparison, so "50" and "050" count as different progress rates.
			if(obj != null)
			{
            	if(m_State == null     && obj.State != null || 
               		m_State != null     && obj.State == null) {return false;}
               	if(m_State != null     && obj.State != null && !obj.State.Equals(m_State)) {return false;}
            	if(m_ProgressRate == null     && obj.ProgressRate != null || 
               		m_ProgressRate != null     && obj.ProgressRate == null) {return false;}
               	if(m_ProgressRate != null     && obj.ProgressRate != null && !obj.ProgressRate.Equals(m_ProgressRate)) {return false;}
               	
               	return true;
            }
            
            return false;
		}

		/// <summary>
		/// State
		/// </summary>				
		public String State
		{
			get { return m_State; }
			set { m_State = value; }
		}

		/// <summary>
		/// ProgressRate
		/// </summary>				
		public String ProgressRate
		{
			get { return m_ProgressRate; }
			set { m_ProgressRate = value; }
		}
	}
}
