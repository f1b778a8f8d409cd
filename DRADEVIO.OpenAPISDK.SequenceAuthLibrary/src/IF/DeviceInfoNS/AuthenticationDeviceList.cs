/*
 * Wraps an array of AuthenticationDevice entries and keeps it resizable by copying. Add appends a
 * clone and RemoveAt drops one slot, and both build a new array in which the kept entries are also
 * cloned. Clone copies slot by slot, Equals compares length and then each slot in order, and
 * ArraySize gives the count as text.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceInfoNS
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// @~english AuthenticationDeviceList structure
    /// @~japanese AuthenticationDeviceList構造体
    /// </summary>
    public class AuthenticationDeviceList{

    private Common.AuthenticationDeviceNS.AuthenticationDevice[] m_AuthenticationDevice;

    /// <summary>
    /// The array starts null. Add replaces null with an empty array before growing it, so the list
    /// never needs an explicit create step.
    /// </summary>
    public AuthenticationDeviceList()
    {
        m_AuthenticationDevice = null;
    }

    public AuthenticationDeviceList Clone()
    {
        AuthenticationDeviceList cloneObj = new AuthenticationDeviceList();


        // A null array stays null in the clone. Otherwise the new array has the same length, and
        // each non-null device is cloned into the same slot.
        if(this.m_AuthenticationDevice != null)
        {
            cloneObj.AuthenticationDevice = new Common.AuthenticationDeviceNS.AuthenticationDevice[m_AuthenticationDevice.Length];

            for (int index = 0; index < this.m_AuthenticationDevice.Length; index++)
            {
                if (this.m_AuthenticationDevice[index] != null)
                {
                    cloneObj.AuthenticationDevice[index] = this.m_AuthenticationDevice[index].Clone();
                }
            }
        }
        return cloneObj;
    }

    /// <summary>
    /// A null argument returns false. If only one side has an array the result is false, and two
    /// null arrays are equal. Equal arrays need the same length and, at each index, either both
    /// slots null or the argument's device Equals returning true for this slot's device.
    /// </summary>
    public bool Equals(AuthenticationDeviceList obj)
    {
        if (obj != null)
        {
            if (obj != null)
            {
                if(this.m_AuthenticationDevice == null && obj.AuthenticationDevice != null
                   || this.m_AuthenticationDevice != null && obj.AuthenticationDevice == null){
                       return false;
                }
                if(this.m_AuthenticationDevice != null && obj.AuthenticationDevice != null){
                    if(this.m_AuthenticationDevice.Length != obj.AuthenticationDevice.Length)
                    {
                        return false;
                    }
                    for (int index = 0; index < this.m_AuthenticationDevice.Length; index++)
                    {
                        if(this.m_AuthenticationDevice[index]  == null   && obj.AuthenticationDevice[index] != null
                           || this.m_AuthenticationDevice[index] != null && obj.AuthenticationDevice[index] == null){
                               return false;
                        }
                        if(this.m_AuthenticationDevice[index] != null && obj.AuthenticationDevice[index] != null && !obj.AuthenticationDevice[index].Equals( this.m_AuthenticationDevice[index] ))
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
                return false;
            }
           
            return true;
        }
        return false;
    }

    /// <summary>
    /// Copies the current entries by cloning each non-null one into an array one slot longer, then
    /// places a clone of target in the last slot. With an empty list the new array has length 1 and
    /// 0 is returned. The caller's device is never stored itself, so later changes to it do not
    /// reach the list.
    /// </summary>
    public int Add(Common.AuthenticationDeviceNS.AuthenticationDevice target)
    {
        if (m_AuthenticationDevice == null)
        {
            m_AuthenticationDevice = new Common.AuthenticationDeviceNS.AuthenticationDevice[0];
        }
        Common.AuthenticationDeviceNS.AuthenticationDevice[] tmp = new Common.AuthenticationDeviceNS.AuthenticationDevice[m_AuthenticationDevice.Length + 1];

        for (int index = 0; index < m_AuthenticationDevice.Length; index++)
        {
            if (m_AuthenticationDevice[index] != null)
            {
                tmp[index] = m_AuthenticationDevice[index].Clone();
            }
        }

        tmp[m_AuthenticationDevice.Length] = target.Clone();
        m_AuthenticationDevice = tmp;

        return (m_AuthenticationDevice.Length - 1);
    }

    /// <summary>
    /// Ignores a null array and any index below 0 or at or past the length, for example 3 on a
    /// three-entry list.
    /// </summary>
    public void RemoveAt(int target)
    {
        if (m_AuthenticationDevice == null)
        {
            return;
        }

        // index is out of range, return
        if ((target < 0) || (target >= m_AuthenticationDevice.Length))
        {
            return;
        }

        // The new array is one shorter. The counter index moves only past kept slots, so removing
        // index 0 from [A, B, C] gives clones of [B, C].
        int index = 0;
        Common.AuthenticationDeviceNS.AuthenticationDevice[] tmp = new Common.AuthenticationDeviceNS.AuthenticationDevice[m_AuthenticationDevice.Length - 1];

        for (int i = 0; i < m_AuthenticationDevice.Length; i++)
        {
            if (target != i)
            {
                if ((m_AuthenticationDevice[i] != null) && (index < tmp.Length))
                {
                    tmp[index] = m_AuthenticationDevice[i].Clone();
                }
                ++index;
            }
        }

        // Removing the only entry leaves a zero-length array, which ArraySize reports as "0" just
        // as for null.
        m_AuthenticationDevice = tmp;
    }

    

    /// <summary>
    /// @~english ArraySize
    /// @~japanese ArraySize
    /// </summary>
    public string ArraySize{
        // The count is returned as a string, for example "2" for two devices.
        get
        {
            if (this.m_AuthenticationDevice == null)
            {
                return "0";
            }
            return this.m_AuthenticationDevice.Length.ToString();
        }
        // Anything assigned here is ignored, so the count cannot be set apart from the array.
        set
        {

        }
    }
    

    /// <summary>
    /// @~english AuthenticationDevice
    /// @~japanese AuthenticationDevice
    /// </summary>
    [XmlElement("AuthenticationDevice")]
    public Common.AuthenticationDeviceNS.AuthenticationDevice[] AuthenticationDevice{
        get
        {
        return this.m_AuthenticationDevice;
        }
        // The setter keeps the array reference it is given. Add and RemoveAt then swap in a new
        // array rather than changing the caller's one.
        set
        {
        m_AuthenticationDevice = value;
        }
    }
    }
}
