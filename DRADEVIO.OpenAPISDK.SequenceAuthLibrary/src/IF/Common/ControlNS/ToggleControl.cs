/*
 * Holds three strings: a value and the two button names. Clone copies all three into a new
 * instance, and Equals requires all three to match. Nothing here links Value to either button
 * name, so any string is accepted.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS
{
    using System;

    /// <summary>
    /// @~english ToggleControl structure
    /// @~japanese ToggleControl構造体
    /// </summary>
    public class ToggleControl{

    private string m_Value;
    private string m_TrueButtonName;
    private string m_FalseButtonName;

    public ToggleControl()
    {
    }

    /// <summary>
    /// Strings are immutable, so sharing the same references between original and clone is enough
    /// to keep them independent.
    /// </summary>
    public ToggleControl Clone()
    {
        ToggleControl cloneObj = new ToggleControl();

        cloneObj.Value = this.m_Value;
        cloneObj.TrueButtonName = this.m_TrueButtonName;
        cloneObj.FalseButtonName = this.m_FalseButtonName;

        return cloneObj;
    } 

    /// <summary>
    /// Fields are checked in order: Value, TrueButtonName, FalseButtonName. The first mismatch
    /// returns false. In each pair, two nulls match, a null never matches a non-null, and two
    /// non-null strings must be ordinally equal. A null argument returns false before any field is
    /// read.
    /// </summary>
    public bool Equals(ToggleControl obj)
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
            if(this.m_TrueButtonName == null && obj.TrueButtonName != null
               || this.m_TrueButtonName != null && obj.TrueButtonName == null ){
                    return false;
            }
            if(this.m_TrueButtonName != null && obj.TrueButtonName != null && !obj.TrueButtonName.Equals( this.m_TrueButtonName ))
            {
                return false;
            }
            if(this.m_FalseButtonName == null && obj.FalseButtonName != null
               || this.m_FalseButtonName != null && obj.FalseButtonName == null ){
                    return false;
            }
            if(this.m_FalseButtonName != null && obj.FalseButtonName != null && !obj.FalseButtonName.Equals( this.m_FalseButtonName ))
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
    

    /// <summary>
    /// @~english TrueButtonName
    /// @~japanese TrueButtonName
    /// </summary>
    public string TrueButtonName{
        get
        {
        return this.m_TrueButtonName;
        }
        set
        {
        m_TrueButtonName = value;
        }
    }
    

    /// <summary>
    /// @~english FalseButtonName
    /// @~japanese FalseButtonName
    /// </summary>
    public string FalseButtonName{
        get
        {
        return this.m_FalseButtonName;
        }
        set
        {
        m_FalseButtonName = value;
        }
    }
    }
}
