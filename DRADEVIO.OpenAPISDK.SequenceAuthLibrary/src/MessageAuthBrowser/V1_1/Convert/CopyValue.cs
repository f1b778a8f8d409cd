/*
 * Copies values by reflection between the object graphs of two parallel libraries,
 * MessageAuthBrowser1_1Library and SequenceAuthLibrary, whose types share class names but sit in
 * different namespaces. CopyTo walks a two-column path table row by row. GetTargetObject reads
 * each source value, AToB deep-copies it into a new object of the counterpart type, and SetValue
 * writes the copy onto the destination by path. AToB recurses through properties and array
 * elements: it finds counterpart types by rewriting full type names in ConvertFullName and asking
 * the opposite library's Instance to create them, and it rebuilds arrays through SeparateObject
 * and ToArrayObject. The namespace pair list is the only state shared between calls, and entries
 * are added to it only while the constructor runs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_1.Convert
{
    /// <summary>
    /// オブジェクトのプロパティをコピーするクラス
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// BWCC及びRWCC表示切り替えの為の
        /// ライブラリ名(ヘッダー)(MessageAuthBrowser1_1Library)
        /// </summary>
        const string MESSAGE_HEADER = "MessageAuthBrowser1_1Library";
        /// <summary>
        /// BWCC及びRWCC表示切り替えの為の
        /// ライブラリ名(ヘッダー)(SequenceAuthLibrary)
        /// </summary>
        const string SEQUENCE_HEADER = "SequenceAuthLibrary";

        /// <summary>
        /// 名前空間の名前が異なるクラスのキーペア格納リスト
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();

        /// <summary>
        /// キーペアの格納を初期化する
        /// </summary>
        public CopyValue()
        {
            //アプリ側のリクエスト〜レスポンスまでの名前空間の名前対を指定する
            AddAppReqNameSpaceKey("UserLogout");
            // The constructor fills the namespace pair table that ConvertFullName searches.
            // Registration order matters, because the first match wins during lookup.
            AddAppReqNameSpaceKey("NotifyAuthenticate");
            // Pairs are matched against the fifth segment of a full type name, so each registered
            // name must equal the middle of the real namespace exactly. Case matters, because
            // string.Equals is an ordinal comparison, so a different spelling or casing leaves
            // that namespace untranslated.
            AddAppReqNameSpaceKey("ChangeScreen");
            // Registers ReqConfirmNS↔AppReqExtConfirmNS and ResConfirmNS↔AppResExtConfirmNS. These
            // are the namespaces of the request and response classes that the Confirm conversion
            // passes through CopyTo, so nested types created for its Item and Result members
            // depend on these two pairs.
            AddAppReqNameSpaceKey("Confirm");
            AddAppReqNameSpaceKey("ChangeAuthenticationSetting");
            AddAppReqNameSpaceKey("ClearUserProperties");
            AddAppReqNameSpaceKey("SetDeviceSetting");
            AddAppReqNameSpaceKey("GetDeviceSetting");
            AddAppReqNameSpaceKey("Reboot");
            AddAppReqNameSpaceKey("SetAccountMapConfiguration");
            AddAppReqNameSpaceKey("GetAccountMapConfiguration");
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("CloseApplication");
            AddAppReqNameSpaceKey("SetJobReceiptState");

            //Browserから見たリクエスト〜レスポンスまでの名前空間の名前対を指定する
            AddDevReqNameSpaceKey("Authenticate");
            // The Dev group pairs the same sequence-side Req/Res names with DevReqExt/DevResExt
            // names. If one name were passed to both the App and the Dev helper, its Key1 would
            // appear twice, and sequence-side lookups would always stop at the App pair because it
            // is registered first.
            AddDevReqNameSpaceKey("GetControlData");
            AddDevReqNameSpaceKey("GetApplicationConfiguration");
            AddDevReqNameSpaceKey("GetData");
            AddDevReqNameSpaceKey("GetScreen");
            AddDevReqNameSpaceKey("ConfirmSetting");
            AddDevReqNameSpaceKey("StartJob");
            AddDevReqNameSpaceKey("SetPrintLimitation");
            AddDevReqNameSpaceKey("DeleteObject");
            AddDevReqNameSpaceKey("ConfirmConnect");
            AddDevReqNameSpaceKey("GetFunctionLimitation");
            AddDevReqNameSpaceKey("GetCounterTicket");
            AddDevReqNameSpaceKey("ReturnCounterTicket");
            // Makes ReqNotifyCounterNS and DevReqExtNotifyCounterNS interchangeable. ToArrayObject
            // has cases for both spellings of Destination, FaxDocument, ScanDocumentCharge and
            // SpecialScanAddressCharge, so arrays of these types can be rebuilt in either
            // direction.
            AddDevReqNameSpaceKey("NotifyCounter");
            AddDevReqNameSpaceKey("Connect");
            AddDevReqNameSpaceKey("SetDefaultApplication");
            AddDevReqNameSpaceKey("GetUserConfiguration");
            AddDevReqNameSpaceKey("SetMyPanelInfo");
            AddDevReqNameSpaceKey("NotifyLogout");
            AddDevReqNameSpaceKey("GetAccountMap");
            AddDevReqNameSpaceKey("CloseScreen");
            AddDevReqNameSpaceKey("ConfirmStartJob");
            AddDevReqNameSpaceKey("NotifyCustomData");

            //Rptの存在するインタフェースの格納
            AddDevRptNameSpaceKey("Disconnect");
            // Report interfaces get one Rpt pair each and no Res pair, so a name ending in
            // ResDisconnectNS, for example, finds no match and keeps its namespace.
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");


            //その他
            //DeviceInfoCommonはSequence側にも存在するのでBrowserオブジェクトに流しこまなくていいと思っていたが、
            //不便なのでここで変換できるようにしておく
            m_NameSpaceKeyList.Add( new KeyPair( "DeviceInfoNS", "AppResExtGetDeviceInfoNS" ) );

        }//end public CopyValue()

        /// <summary>
        /// 正式な名前を返す
        /// BWCC、RWCCの変換時に変更する
        /// e.g. IF.Common.Selection→IF.Common.SelectionMとかなってな→SelectionMの場合はちゃんとMをとる
        /// また、同じように名前が違う名前空間(NameSpaceKey)の置換もしてな
        /// </summary>
        /// <param name="s">フルネームを渡してくだされ</param>
        /// <returns></returns>
        private string ConvertFullName(string s)
        {
            //nullだった場合の動作は未定義
            string[] str = s.Split( '.' );
            // The third dot-separated segment is the library name. It is swapped only when the
            // name has more than three segments, so short names such as "System.String" pass
            // through unchanged. The segment must equal MESSAGE_HEADER or SEQUENCE_HEADER exactly;
            // any other library name is left as it is.
            if (3 < str.Length)
            {
                //ライブラリ
                if (str[2].Equals( MESSAGE_HEADER ))
                {
                    // Library segment swap, browser to sequence. Example:
                    // "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.Common.LinkButtonNS.LinkButton"
                    // becomes "...SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton", and
                    // segment 4 "Common" then stays as it is.
                    str[2] = SEQUENCE_HEADER;
                }
                else if (str[2].Equals( SEQUENCE_HEADER ))
                {
                    // The else-if keeps the swap one-way per call. Without it, a name just changed
                    // to SEQUENCE_HEADER would be changed straight back.
                    str[2] = MESSAGE_HEADER;
                }
            }

            // The fifth segment is the namespace that differs between the two libraries. It is
            // translated only when the name has more than five segments. Example:
            // "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevReqExtNotifyCounterNS.Destination"
            // becomes "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination".
            if (5 < str.Length)
            {
                // The list is searched in insertion order and the first pair matching on either
                // side wins. A name that appears in more than one pair therefore always resolves
                // to the earliest pair registered. Segments found in no pair, such as "Common",
                // stay as they are, so shared types keep their namespace.
                foreach (KeyPair key in m_NameSpaceKeyList)
                {
                    // Key1 is tested before Key2 within each pair. Because of this, one table
                    // serves both directions, sequence to browser and browser to sequence.
                    if (key.Key1.Equals( str[4]))
                    {
                        // Worked example for the sequence side: in
                        // "...SequenceAuthLibrary.IF.ReqConfirmNS.Item" the segment "ReqConfirmNS"
                        // reaches the Confirm pair as Key1. It becomes "AppReqExtConfirmNS", so
                        // the result is
                        // "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.AppReqExtConfirmNS.Item".
                        str[4] = key.Key2;
                        break;
                    }
                    else if (key.Key2.Equals( str[4]))
                    {
                        // Reverse direction of the same pair: "AppReqExtConfirmNS" matches Key2
                        // and is replaced by "ReqConfirmNS". The break stops a later pair from
                        // translating the segment a second time.
                        str[4] = key.Key1;
                        break;
                    }
                }
            }
            // Rejoins the segments with "." so that the output has the same shape as the input,
            // with only segments 2 and 4 possibly replaced.
            StringBuilder buf = new StringBuilder();
            // Only segments 2 and 4 can differ from the input here. A name whose library was
            // swapped but whose namespace matched no pair comes out with the new library name and
            // the old namespace, and that mixed name is what the Instance factory receives.
            for (int x = 0; x < str.Length; x++)
            {
                if (x != 0)
                {
                    buf.Append( "." );
                }
                buf.Append( str[x] );
            }
            return (buf.ToString());
        }//end private string ConvertFullName(string s)

        /// <summary>
        /// 対になるリクエスト〜レスポンスまでの名前空間を登録する
        /// アプリ向けリクエスト〜レスポンスまでのリストに対になるものを入れる。
        /// Browserから呼ばれたことを想定した名前。
        /// </summary>
        /// <param name="name">リクエスト〜レスポンスまでの名前空間のキー1（こちらはリクエストを想定）</param>
        private void AddAppReqNameSpaceKey(string name)
        {
            // Each call registers two pairs. Example: "Reboot" yields
            // ReqRebootNS↔AppReqExtRebootNS and ResRebootNS↔AppResExtRebootNS. These strings must
            // match the namespace segments of the real types exactly, or ConvertFullName leaves
            // the name untranslated.
            m_NameSpaceKeyList.Add( new KeyPair( "Req" + name + "NS", "AppReqExt" + name + "NS" ) );
            m_NameSpaceKeyList.Add( new KeyPair( "Res" + name + "NS", "AppResExt" + name + "NS" ) );
        }//end private void AddAppReqNameSpaceKey(string name)

        /// <summary>
        /// 対になるリクエスト〜レスポンスまでの名前空間を登録する
        /// Browser向けリクエスト〜レスポンスまでのリストに対になるものを入れる。
        /// Browserから呼ばれたことを想定した名前。
        /// </summary>
        /// <param name="name">リクエスト〜レスポンスまでの名前空間のキー1（こちらはリクエストを想定）</param>
        private void AddDevReqNameSpaceKey(string name)
        {
            // Same pattern as the App variant but with the DevReqExt/DevResExt prefixes. Example:
            // "GetData" yields ReqGetDataNS↔DevReqExtGetDataNS and
            // ResGetDataNS↔DevResExtGetDataNS.
            m_NameSpaceKeyList.Add( new KeyPair( "Req" + name + "NS", "DevReqExt" + name + "NS" ) );
            m_NameSpaceKeyList.Add( new KeyPair( "Res" + name + "NS", "DevResExt" + name + "NS" ) );
        }//end private void AddDevReqNameSpaceKey(string name)

        /// <summary>
        /// 対になるRpt〜Rptまでの名前空間を登録する
        ///（変換側がRptを知らない場合があるので）
        /// </summary>
        /// <param name="name">Rpt〜Rptまでの名前空間のキー1</param>
        private void AddDevRptNameSpaceKey(string name)
        {
            // Registers a single pair only, because these interfaces have a report and no
            // request/response. Example: "JobStatus" yields RptJobStatusNS↔DevRptExtJobStatusNS.
            m_NameSpaceKeyList.Add( new KeyPair( "Rpt" + name + "NS", "DevRptExt" + name + "NS" ) );
        }//end private void AddDevRptNameSpaceKey(string name)

        /// <summary>
        /// ArrayListをObjectの配列に変換する
        /// ArrayListの最初の要素の参照タイプが一つでも左右するので、
        /// nullができるだけ先に来るようにリストを組んで
        /// </summary>
        /// <param name="ar">ArrayListの参照</param>
        /// <returns>Objectの参照</returns>
        private object ToArrayObject(ArrayList ar)
        {
            //nullならばそのままnull
            if (ar == null)
            {
                // A null list gives a null result, which AToB treats as a failed copy.
                return (null);
            }

            // An empty list skips the switch and returns null, so an empty source array is
            // reported as a failure and the destination property is left unchanged.
            if (0 < ar.Count)
            {
                // Holds the first non-null element found; its runtime type decides the array type
                // built below.
                object item = null;
                // The element type is taken from the first non-null entry. Every other non-null
                // entry must be of that same type, or the cast in the chosen branch throws
                // InvalidCastException. Null entries are kept in place, so indexes in the result
                // line up with the source.
                for (int x = 0; x < ar.Count; x++)
                {
                    // Leading nulls are skipped rather than treated as the type sample. Example:
                    // entries [null, a LinkButton, null] pick the LinkButton at index 1.
                    if (ar[x] != null)
                    {
                        item = ar[x];
                        break;
                    }
                }

                //全要素がnullの場合は型が決められない
                if (item == null)
                {
                    // Reached when every copied element failed or was null. The caller AToB then
                    // reports the whole array as not copied.
                    return (null);
                }

                // Rebuilds a strongly typed array, because the destination property expects an
                // array of the concrete element type and would not accept an object[]. A type with
                // no case here falls through to the final null, so arrays of that type are never
                // copied. Every element type that a mapping can carry inside an array needs a case
                // on both the sequence and the browser side.
                switch (item.GetType().FullName)
                {
                    // Comparing FullName strings means the exact namespace decides the case. A
                    // sequence-side and a browser-side type with the same class name need separate
                    // cases, which is why most types below appear twice.
                    case "System.String":
                        {
                            string[] st = new string[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                st[x] = (string)ar[x];
                            }
                            return (st);
                        }
                    // Browser-side element types appear in this list because AToB hands over
                    // elements that are already copies. Copying a sequence-side LinkButton array
                    // therefore arrives here holding browser-side LinkButton objects.
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.Common.LinkButtonNS.LinkButton":
                        {
                            MessageAuthBrowser1_1Library.IF.Common.LinkButtonNS.LinkButton[] obj =
                                new MessageAuthBrowser1_1Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                // Nulls pass through this cast unchanged, so index x of the result
                                // matches index x of the source array even where an element failed
                                // to copy.
                                obj[x] = (MessageAuthBrowser1_1Library.IF.Common.LinkButtonNS.LinkButton)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.Common.SelectionDataNS.Selection":
                        {
                            MessageAuthBrowser1_1Library.IF.Common.SelectionDataNS.Selection[] obj =
                                new MessageAuthBrowser1_1Library.IF.Common.SelectionDataNS.Selection[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (MessageAuthBrowser1_1Library.IF.Common.SelectionDataNS.Selection)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.Common.ValueListListNS.ValueList":
                        {
                            MessageAuthBrowser1_1Library.IF.Common.ValueListListNS.ValueList[] obj =
                                new MessageAuthBrowser1_1Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (MessageAuthBrowser1_1Library.IF.Common.ValueListListNS.ValueList)ar[x];
                            }
                            return (obj);
                        }
                    // The cases for this library's ControlNS.Selection and Control cover element
                    // types that are reached only through their sequence-side full names, because
                    // the switch matches the name of the copied element.
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Selection":
                        {
                            SequenceAuthLibrary.IF.Common.ControlNS.Selection[] obj =
                                new SequenceAuthLibrary.IF.Common.ControlNS.Selection[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (SequenceAuthLibrary.IF.Common.ControlNS.Selection)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton":
                        {
                            SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton[] obj =
                                new SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (SequenceAuthLibrary.IF.Common.LinkButtonNS.LinkButton)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection":
                        {
                            SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection[] obj =
                                new SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (SequenceAuthLibrary.IF.Common.SelectionDataNS.Selection)ar[x];
                            }
                            return (obj);
                        }
                    // StatusErrorInfo lives under IF.StatusInfoNS rather than IF.Common, so its
                    // segment 4 is StatusInfoNS. No pair contains that name, so ConvertFullName
                    // changes only the library segment.
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo[] obj =
                                new SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (SequenceAuthLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList":
                        {
                            SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList[] obj =
                                new SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (SequenceAuthLibrary.IF.Common.ValueListListNS.ValueList)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS.Control":
                        {
                            SequenceAuthLibrary.IF.Common.ControlNS.Control[] obj =
                                new SequenceAuthLibrary.IF.Common.ControlNS.Control[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (SequenceAuthLibrary.IF.Common.ControlNS.Control)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            MessageAuthBrowser1_1Library.IF.StatusInfoNS.StatusErrorInfo[] obj =
                                new MessageAuthBrowser1_1Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (MessageAuthBrowser1_1Library.IF.StatusInfoNS.StatusErrorInfo)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] obj =
                                new SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            MessageAuthBrowser1_1Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] obj =
                                new MessageAuthBrowser1_1Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (MessageAuthBrowser1_1Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] obj =
                                new SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (SequenceAuthLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            MessageAuthBrowser1_1Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] obj =
                                new MessageAuthBrowser1_1Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (MessageAuthBrowser1_1Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] obj =
                                new SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            MessageAuthBrowser1_1Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] obj =
                                new MessageAuthBrowser1_1Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (MessageAuthBrowser1_1Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] obj =
                                new SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            MessageAuthBrowser1_1Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] obj =
                                new MessageAuthBrowser1_1Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (MessageAuthBrowser1_1Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue[] obj =
                                new SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            MessageAuthBrowser1_1Library.IF.Common.PrintFunctionInformationNS.Queue[] obj =
                                new MessageAuthBrowser1_1Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (MessageAuthBrowser1_1Library.IF.Common.PrintFunctionInformationNS.Queue)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] obj =
                                new SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            MessageAuthBrowser1_1Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] obj =
                                new MessageAuthBrowser1_1Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (MessageAuthBrowser1_1Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation[] obj =
                                new SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            MessageAuthBrowser1_1Library.IF.Common.PrintFunctionInformationNS.Operation[] obj =
                                new MessageAuthBrowser1_1Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (MessageAuthBrowser1_1Library.IF.Common.PrintFunctionInformationNS.Operation)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS.ShortCut":
                        {
                            SequenceAuthLibrary.IF.Common.ShortCutListNS.ShortCut[] obj =
                                new SequenceAuthLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (SequenceAuthLibrary.IF.Common.ShortCutListNS.ShortCut)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.Common.ShortCutListNS.ShortCut":
                        {
                            MessageAuthBrowser1_1Library.IF.Common.ShortCutListNS.ShortCut[] obj =
                                new MessageAuthBrowser1_1Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (MessageAuthBrowser1_1Library.IF.Common.ShortCutListNS.ShortCut)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentChargeListNS.DocumentCharge":
                        {
                            SequenceAuthLibrary.IF.Common.DocumentChargeListNS.DocumentCharge[] obj =
                                new SequenceAuthLibrary.IF.Common.DocumentChargeListNS.DocumentCharge[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (SequenceAuthLibrary.IF.Common.DocumentChargeListNS.DocumentCharge)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.Common.DocumentChargeListNS.DocumentCharge":
                        {
                            MessageAuthBrowser1_1Library.IF.Common.DocumentChargeListNS.DocumentCharge[] obj =
                                new MessageAuthBrowser1_1Library.IF.Common.DocumentChargeListNS.DocumentCharge[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (MessageAuthBrowser1_1Library.IF.Common.DocumentChargeListNS.DocumentCharge)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        {
                            SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] obj =
                                new SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        {
                            MessageAuthBrowser1_1Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] obj =
                                new MessageAuthBrowser1_1Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (MessageAuthBrowser1_1Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[x];
                            }
                            return (obj);
                        }
                    // These classes live in interface-specific namespaces rather than Common, so
                    // creating their counterparts relies on the NotifyCounter pair turning
                    // ReqNotifyCounterNS into DevReqExtNotifyCounterNS and back.
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialScanAddressCharge":
                        {
                            SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialScanAddressCharge[] obj =
                                new SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialScanAddressCharge[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (SequenceAuthLibrary.IF.ReqNotifyCounterNS.SpecialScanAddressCharge)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge":
                        {
                            MessageAuthBrowser1_1Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge[] obj =
                                new MessageAuthBrowser1_1Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (MessageAuthBrowser1_1Library.IF.DevReqExtNotifyCounterNS.SpecialScanAddressCharge)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination":
                        {
                            SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination[] obj =
                                new SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (SequenceAuthLibrary.IF.ReqNotifyCounterNS.Destination)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevReqExtNotifyCounterNS.Destination":
                        {
                            MessageAuthBrowser1_1Library.IF.DevReqExtNotifyCounterNS.Destination[] obj =
                                new MessageAuthBrowser1_1Library.IF.DevReqExtNotifyCounterNS.Destination[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (MessageAuthBrowser1_1Library.IF.DevReqExtNotifyCounterNS.Destination)ar[x];
                            }
                            return (obj);
                        }
                    // MessageButton sits under the response namespace of GetData. Its counterpart
                    // name comes from the ResGetDataNS↔DevResExtGetDataNS pair registered by the
                    // Dev group.
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS.MessageButton":
                        {
                            SequenceAuthLibrary.IF.ResGetDataNS.MessageButton[] obj =
                                new SequenceAuthLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (SequenceAuthLibrary.IF.ResGetDataNS.MessageButton)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtGetDataNS.MessageButton":
                        {
                            MessageAuthBrowser1_1Library.IF.DevResExtGetDataNS.MessageButton[] obj =
                                new MessageAuthBrowser1_1Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (MessageAuthBrowser1_1Library.IF.DevResExtGetDataNS.MessageButton)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        {
                            SequenceAuthLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] obj =
                                new SequenceAuthLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (SequenceAuthLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        {
                            MessageAuthBrowser1_1Library.IF.Common.AccountMapNS.ScanDocumentAccount[] obj =
                                new MessageAuthBrowser1_1Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (MessageAuthBrowser1_1Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        {
                            SequenceAuthLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] obj =
                                new SequenceAuthLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (SequenceAuthLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        {
                            MessageAuthBrowser1_1Library.IF.Common.DocumentAccountListNS.DocumentAccount[] obj =
                                new MessageAuthBrowser1_1Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (MessageAuthBrowser1_1Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument":
                        {
                            SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument[] obj =
                                new SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (SequenceAuthLibrary.IF.ReqNotifyCounterNS.FaxDocument)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevReqExtNotifyCounterNS.FaxDocument":
                        {
                            MessageAuthBrowser1_1Library.IF.DevReqExtNotifyCounterNS.FaxDocument[] obj =
                                new MessageAuthBrowser1_1Library.IF.DevReqExtNotifyCounterNS.FaxDocument[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (MessageAuthBrowser1_1Library.IF.DevReqExtNotifyCounterNS.FaxDocument)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxMap":
                        {
                            SequenceAuthLibrary.IF.Common.AccountMapNS.FaxMap[] obj =
                                new SequenceAuthLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (SequenceAuthLibrary.IF.Common.AccountMapNS.FaxMap)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.Common.AccountMapNS.FaxMap":
                        {
                            MessageAuthBrowser1_1Library.IF.Common.AccountMapNS.FaxMap[] obj =
                                new MessageAuthBrowser1_1Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (MessageAuthBrowser1_1Library.IF.Common.AccountMapNS.FaxMap)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        {
                            SequenceAuthLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] obj =
                                new SequenceAuthLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (SequenceAuthLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        {
                            MessageAuthBrowser1_1Library.IF.Common.AccountMapNS.FaxDocumentAccount[] obj =
                                new MessageAuthBrowser1_1Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (MessageAuthBrowser1_1Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge":
                        {
                            SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge[] obj =
                                new SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (SequenceAuthLibrary.IF.ReqNotifyCounterNS.ScanDocumentCharge)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge":
                        {
                            MessageAuthBrowser1_1Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge[] obj =
                                new MessageAuthBrowser1_1Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (MessageAuthBrowser1_1Library.IF.DevReqExtNotifyCounterNS.ScanDocumentCharge)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        {
                            SequenceAuthLibrary.IF.Common.MediaInfoNS.MediaInfo[] obj =
                                new SequenceAuthLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (SequenceAuthLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[x];
                            }
                            return (obj);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.Common.MediaInfoNS.MediaInfo":
                        {
                            MessageAuthBrowser1_1Library.IF.Common.MediaInfoNS.MediaInfo[] obj =
                                new MessageAuthBrowser1_1Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                            for (int x = 0; x < ar.Count; x++)
                            {
                                obj[x] = (MessageAuthBrowser1_1Library.IF.Common.MediaInfoNS.MediaInfo)ar[x];
                            }
                            return (obj);
                        }
                    // Any element type not spelled out above, including value types such as
                    // System.Int32, falls through here and leads to the null return.
                    default:
                        break;
                }//end switch
            }
            // Also reached for an empty list. AToB turns this null into false, so CopyTo skips
            // writing that destination property.
            return (null);
        }//end private object ToArrayObject(ArrayList ar)

        /// <summary>
        /// 指定したオブジェクトから指定したオブジェクトを取得する
        /// "."によって2個以上の深さのあるオブジェクトを参照する場合は、
        /// 途中でnullのオブジェクトが入っている場合は取得できません
        /// </summary>
        /// <param name="target">ソースオブジェクトからターゲット取得場所</param>
        /// <param name="obj">変換元のObject</param>
        /// <returns>取得したObjectを返す。取得できなければnull</returns>
        private object GetTargetObject(string target, object obj)
        {
            // The first path segment names the root object itself and is not looked up. Segment x
            // is read from the object found at step x-1. Example: "ReqGetDataNS.A.B" reads
            // property A of obj, then property B of that value. A one-segment path returns obj
            // unchanged.
            ArrayList input = new ArrayList();
            // Paths are split on '.', so a property name can never itself contain a dot. The same
            // split convention is used by SetValue and by CopyTo when it compares the root
            // segment.
            string[] tar = target.Split( '.' );

            //最初の要素の追加
            input.Add( obj );

            // Starts at 1 because tar[0] is only the table's label for the root; its text is never
            // compared with obj's type here.
            for (int x = 1; x < tar.Length; x++)
            {
                //ターゲットのプロパティの取得
                //xは下位層なので、x-1はその上位層になり、その上位層のプロパティを取得
                PropertyInfo pInfo = input[x - 1].GetType().GetProperty( tar[x] );
                // A missing property or a null value partway down the path both end the walk with
                // null. Callers cannot tell "absent" apart from "null".
                if (pInfo == null)
                {
                    //参照の途中でnullになった時点でnullで返却
                    return (null);
                }

                //参照ターゲットの取得
                object o = pInfo.GetValue( input[x - 1], null );
                // A property that exists but holds null ends the walk as well. Example: for
                // "X.Session.Id" with Session null, the result is null without reading Id.
                if (o == null)
                {
                    //参照の途中でnullになった時点でnullで返却
                    return (null);
                }
                // input grows by exactly one entry per successful step, which keeps input[x - 1]
                // pointing at the object that owns tar[x].
                input.Add( o );
            }//end for        
            // With no steps taken this is obj itself; otherwise it is the value of the last
            // property on the path.
            return (input[input.Count - 1]);
        }//end private object GetTargetObject(string target, object obj)

        /// <summary>
        /// オブジェクトを生成
        /// Browserの時はnamespaceが違うので変換
        /// </summary>
        /// <param name="typeName">オブジェクトの名前空間を含んだ型名</param>
        /// <returns></returns>
        private object InstanceObject(string typeName)
        {
            //データの時はフルネームでStringが帰ってきて名前が正常じゃないので
            //仲間外れ要素が出てきた場合に備えてここで傍受して対策する
            if (typeName == "System.String")
            {
                // A string instance is returned before any factory is asked, so strings never
                // reach ConvertFullName. AToB then sees the matching Name "String" and the
                // "System." prefix and reuses the source string.
                return ("");
            }
            else if (0 <= typeName.IndexOf( "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library" ))
            {
                //message→sequenceの時は名前空間を探しに行く、見当たらないとエラー
                DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Instance instance =
                    new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Instance();
                // The presence of the browser library name in the source type decides the
                // direction, not CopyTo's bTo flag. Example:
                // "...MessageAuthBrowser1_1Library.IF.AppReqExtConfirmNS.Item" is renamed to
                // "...SequenceAuthLibrary.IF.ReqConfirmNS.Item" and created by the sequence
                // library's Instance.
                return (instance.Create( ConvertFullName( typeName ) ));
            }
            else
            {
                //sequence→messageの時は名前空間を探しに行く、見当たらないとエラー
                DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.Instance instance =
                    new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.Instance();
                // Every other name lands here, sequence-side types and any non-string System type
                // alike. What Create returns for a name that library does not define is decided
                // inside Create.
                return (instance.Create( ConvertFullName( typeName ) ));
            }
        }//end private object InstanceObject(string typeName)

        /// <summary>
        /// オブジェクトを分割する
        /// </summary>
        /// <param name="obj">要素が複数あるオブジェクト</param>
        /// <returns>分割した要素を返却</returns>
        private object[] SeparateObject(object obj)
        {
            // Arrays whose type name starts with "System." are cast straight to object[]. This
            // works only for arrays of reference types, such as string[] or object[]; an array of
            // a value type like int[] throws InvalidCastException here. Arrays of library types
            // are split by the Instance of the opposite library.
            if (obj == null)
            {
                // AToB only calls this with a non-null array, so this branch matters only to other
                // callers.
                return (null);
            }
            else if (7 < obj.GetType().FullName.Length &&
                obj.GetType().FullName.Substring( 0, 7 ) == "System.")
            {
                // Relies on reference-type array covariance: string[] can be viewed as object[]
                // without copying, and the elements are then copied one by one by AToB.
                return ((object[])obj);
            }
            else if (0 <= obj.GetType().FullName.IndexOf( "DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library" ))
            {
                DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Instance instance =
                    new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Instance();
                // Browser-side arrays are split by the sequence library's Instance, mirroring
                // InstanceObject, which creates browser-side types' counterparts with that same
                // factory.
                return (instance.Separate( obj ));
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.Instance instance =
                    new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.Instance();
                // Covers sequence-side arrays and any array whose type name neither starts with
                // "System." nor contains the browser library name.
                return (instance.Separate( obj ));
            }
        }//end private object[] SeparateObject(object obj)

        /// <summary>
        /// 指定したオブジェクトに指定した値をセットする
        /// 約束
        /// 配列にしか値を入れられない・値を返せない
        /// 他の参照型に値を入れたい場合はここで作業しない！
        /// </summary>
        /// <param name="obj">格納するオブジェクト</param>
        /// <param name="str">Value参照値</param>
        /// <param name="Value">値</param>
        /// <returns></returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // The same path convention as GetTargetObject applies: segment 0 is the root and is
            // skipped. The value is assigned to the last segment on the object reached by walking
            // the segments before it. A one-segment path runs no iteration and returns true
            // without assigning anything.
            ArrayList output = new ArrayList();

            //最初の要素の追加
            output.Add( obj );

            // Kept outside the loop so that the PropertyInfo of the last segment is the one used
            // for the final assignment.
            PropertyInfo pInfo = null;
            // Example: path "AppReqExtConfirm.Session" has two segments, so the single pass has x
            // = 1. Session is looked up on output[0], and because x + 1 equals 2 the value is
            // assigned there at once.
            for (int x = 1; x < str.Length; x++)
            {
                //プロパティの取得
                pInfo = output[x - 1].GetType().GetProperty( str[x] );
                // Returns false without assigning as soon as a property name is not found. Objects
                // already walked are not modified.
                if (pInfo == null)
                {
                    //参照の途中でnullになった時点でnullで返却
                    return (false);
                }
                //一番深い参照層にまできたらセットして抜ける
                //それ以外はパスを掘り返す
                if (x + 1 == str.Length)
                {
                    // output[output.Count - 1] equals output[x - 1] at this point, since one
                    // object was added per earlier step. The value is written onto the deepest
                    // existing object, not onto a copy.
                    pInfo.SetValue( output[output.Count - 1], Value, null );
                }
                else
                {
                    //ターゲットのプロパティの取得
                    //xは下位層なので、x-1はその上位層になり、その上位層のプロパティを取得
                    object o = pInfo.GetValue( output[x - 1], null );
                    // Intermediate objects are never created here, so a deep destination path
                    // works only if every parent object along it already exists on the
                    // destination.
                    if (o == null)
                    {
                        //参照の途中でnullになった時点でfalseで返却
                        return (false);
                    }
                    // Stores the owner for the next segment. This reads the live object, so the
                    // final assignment changes the destination graph itself.
                    output.Add( o );
                }
            }//end for

            // Also returned when the path has only a root segment, although nothing was written in
            // that case.
            return (true);
        }//end private bool SetValue(object obj, string[] str, object Value)

        /// <summary>
        /// Browser〜sequenceの相互変換を行い、外部削からの転送回航を行う
        /// </summary>
        /// <param name="bTo">trueでObject1→Object2にコピー、falseでObject2→Object1にコピー</param>
        /// <param name="table">マッピング表。1はsequenceのパス、2はbrowserのパスのマッピング対</param>
        /// <param name="input">マッピングパスの入力値から参照値を与えるオブジェクト</param>
        /// <param name="output">指定したオブジェクトに対してマッピング表のコピーを行う</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both objects are required. A null input or output is rejected before any row is
            // processed.
            if (input == null)
            {
                // Thrown before the direction is set, so no partial copy happens for a null
                // argument.
                throw new ArgumentNullException( "input" );
            }
            if (output == null)
            {
                throw new ArgumentNullException( "output" );
            }

            //転送方向の決定
            int nAttribute1;
            // nAttribute1 selects the read column and nAttribute2 the write column of each table
            // row.
            int nAttribute2;
            // When bTo is true, paths are read from column 1 and written to column 0; when false,
            // from column 0 and written to column 1.
            if (bTo)
            {
                // The Confirm request conversion passes true. Its rows are read from column 1,
                // such as "ReqConfirm.Session" on the input, and written to column 0, such as
                // "AppReqExtConfirm.Session" on the output.
                nAttribute1 = 1;
                nAttribute2 = 0;
            }
            else
            {
                // The Confirm response conversion passes false. "AppResExtConfirm.Result" is read
                // from the input and "ResConfirm.Result" is written to the output.
                nAttribute1 = 0;
                nAttribute2 = 1;
            };

            //マッピング表の行数分の変換
            for (int list = 0; list < (table.Length / 2); list++)
            {
                //持ってきたパス名から該当アドレスの取社さ
                object objInput = GetTargetObject( table[list, nAttribute1], input );
                // table.Length counts every cell, so dividing by 2 gives the row count of a
                // two-column table. Only the destination path's root is checked against the
                // output's class name; the source root, such as "ReqConfirmNS" in the Confirm
                // table, is ignored by GetTargetObject.
                object objOutput = null;      //転送先オブジェクトを用意
                //転送先のGetPropと転送内容を用意(セットするのはAToBの中で。objOutputが参照型のせいでセットしても反映されないため)
                //同じライブラリの時のみ(HTML and ASP.Netの対応のため):先頭の名前が違うものは変換しない方針なので
                //マッピング表にスルーしないように記入することでこの制限を解除、実装
                if (output.GetType().Name == table[list, nAttribute2].Split( '.' )[0])
                {
                    // A row whose destination root differs from output.GetType().Name is skipped
                    // silently. Example: a row written as "AppReqExt.Session" would never match an
                    // AppReqExtConfirm output.
                    objOutput = GetTargetObject( table[list, nAttribute2], output );
                    //オブジェクト単位の一括\参照型のセットを行う
                    if (this.AToB( objInput, ref objOutput ))
                    {
                        // A false result from SetValue, such as for a misspelled property name, is
                        // not reported; that row simply leaves the output unchanged and the loop
                        // moves on.
                        this.SetValue( output, table[list, nAttribute2].Split( '.' ), objOutput );
                    }
                }
            }//end for

        }//end public void CopyTo(bool bTo, string[,] table, object input, object output)

        /// <summary>
        /// オブジェクト同士をコピーする
        /// </summary>
        /// <param name="objA">コピー元オブジェクト</param>
        /// <param name="objB">コピー先オブジェクト</param>
        /// <returns>成功でtrue、失敗でfalseを返却</returns>
        public bool AToB(object objA, ref object objB)
        {
            // A null source returns false without touching objB, so callers keep whatever value
            // the destination already holds.
            if (objA == null)
            {
                //転送先のオブジェクトまでnullにする必要はないはず
                return (false);
            }

            //配列だったら分割して配列型に戻す
            if (objA.GetType().IsArray)
            {
                // Elements are copied one by one into an ArrayList and then turned back into a
                // typed array by ToArrayObject. An element that fails to copy is stored as null so
                // that positions stay aligned with the source.
                ArrayList arCopy = new ArrayList();
                //配列型は入れたくないので、ArrayListを鰤使って格納し、
                //作業の終わった段階でobject[]を返却で配列に戻す
                object[] o = SeparateObject( objA );
                // Each element goes through the full AToB recursion, so nested objects inside
                // array elements are copied too, and each element's counterpart type is chosen
                // from its own runtime type.
                foreach (object item in o)
                {
                    // AToB assigns a new value to obj rather than filling it, so starting from
                    // null loses nothing.
                    object obj = null; //nullの場合は入れない。
                    //nullでない場合のみコピー、どんどん追加していく
                    if (this.AToB( item, ref obj ))
                    {
                        // On success obj is a new object of the other library's type, or the same
                        // instance when the element is a "System." type.
                        arCopy.Add( obj );
                    }
                    else
                    {
                        // Keeps the failed slot as null so later elements stay at their original
                        // indexes.
                        arCopy.Add( null );
                    }
                }
                //Object[]に変換する
                objB = ToArrayObject( arCopy );

                //object[]に変換できなければ作業を打ち切る
                if (objB == null)
                {
                    // An empty array, an array whose elements all failed, or an element type
                    // unknown to ToArrayObject all end here. CopyTo then leaves the destination
                    // array property unchanged.
                    return (false);
                }
                // objB now holds a new strongly typed array; any value objB held on entry is
                // replaced, not merged.
                return (true);
            }//end if (value.GetType().IsArray)

            //objBはobjAと同等の名前空間を持ったオブジェクトを生成する必要がある
            objB = InstanceObject( objA.GetType().FullName );
            // objB is replaced here as well, so whatever the caller passed in by ref is never read
            // by AToB.
            if (objB == null)
            {
                // A false here makes the parent either leave the property unchanged or store null
                // in an array slot.
                return (false);
            }

            //基本コピー
            if (objA.GetType() == null || objB.GetType() == null)
            {
                //参照型の分解を行ったときに奇数順が起こる可能性があるかもしれない
                return (false);
            }
            // Only the short names are compared, so a type from the other library with the same
            // class name counts as a match. When the names differ, the step below is skipped and
            // true is returned with the freshly created, unfilled object.
            if (objA.GetType().Name == objB.GetType().Name)
            {
                //System.で始まったらそれはプリミティブ型なのでそのままコピー
                if (7 < objA.GetType().FullName.Length &&
                    objA.GetType().FullName.Substring( 0, 7 ) == "System.")
                {
                    // The source reference itself becomes the result. For a string this is the
                    // same string object; for a boxed value such as an int, the same box is
                    // stored.
                    objB = objA;
                    return (true);
                }

                //参照型であるプロパティの情報を取得する
                PropertyInfo[] propsA = objA.GetType().GetProperties();

                //プロパティの中身を勘案しながらコピーする
                foreach (PropertyInfo prop in propsA)
                {
                    //オブジェクト単位のコピーを考える
                    //XMLオブジェクトの場合は配列型もいければまとめてできる・・・が
                    //これだとオブジェクトのコピー先がnullのままだと転送ができない
                    //プロパティを探し参照型を取得し、その参照型をコピーする、これで解決
                    //配列の場合、サイズの違う落ち度入り配列などの場合は導くことができない

                    //コピー先のプロパティの取得
                    PropertyInfo propB = objB.GetType().GetProperty( prop.Name );
                    // Properties are matched by name only. A source property missing on the
                    // destination is skipped, and a destination property missing on the source
                    // keeps the value set when the object was created.
                    if (propB != null)
                    {
                        //コピー先のオブジェクトの取得
                        //プロパティはコピー先の方がnullだったり想定外の名前空間を持っているということがある
                        //から、有効なコピー先を取得しなければならない
                        object objCopyB = propB.GetValue( objB, null );

                        //コピー先が取得できない場合は転送できない
                        if (this.AToB( prop.GetValue( objA, null ), ref objCopyB ))
                        {
                            // The recursive copy is assigned only on success. A null source
                            // property therefore leaves the default that the new objB already
                            // holds.
                            propB.SetValue( objB, objCopyB, null );
                        }
                    }
                    else
                    {
                        // Reached for each property of objA that has no property of the same name
                        // on objB's type.
                        ;   //コピー先にはプロパティがないのでスルー
                    }
                }//end foreach (PropertyInfo prop in propsA)
            }//end if(objA.GetType().Name == objB.GetType().Name)
            // True is returned even when some properties failed to copy, because failures are
            // handled property by property and never stop the object copy as a whole.
            return (true);
        }//end public bool AToB(object objA, ref object objB)
        /// <summary>
        /// キーペアの対クラス
        /// </summary>
        private class KeyPair
        {
            /// <summary>
            /// キーペア格納初期化
            /// </summary>
            /// <param name="k1">キー1</param>
            /// <param name="k2">キー2</param>
            public KeyPair(string k1, string k2)
            {
                // A pair holds one namespace segment name from each library. Either key can be
                // matched during lookup, and the other key is then returned.
                _Key1 = k1;
                // Both keys are fixed at construction. Lookup in ConvertFullName reads them but
                // never assigns them.
                _Key2 = k2;
            }//end public KeyPair(string k1 , string k2)

            /// <summary>
            /// キー1取得
            /// </summary>
            public string Key1
            {
                // Key1 holds the sequence-side segment as the Add helpers fill it, for example
                // ReqRebootNS, or DeviceInfoNS for the last pair.
                set
                {
                    _Key1 = value;
                }
                get
                {
                    return (_Key1);
                }
            }//public string Key1

            /// <summary>
            /// キー2取得
            /// </summary>
            public string Key2
            {
                // Key2 holds the other library's segment, for example AppReqExtRebootNS,
                // DevResExtGetDataNS or DevRptExtJobStatusNS.
                set
                {
                    _Key2 = value;
                }
                get
                {
                    return (_Key2);
                }
            }//public string Key2

            /// <summary>
            /// キー変数1
            /// </summary>
            private string _Key1;
            /// <summary>
            /// キー変数2
            /// </summary>
            private string _Key2;
        }//end private class KeyPair
    }
}
