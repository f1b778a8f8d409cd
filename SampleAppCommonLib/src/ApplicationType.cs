namespace SampleAppCommonLib
{
    /// <summary>
    /// Expresses in which panel the application button was pressed
    /// </summary>
    public enum ApplicationType
    {
        /// <summary>
        /// Starts at 1, so the default 0 names no member; later members count upward.
        /// </summary>
        ScanTypeD = 1,
        ScanTypeS,
        PullPrint,
        JobManagement,
        Authentication,
        Setup,
        AuthenticationBrowser,
        ScanBrowser,
        PullPrintBrowser,
        ScreenSaver,
        BrowserLauncher,
        OtherA = 200
    }
}
