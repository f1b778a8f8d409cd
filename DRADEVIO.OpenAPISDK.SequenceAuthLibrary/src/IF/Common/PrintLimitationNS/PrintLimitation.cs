/*
 * Combines a type string with optional Total, Color and Monochrome limits. Clone copies the type
 * and clones each limit that is present. Equals requires the type and all three limits to match.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintLimitationNS
{
    using System;

    /// <summary>
    /// @~english PrintLimitation structure
    /// @~japanese PrintLimitation構造体
    /// </summary>
    public class PrintLimitation{

    private string m_Type;
    private Total m_Total;
    private Color m_Color;
    private Monochrome m_Monochrome;

    /// <summary>
    /// The three limit members start null, and the type string is left at its default null, so a
    /// new instance has no limits at all.
    /// </summary>
    public PrintLimitation()
    {
        m_Total = null;
        m_Color = null;
        m_Monochrome = null;
    }

    public PrintLimitation Clone()
    {
        PrintLimitation cloneObj = new PrintLimitation();

        // The string is copied by reference, which is enough because strings cannot change. The
        // limit objects go through their own Clone when non-null and are left null otherwise.
        cloneObj.Type = this.m_Type;
        if(this.m_Total != null)
        {
            cloneObj.Total = this.m_Total.Clone();
        }
        if(this.m_Color != null)
        {
            cloneObj.Color = this.m_Color.Clone();
        }
        if(this.m_Monochrome != null)
        {
            cloneObj.Monochrome = this.m_Monochrome.Clone();
        }

        return cloneObj;
    } 

    /// <summary>
    /// Type is compared first with ordinal string equality, then Total, Color and Monochrome. Any
    /// one-sided null returns false, two nulls pass, and non-null limits use the argument's Equals
    /// with this instance's limit as parameter. A null argument returns false.
    /// </summary>
    public bool Equals(PrintLimitation obj)
    {
        if (obj != null)
        {
            if(this.m_Type == null && obj.Type != null
               || this.m_Type != null && obj.Type == null ){
                    return false;
            }
            if(this.m_Type != null && obj.Type != null && !obj.Type.Equals( this.m_Type ))
            {
                return false;
            }
            if(this.m_Total == null && obj.Total != null
               || this.m_Total != null && obj.Total == null ){
                    return false;
            }
            if(this.m_Total != null && obj.Total != null && !obj.Total.Equals( this.m_Total ))
            {
                return false;
            }
            if(this.m_Color == null && obj.Color != null
               || this.m_Color != null && obj.Color == null ){
                    return false;
            }
            if(this.m_Color != null && obj.Color != null && !obj.Color.Equals( this.m_Color ))
            {
                return false;
            }
            if(this.m_Monochrome == null && obj.Monochrome != null
               || this.m_Monochrome != null && obj.Monochrome == null ){
                    return false;
            }
            if(this.m_Monochrome != null && obj.Monochrome != null && !obj.Monochrome.Equals( this.m_Monochrome ))
            {
                return false;
            }
            return true;
        }
        return false;
    }

    

    /// <summary>
    /// @~english Type
    /// @~japanese Type
    /// </summary>
    public string Type{
        get
        {
        return this.m_Type;
        }
        set
        {
        m_Type = value;
        }
    }
    

    /// <summary>
    /// @~english Total
    /// @~japanese Total
    /// </summary>
    public Total Total{
        get
        {
        return this.m_Total;
        }
        // The Total, Color and Monochrome setters store the given reference as is, so a caller
        // that later changes the object it passed also changes this limitation.
        set
        {
        m_Total = value;
        }
    }
    

    /// <summary>
    /// @~english Color
    /// @~japanese Color
    /// </summary>
    public Color Color{
        get
        {
        return this.m_Color;
        }
        set
        {
        m_Color = value;
        }
    }
    

    /// <summary>
    /// @~english Monochrome
    /// @~japanese Monochrome
    /// </summary>
    public Monochrome Monochrome{
        get
        {
        return this.m_Monochrome;
        }
        set
        {
        m_Monochrome = value;
        }
    }
    }
}
