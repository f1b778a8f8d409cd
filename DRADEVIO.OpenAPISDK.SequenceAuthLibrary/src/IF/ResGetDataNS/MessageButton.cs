/*
 * Models a button by two strings, Name and ID. Clone makes an independent copy by copying both
 * references, since strings are immutable. Equals decides equality field by field, Name first and
 * then ID, and stops at the first difference.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ScannerInformationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FinishUpAccountNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.UserInformationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PanelInformationNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS
{
    using AuthenticationDeviceNS = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS;
    using ScannerInformationNS = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ScannerInformationNS;
    using FinishUpAccountNS = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FinishUpAccountNS;
    using UserInformationNS = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.UserInformationNS;
    using ShortCutListNS = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS;
    using AccountMapNS = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS;
    using PrintFunctionInformationNS = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS;
    using PanelInformationNS = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PanelInformationNS;

	#region ClassDefinition
	public class MessageButton
	{
		#region Declaration

		private string m_Name;
		private string m_ID;
		#endregion

		#region Constructer
        public MessageButton()
		{
		}
		#endregion

		#region Method
		/// <summary>
		/// Clone the member function.
		/// </summary>
		/// <returns>Cloned class.</returns>
		public MessageButton Clone()
		{
			// Both references are copied as they are, including nulls, so a clone of a new button
			// has both fields null.
			MessageButton o = new MessageButton();
			o.Name = m_Name;
			o.ID = m_ID;
			return o;
		}

        /// <summary>
        /// Compare the member function.
        /// </summary>
        /// <param name="obj">InstanceToCompare</param>
        /// <returns>True:Equals False:Not equals</returns>
		public bool Equals(MessageButton obj)
		{
			// A null argument gives false. Two nulls in the same field match, while a null against
			// any string, even "", does not.
			if(null != obj)
			{
				if(null == m_Name && null != obj.Name || null != m_Name && null == obj.Name)
				{
					return false;
				}
				// Names compare ordinally and case-sensitively, so "OK" and "Ok" are different.
				if(null != m_Name && null != obj.Name && !(obj.Name.Equals(m_Name)))
				{
					return false;
				}
				if(null == m_ID && null != obj.ID || null != m_ID && null == obj.ID)
				{
					return false;
				}
				// ID is compared only after Name matched, so a button with a different Name
				// returns false before its ID is looked at.
				if(null != m_ID && null != obj.ID && !(obj.ID.Equals(m_ID)))
				{
					return false;
				}

				return true;
			}
			else
			{
				return false;
			}
		}
		#endregion

		#region Property

		/// <summary>
		/// Name Property
		/// </summary>
		public string Name
		{
			// The setters keep values as given, with no trimming or validation.
			set{ m_Name = value; }
			get{ return m_Name; }
		}
		/// <summary>
		/// ID Property
		/// </summary>
		public string ID
		{
			set{ m_ID = value; }
			get{ return m_ID; }
		}
		#endregion
	}
	#endregion
}
