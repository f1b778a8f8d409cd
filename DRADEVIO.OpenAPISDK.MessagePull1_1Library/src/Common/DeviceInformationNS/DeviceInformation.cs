/*
 * Carries three strings, ProductName, ProductID and DeviceID. Clone copies each one through its
 * setter, and Equals compares them in declaration order. Both methods apply the same null rules as
 * the other data classes here, so they stay consistent only while they name the same fields.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.DeviceInformationNS {
    public class DeviceInformation {

    private string m_ProductName;
    private string m_ProductID;
    private string m_DeviceID;

    //Constructor
    public DeviceInformation(){
    }

    //Clone
    public DeviceInformation Clone() {
        // Copying string references is enough for an independent clone, because strings cannot be
        // modified in place.
        DeviceInformation ret = new DeviceInformation();
            ret.ProductName = this.m_ProductName;
            ret.ProductID = this.m_ProductID;
            ret.DeviceID = this.m_DeviceID;
        return ret;
    }//Clone
    
    //Equals
    public Boolean Equals(DeviceInformation obj) {
        // Returns false for a null argument and at the first field that differs. ProductName,
        // ProductID and DeviceID must each be null on both sides or ordinally equal. This is an
        // overload rather than an override of object.Equals, so it is not what == or hash-based
        // collections use.
        if (obj != null) {
            //ProductName
            if ((m_ProductName == null && obj.ProductName != null) || 
                (m_ProductName != null && obj.ProductName == null)) {
                return false;
            }
            if ((m_ProductName != null && obj.ProductName != null) &&
                (!obj.ProductName.Equals(m_ProductName))) {
                return false;
            }
            //ProductID
            if ((m_ProductID == null && obj.ProductID != null) || 
                (m_ProductID != null && obj.ProductID == null)) {
                return false;
            }
            if ((m_ProductID != null && obj.ProductID != null) &&
                (!obj.ProductID.Equals(m_ProductID))) {
                return false;
            }
            //DeviceID
            if ((m_DeviceID == null && obj.DeviceID != null) || 
                (m_DeviceID != null && obj.DeviceID == null)) {
                return false;
            }
            if ((m_DeviceID != null && obj.DeviceID != null) &&
                (!obj.DeviceID.Equals(m_DeviceID))) {
                return false;
            }
            return true;
        }
        return false;
    }

#region Public Properties(1)
    public string ProductName {
        set {
            m_ProductName = value;
        }
        get {
            return m_ProductName;
        }
    }
    public string ProductID {
        set {
            m_ProductID = value;
        }
        get {
            return m_ProductID;
        }
    }
    public string DeviceID {
        set {
            m_DeviceID = value;
        }
        get {
            return m_DeviceID;
        }
    }
#endregion Public Properties
}
}
