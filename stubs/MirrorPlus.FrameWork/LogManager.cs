// Stands in for the maker's MirrorPlus.FrameWork.LogManagement (LogManager, TraceCategoryType):
// each trace is one line appended to the file named by the MIRRORPLUS_TRACE_FILE environment
// variable, or MirrorPlus.FrameWork.trace.log in the temp folder.
using System;
using System.IO;

namespace MirrorPlus.FrameWork.LogManagement
{
    public enum TraceCategoryType
    {
        E,
        Error,
        Warning,
        Info,
        Information,
        ProgramMessage,
        ApplicationDebug,
        Debug,
        FullDebug,
        DetailedTrace
    }

    public static class LogManager
    {
        static readonly object _lock = new object();

        static string TraceFile
        {
            get
            {
                string file = Environment.GetEnvironmentVariable("MIRRORPLUS_TRACE_FILE");
                return string.IsNullOrEmpty(file) ? Path.Combine(Path.GetTempPath(), "MirrorPlus.FrameWork.trace.log") : file;
            }
        }

        public static void Trace(string source, TraceCategoryType category, params object[] info)
        {
            Write(source, category.ToString(), info);
        }

        public static void Trace(string source, Exception ex, params object[] info)
        {
            object[] all = new object[info.Length + 1];
            all[0] = ex;
            info.CopyTo(all, 1);
            Write(source, TraceCategoryType.Error.ToString(), all);
        }

        static void Write(string source, string category, object[] info)
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "\t" + category + "\t" + source + "\t" + string.Join("\t", info);
            try
            {
                lock (_lock)
                    File.AppendAllText(TraceFile, line + Environment.NewLine);
            }
            catch (Exception)
            {
                // a trace never breaks its caller
            }
        }
    }
}
