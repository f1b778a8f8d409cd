/*
 * Wraps a single string, Installed, with a Clone that copies it and an Equals that treats two
 * nulls as equal, one null as unequal, and otherwise compares the text ordinally.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.HDDNS {
    public class HDD {

    private string m_Installed;

    //Constructor
    public HDD(){
    }

    //Clone
    public HDD Clone() {
        HDD ret = new HDD();
            ret.Installed = this.m_Installed;
        return ret;
    }//Clone
    
    //Equals
    public Boolean Equals(HDD obj) {
        // A null argument makes the result false, so an instance never equals null.
        if (obj != null) {
            //Installed
            if ((m_Installed == null && obj.Installed != null) || 
                (m_Installed != null && obj.Installed == null)) {
                return false;
            }
            if ((m_Installed != null && obj.Installed != null) &&
                (!obj.Installed.Equals(m_Installed))) {
                return false;
            }
            return true;
        }
        return false;
    }

#region Public Properties(1)
    public string Installed {
        set {
            m_Installed = value;
        }
        get {
            return m_Installed;
        }
    }
#endregion Public Properties
}
}
