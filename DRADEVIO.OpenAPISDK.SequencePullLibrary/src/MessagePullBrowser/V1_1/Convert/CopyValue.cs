/*
 * Converts object graphs between the MessagePullBrowser1_1Library and SequencePullLibrary type
 * families by reflection. CopyTo walks a two-column table of dotted property paths, reads each
 * source value from the input, has AToB build a counterpart value, and writes that value into the
 * output through SetValue. AToB creates each counterpart through InstanceObject, which hands a
 * translated type name to the other library's Instance factory, then copies same-named properties
 * recursively. Arrays are split by SeparateObject and rebuilt into typed arrays by ToArrayObject.
 * Type names are translated by ConvertFullName using the namespace pairs the constructor fills in,
 * so conversions rely on a constructed instance.
 */
using System;
using System.Collections;
using System.Text;
using System.Reflection;
using System.Net;
using System.Xml.Serialization;
using System.IO;
using System.Reflection.Emit;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_1.Convert
{
   /// <summary>
   /// Holds the namespace pair table as per-instance state; every conversion reads it but nothing
   /// changes it after construction.
   /// </summary>
   class CopyValue
    {
       /// <summary>
       /// These values are matched against the third dot-separated segment of a full type name.
       /// ConvertFullName swaps one for the other, and InstanceObject and SeparateObject search for
       /// the message header to pick which factory to use.
       /// </summary>
       private const string MESSAGE_HEADER  = "MessagePullBrowser1_1Library";
       private const string SEQUENCE_HEADER = "SequencePullLibrary";

       //名称空间配对
       System.Collections.ArrayList m_NameSpaceKeyList = new System.Collections.ArrayList();

       #region コンストラクタ
       /// <summary>
       /// Fills m_NameSpaceKeyList in order, and the order matters because ConvertFullName takes
       /// the first pair that matches on either side. GetAccountMap is registered here as an AppReq
       /// name and below as a DevReq name, so ReqGetAccountMapNS resolves to
       /// AppReqExtGetAccountMapNS. DevReqExtGetAccountMapNS still maps back to ReqGetAccountMapNS.
       /// </summary>
       public CopyValue()
       {
           //名称空间配对，在此创建配对（因为命名规则出现特例时，增加配对）
           //AppReq/AppRes/DevReq/DevRes的名称空间配对表
           AddAppReqNameSpaceKey("UserLogout");  
           // Each AppReq name yields two pairs. Reboot, for example, links ReqRebootNS with
           // AppReqExtRebootNS and ResRebootNS with AppResExtRebootNS.
           AddAppReqNameSpaceKey("Confirm");     
           AddAppReqNameSpaceKey("NotifyAuthenticate");
           AddAppReqNameSpaceKey("ChangeScreen");
           AddAppReqNameSpaceKey("ChangeAuthenticationSetting");
           AddAppReqNameSpaceKey("ClearUserProperties");
           AddAppReqNameSpaceKey("SetDeviceSetting");
           AddAppReqNameSpaceKey("GetDeviceSetting");
           AddAppReqNameSpaceKey("Reboot");
           AddAppReqNameSpaceKey("SetAccountMapConfiguration");
           AddAppReqNameSpaceKey("GetAccountMapConfiguration");
           AddAppReqNameSpaceKey("SetAccountMap");
           AddAppReqNameSpaceKey("GetAccountMap");
           AddAppReqNameSpaceKey("ChangeScreen");
           AddAppReqNameSpaceKey("CloseApplication");
           AddAppReqNameSpaceKey("SetJobReceiptState");


           // Device-side names use the same Req/Res prefixes on one side but DevReqExt/DevResExt
           // on the other, so ReqAuthenticateNS pairs with DevReqExtAuthenticateNS and
           // ResAuthenticateNS with DevResExtAuthenticateNS.
           AddDevReqNameSpaceKey("Authenticate");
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

           // Report names get a single pair with no response side, e.g. RptJobStatusNS with
           // DevRptExtJobStatusNS.
           AddDevRptNameSpaceKey("Disconnect");
           AddDevRptNameSpaceKey("JobStatus");
           AddDevRptNameSpaceKey("NotifyCloseScreen");

           //名称空间配对 
           m_NameSpaceKeyList.Add(new KeyPair("ReqStartPrintJobNS", "AppReqExtStartJobNS"));
           // These pairs are added directly because their two names do not share a base name that
           // the helper methods could expand. ReqStartPrintJobNS maps to a StartJob name, and
           // DeviceInfoNS maps to a GetDeviceInfo name.
           m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
       }

       /// <summary>
       /// Rewrites a full type name to its counterpart in the other library. For example,
       /// DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.AppReqExtConfirmNS.X becomes
       /// DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS.X. Names with neither header, or
       /// with no matching pair, keep those segments unchanged.
       /// </summary>
       private string ConvertFullName(string s)
       {
           //名称空间转换
           string[] sSplit = s.Split('.');
           // The header swap needs at least four segments so that index 2 exists. A name such as
           // System.String has only two segments and passes through unchanged.
           if (3 < sSplit.Length)
           {
               if (sSplit[2].Equals(MESSAGE_HEADER))
               {
                   sSplit[2] = SEQUENCE_HEADER;
               }
               else if (sSplit[2].Equals(SEQUENCE_HEADER))
               {
                   sSplit[2] = MESSAGE_HEADER;
               }
           }
           //名称变换
           if (5 < sSplit.Length)
           {
               // Index 4 is translated only when at least one more segment follows it, so it is a
               // namespace and not the type name itself. Pairs are checked in insertion order in
               // both directions, and the first match wins. Names under IF.Common have Common at
               // index 4, which matches no pair and stays as it is.
               foreach (KeyPair keyPair in m_NameSpaceKeyList)
               {
                   if (keyPair.Key1.Equals(sSplit[4]))
                   {
                       sSplit[4] = keyPair.Key2;
                       break;
                   }
                   else if (keyPair.Key2.Equals(sSplit[4]))
                   {
                       sSplit[4] = keyPair.Key1;
                       break;
                   }
               }
           }

           // Rejoining with single dots restores the original segment count. A name with no dots
           // comes back unchanged.
           StringBuilder sb = new StringBuilder();
           for (int index = 0; index < sSplit.Length; index++)
           {
               // The separator goes before every segment except the first, so no leading or
               // trailing dot is produced.
               if (index != 0) sb.Append(".");
               sb.Append(sSplit[index]);
           }
           return sb.ToString();
       }

       /// <summary>
       /// Adds the request pair and the response pair for one name. In both pairs the
       /// Req/Res-prefixed form is Key1 and the AppReqExt/AppResExt form is Key2.
       /// </summary>
       private void AddAppReqNameSpaceKey(string name)
       {
           m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
           m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
       }
           
       /// <summary>
       /// Same as the AppReq helper but with DevReqExt/DevResExt as Key2. This can create a second
       /// pair with the same Key1 as an AppReq entry, in which case the earlier entry wins.
       /// </summary>
       private void AddDevReqNameSpaceKey(string name)
       {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
       }

       /// <summary>
       /// Report names have only the Rpt form, so one pair is added.
       /// </summary>
       private void AddDevRptNameSpaceKey(string name)
       {
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

       //其他动态调用处理
       private object ToArrayObject(ArrayList ar)
       {
           // Rebuilds a strongly typed array from the converted elements AToB collected. A null
           // list, an empty list, a list with only null entries, or an element type not named
           // below all yield null, and AToB treats null as a failed copy.
           if(ar == null)
           {
               return null;
           }
           if (0 < ar.Count)
           {
               object obj = null;
               // The first non-null element decides the element type of the array. Leading nulls,
               // which mark elements AToB could not convert, are skipped for this choice but kept
               // in their positions in the result.
               for (int index = 0; index < ar.Count; index++)
               {
                   if (ar[index] != null)
                   {
                       obj = ar[index];
                       break;
                   }
               }
               // With every entry null there is no type to choose from.
               if (obj == null)
               {
                   return null;
               }
               //数据种类选择
               switch (obj.GetType().FullName)
               {
                   // Each case allocates an array of the full list length and casts every entry
                   // into it. Null entries stay null, while an entry whose type differs from the
                   // first non-null one throws InvalidCastException. Matching is on the exact
                   // full-name string, so a new element type needs its own case here.
                   case ("System.String"):
                   {
                       string[] Array = new string[ar.Count];
                       for (int index = 0; index < ar.Count; index++)
                       {
                           Array[index] = (string)ar[index];
                       }
                       return Array;
                   }
                   case ("DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection"):
                   {
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection[] Array = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection[ar.Count];
                       for (int index = 0; index < ar.Count; index++)
                       {
                           Array[index] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Selection)ar[index];
                       }
                       return Array;
                   }                   
                   case ("DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton"):
                   {
                       DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[] Array = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                       for (int index = 0; index < ar.Count; index++)
                       {
                           Array[index] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LinkButtonNS.LinkButton)ar[index];
                       }
                       return Array;
                   } 
                   case ("DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection"):
                   {
                       DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection[] Array = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                       for (int index = 0; index < ar.Count; index++)
                       {
                           Array[index] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.Selection)ar[index];
                       }
                       return Array;
                   }
                   case ("DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo"):
                   {
                       DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[] Array = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                       for (int index = 0; index < ar.Count; index++)
                       {
                           Array[index] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[index];
                       }
                       return Array;
                   }
                   case ("DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList"):
                   {
                       DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList[] Array = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                       for (int index = 0; index < ar.Count; index++)
                       {
                           Array[index] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS.ValueList)ar[index];
                       }
                       return Array;
                   }
                   case ("DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control"):
                   {
                       DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[] Array = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control[ar.Count];
                       for (int index = 0; index < ar.Count; index++)
                       {
                           Array[index] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS.Control)ar[index];
                       }
                       return Array;
                   }
                   // For some types both libraries' variants are listed, so their arrays can be
                   // rebuilt in either copy direction. For the others, only one library's form
                   // appears.
                   case ("DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.StatusInfoNS.StatusErrorInfo"):
                   {
                       DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.StatusInfoNS.StatusErrorInfo[] Array = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                       for (int index = 0; index < ar.Count; index++)
                       {
                           Array[index] = (DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.StatusInfoNS.StatusErrorInfo)ar[index];
                       }
                       return Array;
                   }
                   case ("DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice"):
                   {
                       DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] Array = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                       for (int index = 0; index < ar.Count; index++)
                       {
                           Array[index] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[index];
                       }
                       return Array;
                   }
                   case ("DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice"):
                   {
                       DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] Array = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                       for (int index = 0; index < ar.Count; index++)
                       {
                           Array[index] = (DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[index];
                       }
                       return Array;
                   }
                   case ("DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation"):
                   {
                       DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] Array = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                       for (int index = 0; index < ar.Count; index++)
                       {
                           Array[index] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[index];
                       }
                       return Array;
                   }
                   case ("DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation"):
                   {
                       DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] Array = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                       for (int index = 0; index < ar.Count; index++)
                       {
                           Array[index] = (DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[index];
                       }
                       return Array;
                   }
                   case ("DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo"):
                   {
                       DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] Array = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                       for (int index = 0; index < ar.Count; index++)
                       {
                           Array[index] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[index];
                       }
                       return Array;
                   }
                   case ("DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo"):
                   {
                       DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] Array = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                       for (int index = 0; index < ar.Count; index++)
                       {
                           Array[index] = (DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[index];
                       }
                       return Array;
                   }
                   case ("DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo"):
                   {
                       DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] Array = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                       for (int index = 0; index < ar.Count; index++)
                       {
                           Array[index] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[index];
                       }
                       return Array;
                   }
                   case ("DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.Common.PrintFunctionInformationNS.RawPortInfo"):
                   {
                       DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] Array = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                       for (int index = 0; index < ar.Count; index++)
                       {
                           Array[index] = (DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[index];
                       }
                       return Array;
                   }
                   case ("DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue"):
                   {
                       DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[] Array = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                       for (int index = 0; index < ar.Count; index++)
                       {
                           Array[index] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[index];
                       }
                       return Array;
                   }
                   case ("DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.Common.PrintFunctionInformationNS.Queue"):
                   {
                       DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.Common.PrintFunctionInformationNS.Queue[] Array = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                       for (int index = 0; index < ar.Count; index++)
                       {
                           Array[index] = (DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.Common.PrintFunctionInformationNS.Queue)ar[index];
                       }
                       return Array;
                   }
                   case ("DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri"):
                   {
                       DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] Array = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                       for (int index = 0; index < ar.Count; index++)
                       {
                           Array[index] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[index];
                       }
                       return Array;
                   }
                   case ("DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.Common.PrintFunctionInformationNS.PrinterUri"):
                   {
                       DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] Array = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                       for (int index = 0; index < ar.Count; index++)
                       {
                           Array[index] = (DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[index];
                       }
                       return Array;
                   }
                   case ("DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation"):
                   {
                       DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[] Array = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                       for (int index = 0; index < ar.Count; index++)
                       {
                           Array[index] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[index];
                       }
                       return Array;
                   }
                   case ("DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.Common.PrintFunctionInformationNS.Operation"):
                   {
                       DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.Common.PrintFunctionInformationNS.Operation[] Array = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                       for (int index = 0; index < ar.Count; index++)
                       {
                           Array[index] = (DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.Common.PrintFunctionInformationNS.Operation)ar[index];
                       }
                       return Array;
                   }
                   case ("DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject"):
                   {
                       DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[] Array = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject[ar.Count];
                       for (int index = 0; index < ar.Count; index++)
                       {
                           Array[index] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.PrintObject)ar[index];
                       }
                       return Array;
                   }
                   case ("DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject"):
                   {
                       DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject[] Array = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject[ar.Count];
                       for (int index = 0; index < ar.Count; index++)
                       {
                           Array[index] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.PrintObject)ar[index];
                       }
                       return Array;
                   }
                   case ("DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject"):
                   {
                       DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject[] Array = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject[ar.Count];
                       for (int index = 0; index < ar.Count; index++)
                       {
                           Array[index] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.PrintObject)ar[index];
                       }
                       return Array;
                   }
                   case ("DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory"):
                   {
                       DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[] Array = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory[ar.Count];
                       for (int index = 0; index < ar.Count; index++)
                       {
                           Array[index] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.DirectoryNS.Directory)ar[index];
                       }
                       return Array;
                   }
                   case ("DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DevResExtGetDataNS.MessageButton"):
                   {
                       DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DevResExtGetDataNS.MessageButton[] Array = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                       for (int index = 0; index < ar.Count; index++)
                       {
                           Array[index] = (DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DevResExtGetDataNS.MessageButton)ar[index];
                       }
                       return Array;
                   }
                   case ("DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton"):
                   {
                       DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton[] Array = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                       for (int index = 0; index < ar.Count; index++)
                       {
                           Array[index] = (DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.MessageButton)ar[index];
                       }
                       return Array;
                   }
                   // An unlisted element type falls through to the null return.
                   default:
                       break;
               }
               
           }
           return null;
       }
