/*
 * Holds one string value, with Clone giving a new instance that carries the same string and Equals
 * comparing two instances by that string alone.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS
{
    using System;

    /// <summary>
    /// @~english TextControl structure
    /// @~japanese TextControl構造体
    /// </summary>
    public class TextControl{

    private string m_Value;

    public TextControl()
    {
    }

    public TextControl Clone()
    {
        TextControl cloneObj = new TextControl();

        cloneObj.Value = this.m_Value;

        return cloneObj;
    } 

    /// <summary>
    /// A null argument gives false. Two null values count as equal, but null against non-null does
    /// not. Otherwise string.Equals compares ordinally and case-sensitively, so "On" and "on"
    /// differ. This is an overload, not an override of Object.Equals.
    /// </summary>
    public bool Equals(TextControl obj)
    {
        if (obj != null)
        {
            if(this.m_Value == null && obj.Value != null
               || this.m_Value != null && obj.Value == null ){
                    return false;
            }
            if(this.m_Value != null && obj.Value != null && !obj.Value.Equals( this.m_Value ))
            {
                return false;
            }
            return true;
        }
        return false;
    }

    

    /// <summary>
    /// @~english Value
    /// @~japanese Value
    /// </summary>
    public string Value{
        get
        {
        return this.m_Value;
        }
        set
        {
        m_Value = value;
        }
    }
    }
}
