/*
 * Groups a staple setting, a punch string and a fold setting. Clone builds a new instance by
 * calling the Clone of each nested object that is present. Equals compares the three members in
 * turn, deferring to the nested types' own Equals for Staple and Fold.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FinishUpAccountNS
{
    using System;

    /// <summary>
    /// @~english FinishUpAccount structure
    /// @~japanese FinishUpAccount構造体
    /// </summary>
    public class FinishUpAccount{

    private Staple m_Staple;
    private string m_Punch;
    private Fold m_Fold;

    /// <summary>
    /// Both nested members start as null, so a fresh instance equals another fresh instance and
    /// clones to one with nulls.
    /// </summary>
    public FinishUpAccount()
    {
        m_Staple = null;
        m_Fold = null;
    }

    public FinishUpAccount Clone()
    {
        FinishUpAccount cloneObj = new FinishUpAccount();

        // A null Staple or Fold is skipped and stays null in the clone through the constructor, so
        // Clone never calls a method on null.
        if(this.m_Staple != null)
        {
            cloneObj.Staple = this.m_Staple.Clone();
        }
        cloneObj.Punch = this.m_Punch;
        if(this.m_Fold != null)
        {
            cloneObj.Fold = this.m_Fold.Clone();
        }

        return cloneObj;
    } 

    /// <summary>
    /// Each member must be null on both sides or non-null on both sides. Non-null members are
    /// compared by calling Equals on the argument's member with this instance's member as the
    /// parameter. A null argument gives false.
    /// </summary>
    public bool Equals(FinishUpAccount obj)
    {
        if (obj != null)
        {
            if(this.m_Staple == null && obj.Staple != null
               || this.m_Staple != null && obj.Staple == null ){
                    return false;
            }
            if(this.m_Staple != null && obj.Staple != null && !obj.Staple.Equals( this.m_Staple ))
            {
                return false;
            }
            if(this.m_Punch == null && obj.Punch != null
               || this.m_Punch != null && obj.Punch == null ){
                    return false;
            }
            if(this.m_Punch != null && obj.Punch != null && !obj.Punch.Equals( this.m_Punch ))
            {
                return false;
            }
            if(this.m_Fold == null && obj.Fold != null
               || this.m_Fold != null && obj.Fold == null ){
                    return false;
            }
            if(this.m_Fold != null && obj.Fold != null && !obj.Fold.Equals( this.m_Fold ))
            {
                return false;
            }
            return true;
        }
        return false;
    }

    

    /// <summary>
    /// @~english Staple
    /// @~japanese Staple
    /// </summary>
    public Staple Staple{
        get
        {
        return this.m_Staple;
        }
        // The setter stores the reference it is given, unlike Clone, so later changes to that
        // Staple object are seen through this instance.
        set
        {
        m_Staple = value;
        }
    }
    

    /// <summary>
    /// @~english Punch
    /// @~japanese Punch
    /// </summary>
    public string Punch{
        get
        {
        return this.m_Punch;
        }
        set
        {
        m_Punch = value;
        }
    }
    

    /// <summary>
    /// @~english Fold
    /// @~japanese Fold
    /// </summary>
    public Fold Fold{
        get
        {
        return this.m_Fold;
        }
        set
        {
        m_Fold = value;
        }
    }
    }
}
