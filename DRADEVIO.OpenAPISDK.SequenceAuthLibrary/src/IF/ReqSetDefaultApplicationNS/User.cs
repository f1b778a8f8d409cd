/*
 * Holds a user's ID and name strings. Clone copies both into a new instance, and Equals requires
 * both to match under the same null and ordinal rules.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqSetDefaultApplicationNS
{
    using System;

    /// <summary>
    /// @~english User structure
    /// @~japanese User構造体
    /// </summary>
    public class User{

    private string m_ID;
    private string m_Name;

    public User()
    {
    }

    public User Clone()
    {
        User cloneObj = new User();

        cloneObj.ID = this.m_ID;
        cloneObj.Name = this.m_Name;

        return cloneObj;
    } 

    /// <summary>
    /// ID is compared before Name and the first mismatch returns false. For each string, two nulls
    /// match, a null never matches a non-null, and non-null strings must be ordinally equal. A null
    /// argument returns false.
    /// </summary>
    public bool Equals(User obj)
    {
        if (obj != null)
        {
            if(this.m_ID == null && obj.ID != null
               || this.m_ID != null && obj.ID == null ){
                    return false;
            }
            if(this.m_ID != null && obj.ID != null && !obj.ID.Equals( this.m_ID ))
            {
                return false;
            }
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
    /// @~english ID
    /// @~japanese ID
    /// </summary>
    public string ID{
        get
        {
        return this.m_ID;
        }
        set
        {
        m_ID = value;
        }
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
