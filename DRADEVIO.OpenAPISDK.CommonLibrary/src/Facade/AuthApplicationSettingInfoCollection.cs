namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
	using System;
	using System.Collections;
	
	/// <summary>
	/// Authentication Application setting collection
	/// </summary>
	public class AuthApplicationSettingInfoCollection : CollectionBase
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public AuthApplicationSettingInfoCollection()
		{
		}

		/// <summary>
		/// Add AuthApplicationSettingInfo
		/// </summary>
		/// <param name="applicationSettingInfo">added AuthApplicationSettingInfo object</param>
		public Int32 Add(AuthApplicationSettingInfo applicationSettingInfo)
		{
			return List.Add(applicationSettingInfo);
		}

		/// <summary>
		/// Remove AuthApplicationSettingInfo
		/// </summary>
		/// <param name="applicationSettingInfo">removed AuthApplicationSettingInfo object</param>
		public void Remove(AuthApplicationSettingInfo applicationSettingInfo)
		{
			List.Remove(applicationSettingInfo);
		}

		/// <summary>
		/// The indexer takes an application number, not a position: it returns the first entry
		/// whose No matches, or null. If two entries share a number, only the first is returned.
		/// </summary>
		public AuthApplicationSettingInfo this[Int32 applicationNo]
		{
			get
			{
				foreach(AuthApplicationSettingInfo setting in List)
				{
					if(setting.No == applicationNo)
					{
						return setting;
					}
				}
				return null;
			}
		}
	}
}
