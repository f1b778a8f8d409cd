/*
 * Converts the SequencePullLibrary CommonLibrarySetting into the MessagePullBrowser 4.9
 * CommonLibrarySetting, copying the LogInfo and CheckDataInfo members through one CopyValue.CopyTo
 * call.
 */
#region Using Directives

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.CommonLibrarySettingNS;
#endregion

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_9.Convert
{
	/// <summary>
	/// Keeps no state; its only method is static.
	/// </summary>
	class InitCommonLibrarySettingParameter
	{
		#region Public Method
		public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
		{
			#region [Map Table Definition]
			//CopyValue.CopyTo(true,Device(source),Common(destination))
			string[,] mapTable = new string[,]{
					{ "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
					{ "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" }
			};
			#endregion
			#region Convert
			// The fully qualified name is needed because both imported namespaces declare a
			// CommonLibrarySetting type.
			DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
			CopyValue copyvale = new CopyValue();
			// true is passed here, the same flag the ToResMessage converters use when they fill a
			// MessagePullBrowser type.
			copyvale.CopyTo(true, mapTable, input, output);
			return output;
			#endregion
		}
		#endregion
	}
}
