/*
 * Builds a MessageJob3_6Library AppReqExtCreateLogFile request from a ReqCreateLogFile. It runs a
 * one-row path table through CopyValue.CopyTo to carry ApplicationRegistration across. The first
 * column is rooted at the output's type name and the second at the input's. The private
 * constructor leaves only the static ToReqMessage for use.
 */
namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V3_6.Convert
{
	using System;
	using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF;

	//*********************************************************
	//*変換用のクラス
	//*********************************************************

	internal class CreateLogFileParameter 
	{
		private CreateLogFileParameter()
		{
		}

	//**********************
	//*リクエストデータ変換
	//**********************
		/// <summary>
		/// リクエスト作成処理
		/// </summary>
		/// <param name="input">リクエスト情報格納クラス</param>
		/// <returns>リクエストメッセージデータ</returns>
		static public MessageJob3_6Library.IF.AppReqExtCreateLogFileNS.AppReqExtCreateLogFile ToReqMessage(
			SequenceJobLibrary.IF.ReqCreateLogFileNS.ReqCreateLogFile input)
		{
			// ReqData -> AppReqData
			String [,] table =
			{
				{
					// ReqData.CreateLogFile.ApplicationRegistration => AppReqData.ApplicationRegistration
					"AppReqExtCreateLogFile.ApplicationRegistration",
					"ReqCreateLogFile.ApplicationRegistration"
				}
			};

			// Object生成
			MessageJob3_6Library.IF.AppReqExtCreateLogFileNS.AppReqExtCreateLogFile output = new MessageJob3_6Library.IF.AppReqExtCreateLogFileNS.AppReqExtCreateLogFile();

			// 値代入
			new CopyValue().CopyTo(true,table, input, output);

			return output;

		}

	}
}
