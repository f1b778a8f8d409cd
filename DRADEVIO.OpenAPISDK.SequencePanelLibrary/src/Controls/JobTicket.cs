namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// Defines the JobTicket.
    /// </summary>
    public class JobTicket : ListControl
    {

        /// <summary>
        /// Represents ScanSetting.
        /// </summary>
        private ScanSettings.ScanSetting m_ScanSetting;

        /// <summary>
        /// Represents CustomSetting.
        /// </summary>
        private CustomSettingButton m_CustomSetting;

        /// <summary>
        /// Initializes the class.
        /// </summary>
        public JobTicket()
            : this("JobTicket", "JobTicket")
        {
        }

        /// <summary>
        /// Initializes the class.
        /// </summary>
        public JobTicket(string id, string name)
            : base(id, name)
        {
            // Each ticket gets its own scan setting and a custom button with the fixed ID
            // "Custom".
            this.m_ScanSetting = new ScanSettings.ScanSetting();
            this.m_CustomSetting = new CustomSettingButton("Custom", "Custom");
        }

        #region "Property"
        /// <summary>
        /// Gets and sets a ScanSetting.
        /// </summary>
        public ScanSettings.ScanSetting ScanSetting
        {
            get { return this.m_ScanSetting; }
            set { this.m_ScanSetting = value; }
        }

        /// <summary>
        /// Gets and sets a CustomSetting.
        /// </summary>
        public CustomSettingButton CustomSetting
        {
            get { return this.m_CustomSetting; }
            set { this.m_CustomSetting = value; }
        }
        #endregion
    }
}
