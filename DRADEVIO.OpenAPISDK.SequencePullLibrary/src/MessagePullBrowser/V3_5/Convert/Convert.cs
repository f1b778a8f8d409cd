/*
 * Converts between SDK interface types and the version 3.5 browser message library types. For each
 * operation it declares a table of field paths, builds a fresh output object and passes both to
 * CopyValue.CopyTo. Each row of keyarr pairs a message-layer path in the first column with an SDK
 * path in the second, whichever way the copy runs. The request conversions pass true as the first
 * CopyTo argument, and the one response conversion, ConfirmParameter.ToResSdkIF, passes false.
 */
using System;
using System.Collections.Generic;
using System.Xml.Schema;

using ResSdkIF = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;

using AppReq = DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF;
using AppRes = DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF;
using AppReqEx = DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF;
using AppResEx = DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_5.Convert
{
    /// <summary>
    /// 画面切替要求型変換クラス
    /// </summary>
    internal class ChangeScreenParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private ChangeScreenParameter()
        {
        }

        /// <summary>
        /// 画面切替要求 型変換
        /// </summary>
        /// <param name="input">SDKI/F層 画面切替要求</param>
        /// <returns>アプリケーション電文層電文 画面切替要求電文</returns>
        public static AppReqEx.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(ResSdkIF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // Each row names the same field on both sides, with the message type name first and
            // the SDK type name second; fields reach CopyTo only through these rows.
            string[,] keyarr = new string[,]
            {
		        { "AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration" },
		        { "AppReqExtChangeScreen.Session", "ReqChangeScreen.Session" },
                { "AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen" },
                { "AppReqExtChangeScreen.PrintSetting", "ReqChangeScreen.PrintSetting" },
                { "AppReqExtChangeScreen.URL", "ReqChangeScreen.URL" },
                { "AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo" }
	        };

            // A new output object is built on every call, so results from separate conversions are
            // never the same instance.
            AppReq.AppReqExtChangeScreenNS.AppReqExtChangeScreen output = new AppReq.AppReqExtChangeScreenNS.AppReqExtChangeScreen();

            new CopyValue().CopyTo(true, keyarr, input, output);

            return output;
        }
    }

    /// <summary>
    /// アプリケーションの終了要求型変換クラス
    /// </summary>
    internal class CloseApplicationParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private CloseApplicationParameter()
        {
        }

        /// <summary>
        /// アプリケーションの終了要求 型変換
        /// </summary>
        /// <param name="input">SDKI/F層 アプリケーションの終了要求</param>
        /// <returns>アプリケーション電文層電文 アプリケーションの終了要求電文</returns>
        public static AppReqEx.AppReqExtCloseApplicationNS.AppReqExtCloseApplication ToReqMessage(ResSdkIF.ReqCloseApplicationNS.ReqCloseApplication input)
        {
            // Only the registration and session fields are mapped when closing an application.
            string[,] keyarr = new string[,]
            {
		        { "AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration" },
		        { "AppReqExtCloseApplication.Session", "ReqCloseApplication.Session"}
	        };

            AppReq.AppReqExtCloseApplicationNS.AppReqExtCloseApplication output = new AppReq.AppReqExtCloseApplicationNS.AppReqExtCloseApplication();

            new CopyValue().CopyTo(true, keyarr, input, output);

            return output;
        }
    }

    /// <summary>
    /// 操作確認要求要求型変換クラス
    /// </summary>
    internal class ConfirmParameter
    {

        /// <summary>
        /// Unlike the other converter classes, this one has a public constructor, though every
        /// conversion it offers is static and needs no instance.
        /// </summary>
        public ConfirmParameter()
        {
        }

        /// <summary>
        /// 操作確認要求 型変換
        /// </summary>
        /// <param name="input">SDKI/F層 操作確認要求</param>
        /// <returns>アプリケーション電文層電文 操作確認電文</returns>
        public static DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            string[,] keyarr = new string[,]
            {
		        { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
		        { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
                { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" }
	        };

            AppReq.AppReqExtConfirmNS.AppReqExtConfirm output = new AppReq.AppReqExtConfirmNS.AppReqExtConfirm();

            new CopyValue().CopyTo(true, keyarr, input, output);

            return output;
        }
 
        /// <summary>
        /// This reverses the direction of ToReqMessage. The table still lists message-layer paths
        /// first, but CopyTo receives false, with the response as input, and fills a new
        /// ResConfirm.
        /// </summary>
        public static ResSdkIF.ResConfirmNS.ResConfirm ToResSdkIF(AppResEx.AppResExtConfirmNS.AppResExtConfirm input)
        {
            string[,] keyarr = new string[,]
            {
		        { "AppResExtConfirm.Result", "ResConfirm.Result" },
                { "AppResExtConfirm.Item", "ResConfirm.Item" }
	        };

            var output = new ResSdkIF.ResConfirmNS.ResConfirm();

            new CopyValue().CopyTo(false, keyarr, input, output);

            return output;
        }
    }
 
    /// <summary>
    /// 対応関係
    /// </summary>
    internal struct KeyPair
    {
        /// <summary>
        /// These fields hold one pairing of two path strings, the same shape as a single row of the
        /// keyarr tables.
        /// </summary>
        public string Key1;
        public string Key2;
        public KeyPair(string key1, string key2)
        {
            Key1 = key1;
            Key2 = key2;
        }
    };
}
