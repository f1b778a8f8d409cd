/*
 * Bundles three optional protocol descriptions: a raw-port info list, LPR info and IPP info. Each
 * starts null. Clone copies each present one through its own Clone. Equals compares the three in a
 * fixed order, treating matching nulls as equal and a one-sided null as unequal.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS
{
    using System;

    /// <summary>
    /// @~english PrintProtocol structure
    /// @~japanese PrintProtocol構造体
    /// </summary>
    public class PrintProtocol{

    private RawPortInfoList m_RawPortInfoList;
    private LprInfo m_LprInfo;
    private IppInfo m_IppInfo;

    /// <summary>
    /// All three members begin null, so a protocol that was never filled in clones to one with no
    /// protocols and equals any other empty instance.
    /// </summary>
    public PrintProtocol()
    {
        m_RawPortInfoList = null;
        m_LprInfo = null;
        m_IppInfo = null;
    }

    public PrintProtocol Clone()
    {
        PrintProtocol cloneObj = new PrintProtocol();

        // Each member is cloned only when non-null. The clone keeps the constructor's null for
        // absent ones, so an instance with only IppInfo set clones to one with only IppInfo set.
        if(this.m_RawPortInfoList != null)
        {
            cloneObj.RawPortInfoList = this.m_RawPortInfoList.Clone();
        }
        if(this.m_LprInfo != null)
        {
            cloneObj.LprInfo = this.m_LprInfo.Clone();
        }
        if(this.m_IppInfo != null)
        {
            cloneObj.IppInfo = this.m_IppInfo.Clone();
        }

        return cloneObj;
    } 

    /// <summary>
    /// RawPortInfoList is compared first, then LprInfo, then IppInfo, and the first difference
    /// returns false. Non-null members are compared through the argument member's Equals with this
    /// member passed in. A null argument returns false.
    /// </summary>
    public bool Equals(PrintProtocol obj)
    {
        if (obj != null)
        {
            if(this.m_RawPortInfoList == null && obj.RawPortInfoList != null
               || this.m_RawPortInfoList != null && obj.RawPortInfoList == null ){
                    return false;
            }
            if(this.m_RawPortInfoList != null && obj.RawPortInfoList != null && !obj.RawPortInfoList.Equals( this.m_RawPortInfoList ))
            {
                return false;
            }
            if(this.m_LprInfo == null && obj.LprInfo != null
               || this.m_LprInfo != null && obj.LprInfo == null ){
                    return false;
            }
            if(this.m_LprInfo != null && obj.LprInfo != null && !obj.LprInfo.Equals( this.m_LprInfo ))
            {
                return false;
            }
            if(this.m_IppInfo == null && obj.IppInfo != null
               || this.m_IppInfo != null && obj.IppInfo == null ){
                    return false;
            }
            if(this.m_IppInfo != null && obj.IppInfo != null && !obj.IppInfo.Equals( this.m_IppInfo ))
            {
                return false;
            }
            return true;
        }
        return false;
    }

    

    /// <summary>
    /// @~english RawPortInfoList
    /// @~japanese RawPortInfoList
    /// </summary>
    public RawPortInfoList RawPortInfoList{
        get
        {
        return this.m_RawPortInfoList;
        }
        // These setters store references directly, so two PrintProtocol objects given the same
        // RawPortInfoList share it. Only Clone separates them.
        set
        {
        m_RawPortInfoList = value;
        }
    }
    

    /// <summary>
    /// @~english LprInfo
    /// @~japanese LprInfo
    /// </summary>
    public LprInfo LprInfo{
        get
        {
        return this.m_LprInfo;
        }
        set
        {
        m_LprInfo = value;
        }
    }

    /// <summary>
    /// @~english IppInfo
    /// @~japanese IppInfo
    /// </summary>
    public IppInfo IppInfo{
        get
        {
        return this.m_IppInfo;
        }
        set
        {
        m_IppInfo = value;
        }
    }
    }
}
