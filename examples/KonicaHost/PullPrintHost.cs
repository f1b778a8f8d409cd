// The host's part of pull print, as the Abacus server plays it and no more: both pull-print servers on their settings'
// ports, a user signed in against the Abacus database (LoginProcessor), the user's held documents served from a folder
// (FOLDER/<user name>/<files>), each document of a job sent to the device's raw port, released once its job has
// ended and kept when it failed; each call is printed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Abacus.Konica;
using AbacusMFPCommonLib;
using AbacusSessionManager;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.AppRequests;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;
using PanelDialogCloseEventArgs = DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PanelDialogCloseEventArgs;
using PanelDialogItemsRequestEventArgs = DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PanelDialogItemsRequestEventArgs;
using PanelDialogRequestEventArgs = DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PanelDialogRequestEventArgs;
using SendToRawResultEventArgs = DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.SendToRawResultEventArgs;

namespace KonicaHost
{
    /// <summary>
    /// One instance serves both the panel server and the browser server, so they share the sign-in
    /// processor, the held-document folder and the table of sent documents; the SDK servers call
    /// its On… methods, and each signed-in user is kept in the server's session data, which the
    /// later calls read back through SessionUser.
    /// </summary>
    public class PullPrintHost : IKonicaPullPrintEventHandler, IKonicaPullPrintBrowserEventHandler
    {
        /// <summary>
        /// The session-data key under which OnApplicationAuthenticate stores the PullPrintUser and
        /// SessionUser reads it back.
        /// </summary>
        const string User = "User";
        readonly LoginProcessor _login;
        readonly string _folder;
        // The device's raw print port.
        public int RawPort = 9100;
        /// <summary>
        /// Null until Start runs, so Stop, and a sign-in coming from the browser server, need Start
        /// to have run first.
        /// </summary>
        public AbacusKonicaPullPrintServer PanelServer;
        public AbacusKonicaPullPrintBrowserServer BrowserServer;
        // The documents each session has sent to the raw port whose job has not yet ended, in the order sent (one job each).
        readonly Dictionary<string, List<string>> _jobs = new Dictionary<string, List<string>>();

        /// <summary>
        /// The folder may be relative, in which case it is resolved against the working directory
        /// whenever a file is read or deleted.
        /// </summary>
        public PullPrintHost(string connectionString, string folder)
        {
            _login = new LoginProcessor(connectionString);
            _folder = folder;
        }

        // KonicaHost [/held FOLDER] [/raw PORT]: starts both servers; false when they did not start.
        public static bool Run(string[] args)
        {
            // IndexOf gives -1 when a switch is absent, and the switch's value is the argument
            // after it; for example, with args {"/raw", "9101"}, raw is 0, RawPort becomes 9101,
            // and since held is -1 the folder is "HeldDocuments".
            int held = Array.IndexOf(args, "/held"), raw = Array.IndexOf(args, "/raw");
            PullPrintHost host = new PullPrintHost(AbacusHelper.GetCS(), held >= 0 ? args[held + 1] : "HeldDocuments");
            if (raw >= 0)
                host.RawPort = Convert.ToInt32(args[raw + 1]);
            if (!host.Start())
            {
                Console.WriteLine("The pull-print servers did not start");
                return false;
            }
            Console.WriteLine("Pull print on port {0}, in the browser on port {1}, documents held in {2}, raw port {3}", Abacus_Konica_Helper.GetPullPrintServerPort(),
                Abacus_Konica_Helper.GetPullPrintBrowserServerPort(), Path.GetFullPath(host._folder), host.RawPort);
            return true;
        }

        public bool Start()
        {
            PanelServer = new AbacusKonicaPullPrintServer(this);
            BrowserServer = new AbacusKonicaPullPrintBrowserServer(this);
            // The && stops at the first failure, so when the panel server does not start, the
            // browser server is never started and Start gives false.
            return PanelServer.Start() && BrowserServer.Start();
        }

        public void Stop()
        {
            PanelServer.Stop();
            BrowserServer.Stop();
        }

