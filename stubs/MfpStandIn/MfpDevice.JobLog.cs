// Stands in for the MFP's job log function (application type 4, version 1.0, as MessageJob1_0Library sends
// it): log file creation from the file the stand-in is given, its status, its fetch as an attachment and
// the notice that it was collected, and the job log status report posted to the application.
using System.IO;
using System.Threading;

namespace MfpStandIn
{
    public partial class MfpDevice
    {
        const string ErrApplication = "4";
        const string ErrNoLogData = "21";
        const string ErrNotCreated = "22";
        // How long [ms] a log file takes to be created.
        public int CreateDelay = 200;

        void AddJobLogMessages()
        {
            _handlers["AppReqExtCreateLogFile"] = CreateLogFile;
            _handlers["AppReqExtConfirm"] = Confirm;
            _handlers["AppReqExtGetLogFile"] = GetLogFile;
            _handlers["AppReqExtNotifyGetLogFile"] = NotifyGetLogFile;
        }

        // Null when a job log request may go on: a session is open and it names a job log application.
        string Refusal(SoapCall call)
        {
            if (!LoggedIn(call))
                return call.Refuse(ErrSession, "Not logged in");
            if (_state.FindApplication(call.Text("ApplicationRegistration", "No"), "4") == null)
                return call.Refuse(ErrApplication, "No job log application is registered as number " + call.Text("ApplicationRegistration", "No"));
            return null;
        }

        string CreateLogFile(SoapCall call)
        {
            string refusal = Refusal(call);
            if (refusal != null)
                return refusal;
            if (_state.LogFile == null || !File.Exists(_state.LogFile))
                return call.Refuse(ErrNoLogData, "Log can not be acquired because log data is not conserved");
            _state.JobLog = File.ReadAllBytes(_state.LogFile);
            _state.JobLogState = MfpState.LogCreating;
            Application application = _state.FindApplication(call.Text("ApplicationRegistration", "No"), "4");
            Thread thread = new Thread(delegate() { LogCreated(application); });
            thread.IsBackground = true;
            thread.Start();
            return call.Answer("");
        }

        void LogCreated(Application application)
        {
            Thread.Sleep(CreateDelay);
            string report;
            lock (_state)
            {
                if (_state.JobLogState != MfpState.LogCreating)
                    return;
                _state.JobLogState = MfpState.LogCreated;
                report = SoapCall.Root("DevRptExtNotifyJobLogStatus", SoapCall.FunctionVersion(application.Type, application.Major, application.Minor, "")
                    + "<ApplicationRegistration>" + SoapCall.Element("Node", application.No) + "</ApplicationRegistration><DeviceInformation>"
                    + SoapCall.Element("DeviceID", _state.SerialNo) + "</DeviceInformation>" + JobLogStatus());
            }
            if (_state.NotifyPort > 0)
                Report(_state.NotifyPort, "DevRptExtNotifyJobLogStatus", report);
        }

        string JobLogStatus()
        {
            return "<JobLogStatus>" + SoapCall.Element("State", _state.JobLogState) + SoapCall.Element("ProgressRate", _state.JobLogState == MfpState.LogCreated ? 100 : 0) + "</JobLogStatus>";
        }

        string Confirm(SoapCall call)
        {
            if (_state.FindApplication(call.Text("ApplicationRegistration", "No"), "4") == null)
                return call.Refuse(ErrApplication, "No job log application is registered as number " + call.Text("ApplicationRegistration", "No"));
            return call.Answer(SoapCall.Element("Item", call.Text("Item")) + JobLogStatus());
        }

        string GetLogFile(SoapCall call)
        {
            string refusal = Refusal(call);
            if (refusal != null)
                return refusal;
            if (_state.JobLogState != MfpState.LogCreated)
                return call.Refuse(ErrNotCreated, "No log file is created");
            call.Attachment = _state.JobLog;
            return call.Answer(SoapCall.Element("FileName", Path.GetFileName(_state.LogFile)));
        }

        // The application has the file: the device lets it go.
        string NotifyGetLogFile(SoapCall call)
        {
            string refusal = Refusal(call);
            if (refusal != null)
                return refusal;
            if (_state.JobLogState != MfpState.LogCreated)
                return call.Refuse(ErrNotCreated, "No log file is created");
            _state.JobLog = null;
            _state.JobLogState = MfpState.LogNone;
            return call.Answer("");
        }
    }
}
