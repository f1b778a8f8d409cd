/*
 * Wraps a delete-object message that names a directory and either selects all print objects or
 * lists chosen ones. Parse copies device, registration, session and user data, the directory node
 * and the select-all flag. When select-all is off, it turns each listed PrintObject into a
 * SelectedPrintObject by ID. ToReqDeleteObject works the other way and writes a list only when
 * select-all is off. The two private ToPrintObject overloads convert single items in each
 * direction.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
	public class PrintObjectDeleteRequest : PullDevRequest
	{
		private String m_UserID;
		private String m_UserName;
		private String m_DirectoryNode;
		private Boolean m_SelectAll;
		private SelectedPrintObjectCollection m_SelectedPrintObjects;

		private IF.ReqDeleteObjectNS.ReqDeleteObject m_BaseObject;

		public PrintObjectDeleteRequest(IF.ReqDeleteObjectNS.ReqDeleteObject request)
		{
			m_MessageName = "DevReqExtDeleteObject";
			// This is created in the constructor before Parse, which adds the converted items to
			// it.
			m_SelectedPrintObjects = new SelectedPrintObjectCollection();
			Parse(request);
		}

		/// <summary>
		/// Only the ID is carried over. A null item throws SDKLibraryArgumentNullException rather
		/// than the ArgumentNullException that Parse throws for a null message.
		/// </summary>
		private static SelectedPrintObject ToPrintObject(IF.ReqDeleteObjectNS.PrintObject source)
		{
			if (source == null)
				throw new SDKLibraryArgumentNullException("source");

			SelectedPrintObject target = new SelectedPrintObject(source.ID);

			return target;
		}

		private static IF.ReqDeleteObjectNS.PrintObject ToPrintObject(SelectedPrintObject source)
		{
			if (source == null)
				throw new SDKLibraryArgumentNullException("source");

			IF.ReqDeleteObjectNS.PrintObject target = new IF.ReqDeleteObjectNS.PrintObject();

			target.ID = source.ID;

			return target;
		}

		public IF.ReqDeleteObjectNS.ReqDeleteObject ToReqDeleteObject()
		{
			IF.ReqDeleteObjectNS.ReqDeleteObject target = new IF.ReqDeleteObjectNS.ReqDeleteObject();

			target.DeviceInformation = new IF.ReqDeleteObjectNS.DeviceInformation();
			target.DeviceInformation.DeviceID = m_MacAddress;

			target.ApplicationRegistration = new IF.ReqDeleteObjectNS.ApplicationRegistration();
			target.ApplicationRegistration.Node = m_MfpNode;

			target.Session = new IF.ReqDeleteObjectNS.Session();
			target.Session.ID = m_SessionID;

			target.User = new IF.ReqDeleteObjectNS.User();
			target.User.ID = m_UserID;
			target.User.Name = m_UserName;

			target.DirectoryNode = m_DirectoryNode;
			target.PrintObjectSetting = new IF.ReqDeleteObjectNS.PrintObjectSetting();
			// The flag is converted with the bool overload of OAPConvert.ONOFF. Parse reads it
			// back through the overload that takes the message value.
			target.PrintObjectSetting.PrintObjectType = OAPConvert.ONOFF(m_SelectAll);

			// With select-all on, PrintObjectList stays null. With it off, a list is always
			// created, so an empty collection gives an empty list rather than none.
			if (!m_SelectAll)
			{
				target.PrintObjectSetting.PrintObjectList = new IF.ReqDeleteObjectNS.PrintObjectList();
				foreach (SelectedPrintObject po in m_SelectedPrintObjects)
				{
					target.PrintObjectSetting.PrintObjectList.Add(ToPrintObject(po));
				}

			}

			return target;
		}

		public void Parse(IF.ReqDeleteObjectNS.ReqDeleteObject source)
		{
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}

			m_BaseObject = source;

			if (source.ApplicationRegistration != null)
			{
				m_MfpNode = source.ApplicationRegistration.Node;
			}
			if (source.DeviceInformation != null)
			{
				m_MacAddress = source.DeviceInformation.DeviceID;
			}
			if (source.Session != null)
			{
				m_SessionID = source.Session.ID;
			}
			if (source.User != null)
			{
				m_UserID = source.User.ID;
				m_UserName = source.User.Name;
			}

			// DirectoryNode is copied without any presence check, so a missing value becomes null.
			m_DirectoryNode = source.DirectoryNode;
			// Without a PrintObjectSetting the flag keeps its earlier value, which is false after
			// construction. The list branch below is then entered but finds no setting to read.
			if (source.PrintObjectSetting != null)
			{
				m_SelectAll = OAPConvert.ONOFF(source.PrintObjectSetting.PrintObjectType);
			}

			if (!m_SelectAll)
			{
				// Items are read only when the setting and its list both exist and ArraySize is
				// not the string "0". For example, ArraySize "0" skips the loop whatever
				// PrintObject holds.
				if (source.PrintObjectSetting != null && source.PrintObjectSetting.PrintObjectList != null && source.PrintObjectSetting.PrintObjectList.ArraySize != "0")
				{
					foreach (IF.ReqDeleteObjectNS.PrintObject po in source.PrintObjectSetting.PrintObjectList.PrintObject)
					{
						m_SelectedPrintObjects.Add(ToPrintObject(po));
					}
				}
			}
		}

		public String UserID
		{
			get
			{
				return m_UserID;
			}
		}

		public String UserName
		{
			get
			{
				return m_UserName;
			}
		}

		public String DirectoryNode
		{
			get
			{
				return m_DirectoryNode;
			}
		}

		public Boolean SelectAll
		{
			get
			{
				return m_SelectAll;
			}
		}

		public SelectedPrintObjectCollection SelectedPrintObjects
		{
			get
			{
				return m_SelectedPrintObjects;
			}
		}

		public IF.ReqDeleteObjectNS.ReqDeleteObject BaseObject
		{
			get
			{
				return m_BaseObject;
			}
		}

	}
}
