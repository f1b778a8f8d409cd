/*
 * Holds four identifying strings, ProductName, ProductID, DeviceID and SerialNo, as plain text.
 * Clone copies all four into a new instance, and Equals walks them in that same order, returning
 * false at the first field whose nullness or ordinal string value differs. Because every field is
 * an immutable string, the clone shares no mutable state with its source, and setting a property
 * on one never alters the other.
 */
using System;


using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.DeviceInformationNS;


namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.DeviceInformationNS
{
	///<summary>
	/// DeviceInformation
	///</summary>
    public class DeviceInformation
    {
		/// <summary>
		/// All four fields start null and change only through their property setters; none is
		/// required, so any subset may be null.
		/// </summary>
		private string		m_ProductName;
		private string		m_ProductID;
		private string		m_DeviceID;
		private string		m_SerialNo;
		#region Constructor
		
		///<summary>
		/// DeviceInformation
		///</summary>
		public DeviceInformation()
		{
		}
		#endregion
		#region Public method
		/// <summary>
		/// Clone
		/// </summary>
		public DeviceInformation Clone()
		{
			// Every field is carried over, so a clone always compares equal to its source.
			DeviceInformation newDeviceInformation = new DeviceInformation();
			newDeviceInformation.ProductName = this.m_ProductName;
			newDeviceInformation.ProductID = this.m_ProductID;
			newDeviceInformation.DeviceID = this.m_DeviceID;
			newDeviceInformation.SerialNo = this.m_SerialNo;
			return newDeviceInformation;
		}

		/// <summary>
		/// Equals
		/// </summary>
		public bool Equals(DeviceInformation obj)
		{
            // Fields are compared one after another; two instances are equal only if, for each
            // field, both sides are null or both hold the same text. Example: identical
            // ProductName and ProductID with DeviceID null on one side returns false at the
            // DeviceID check, and SerialNo is never looked at.
            if (obj != null)
            {
                if ((this.m_ProductName == null && obj.ProductName != null) || (this.m_ProductName != null && obj.ProductName == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_ProductName != null && obj.ProductName != null)
                    {
                        // Case matters: product names that differ only in letter case are unequal.
                        if (false == obj.ProductName.Equals(this.m_ProductName))
                        {
                            return false;
                        }
                    }
                }
                if ((this.m_ProductID == null && obj.ProductID != null) || (this.m_ProductID != null && obj.ProductID == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_ProductID != null && obj.ProductID != null)
                    {
                        if (false == obj.ProductID.Equals(this.m_ProductID))
                        {
                            return false;
                        }
                    }
                }
                if ((this.m_DeviceID == null && obj.DeviceID != null) || (this.m_DeviceID != null && obj.DeviceID == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_DeviceID != null && obj.DeviceID != null)
                    {
                        if (false == obj.DeviceID.Equals(this.m_DeviceID))
                        {
                            return false;
                        }
                    }
                }
                if ((this.m_SerialNo == null && obj.SerialNo != null) || (this.m_SerialNo != null && obj.SerialNo == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_SerialNo != null && obj.SerialNo != null)
                    {
                        if (false == obj.SerialNo.Equals(this.m_SerialNo))
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
                // A null argument returns false without comparing any field.
                return false;
            }

            // Reached only after all four fields have matched.
            return true;
		}
		#endregion
		#region Public Properties
		/// <summary>
		/// ProductName
		/// </summary>
		public string ProductName
		{
			get{return m_ProductName;}
			set{m_ProductName = value;}
		}

		/// <summary>
		/// ProductID
		/// </summary>
		public string ProductID
		{
			get{return m_ProductID;}
			set{m_ProductID = value;}
		}

		/// <summary>
		/// DeviceID
		/// </summary>
		public string DeviceID
		{
			get{return m_DeviceID;}
			set{m_DeviceID = value;}
		}

		/// <summary>
		/// SerialNo
		/// </summary>
		public string SerialNo
		{
			get{return m_SerialNo;}
			set{m_SerialNo = value;}
		}
		#endregion
	}
}
