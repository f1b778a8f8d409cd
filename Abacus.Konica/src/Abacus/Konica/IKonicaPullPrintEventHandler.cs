/*
 * Declares the contract for answering the pull-print SDK's callbacks, with one method per
 * event-argument type from the SDK facade namespace, plus a small authentication-mode enumeration.
 * Every method returns void and takes a sender and an SDK event-argument object, the shape of a
 * standard .NET event handler. Any result an implementer produces can therefore only leave through
 * the argument object or other state, never through a return value.
 */
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Reflection.Emit;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade;

using Abacus.Konica;

namespace Abacus.Konica
{
    /// <summary>
    /// Implementers must supply all twenty-five methods because the interface gives no default
    /// bodies, so a handler with nothing to do for an event still needs an empty method.
    /// </summary>
    public interface IKonicaPullPrintEventHandler
    {
        void OnSessionBegin(object sender, SessionBeginEventArgs e);
        void OnInitialPanelScreenRequest(object sender, InitialPanelScreenRequestEventArgs e);
        void OnAuthenticationScreenItemsRequest(object sender, AuthenticationScreenItemsRequestEventArgs e);
        void OnApplicationAuthenticate(
                object sender, ApplicationAuthenticateEventArgs e);
        void OnApplicationAuthenticateWithScreen(object sender, ApplicationAuthenticateWithScreenEventArgs e);
        void OnPrintSettingRequest(object sender, PrintSettingRequestEventArgs e);
        void OnPrintLimitNotify(object sender, PrintLimitNotifyEventArgs e);
        void OnPanelScreenRequest(object sender, PanelScreenRequestEventArgs e);
        void OnDirectoryScreenItemsRequest(object sender, DirectoryScreenItemsRequestEventArgs e);
        void OnPrintObjectScreenItemsRequest(object sender, PrintObjectScreenItemsRequestEventArgs e);
        void OnMessageScreenItemsRequest(object sender, MessageScreenItemsRequestEventArgs e);
        void OnJobStart(object sender, JobStartEventArgs e);
        void SendToRawResultEventHandler(object sender, DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.SendToRawResultEventArgs e);
        void OnJobStatusNotify(object sender, JobStatusNotifyEventArgs e);
        void OnBitmapScreenItemsRequest(object sender, BitmapScreenItemsRequestEventArgs e);
        void OnCustomSettingScreenItemsRequest(object sender, CustomSettingScreenItemsRequestEventArgs e);
        void OnInputControlValidate(object sender, InputControlValidateEventArgs e);
        void OnPanelScreenValidate(object sender, PanelScreenValidateEventArgs e);
        void OnPanelDialogRequest(object sender, PanelDialogRequestEventArgs e);
        void OnPanelDialogItemsRequest(object sender, PanelDialogItemsRequestEventArgs e);
        void OnPanelDialogClose(object sender, PanelDialogCloseEventArgs e);
        void OnPrintObjectDelete(object sender, PrintObjectDeleteEventArgs e);
        void OnServerStatusScreenItemsRequest(
                object sender, ServerStatusScreenItemsRequestEventArgs e);
        void OnSelectionListItemsRequest(object sender, SelectionListItemsRequestEventArgs e);
        void OnSessionEnd(object sender, SessionEndEventArgs e);
    }
    
    /// <summary>
    /// Abacus is pinned to 1, so Custom takes 2 by implicit increment. A field left at
    /// default(eAuthMode) holds 0, which matches neither member, and casting any other integer to
    /// this type also compiles without error.
    /// </summary>
    public enum eAuthMode { Abacus = 1, Custom };
}
