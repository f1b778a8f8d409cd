/*
 * Maps a clear-user-properties request in both directions between the application message type and
 * the sequence command type. One three-row name table is built in the constructor and kept on the
 * instance, and it serves both ToReqSdkIF and ToReqMessage. The two calls to CopyValue.CopyTo
 * differ only in the flag and in which object is the source and which the target.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.AppReqExtClearUserPropertiesNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqClearUserPropertiesNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_1.Convert
{
	/// <summary>
	/// 「ClearUserProperties」メソッドのパラメータを変換する
	/// アプリ認証コマンド構築クラス。
	/// </summary>
	internal class ClearUserPropertiesParameter
	{	
        private string[,] ReqParameterTable;

        public ClearUserPropertiesParameter()
        {
            // Entries are plain strings, so a misspelled type or member name still compiles. The
            // declared size of 3 must match the row count, or the array initializer fails to
            // compile.
            ReqParameterTable = new string[3, 2]			
            	{{"AppReqExtClearUserProperties.User",									"ReqClearUserProperties.User"}
            	,{"AppReqExtClearUserProperties.ClearAllProperties",					"ReqClearUserProperties.ClearAllProperties"}
            	,{"AppReqExtClearUserProperties.BoxProcessing",							"ReqClearUserProperties.BoxProcessing"}};
        }

        /// <summary>
        /// アプリケーションからのリクエストメッセージを、シーケンスコマンドのReqClearUserPropertiesへ変換する
        /// </summary>
        /// <param name="input">アプリケーションからのリクエストメッセージ</param>
        /// <returns>シーケンスコマンドのReqClearUserProperties</returns>
        public ReqClearUserProperties ToReqSdkIF(AppReqExtClearUserProperties input)
        {
            ReqClearUserProperties req = new ReqClearUserProperties();
            CopyValue cpVal = new CopyValue();
            // The flag is false here, as in every call in these converters whose target is a
            // sequence-side type.
            cpVal.CopyTo(false, ReqParameterTable, input, req);
            return req;
        }
        /// <summary>
        /// シーケンスコマンドのReqClearUserPropertiesを、アプリケーションへのリクエストメッセージへ変換する。
        /// </summary>
        /// <param name="input">シーケンスコマンドのReqClearUserProperties</param>
        /// <returns>メッセージ各項</returns>
        public AppReqExtClearUserProperties ToReqMessage(ReqClearUserProperties input)
        {
            AppReqExtClearUserProperties req = new AppReqExtClearUserProperties();
            CopyValue cpVal = new CopyValue();
            // The flag is true because the target is the message-side type.
            cpVal.CopyTo(true, ReqParameterTable, input, req);
            return req;
        }
      
	}
}
