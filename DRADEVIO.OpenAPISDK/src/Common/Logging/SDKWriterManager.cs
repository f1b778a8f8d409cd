using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.Common.Logging
{
    /// <summary>
    /// SDKWriterManager creates SDKWriter instance.
    /// </summary>
    internal static class SDKWriterManager
    {
        /// <summary>
        /// One writer per path string. Keys match ordinally and case-sensitively, so differently
        /// spelled paths to the same file get separate writers.
        /// </summary>
        private static Dictionary<string, SDKWriter> s_Writers;

        /// <summary>
        /// Initialize.
        /// </summary>
        static SDKWriterManager() 
        {
            s_Writers = new Dictionary<string, SDKWriter>();
        }

        /// <summary>
        /// Get an SDKWriter instance by the path (If the instance does not exist, creates a new SDKWriter instance.)
        /// </summary>
        /// <param name="path">The filepath for a SDKWriter instance</param>
        /// <param name="maxSize">The maximum size (byte) of a log file.</param>
        /// <returns>SDKWriter instance</returns>
        public static SDKWriter GetSDKWriter(string path, long maxSize)
        {
            if (path == null)
            {
                throw new ArgumentNullException("path");
            }
            // log file has Already created
            if (s_Writers.ContainsKey(path))
            {
                return s_Writers[path];
            }
            // create a new SDKWriter instance
            else
            {
                SDKWriter writer = CreateSDKWriter(path, maxSize); 
                s_Writers.Add(path, writer);
                return writer;
            }
        }

        /// <summary>
        /// Create a new SDKWriter. (It does not check any SDKWriter objects.)
        /// </summary>
        /// <param name="path">the log file path</param>
        /// <param name="maxSize">The maximum size (byte) of the log file.</param>
        /// <returns></returns>
        internal static SDKWriter CreateSDKWriter(string path, long maxSize)
        {
            if (path == null)
            {
                throw new ArgumentNullException("path");
            }
            return new SDKWriter(path, maxSize);
        }
    }
}
