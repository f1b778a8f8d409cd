/*
 * Sends start-print, close-application and job-receipt-state requests to one device through the
 * base class's main control manager. Each request method first refreshes the manager settings,
 * passes either the request's prebuilt BaseObject or its converted form, and hands the returned
 * status to CheckConnectionResult. StartJob can also be deferred on a one-shot timer, whose
 * callback runs the synchronous StartJob, reports the outcome through the caller's handler and
 * then drops the timer from m_Timers.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.AppRequests
{
    internal class PullPrintBrowserClient : PullPrintClientBase
    {
        public static readonly ApplicationType ApplicationType = ApplicationType.PullPrintBrowser;

        /// <summary>
        /// Holds a reference to each scheduled timer until its callback finishes; access is guarded
        /// by locking the list itself.
        /// </summary>
        private LinkedList<Timer> m_Timers;

        public PullPrintBrowserClient(string ipAddress) : base(ipAddress, ApplicationType)
        {
            m_Timers = new LinkedList<Timer>();
        }

        protected void BackGroundThread(object state)
        {
            // The state array is built by the scheduling StartJob overload: slot 1 is the request,
            // slot 2 the handler, slot 3 this timer.
            object[] args = (object[])state;
            StartJobRequest request = (StartJobRequest)args[1];
            StartJobResponseEventArgs ev = new StartJobResponseEventArgs(request);
            try
            {
                StartJob(request); ;
                // The handler always receives the event args, with a false result and the caught
                // exception when StartJob throws.
                ev.SetResult(true);
            }
            catch (Exception e)
            {
                ev.SetResult(false);
                ev.SetException(e);
            }
            finally
            {
                ((StartJobResponseEventHandler)args[2])(this, ev);
            }
            lock (m_Timers) { m_Timers.Remove((Timer)args[3]); }
        }

        /// <summary>Start the print job on the device</summary>
        /// <param name="request">
        /// The necessary information for starting the device printing or processing. 
        /// </param>
        public void StartJob(StartJobRequest request)
        {
            UpdateMainControlManagerSetting();
            StatusInfo status = null;
            // A prebuilt BaseObject is sent unchanged; only when it is null is the request
            // converted.
            if (request.BaseObject != null)
            {
                status = m_MainControlManager.StartPrintJob(request.BaseObject);
            }
            else
            {
                status = m_MainControlManager.StartPrintJob(request.ToReqStartPrintJob());
            }
            CheckConnectionResult(status);

        }

        public void StartJob(StartJobRequest request, int dueTime, StartJobResponseEventHandler callback)
        {
            object[] args = new object[] { "StartJob", request, callback, null };
            // Period -1 makes the timer fire once, dueTime milliseconds from now, for example 500
            // for half a second.
            args[3] = new Timer(BackGroundThread, args, dueTime, -1);
            lock (m_Timers) { m_Timers.AddLast((Timer)args[3]); }
        }

        /// <summary>The client of the device calls this API when pulling out the original, or the operation is finished.</summary>
        /// <param name="request">
        /// The necessary information for closing the device application. 
        /// </param>
        public void CloseBrowserApplication(CloseBrowserApplicationRequest request)
        {
            UpdateMainControlManagerSetting();
            StatusInfo status = null;
            if (request.BaseObject != null)
            {
                status = m_MainControlManager.CloseApplication(request.BaseObject);
            }
            else
            {
                status = m_MainControlManager.CloseApplication(request.ToReqCloseApplication());
            }
            CheckConnectionResult(status);
        }

        /// <summary>
        /// Follows the same refresh, send and check sequence, mapped onto SetJobReceiptState.
        /// </summary>
        public void ChangeStartKeyStatus(ChangeStartKeyStatusRequest request)
        {
            UpdateMainControlManagerSetting();
            StatusInfo status = null;
            if (request.BaseObject != null)
            {
                status = m_MainControlManager.SetJobReceiptState(request.BaseObject);
            }
            else
            {
                status = m_MainControlManager.SetJobReceiptState(request.ToReqSetJobReceiptState());
            }
            CheckConnectionResult(status);
        }
    }
}
