using MirrorPlus.FrameWork.LogManagement;
using DataCacheLib;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;


namespace Abacus.Konica
{
    /// <summary>
    /// Identifies the kinds of application on the device. The explicit values are kept as numbers,
    /// so renumbering a member changes what any stored or exchanged value means.
    /// </summary>
    public enum ApplicationType
    {

        Undefined = 0,
        ScanTypeD = 1,         /** sample application : ScanTypeD **/
        ScanTypeS = 2,         /** sample application : ScanTypeS **/
        PullPrint = 3,         /** sample application : PullPrint **/
        JobManagement = 4,     /** sample application : JobManagement **/
        Authentication = 5,    /** sample application : Authentication **/
        Setup = 6,             /** sample application : Setup **/
        AuthenticationBrowser = 7,
        ScanBrowser = 8,
        PullPrintBrowser = 9,
        ScreenSaver = 10,
        BrowserLauncher = 11,
        UI = 12,

        /// <summary>
        /// Application types made by users start at 200, which leaves room below it for more
        /// built-in types without a clash.
        /// </summary>
        OtherA = 200,          /** user-made application : A **/

    }

}
