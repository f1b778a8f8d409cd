/*
 * Holds one login type string, with Clone copying it into a new instance and Equals matching it
 * under the usual null rules.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResAuthenticateNS
{
    using System;

    /// <summary>
    /// @~english TouchAndPrint structure
    /// @~japanese TouchAndPrint構造体
    /// </summary>
    public class TouchAndPrint{

    private string m_LoginType;

    public TouchAndPrint()
    {
    }

    public TouchAndPrint Clone()
    {
        TouchAndPrint cloneObj = new TouchAndPrint();

        cloneObj.LoginType = this.m_LoginType;

        return cloneObj;
    } 

    /// <summary>
    /// Returns false for a null argument or when only one LoginType is null. Otherwise two nulls
    /// are equal and non-null values must match ordinally, case included.
    /// </summary>
    public bool Equals(TouchAndPrint obj)
    {
        if (obj != null)
        {
            if(this.m_LoginType == null && obj.LoginType != null
               || this.m_LoginType != null && obj.LoginType == null ){
                    return false;
            }
            if(this.m_LoginType != null && obj.LoginType != null && !obj.LoginType.Equals( this.m_LoginType ))
            {
                return false;
            }
            return true;
        }
        return false;
    }

    

    /// <summary>
    /// @~english LoginType
    /// @~japanese LoginType
    /// </summary>
    public string LoginType{
        get
        {
        return this.m_LoginType;
        }
        set
        {
        m_LoginType = value;
        }
    }
    }
}
