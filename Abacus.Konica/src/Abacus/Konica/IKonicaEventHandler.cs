/*
 * Declares two callback contracts. IKonicaEventHandler covers checks by PIN, credentials or card,
 * card registration, counter and charge notifications, and user and quick-select lookups.
 * IKonicaPullPrintBrowserEventHandler has one method per pull print SDK event of the browser-based
 * flow, each taking the SDK's sender and args.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade;
using AbacusSessionManager;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;

namespace Abacus.Konica
{
    /// <summary>
    /// Provides a way for an external program to take over onces the user has validated on the MFP
    /// Through an Abacus Auth/PIN/Card reader on the MFP
    /// </summary>
    public interface IKonicaEventHandler
    {
        /// <summary>
        /// Each validation method returns a bool and passes details back through ref parameters, so
        /// callers must pass assigned variables and read them after the call.
        /// </summary>
        bool ValidatePIN(string strPIN, ref string UserName, ref int UserID, ref string emailAddress, ref int devPerm, ref string ErrorMessage);
        bool ValidateUser(string UserID, string Password, ref int nId, ref string emailAddress, ref int devPerm, ref string ErrorMessage);
        bool ValidateCard(string strCard, ref string UserName, ref int UserID, ref string emailAddress, ref int devPerm, ref string ErrorMessage);
        bool RegisterNewCard(string UserID, string Password, string strCard, ref int nID, ref string emailAddress, ref int devPerm, ref string ErrorMessage);


        bool ProcessEvent(Object sender, CounterNotifyEvetArgs e, LoggedonUser oUser);
        bool ProcessPublicEvent(Object sender, SpecialUserCounterNotifyEvetArgs e);
        bool ProcessChargeEvent(Object sender, ChargeNotifyEventArgs e, LoggedonUser oUser);
        /// <summary>
        /// Both lookups take a caller-supplied list instead of returning one, so an implementation
        /// adds its results to that list.
        /// </summary>
        bool SearchUsers(string KeyWord, IList<DataCacheLib.User> list);
        bool GetQuickSelectList(string userName, IList<DataCacheLib.BillingItem> list, int qindex);
    }




    public interface IKonicaPullPrintBrowserEventHandler
    {
        void OnSessionBegin(object sender, SessionBeginEventArgs e);      
        void OnApplicationAuthenticate(object sender, ApplicationAuthenticateEventArgs e);   
        void OnPrintLimitNotify(object sender, PrintLimitNotifyEventArgs e);
        /// <summary>
        /// Takes JobStartWithBrowserEventArgs, not the JobStartEventArgs used by the non-browser
        /// relay class.
        /// </summary>
        void OnJobStart(object sender, JobStartWithBrowserEventArgs e);
        void OnJobStartConfirm(object sender, JobStartConfirmEventArgs e);
        /// <summary>
        /// Fully qualified because the AppRequests namespace that holds StartJobResponseEventArgs
        /// is not imported.
        /// </summary>
        void OnStartJobResponseEventHandler(Object sender, DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.AppRequests.StartJobResponseEventArgs e);
        void OnSendToRawResultEventHandler(object sender, SendToRawResultEventArgs e);
        void OnJobStatusNotify(object sender, JobStatusNotifyEventArgs e);       
        void OnPanelDialogRequest(object sender, DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PanelDialogRequestEventArgs e);
        void OnPanelDialogItemsRequest(object sender, DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PanelDialogItemsRequestEventArgs e);
        void OnPanelDialogClose(object sender, DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PanelDialogCloseEventArgs e);
        void OnPrintSettingScreenClose(object sender, PrintSettingScreenCloseEventArgs e); 
        void OnSessionEnd(object sender, SessionEndEventArgs e);
  
    }

   
}
