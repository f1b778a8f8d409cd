/*
 * Converts a ReqCreateLogFile request into a new AppReqExtCreateLogFile by naming the one property
 * path to carry over, ApplicationRegistration, and passing it to CopyValue.CopyTo.
 */
using System;

using DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V1_0.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V1_0.Convert {
	/// <summary>
	/// 方　　法：ReqCreateLogFile → AppReqExtCreateLogFile
	/// 説　　明：SDKAPIVx.xxx要求情報とMFP26用SSDKAPI要求情報の配列変換を行うクラス
	/// 戻 り 値：なし
	/// </summary>
	internal class CreateLogFileParameter {
		private CreateLogFileParameter() {
		}
		public static DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppReqExtCreateLogFileNS.AppReqExtCreateLogFile ToReqMessage(DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqCreateLogFileNS.ReqCreateLogFile input) {

			// The first entry names the property on the AppReqExtCreateLogFile output and the
			// second names the same property on the ReqCreateLogFile input, each led by its type's
			// short name.
			string[,] table={
				{"AppReqExtCreateLogFile.ApplicationRegistration",  "ReqCreateLogFile.ApplicationRegistration"}
            };
            DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppReqExtCreateLogFileNS.AppReqExtCreateLogFile output = new DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppReqExtCreateLogFileNS.AppReqExtCreateLogFile();
			new CopyValue().CopyTo(true, table, input, output);
			return output;
		}
	}

	internal struct KeyPair {
		public string Key1;
		public string Key2;
		public KeyPair(string key1, string key2) {
			Key1 = key1;
			Key2 = key2;
		}
	}
}
