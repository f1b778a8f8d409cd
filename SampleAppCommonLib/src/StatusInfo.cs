namespace SampleAppCommonLib
{
    /// <summary>
    /// Class for storing status
    /// </summary>
    public class StatusInfo
    {
        /// <summary>
        /// Defaults to false, so a new instance reports failure until Result is set.
        /// </summary>
        private bool m_Result;
        /// <summary>
        /// Stays null when no error text is assigned.
        /// </summary>
        private string m_ErrorInfo;

        /// <summary>
        /// Process result
        /// </summary>
        public bool Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }

        /// <summary>
        /// Error info
        /// </summary>
        public string ErrorInfo
        {
            get { return m_ErrorInfo; }
            set { m_ErrorInfo = value; }
        }
    }
}
