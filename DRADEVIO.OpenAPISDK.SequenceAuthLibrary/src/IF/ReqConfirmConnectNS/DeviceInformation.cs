/*
 * Carries a single device ID string, with Clone copying it into a new instance and Equals matching
 * it exactly.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmConnectNS
{
    using System;

    /// <summary>
    /// @~english DeviceInformation structure
    /// @~japanese DeviceInformation構造体
    /// </summary>
    public class DeviceInformation{

    private string m_DeviceID;

    public DeviceInformation()
    {
    }

    public DeviceInformation Clone()
    {
        DeviceInformation cloneObj = new DeviceInformation();

        cloneObj.DeviceID = this.m_DeviceID;

        return cloneObj;
    } 

    /// <summary>
    /// Returns false for a null argument or when only one of the two IDs is null. Two null IDs are
    /// equal, and two non-null IDs must be ordinally equal, so case differences make them unequal.
    /// </summary>
    public bool Equals(DeviceInformation obj)
    {
        if (obj != null)
        {
            if(this.m_DeviceID == null && obj.DeviceID != null
               || this.m_DeviceID != null && obj.DeviceID == null ){
                    return false;
            }
            if(this.m_DeviceID != null && obj.DeviceID != null && !obj.DeviceID.Equals( this.m_DeviceID ))
            {
                return false;
            }
            return true;
        }
        return false;
    }

    

    /// <summary>
    /// @~english device id
    /// @~japanese Device ID
    /// </summary>
    public string DeviceID{
        get
        {
        return this.m_DeviceID;
        }
        set
        {
        m_DeviceID = value;
        }
    }
    }
}
