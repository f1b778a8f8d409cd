/*
 * Pairs a string ID with an optional nested ColorTypeAccount. Clone copies the ID and clones the
 * nested account when present. Equals matches the ID first and then the nested account, using the
 * rule that null equals only null.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.GeneralDocumentAccountListNS
{
    using System;

    /// <summary>
    /// @~english GeneralDocumentAccount structure
    /// @~japanese GeneralDocumentAccount構造体
    /// </summary>
    public class GeneralDocumentAccount{

    private string m_ID;
    private ColorTypeAccountNS.ColorTypeAccount m_ColorTypeAccount;

    /// <summary>
    /// The nested account starts null, and a clone of an instance without one keeps it null.
    /// </summary>
    public GeneralDocumentAccount()
    {
        m_ColorTypeAccount = null;
    }

    public GeneralDocumentAccount Clone()
    {
        GeneralDocumentAccount cloneObj = new GeneralDocumentAccount();

        cloneObj.ID = this.m_ID;
        if(this.m_ColorTypeAccount != null)
        {
            cloneObj.ColorTypeAccount = this.m_ColorTypeAccount.Clone();
        }

        return cloneObj;
    } 

    /// <summary>
    /// The ID is checked before the nested account, so a differing ID returns false without calling
    /// ColorTypeAccount.Equals. For the nested member, a null on only one side is unequal and two
    /// nulls are equal.
    /// </summary>
    public bool Equals(GeneralDocumentAccount obj)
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
            if(this.m_ColorTypeAccount == null && obj.ColorTypeAccount != null
               || this.m_ColorTypeAccount != null && obj.ColorTypeAccount == null ){
                    return false;
            }
            if(this.m_ColorTypeAccount != null && obj.ColorTypeAccount != null && !obj.ColorTypeAccount.Equals( this.m_ColorTypeAccount ))
            {
                return false;
            }
            return true;
        }
        return false;
    }

    

    /// <summary>
    /// @~english ID attribute
    /// @~japanese ID属性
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
    /// @~english ColorTypeAccount
    /// @~japanese ColorTypeAccount
    /// </summary>
    public ColorTypeAccountNS.ColorTypeAccount ColorTypeAccount{
        get
        {
        return this.m_ColorTypeAccount;
        }
        // The setter keeps the caller's reference rather than a copy, so the account object stays
        // shared with whoever set it until Clone is used.
        set
        {
        m_ColorTypeAccount = value;
        }
    }
    }
}
