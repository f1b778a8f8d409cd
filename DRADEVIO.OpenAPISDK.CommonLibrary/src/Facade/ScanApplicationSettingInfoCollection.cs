namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
	using System;
	using System.Collections;
	
	/// <summary>
	/// Collection for Scan Application setting class
	/// </summary>
	public class ScanApplicationSettingInfoCollection : CollectionBase
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public ScanApplicationSettingInfoCollection()
		{
		}

		/// <summary>
		/// Add ScanApplicationSettingInfo
		/// </summary>
		/// <param name="applicationSettingInfo">added ScanApplicationSettingInfo object</param>
		public Int32 Add(ScanApplicationSettingInfo applicationSettingInfo)
		{
			return List.Add(applicationSettingInfo);
		}

		/// <summary>
		/// Remove ScanApplicationSettingInfo
		/// </summary>
		/// <param name="applicationSettingInfo">removed ScanApplicationSettingInfo object</param>
		public void Remove(ScanApplicationSettingInfo applicationSettingInfo)
		{
			List.Remove(applicationSettingInfo);
		}

		/// <summary>
		/// Looks up by application number, not by position; returns null when no entry matches.
		/// </summary>
		public ScanApplicationSettingInfo this[Int32 applicationNo]
		{
			get
			{
				foreach(ScanApplicationSettingInfo setting in List)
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
