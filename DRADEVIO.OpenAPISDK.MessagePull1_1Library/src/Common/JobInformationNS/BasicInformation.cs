/*
 * Keeps two identifier strings, JobID and JcfJobID, and offers Clone and Equals over exactly those
 * two fields. Clone copies both values into a new instance. Equals returns false for a null
 * argument or at the first pair that differs.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.JobInformationNS {
    public class BasicInformation {

    private string m_JobID;
    private string m_JcfJobID;

    //Constructor
    public BasicInformation(){
    }

    //Clone
    public BasicInformation Clone() {
        BasicInformation ret = new BasicInformation();
            ret.JobID = this.m_JobID;
            ret.JcfJobID = this.m_JcfJobID;
        return ret;
    }//Clone
    
    //Equals
    public Boolean Equals(BasicInformation obj) {
        // For each identifier, a null on only one side fails and two nulls pass. Two strings must
        // match ordinally and case-sensitively, so "Job1" and "job1" count as different.
        if (obj != null) {
            //JobID
            if ((m_JobID == null && obj.JobID != null) || 
                (m_JobID != null && obj.JobID == null)) {
                return false;
            }
            if ((m_JobID != null && obj.JobID != null) &&
                (!obj.JobID.Equals(m_JobID))) {
                return false;
            }
            //JcfJobID
            if ((m_JcfJobID == null && obj.JcfJobID != null) ||
                (m_JcfJobID != null && obj.JcfJobID == null)) {
                return false;
            }
            if ((m_JcfJobID != null && obj.JcfJobID != null) &&
                (!obj.JcfJobID.Equals(m_JcfJobID))) {
                return false;
            }
            return true;
        }
        return false;
    }

#region Public Properties(1)
    public string JobID {
        set {
            m_JobID = value;
        }
        get {
            return m_JobID;
        }
    }
    public string JcfJobID {
        set {
            m_JcfJobID = value;
        }
        get {
            return m_JcfJobID;
        }
    }
#endregion Public Properties
}
}
