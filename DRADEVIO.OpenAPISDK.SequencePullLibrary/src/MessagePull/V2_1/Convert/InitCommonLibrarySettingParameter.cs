/*
 * Copies the SDK common library setting, its LogInfo and CheckDataInfo, into the MessagePull 2.1
 * message type of the same name.
 */
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.CommonLibrarySettingNS;
using CommonLibrarySettingNS = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_1.Convert
{
	internal class InitCommonLibrarySettingParameter
	{
		public InitCommonLibrarySettingParameter()
		{
		}


		public static CommonLibrarySetting ToMessage(CommonLibrarySettingNS.CommonLibrarySetting input)
		{
			// Both columns read alike because the two types share the name CommonLibrarySetting
			// and differ only by namespace, which the alias above tells apart.
			string[,] item =
			{
				{"CommonLibrarySetting.LogInfo",						"CommonLibrarySetting.LogInfo"},
				{"CommonLibrarySetting.CheckDataInfo",                   "CommonLibrarySetting.CheckDataInfo"}
			};
			var output = new CommonLibrarySetting();
            new CopyValue().CopyTo(true, item, input, output);
			return output;
		}
	}
}
