/*
 * Holds one user name string for an authentication request, with Clone copying it into a new
 * instance and Equals comparing it.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS
{
    using System;

    /// <summary>
    /// @~english User structure
    /// @~japanese User構造体
    /// </summary>
    public class User{

    private string m_Name;

    public User()
    {
    }

    public User Clone()
    {
        User cloneObj = new User();

        cloneObj.Name = this.m_Name;

        return cloneObj;
    } 

    /// <summary>
    /// Null argument gives false. Two null names are equal, one null name is not, and non-null
    /// names are compared ordinally and case-sensitively.
    /// </summary>
    public bool Equals(User obj)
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
