namespace Abacus.Konica
{
    /// <summary>
    /// The detailed status information of the MFP
    /// </summary>
    public class StatusInfo
    {
        #region Attributes

        // Status
        private bool m_Result;

        // ErrorInfo
        private string m_ErrorInfo;

        // ErrorNumber
        private int m_ErrorNo;

        #endregion

        #region Properties
        /// <summary>
        /// Status
        /// </summary>
        public bool Result
        {
            // This starts as false, so a new instance reports failure until Result is set.
            get { return m_Result; }
            set { m_Result = value; }
        }

        /// <summary>
        /// Error info 
        /// </summary>
        public string ErrorInfo
        {
            // This starts as null, not empty. Check for null before using it.
            get { return m_ErrorInfo; }
            set { m_ErrorInfo = value; }
        }

        /// <summary>
        /// Error number 
        /// </summary>
        public int  ErrorNumber
        {
            // This starts as 0. Nothing here ties it to Result or ErrorInfo.
            get { return m_ErrorNo; }
            set { m_ErrorNo = value; }
        }
        #endregion
    }
}
