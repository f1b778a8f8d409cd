/*
 * Holds one name string for an application registration, with a copying Clone and a field-by-field
 * Equals.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DefaultApplicationInfoNS
{
    using System;

    /// <summary>
    /// @~english DefaultApplicationRegistration structure
    /// @~japanese DefaultApplicationRegistration構造体
    /// </summary>
    public class DefaultApplicationRegistration{

    private string m_Name;

    public DefaultApplicationRegistration()
    {
    }

    public DefaultApplicationRegistration Clone()
    {
        DefaultApplicationRegistration cloneObj = new DefaultApplicationRegistration();

        cloneObj.Name = this.m_Name;

        return cloneObj;
    } 

    /// <summary>
    /// Returns true only for a non-null argument whose Name matches. Two null names match, null
    /// against non-null does not, and non-null names use ordinal, case-sensitive string comparison.
    /// </summary>
    public bool Equals(DefaultApplicationRegistration obj)
    {
        if (obj != null)
        {
            if(this.m_Name == null && obj.Name != null
               || this.m_Name != null && obj.Name == null ){
                    return false;
            }
            if(this.m_Name != null && obj.Name != null && !obj.Name.Equals( this.m_Name ))
            {
                return false;
            }
            return true;
        }
        return false;
    }

    

    /// <summary>
    /// @~english Name
    /// @~japanese Name
    /// </summary>
    public string Name{
        get
        {
        return this.m_Name;
        }
        set
        {
        m_Name = value;
        }
    }
    }
}
