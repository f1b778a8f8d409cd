/*
 * Keeps per-session data for a pull-print browser flow and passes device requests on to the
 * application through public events. The user, print setting and selected print setting live in a
 * synchronized Hashtable that the base class's m_MainControlManager holds for each session ID.
 * Each getter reads one key from that table. Each setter reads the table, creates it if absent,
 * adds or overwrites one key and writes the table back. The constructor subscribes to the
 * manager's events. Each event handler shown wraps the request into browser-level event args and
 * raises the matching public event, or answers with a NACK result when nobody has subscribed.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using System;
using System.Collections;
using System.ComponentModel;
using System.Threading;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// Browser allocation type 7 pull printing server class
    /// </summary>
    public class PullPrintBrowserServer : PullPrintServerBase
    {
        /// <summary>
        /// Application type
        /// </summary>
        private static readonly ApplicationType s_ApplicationType = ApplicationType.PullPrintBrowser;

        #region Field

        /// <summary>
        /// User data key
        /// </summary>
        private const string USER = "User";

        /// <summary>
        /// Print setting value key
        /// </summary>
        private const string PRINT_SETTING = "PrintSetting";

        /// <summary>
        /// Selected print setting value key
        /// </summary>
        private const string SELECTED_PRINT_SETTING = "SelectedPrintSetting";

        /// <summary>
        /// User Data
        /// </summary>
        public PullPrintUser GetPullPrintUser(String sessionID)
        {
            // A null table means the manager holds no data for this session ID, so the getter
            // returns null instead of throwing.
            Hashtable session = this.m_MainControlManager.GetSessionData(sessionID);

            if (session == null)
            {
                return null;
            }

            // A missing key also yields null. Because Hashtable accepts null values, a user stored
            // as null gives the same result, so callers cannot tell "never set" from "set to
            // null".
            if (!session.ContainsKey(USER))
            {
                return null;
            }

            // The cast assumes whatever sits under "User" is a PullPrintUser. SetPullPrintUser is
            // the only writer of this key in this class.
            return (PullPrintUser)session[USER];
        }

        /// <summary>
        /// User Data setting
        /// </summary>
        public void SetPullPrintUser(String sessionID, PullPrintUser user)
        {
            // The existing table is fetched rather than replaced so that the print-setting keys
            // stored for the same session survive when the user changes.
            Hashtable session = this.m_MainControlManager.GetSessionData(sessionID);

            if (session == null)
            {
                // The new table is only local until ChangeSessionData below hands it to the
                // manager. The Synchronized wrapper makes each individual table operation
                // thread-safe, but not the check-then-add sequence that follows.
                session = System.Collections.Hashtable.Synchronized(new Hashtable());
            }

            // Hashtable.Add throws ArgumentException when the key already exists, so Add is used
            // only for a missing key and the indexer overwrites an existing one.
            if (!session.ContainsKey(USER))
            {
                session.Add(USER, user);
            }
            else
            {
                session[USER] = user;
            }
            // Writing back is what attaches a freshly created table to the session. For a table
            // fetched from the manager, the new key is stored again under the same session ID.
            this.m_MainControlManager.ChangeSessionData(sessionID, session);
        }

        /// <summary>
        /// Print setting getting
        /// </summary>
        public PrintSettings.PrintSetting GetPrintSetting(String sessionID)
        {
            // Same lookup rules as GetPullPrintUser: a null table or a missing key gives null.
            Hashtable session = this.m_MainControlManager.GetSessionData(sessionID);

            if (session == null)
            {
                return null;
            }

            if (!session.ContainsKey(PRINT_SETTING))
            {
                return null;
            }

            return (PrintSettings.PrintSetting)session[PRINT_SETTING];
        }

        /// <summary>
        /// Print setting setting
        /// </summary>
        public void SetPrintSetting(String sessionID, PrintSettings.PrintSetting printSetting)
        {
            // Same read, create-if-missing, add-or-overwrite and write-back sequence as
            // SetPullPrintUser, applied to the "PrintSetting" key only.
            Hashtable session = this.m_MainControlManager.GetSessionData(sessionID);

            if (session == null)
            {
                session = System.Collections.Hashtable.Synchronized(new Hashtable());
            }

            if (!session.ContainsKey(PRINT_SETTING))
            {
                session.Add(PRINT_SETTING, printSetting);
            }
            else
            {
                session[PRINT_SETTING] = printSetting;
            }
            this.m_MainControlManager.ChangeSessionData(sessionID, session);
        }

        /// <summary>
        /// Selected print setting getting
        /// </summary>
        public PrintSettings.SelectedPrintSetting GetSelectedPrintSetting(String sessionID)
        {
            // Returns null when the session or the "SelectedPrintSetting" key is missing.
            // Otherwise it casts the stored value.
            Hashtable session = this.m_MainControlManager.GetSessionData(sessionID);

            if (session == null)
            {
                return null;
            }

            if (!session.ContainsKey(SELECTED_PRINT_SETTING))
            {
                return null;
            }

            return (PrintSettings.SelectedPrintSetting)session[SELECTED_PRINT_SETTING];
        }

        /// <summary>
        /// Selected print setting setting
        /// </summary>
        public void SetSelectedPrintSetting(String sessionID, PrintSettings.SelectedPrintSetting printSetting)
        {
            // Updates only the "SelectedPrintSetting" entry and leaves the user and print setting
            // stored in the same table untouched.
            Hashtable session = this.m_MainControlManager.GetSessionData(sessionID);

            if (session == null)
            {
                session = System.Collections.Hashtable.Synchronized(new Hashtable());
            }

            if (!session.ContainsKey(SELECTED_PRINT_SETTING))
            {
                session.Add(SELECTED_PRINT_SETTING, printSetting);
            }
            else
            {
                session[SELECTED_PRINT_SETTING] = printSetting;
            }
            this.m_MainControlManager.ChangeSessionData(sessionID, session);
        }

        #endregion

        #region Event

        /// <summary>
        /// JobStart event delegate
        /// </summary>
        private JobStartWithBrowserEventHandler JobStartEvent;

        /// <summary>
        /// JobStart event
        /// </summary>
        public event JobStartWithBrowserEventHandler JobStart
        {
            add
            {
                // Lock-free subscribe: take a snapshot of the delegate field, build a combined
                // delegate, and publish it only if the field still holds the snapshot.
                JobStartWithBrowserEventHandler handler = this.JobStartEvent;
                JobStartWithBrowserEventHandler oldHandler;
                do
                {
                    oldHandler = handler;
                    JobStartWithBrowserEventHandler newHandler = (JobStartWithBrowserEventHandler)Delegate.Combine(oldHandler, value);
                    // CompareExchange returns the field's value before the exchange. If another
                    // thread changed the field in between, that differing value fails the loop
                    // test, and the combine is retried against it. For example, with snapshot A
                    // and a concurrent swap to B, the call returns B, so B is combined with value
                    // and compared again.
                    handler = Interlocked.CompareExchange<JobStartWithBrowserEventHandler>(ref this.JobStartEvent, newHandler, oldHandler);
                }
                while (handler != oldHandler);
            }
            remove
            {
                JobStartWithBrowserEventHandler handler = this.JobStartEvent;
                JobStartWithBrowserEventHandler oldHandler;
                do
                {
                    oldHandler = handler;
                    // Delegate.Remove on the only remaining handler returns null, which sets the
                    // field back to null. From then on, OnEventStartJob answers with the NACK
                    // response.
                    JobStartWithBrowserEventHandler newHandler = (JobStartWithBrowserEventHandler)Delegate.Remove(oldHandler, value);
                    handler = Interlocked.CompareExchange<JobStartWithBrowserEventHandler>(ref this.JobStartEvent, newHandler, oldHandler);
                }
                while (handler != oldHandler);
            }
        }

        /// <summary>
        /// JobStartConfirm event delegate
        /// </summary>
        private JobStartConfirmEventHandler JobStartConfirmEvent;

        /// <summary>
        /// JobStartConfirm event
        /// </summary>
        public event JobStartConfirmEventHandler JobStartConfirm
        {
            add
            {
                // Same compare-and-swap retry loop as the JobStart accessors, applied to the
                // JobStartConfirm delegate field.
                JobStartConfirmEventHandler handler = this.JobStartConfirmEvent;
                JobStartConfirmEventHandler oldHandler;
                do
                {
                    oldHandler = handler;
                    JobStartConfirmEventHandler newHandler = (JobStartConfirmEventHandler)Delegate.Combine(oldHandler, value);
                    handler = Interlocked.CompareExchange<JobStartConfirmEventHandler>(ref this.JobStartConfirmEvent, newHandler, oldHandler);
                }
                while (handler != oldHandler);
            }
            remove
            {
                // Removing the last handler leaves the field null, so OnEventConfirmStartJob falls
                // back to its NACK branch.
                JobStartConfirmEventHandler handler = this.JobStartConfirmEvent;
                JobStartConfirmEventHandler oldHandler;
                do
                {
                    oldHandler = handler;
                    JobStartConfirmEventHandler newHandler = (JobStartConfirmEventHandler)Delegate.Remove(oldHandler, value);
                    handler = Interlocked.CompareExchange<JobStartConfirmEventHandler>(ref this.JobStartConfirmEvent, newHandler, oldHandler);
                }
                while (handler != oldHandler);
            }
        }

        /// <summary>
        /// Print setting screen close event delegate
        /// </summary>
        private PrintSettingScreenCloseEventHandler CloseScreenEvent;

        /// <summary>
        /// PrintSettingScreenClose event
        /// </summary>
        public event PrintSettingScreenCloseEventHandler PrintSettingScreenClose
        {
            add
            {
                // Same retry loop, acting on CloseScreenEvent, which backs the
                // PrintSettingScreenClose event.
                PrintSettingScreenCloseEventHandler handler = this.CloseScreenEvent;
                PrintSettingScreenCloseEventHandler oldHandler;
                do
                {
                    oldHandler = handler;
                    PrintSettingScreenCloseEventHandler newHandler = (PrintSettingScreenCloseEventHandler)Delegate.Combine(oldHandler, value);
                    handler = Interlocked.CompareExchange<PrintSettingScreenCloseEventHandler>(ref this.CloseScreenEvent, newHandler, oldHandler);
                }
                while (handler != oldHandler);
            }
            remove
            {
                // A null field after removal makes OnEventCloseScreen reply with the NACK result.
                PrintSettingScreenCloseEventHandler handler = this.CloseScreenEvent;
                PrintSettingScreenCloseEventHandler oldHandler;
                do
                {
                    oldHandler = handler;
                    PrintSettingScreenCloseEventHandler newHandler = (PrintSettingScreenCloseEventHandler)Delegate.Remove(oldHandler, value);
                    handler = Interlocked.CompareExchange<PrintSettingScreenCloseEventHandler>(ref this.CloseScreenEvent, newHandler, oldHandler);
                }
                while (handler != oldHandler);
            }
        }

        /// <summary>
        /// Instance generation for any device
        /// </summary>
        public PullPrintBrowserServer() : this("_@_ANY_DEVICE_@_")
        {
        }

        /// <summary>
        /// Instance generation
        /// </summary>
        public PullPrintBrowserServer(String ipAddress) : base(ipAddress , s_ApplicationType)
        {
            // The manager raises these events when device requests arrive. Each one is routed to a
            // private handler that translates between the manager's args and this class's public
            // events.
            this.m_MainControlManager.EventAuthenticate += this.OnEventAuthenticate;
            this.m_MainControlManager.EventStartJob += this.OnEventStartJob;
            this.m_MainControlManager.EventConfirmStartJob += this.OnEventConfirmStartJob;
            this.m_MainControlManager.EventCloseScreen += this.OnEventCloseScreen;
        }

        /// <summary>
        /// StartJob event processing is distributed starting No.11
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void OnEventStartJob(Object sender, StartJobEventArgs e)
        {
            // With no subscriber, a bare ResStartJob is returned whose result is a NACK built from
            // an application-error message and the code "130".
            if (this.JobStartEvent == null)
            {
                e.Response = new IF.ResStartJobNS.ResStartJob();

                e.Response.Result =
                    DevRequests.PullDevResponse.GetNackResultByApplicationError(
                    "The event handler is not registered.\\:JobStartWithBrowser event",
                    "130");
            }
            else
            {
                // The event args carry the caller's IP address, the device ID and function
                // version, the raw request, and the application settings looked up by the
                // request's session ID.
                JobStartWithBrowserEventArgs startJobEventArgs =
                    new JobStartWithBrowserEventArgs(
                    e.IPAddress,
                    e.Request.DeviceInformation.DeviceID,
                    e.FunctionVersion,
                    e.Request,
                    this.GetApplicationSettingInfo(e.Request.Session.ID));

                // Event raising
                this.JobStartEvent(this, startJobEventArgs);

                // If a subscriber set Response.BaseObject, that object becomes the reply
                // unchanged. Otherwise the reply is built from the response fields the subscriber
                // filled in, through ToResStartJob.
                if (null != startJobEventArgs.Response.BaseObject)
                {
                    // User application handling
                    e.Response = startJobEventArgs.Response.BaseObject;
                }
                else
                {
                    // Internal processing
                    e.Response = startJobEventArgs.Response.ToResStartJob();
                }
            }
        }

        /// <summary>
        /// Print setting screen close event processing is distributed starting No.13
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void OnEventCloseScreen(Object sender, CloseScreenEventArgs e)
        {
            // With no PrintSettingScreenClose subscriber, the reply is a new ResCloseScreen
            // carrying a NACK with code "130".
            if (this.CloseScreenEvent == null)
            {
                e.Response = new IF.ResCloseScreenNS.ResCloseScreen();

                e.Response.Result =
                    DevRequests.PullDevResponse.GetNackResultByApplicationError(
                    "The event handler is not registered.\\:PrintSettingScreenClose event",
                    "130");
            }
            else
            {
                // The args are built like the JobStart ones, from the request's device, function
                // version and session-scoped settings, but the request here is a close-screen
                // request.
                PrintSettingScreenCloseEventArgs closeScreenEventArgs =
                    new PrintSettingScreenCloseEventArgs(
                    e.IPAddress,
                    e.Request.DeviceInformation.DeviceID,
                    e.FunctionVersion,
                    e.Request,
                    this.GetApplicationSettingInfo(e.Request.Session.ID));

                // Event raising
                this.CloseScreenEvent(this, closeScreenEventArgs);

                // A BaseObject supplied by the subscriber takes precedence. Otherwise
                // ToResCloseScreen converts the filled-in response fields.
                if (null != closeScreenEventArgs.Response.BaseObject)
                {
                    // User application handling
                    e.Response = closeScreenEventArgs.Response.BaseObject;
                }
                else
                {
                    // Internal processing
                    e.Response = closeScreenEventArgs.Response.ToResCloseScreen();
                }
            }
        }

        /// <summary>
        /// ConfirmStartJob event processing is distributed starting No.10
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void OnEventConfirmStartJob(Object sender, ConfirmStartJobEventArgs e)
        {
            // When JobStartConfirm has no subscriber, the reply is a ResConfirmStartJob whose
            // result is the same NACK with code "130".
            if (this.JobStartConfirmEvent == null)
            {
                e.Response = new IF.ResConfirmStartJobNS.ResConfirmStartJob();

                e.Response.Result =
                    DevRequests.PullDevResponse.GetNackResultByApplicationError(
                    "The event handler is not registered.\\:JobStartConfirm event",
                    "130");
            }
            else
            {
                // The args are built from the confirm request and from the settings for its
                // session ID.
                JobStartConfirmEventArgs confirmJobStartEventArgs =
                    new JobStartConfirmEventArgs(
                    e.IPAddress,
                    e.Request.DeviceInformation.DeviceID,
                    e.FunctionVersion,
                    e.Request,
                    this.GetApplicationSettingInfo(e.Request.Session.ID));

                // Event raising
                this.JobStartConfirmEvent(this, confirmJobStartEventArgs);

                // A subscriber-supplied BaseObject is sent as is. Otherwise ToResConfirmStartJob
                // builds the reply from the args' response.
                if (null != confirmJobStartEventArgs.Response.BaseObject)
                {
                    // User application handling
                    e.Response = confirmJobStartEventArgs.Response.BaseObject;
                }
                else
                {
                    // Internal processing
                    e.Response = confirmJobStartEventArgs.Response.ToResConfirmStartJob();
                }
            }
        }

        #endregion
    }
}
