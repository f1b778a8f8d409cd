/*
 * Converts confirmation messages between the SDK-IF types and the domain message types. Each
 * method fills a table of matching property paths and passes it to CopyValue.CopyTo, which does
 * the copying. Column 0 of each table always names the domain-side path and column 1 the SDK-IF
 * path. The boolean flag differs by direction.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.AppResExtConfirmNS;
using SdkIFReq = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmNS;
using SdkIFRes = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_0.Convert
{
    /// <summary>
    /// Only static members are used, and the private constructor keeps the class from being
    /// instantiated outside itself.
    /// </summary>
    internal class ConfirmParameter
    {
        //***********************************************
        //  コンストラクタ
        //***********************************************
        //constructor
        private ConfirmParameter() {
            // 処理なし
        }

        //***********************************************
        //  SDK-IF → ドメイン層へ変換
        //***********************************************
        //Convert SDK-IF → Domain
        public static AppReqExtConfirm ToReqMessage(SdkIFReq.ReqConfirm input) {
            // Three rows, one per property to carry over: session, application registration and
            // item.
            string[,] ar = new string[3, 2];
            ar[0,0] = "AppReqExtConfirm.Session";
            ar[0,1] = "ReqConfirm.Session";
            ar[1,0] = "AppReqExtConfirm.ApplicationRegistration";
            ar[1,1] = "ReqConfirm.ApplicationRegistration";
            ar[2,0] = "AppReqExtConfirm.Item";
            ar[2,1] = "ReqConfirmNS.Item";

            string[,] g = ar;
            AppReqExtConfirm output = new AppReqExtConfirm();
            CopyValue cp = new CopyValue();
            // true is passed for the SDK-IF to domain direction, and the output object handed to
            // CopyTo is the one returned.
            cp.CopyTo(true, g, input, output);

            return output;
        }

        //***********************************************
        //  ドメイン層 → SDK-IFへ変換
        //***********************************************
        // Convert Domain → SDK-IF
        public static SdkIFRes.ResConfirm ToResSdkIF(AppResExtConfirm input) {
            string[,] ar = new string[2, 2];
            ar[0,0] = "AppResExtConfirm.Result";
            ar[0,1] = "ResConfirm.Result";
            ar[1,0] = "AppResExtConfirm.Item";
            ar[1,1] = "ResConfirm.Item";

            string[,] g = ar;
            SdkIFRes.ResConfirm output = new SdkIFRes.ResConfirm();
            CopyValue cp = new CopyValue();
            // false is passed for the domain to SDK-IF direction, which carries the result and
            // item rows.
            cp.CopyTo(false, g, input, output);

            return output;
        }
    }
}