#endregion

       /// <summary>
       /// Resolves a dotted path against obj. Segment 0 stands for obj itself and is not checked,
       /// and each later segment names a public property read by reflection. Path Root.A.B returns
       /// obj.A.B, and a path of just Root returns obj. A missing property or a null anywhere along
       /// the way yields null, which CopyTo then treats as nothing to copy.
       /// </summary>
       private object GetTargetObject(string target, object obj)
       {
           //变量准备
           System.Collections.ArrayList ar = new System.Collections.ArrayList();
           string[] targetSplit = target.Split('.');
           // ar starts with the root, so ar[i - 1] is always the object that owns the property
           // named by segment i.
           ar.Add(obj);
           //获得对象
           for (int i = 1; i < targetSplit.Length; i++)
           {
               PropertyInfo pInfoGet = ar[i - 1].GetType().GetProperty(targetSplit[i]);

               if (pInfoGet == null)
               {
                   return null;
               }
               object obj2 = pInfoGet.GetValue(ar[i - 1], null);

               if (obj2 == null)
               {
                   return null;
               }
               // Exactly one object is added per segment, which keeps ar's indexes aligned with
               // the path's segment indexes.
               ar.Add(obj2);

           }
           return ar[ar.Count - 1];
       }

       /// <summary>
       /// Creates an empty counterpart of the named type, taken from the library on the other side
       /// of the conversion.
       /// </summary>
       private object InstanceObject(string typeName)
       {
           // Strings and credentials are created directly because both libraries use the same
           // System types. The empty string is only a placeholder, since AToB replaces any System.
           // value with the source's own reference.
           if (typeName == "System.String")
           {
               return "";
           }
           if (typeName == "System.Net.NetworkCredential")
           {
               return new NetworkCredential();
           }

           else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library"))
           {
               // The header may occur anywhere in the name because IndexOf returns -1 only when it
               // is absent. A MessagePullBrowser1_1Library type is built by the
               // SequencePullLibrary factory from the converted name. Every other name goes to the
               // MessagePullBrowser1_1Library factory, and a null from Create makes AToB report
               // failure.
               DRADEVIO.OpenAPISDK.SequencePullLibrary.Instance obj = new DRADEVIO.OpenAPISDK.SequencePullLibrary.Instance();
               return obj.Create(ConvertFullName(typeName));
           }
           else
           {
               DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.Instance obj2 = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.Instance();
               return obj2.Create(ConvertFullName(typeName));
           }
       }

       /// <summary>
       /// Turns an array into an object[] of its elements for AToB to walk. A null input gives
       /// null.
       /// </summary>
       private object[] SeparateObject(object obj)
       {
           if (obj == null)
           {
               return null;
           }
           // Array types under System., such as System.String[], are cast straight to object[].
           // That cast works for arrays of reference types but throws InvalidCastException for a
           // value-type array such as int[]. The length test keeps Substring within range.
           if (7 < obj.GetType().FullName.Length)
           {
               if (obj.GetType().FullName.Substring(0, 7) == "System.")
               {
                   return (object[])obj;
               }
           }
           // Library arrays go to the Separate method of the opposite library's factory, using the
           // same routing test as InstanceObject.
           if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library"))
           {
               DRADEVIO.OpenAPISDK.SequencePullLibrary.Instance obj2 = new DRADEVIO.OpenAPISDK.SequencePullLibrary.Instance();
               return obj2.Separate(obj);
           }
           else
           {
               DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.Instance obj2 = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.Instance();
               return obj2.Separate(obj);
           }
       }

       /// <summary>
       /// Walks str like GetTargetObject, again treating segment 0 as obj, and assigns Value to the
       /// property named by the last segment. Root.A.B sets obj.A.B, which needs obj.A to exist
       /// already, because intermediate objects are never created. A missing property or a null
       /// link returns false with nothing written. A one-segment path writes nothing and returns
       /// true.
       /// </summary>
       private bool SetValue(object obj, string[] str, object Value)
       {
           //变量准备
           System.Collections.ArrayList ar = new System.Collections.ArrayList();
           ar.Add(obj);
           PropertyInfo pInfo = null;
           //获得对象
           for (int i = 1; i < str.Length; i++)
           {
               pInfo = ar[i - 1].GetType().GetProperty(str[i]);
               if (pInfo == null)
               {
                   return false;
               }

               //最后，才能设定
               if (i + 1 == str.Length)
               {
                   // Here ar[ar.Count - 1] is the same object as ar[i - 1], the owner of the final
                   // property.
                   pInfo.SetValue(ar[ar.Count - 1], Value, null);
               }
               else
               {
                   // Only intermediate segments are read, so the final property's old value is
                   // never fetched.
                   System.Object objAdd = pInfo.GetValue(ar[i - 1], null);
                   if (objAdd == null)
                   {
                       return false;
                   }
                   ar.Add(objAdd);
               }
           }
           return true;
       }

        /// <summary>
        /// Each table row pairs two dotted paths, and bTo picks the direction. When bTo is true,
        /// column 1 is read from input and column 0 is written to output; when false, the columns
        /// swap roles.
        /// </summary>
        public void CopyTo(bool bTo, string[,] table, Object input, Object output)
        {
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }

            if (output == null)
            {
                throw new ArgumentNullException("output");
            }
            int intIndexTo = 0;
            int intIndexFrom = 0;
            if (bTo)
            {
                intIndexTo = 1;
            }
            else
            {
                intIndexFrom = 1;
            }
            // table.Length counts every cell, so for a rows-by-2 array half of it is the row
            // count. A 5x2 table gives Length 10 and five iterations.
            for (int i = 0; i < (table.Length / 2); i++)
            {
                //ToのObjectを取得する。
                Object objTo;
                // A null here, from a missing property or a null value on the source path, makes
                // AToB return false below, and the destination is left as it was.
                objTo = GetTargetObject(table[i, intIndexTo], input);
                // Objectのコピー
                Object objFrom = null;
                // A row is applied only when its destination path starts with the output object's
                // simple type name, so one table can serve several output types and rows for other
                // types are skipped. The source path's first segment is never compared with
                // input's type.
                if (output.GetType().Name == table[i, intIndexFrom].Split('.')[0])
                {
                    // The current destination value only fills the ref argument. AToB replaces it
                    // with a newly built object whenever the source is non-null.
                    objFrom = GetTargetObject(table[i, intIndexFrom], output);
                    if (AToB(objTo, ref objFrom))
                    {
                        // SetValue's result is not checked, so if the destination path cannot be
                        // walked, the output is unchanged for that row.
                        SetValue(output, table[i, intIndexFrom].Split('.'), objFrom);
                    }
                }
                
            }
        }

       #region コピー関数
        /// <summary>
        /// Builds in objB a counterpart of objA from the other library and returns whether one was
        /// produced. objB is overwritten whenever objA is non-null, possibly with null on failure.
        /// It is left untouched only when objA is null.
        /// </summary>
        public bool AToB(object objA, ref object objB)
        { 
            if (objA != null)
            {       
                // Arrays are converted element by element. Each element starts from a null target
                // so it always gets a fresh instance, and an element that fails becomes a null
                // slot so positions match the source. An empty or entirely failed array then comes
                // back from ToArrayObject as null and counts as failure.
                if (objA.GetType().IsArray)
                {
                    System.Collections.ArrayList list = new System.Collections.ArrayList();
                    object[] ar;
                    ar = SeparateObject(objA);
                    foreach (object obj in ar)
                    {
                        object objA2;
                        objA2 = obj;
                        object objB2;
                        objB2 = null;
                        if (AToB(objA2, ref objB2))
                        {
                            list.Add(objB2);
                        }
                        else
                        {
                            list.Add(null);
                        }
                    }
                    objB = ToArrayObject(list);
                    if (objB == null)
                    {
                        return false;
                    }
                    return true;
                }

                // For a non-array value, the counterpart is created from objA's full type name,
                // which InstanceObject translates to the other library.
                objB = InstanceObject(objA.GetType().FullName);
                if (objB == null)
                {
                    return false;
                }

                //===================================================
                //System.Reflection struct
                // GetProperties           プロパティ名
                // PropertyInfo.SetValue   プロパティの値を設定
                // PropertyInfo.GetValue   プロパティの値を取得
                //===================================================

                //プロパティ情報を取得
                if (objA.GetType() == null || objB.GetType() == null)
                {
                    return false;
                }

                // Properties are copied only when the simple type names agree, as with
                // ReqConfirmNS.X and AppReqExtConfirmNS.X, which are both named X. If the names
                // differ, the fresh empty instance is still returned with true.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    //System.StringのHDは、基本型扱いとする。
                    
                    if (7 < objA.GetType().FullName.Length)
                    {
                        // Types under System. are not walked. objB takes objA's own reference, so
                        // a NetworkCredential, for instance, ends up shared between source and
                        // copy rather than duplicated.
                        if (objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            objB = objA;
                            return true;
                        }
                    }
                    
                    PropertyInfo[] pInfo;
                    // Every public property of objA is looked up by name on objB, and properties
                    // that objB lacks are skipped.
                    pInfo = objA.GetType().GetProperties();
                    foreach (System.Reflection.PropertyInfo p in pInfo)
                    {
                        PropertyInfo pInfoBSet;
                        pInfoBSet = objB.GetType().GetProperty(p.Name);
                        if (pInfoBSet != null)
                        {
                            object objC2;

                            // B's current value is read only to fill the ref argument. The
                            // recursive call replaces it whenever A's value is non-null. A null A
                            // value returns false, so B keeps whatever its factory set.
                            objC2 = pInfoBSet.GetValue(objB, null);
                            if (AToB(p.GetValue(objA, null), ref objC2))
                            {
                                // The write-back is required because the recursive call built a
                                // new object instead of filling the existing one in place.
                                pInfoBSet.SetValue(objB, objC2, null);
                            }
                        }

                    }

                }

                return true;
            }
            // A null source has nothing to copy, so the caller leaves its target unchanged.
            return false;
        }
       #endregion

   }
}
