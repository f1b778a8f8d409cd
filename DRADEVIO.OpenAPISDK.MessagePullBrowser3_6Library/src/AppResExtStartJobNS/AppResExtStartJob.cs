/*
 * Models the response to a start-job request: a function version and a result, either of which may
 * be absent. XML conversion is passed to the shared base class. Clone and Equals are written here
 * and walk the two children in the same order, handing off to each child's own Clone and Equals. A
 * null child stays null in a copy and only matches another null child.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtStartJobNS
{
    /// <summary>
    /// Response to the request for starting the print job
    /// </summary>
    public class AppResExtStartJob : CommonLibrary.IF.DataModelsBase
    {
        #region Private Fields
        /// <summary>
        /// Both children start null and are reached only through the FunctionVersion and Result
        /// properties, which store the given reference without copying it.
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;
        #endregion

        #region Constructor

        /// <summary>
        /// AppResExtStartJob constructor
        /// </summary>
        public AppResExtStartJob()
        {
            m_FunctionVersion = null;
            m_Result = null;
        }
        #endregion

        #region Method
        /// <summary>
        /// XmlSerialize
        /// </summary>
        /// <returns></returns>
        public string XmlSerialize()
        {
            // Serialization is left entirely to the base class; this method adds no handling of
            // its own.
            return base.XmlSerialize();
        }
        /// <summary>
        /// XmlDeserialize
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public AppResExtStartJob XmlDeserialize(string s)
        {
            // The cast assumes the base returns this type; any other type makes it throw
            // InvalidCastException, while a null result comes back as null.
            return (AppResExtStartJob)base.XmlDeserialize(s);
        }
        /// <summary>
        /// Clone()method
        /// </summary>
        /// <returns>returns the AppResExtStartJob instance</returns>
        public AppResExtStartJob Clone()
        {
            // Builds a deep copy by calling each child's Clone, so editing the copy's children
            // leaves this response untouched; null children are skipped and stay null.
            AppResExtStartJob appResExtStartJob = new AppResExtStartJob();
            if (m_FunctionVersion != null)
            {
                appResExtStartJob.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (m_Result != null)
            {
                appResExtStartJob.Result = m_Result.Clone();
            }
            return appResExtStartJob;
        }
        /// <summary>
        /// equalsmethod
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(AppResExtStartJob obj)
        {
            if (obj != null)
            {
                // Each child goes through the same two steps: a null on only one side fails at
                // once, and when both are set the child's own Equals decides; both null counts as
                // equal.
                if ((m_FunctionVersion == null && obj.FunctionVersion != null) || (m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }
                if (m_FunctionVersion != null && obj.FunctionVersion != null)
                {
                    if (!obj.FunctionVersion.Equals(m_FunctionVersion))
                    {
                        return false;
                    }
                }
                if ((m_Result == null && obj.Result != null) || (m_Result != null && obj.Result == null))
                {
                    return false;
                }
                if (m_Result != null && obj.Result != null)
                {
                    if (!obj.Result.Equals(m_Result))
                    {
                        return false;
                    }
                }
                // Reached only when both children agree, so two empty responses compare equal.
                return true;
            }
            else
            {
                // A null argument never equals an instance.
                return false;
            }
        }
        #endregion

        #region Property
        /// <summary>
        /// FunctionVersion property
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }
        /// <summary>
        /// Result property
        /// </summary>
        public Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }
        #endregion
    }
}
