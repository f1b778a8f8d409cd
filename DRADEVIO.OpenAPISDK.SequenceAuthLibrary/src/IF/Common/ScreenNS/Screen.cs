/*
 * Describes a screen by an ID, optional long and short message texts, a type string and an
 * optional LinkButtonList, with deep copy and value comparison. Clone copies the four strings into
 * a new instance and clones the LinkButtonList when present, so the copy never shares that list
 * object. Equals compares ID, Message, ShortMessage, Type and LinkButtonList in that order, with
 * null matching only null, and returns false at the first difference. The list comparison is
 * handed to LinkButtonList.Equals.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Resources;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
/*--------1---------2---------3---------4---------5---------6---------7---------8 */

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ScreenNS
{
    /// <summary>
    /// Common.Screen
    /// </summary>
    public class Screen
    {

        /// <summary>
        /// Kept as text. The constructor leaves all string fields null.
        /// </summary>
        private string m_ID;/* 1:1 */
        private string m_Message;/* 0:1 */
		/// <summary>
		/// Independent of m_Message; either may be set without the other.
		/// </summary>
		private string m_ShortMessage;/* 0:1 */
		/// <summary>
		/// Held as a string, so the value codes documented on the Type property are compared as
		/// text and are not validated here.
		/// </summary>
		private string m_Type;/* 1:1 */
		private LinkButtonList m_LinkButtonList;/* 0:1 */

        /// <summary>
        /// Constructor
        /// </summary>
        public Screen()
        {
            // There are no link buttons until the property is assigned.
            this.m_LinkButtonList = null;/* 0:1 */

        }

        /// <summary>
        /// CloneMethod
        /// </summary>
        /// <returns></returns>
        public Screen Clone() 
        {
            Screen result = new Screen();
            result.ID = this.m_ID;
            result.Message = this.m_Message;
			result.ShortMessage = this.m_ShortMessage;
			result.Type = this.m_Type;
            if (this.m_LinkButtonList != null)
            {
                // Cloned so that later changes to the copy's buttons do not alter this screen.
                result.LinkButtonList = this.m_LinkButtonList.Clone();/* 0:1 */
            }
        
            return result;
        }


        /// <summary>
        /// EqualsMethod
        /// </summary>

        public bool Equals(Screen obj)
        {
            // A null argument is never equal.
            if (obj == null)
            {
                return false;
            }
            else
            {
                if ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }
                if (this.m_ID != null && obj.ID != null)
                {
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }
                if ((this.m_Message == null && obj.Message != null) || (this.m_Message != null && obj.Message == null))
                {
                    return false;
                }
                if (this.m_Message != null && obj.Message != null)
                {
                    if (!obj.Message.Equals(this.m_Message))
                    {
                        return false;
                    }
                }
				// Two screens with the same ID and Message but ShortMessage "OK" against null are
				// unequal here.
				if ((this.m_ShortMessage == null && obj.ShortMessage != null) || (this.m_ShortMessage != null && obj.ShortMessage == null))
				{
					return false;
				}
				if (this.m_ShortMessage != null && obj.ShortMessage != null)
				{
					if (!obj.ShortMessage.Equals(this.m_ShortMessage))
					{
						return false;
					}
				}
				if ((this.m_Type == null && obj.Type != null) || (this.m_Type != null && obj.Type == null))
				{
					return false;
				}
				if (this.m_Type != null && obj.Type != null)
				{
					if (!obj.Type.Equals(this.m_Type))
					{
						return false;
					}
				}
				// A list on one side only is a mismatch, while two null lists are equal.
				if ((this.m_LinkButtonList == null && obj.LinkButtonList != null) || (this.m_LinkButtonList != null && obj.LinkButtonList == null)) {
                    return false;
                }
                if (this.m_LinkButtonList != null && obj.LinkButtonList != null) {
                    if (!obj.LinkButtonList.Equals(this.m_LinkButtonList)) {
                        return false;
                    }
                }
                return true;
            }
        }

    
        /// <summary>
        /// ID
        /// </summary>
    	/// <value>
    	/// [string data type][1;1]ID
    	/// </value>
        public string ID 
        {
            get { return m_ID;}
            set { m_ID = value;}
        }
        /// <summary>
        /// message
        /// </summary>
    	/// <value>
    	/// [string data type][0;1]message
    	/// </value>
        public string Message 
        {
            get { return m_Message;}
            set { m_Message = value;}
        }
        /// <summary>
        /// short Message
        /// </summary>
    	/// <value>
    	/// [string data type][0;1]Short Message
    	/// </value>
        public string	 ShortMessage 
        {
            get { return m_ShortMessage;}
            set { m_ShortMessage = value;}
        }
		/// <summary>
		/// state of screen
		/// </summary>
		/// <value>
		/// [string data type][0;1]Status of screen
		/// 0: Login authentication, 1: Individual authentication, 2: Password change authentication during local authentication 
		/// </value>
		public string Type 
		{
			// Plain storage that accepts any string, including one outside the documented codes.
			get { return m_Type;}
			set { m_Type = value;}
		}
        /// <summary>
        /// LinkButtonList
        /// </summary>
    	/// <value>
    	/// [LinkButtonList data type][0;1]LinkButtonList
    	/// </value>
        public LinkButtonList LinkButtonList 
        {
            get { return m_LinkButtonList;}
            // Stores the caller's list directly; only Clone makes an independent copy.
            set { m_LinkButtonList = value;}
        }
    }

}