        // The held documents of the user, by name, with an ID (at most 16 characters) that stays the same while the file does.
        public List<PrintObject> Documents(string userName)
        {
            List<PrintObject> documents = new List<PrintObject>();
            // The ?? only keeps Path.Combine from getting a null; a null user name still returns
            // the empty list on the next line.
            string folder = Path.Combine(_folder, userName ?? "");
            if (userName == null || !Directory.Exists(folder))
                return documents;
            string[] files = Directory.GetFiles(folder);
            // An ordinal sort gives the same order on every call, which the StartIndex and Length
            // paging of OnPrintObjectScreenItemsRequest relies on across its requests.
            Array.Sort(files, StringComparer.Ordinal);
            // The ID is the MD5 of the file name's UTF-8 bytes, keeping the first 8 of its 16
            // bytes; BitConverter writes them as eight hex pairs joined by dashes (23 characters),
            // and removing the dashes leaves 16. It depends on the name alone, so renaming a file
            // changes its ID, while changing its content does not.
            using (MD5 md5 = MD5.Create())
                foreach (string file in files)
                    documents.Add(new PrintObject(BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(Path.GetFileName(file))), 0, 8).Replace("-", ""),
                        Path.GetFileName(file), file));
            return documents;
        }

        static PullPrintUser SessionUser(object sender, string session)
        {
            // Gives null when nothing is stored for the session under User, or when the stored
            // value is not a PullPrintUser; the cast throws when the sender is not a
            // PullPrintServerBase.
            return ((PullPrintServerBase)sender).GetSessionData(session, User) as PullPrintUser;
        }

        /// <summary>
        /// Every caller returns, or skips its success branch, after this, so Result is not set back
        /// to true.
        /// </summary>
        static void Refuse(PullDevResponse response, string message)
        {
            response.Result = false;
            response.ErrorMessage = message;
            Console.WriteLine("  refused: " + message);
        }

        public void OnSessionBegin(object sender, SessionBeginEventArgs e)
        {
            Console.WriteLine("SessionBegin from {0}", e.IPAddress);
            e.Response.Result = true;
        }

        public void OnApplicationAuthenticate(object sender, ApplicationAuthenticateEventArgs e)
        {
            LoggedonUser user;
            string error;
            Console.WriteLine("ApplicationAuthenticate {0}", e.Request.UserID);
            // The user is refused both when ProcessUserLogin returns false and when it returns
            // true without a user; in either case the error text it gave is passed on as the
            // message.
            if (!_login.ProcessUserLogin("user_password", e.Request.UserID, e.Request.Password, null, out user, out error) || user == null)
            {
                Refuse(e.Response, error);
                return;
            }
            PullPrintUser pullPrintUser = new PullPrintUser();
            pullPrintUser.UserName = user.ID;
            // The browser server keeps the user by session and IP address through its own call,
            // while the panel server keeps it in the session data under User.
            if (sender is PullPrintBrowserServer)
                BrowserServer.SetPullPrintUser(e.Request.SessionID, e.IPAddress, pullPrintUser);
            else
                ((PullPrintServerBase)sender).SetSessionData(e.Request.SessionID, User, pullPrintUser);
            // The login ID answers both as the user's ID and as the user's name.
            e.Response.UserID = user.ID;
            e.Response.UserName = user.ID;
            e.Response.Result = true;
        }

        // The device's limit is kept for the session (the SDK keeps it once accepted) when it is for the signed-in user.
        public void OnPrintLimitNotify(object sender, PrintLimitNotifyEventArgs e)
        {
            PullPrintUser user = SessionUser(sender, e.Request.SessionID);
            Console.WriteLine("PrintLimitNotify {0}: colour {1}, monochrome {2}", e.Request.UserID, e.Request.PrintLimit.AllowColorPrint, e.Request.PrintLimit.AllowMonochromePrint);
            // A limit naming any user other than the one stored for the session is refused; Send
            // reads the accepted limit back with GetPrintLimitInfo.
            if (user == null || user.UserName != e.Request.UserID)
                Refuse(e.Response, "No such user signed in");
            else
                e.Response.Result = true;
        }

        public void OnInitialPanelScreenRequest(object sender, InitialPanelScreenRequestEventArgs e)
        {
            // The session opens on the sign-in screen, whose answer arrives in
            // OnApplicationAuthenticate.
            e.Response.PanelScreen = new ApplicationAuthenticationScreen("SignIn", "Sign in to print your documents");
            e.Response.Result = true;
        }

        public void OnAuthenticationScreenItemsRequest(object sender, AuthenticationScreenItemsRequestEventArgs e)
        {
            e.Response.Result = true;
        }

        public void OnPanelScreenRequest(object sender, PanelScreenRequestEventArgs e)
        {
            PullPrintUser user = SessionUser(sender, e.Request.SessionID);
            // The document screen is refused until a user has been stored for the session.
            if (user == null)
            {
                Refuse(e.Response, "Not signed in");
                return;
            }
            e.Response.PanelScreen = new PrintObjectScreen("Documents", "Documents of " + user.UserName, false, false, true);
            e.Response.Result = true;
        }

        public void OnPrintObjectScreenItemsRequest(object sender, PrintObjectScreenItemsRequestEventArgs e)
        {
            PullPrintUser user = SessionUser(sender, e.Request.SessionID);
            if (user == null)
            {
                Refuse(e.Response, "Not signed in");
                return;
            }
            List<PrintObject> documents = Documents(user.UserName);
            // A negative StartIndex counts from 0. For example, with 5 documents, StartIndex 2 and
            // Length 2 add documents 2 and 3, with TotalLength 5 and Ended false (4 < 5);
            // StartIndex 4 and Length 2 add only document 4, and Ended is true (6 >= 5).
            int start = Math.Max(0, e.Request.StartIndex);
            for (int i = start; i < documents.Count && i < start + e.Request.Length; i++)
                e.Response.PrintObjects.Add(documents[i]);
            e.Response.TotalLength = documents.Count;
            e.Response.Ended = start + e.Request.Length >= documents.Count;
            e.Response.Result = true;
            Console.WriteLine("PrintObjectScreenItemsRequest {0}: {1} documents", user.UserName, documents.Count);
        }

        public void OnPrintSettingRequest(object sender, PrintSettingRequestEventArgs e)
        {
            // Only the copies setting is shown and made editable.
            e.Response.PrintSetting.Copies.Visible = true;
            e.Response.PrintSetting.Copies.AllowEdit = true;
            e.Response.Result = true;
        }

        public void OnJobStart(object sender, JobStartEventArgs e)
        {
            PullPrintUser user = SessionUser(sender, e.Request.SessionID);
            Console.WriteLine("JobStart {0}", user == null ? "" : user.UserName);
            List<PrintObject> documents = new List<PrintObject>();
            // A document is taken when all are selected or when the selection returns an entry for
            // its ID; with no user the list stays empty, and Send refuses it.
            if (user != null)
                foreach (PrintObject document in Documents(user.UserName))
                    if (e.Request.IsSelectAll || e.Request.SelectedPrintObjects[document.ID] != null)
                        documents.Add(document);
            Send(sender, e.Request.SessionID, e.IPAddress, e.Request.MfpNode, e.Request.PjlCommands, e.Request.PrintSetting, documents, e.Response);
        }

        // The Start key in the browser releases all the session user's held documents.
        public void OnJobStart(object sender, JobStartWithBrowserEventArgs e)
        {
            PullPrintUser user = SessionUser(sender, e.Request.SessionID);
            Console.WriteLine("JobStart (browser) {0}", user == null ? "" : user.UserName);
            // With no user, Documents(null) gives an empty list, so Send refuses the job.
            Send(sender, e.Request.SessionID, e.IPAddress, e.Request.MfpNode, e.Request.PjlCommands, e.Request.PrintSetting,
                Documents(user == null ? null : user.UserName), e.Response);
        }

        // Sends the documents to the raw port unless none is held or the session's print limit forbids the job's colour.
        void Send(object sender, string session, string address, string node, PjlItemCollection pjl,
            SelectedPrintSetting setting, List<PrintObject> documents, PullDevResponse response)
        {
            PrintLimitInfo limit = ((PullPrintServerBase)sender).GetPrintLimitInfo(session);
            // Without a setting the colour is Undefined, and Undefined passes the limit check
            // below.
            PrintColorType colour = setting == null ? PrintColorType.Undefined : setting.Color.Value;
            if (documents.Count == 0)
            {
                Refuse(response, "No such document held");
                return;
            }
            // With no limit nothing is checked. Color is refused when AllowColorPrint is false,
            // Monochrome is refused when AllowMonochromePrint is false, and any other colour
            // passes; for example, Monochrome with AllowColorPrint false and AllowMonochromePrint
            // true is sent.
            if (limit != null && (colour == PrintColorType.Color ? !limit.AllowColorPrint : colour == PrintColorType.Monochrome && !limit.AllowMonochromePrint))
            {
                Refuse(response, "The print limit forbids " + colour + " printing");
                return;
            }
            // Every read and write of _jobs holds its lock, so the session's list is created once
            // even when Sends overlap.
            lock (_jobs)
                if (!_jobs.ContainsKey(session))
                    _jobs[session] = new List<string>();
            foreach (PrintObject document in documents)
            {
                SendToRawRequest request = new SendToRawRequest();
                request.FilePath = document.FilePath;
                request.FileName = document.Name;
                // A negative file format is raised to 0 before the cast.
                request.FileFormat = (PrintFileTypes)Math.Max(0, (int)document.FileFormat);
                request.PjlCommands = pjl;
                request.AppNodeInPullPrint = node;
                // The path is queued before request.Send, so that SendToRawResultEventHandler
                // finds it to remove, however soon the result comes back.
                lock (_jobs)
                    _jobs[session].Add(document.FilePath);
                request.Send(address, RawPort, SendToRawResultEventHandler);
                Console.WriteLine("  sending {0} to {1}:{2}", document.Name, address, RawPort);
            }
            // Success is answered once every document has been handed to request.Send, before any
            // result is known; failures are handled by SendToRawResultEventHandler.
            response.Result = true;
        }

        // A document the device did not get has no job: it stays held.
        public void SendToRawResultEventHandler(object sender, SendToRawResultEventArgs e)
        {
            // The exception is read only when Result is false.
            Console.WriteLine("SendToRaw {0}: {1}", e.Request.FileName, e.Result ? "sent, driver job ID " + e.DriverJobID : e.Exception.Message);
            // List.Remove takes out the first match in each session's list, so that no later job
            // status is paired with this document and the file is not deleted.
            if (!e.Result)
                lock (_jobs)
                    foreach (List<string> files in _jobs.Values)
                        files.Remove(e.Request.FilePath);
        }

        public void OnSendToRawResultEventHandler(object sender, SendToRawResultEventArgs e)
        {
            // Results arriving through this handler are treated the same as those passed to
            // request.Send.
            SendToRawResultEventHandler(sender, e);
        }

        // The job of the session's oldest document sent has ended (the document is released) or failed (it stays held).
        public void OnJobStatusNotify(object sender, JobStatusNotifyEventArgs e)
        {
            Console.WriteLine("JobStatusNotify job {0}: {1}", e.Report.JobID, e.Report.Status);
            string file = null;
            lock (_jobs)
                if (e.Report.Status != JobStatusType.Create && _jobs.ContainsKey(e.Report.SessionID) && _jobs[e.Report.SessionID].Count > 0)
                {
                    file = _jobs[e.Report.SessionID][0];
                    _jobs[e.Report.SessionID].RemoveAt(0);
                }
            if (file != null && e.Report.Status == JobStatusType.End)
            {
                // File.Delete does not throw when the file is already gone, for example after
                // OnPrintObjectDelete.
                File.Delete(file);
                Console.WriteLine("  released " + Path.GetFileName(file));
            }
        }

        public void OnPrintObjectDelete(object sender, PrintObjectDeleteEventArgs e)
        {
            PullPrintUser user = SessionUser(sender, e.Request.SessionID);
            int deleted = 0;
            // Each selected file is deleted as soon as it is matched, and the request is refused
            // only when none matched.
            if (user != null)
                foreach (PrintObject document in Documents(user.UserName))
                    if (e.Request.SelectAll || e.Request.SelectedPrintObjects[document.ID] != null)
                    {
                        File.Delete(document.FilePath);
                        deleted++;
                        Console.WriteLine("PrintObjectDelete {0}: {1}", user.UserName, document.Name);
                    }
            if (deleted == 0)
                Refuse(e.Response, "No such document held");
            else
                e.Response.Result = true;
        }

        public void OnJobStartConfirm(object sender, JobStartConfirmEventArgs e)
        {
            PullPrintUser user = SessionUser(sender, e.Request.SessionID);
            // Only checks that the user holds some document, not which documents are selected.
            if (user == null || Documents(user.UserName).Count == 0)
                Refuse(e.Response, "No document held");
            else
                e.Response.Result = true;
        }

        public void OnStartJobResponseEventHandler(object sender, StartJobResponseEventArgs e)
        {
        }

        public void OnSessionEnd(object sender, SessionEndEventArgs e)
        {
            Console.WriteLine("SessionEnd");
        }

        // Screens and dialogs the host does not show.
        public void OnApplicationAuthenticateWithScreen(object sender, ApplicationAuthenticateWithScreenEventArgs e) { }
        public void OnDirectoryScreenItemsRequest(object sender, DirectoryScreenItemsRequestEventArgs e) { }
        public void OnMessageScreenItemsRequest(object sender, MessageScreenItemsRequestEventArgs e) { }
        public void OnBitmapScreenItemsRequest(object sender, BitmapScreenItemsRequestEventArgs e) { }
        public void OnCustomSettingScreenItemsRequest(object sender, CustomSettingScreenItemsRequestEventArgs e) { }
        public void OnInputControlValidate(object sender, InputControlValidateEventArgs e) { }
        public void OnPanelScreenValidate(object sender, PanelScreenValidateEventArgs e) { }
        public void OnPanelDialogRequest(object sender, PanelDialogRequestEventArgs e) { }
        public void OnPanelDialogItemsRequest(object sender, PanelDialogItemsRequestEventArgs e) { }
        public void OnPanelDialogClose(object sender, PanelDialogCloseEventArgs e) { }
        public void OnServerStatusScreenItemsRequest(object sender, ServerStatusScreenItemsRequestEventArgs e) { }
        public void OnSelectionListItemsRequest(object sender, SelectionListItemsRequestEventArgs e) { }
        public void OnPrintSettingScreenClose(object sender, PrintSettingScreenCloseEventArgs e) { }
    }
}
