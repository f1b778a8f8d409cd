using System;
using System.Reflection;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// Host system integrated control class.
    /// </summary>
    public partial class MainControlManager : IDisposable
    {
        #region Editing of secondary data


        /// <summary>
        ///  Create PJL Stream
        /// </summary>
        /// <param name="fileName">File name(Char number to allow is 260 characters or less)</param>
        /// <param name="fileType">Print file type</param>
        /// <param name="PJL">Data stream(Print instructions)</param>
        /// <param name="AppNode">Extended information(Not specified: assign empty, Wallet array number used: application's node)</param>
        /// <param name="anyParameterList">Extension information(If not specified: null)</param>
        /// <returns>Data of print job instruction</returns>
        public PJLData CreatePJLStream(string fileName, PrintFileTypes fileType, System.IO.Stream PJL, string AppNode, int[] anyParameterList)
        {
            SDKTrace.Trace("Call " + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (fileName == null)
            {
                SDKLibraryArgumentNullException ALNEx = new SDKLibraryArgumentNullException("fileName");
                SDKTrace.Fatal(ALNEx.Message, m_MFPLogInfo);
                throw ALNEx;
            }

            if (fileType == PrintFileTypes.Undefine)
            {
                SDKLibraryArgumentOutOfRangeException ALNEx = new SDKLibraryArgumentOutOfRangeException("fileType");
                SDKTrace.Fatal(ALNEx.Message, m_MFPLogInfo);
                throw ALNEx;
            }

            if (PJL == null)
            {
                SDKLibraryArgumentNullException ALNEx = new SDKLibraryArgumentNullException("PJL");
                SDKTrace.Fatal(ALNEx.Message, m_MFPLogInfo);
                throw ALNEx;
            }

            if (AppNode == null)
            {
                SDKLibraryArgumentNullException ALNEx = new SDKLibraryArgumentNullException("AppNode");
                SDKTrace.Fatal(ALNEx.Message, m_MFPLogInfo);
                throw ALNEx;
            }

            if (anyParameterList != null)
            {
                if (anyParameterList.Length > 3)
                {
                    SDKLibraryArgumentOutOfRangeException ALNEx = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                    SDKTrace.Fatal(ALNEx.Message, m_MFPLogInfo);
                    throw ALNEx;
                }
            }

            try
            {
                return this.m_JobManager.CreatePJLStream(fileName, fileType, PJL, AppNode, anyParameterList);
            }
            catch (Exception ex)
            {
                SDKLibraryException ALEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(ALEx.Message, m_MFPLogInfo);
                throw ALEx;
            }
        }

        /// <summary>
        /// Create PJL Stream
        /// </summary>
        /// <param name="fileName">File name(Char number to allow is 260 characters or less)</param>
        /// <param name="fileType">Print file type</param>
        /// <param name="PJL">Data stream(Print instructions)</param>
        /// <param name="AppNode">Extended information(Not specified: assign empty, Wallet array number used: application's node)</param>
        /// <returns>Data of print job instruction</returns>
        public PJLData CreatePJLStream(string fileName, PrintFileTypes fileType, System.IO.Stream PJL, string AppNode)
        {
            SDKTrace.Trace("Call " + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            try
            {
                return CreatePJLStream(fileName, fileType, PJL, AppNode, null);
            }
            catch (Exception ex)
            {
                SDKLibraryException ALEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(ALEx.Message, m_MFPLogInfo);
                throw ALEx;
            }
        }
        #endregion Editing of secondary data

        #region private method

        #region "Send notice process"

        #region "[GetData] Event firing

        /// <summary>
        /// 
        /// <para>Raises the [GetData] Event.</para>
        /// 
        /// </summary>
        /// <param name="sender"><see langword="null"/></param>
        /// <param name="e">The information for event.</param>
        /// 
        /// <remarks>
        /// 
        /// <para>Parameter <paramref name="e"/> you specified becomes a request of <see cref="GetData"/> notification,  
        /// You can get a response as a return value.</para>
        /// <para>You can get informations of request headers in <paramref name="e"/> request body and the location of the used session,
        /// as well as the location of an application that is made <see cref="GetData"/> request.</para>
        /// 
        /// </remarks>
        /// 
        protected virtual void OnEventGetData(object sender, GetDataEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // An empty Session.ID skips the session check, so the request is passed on without a NACK
                if (e.Request.Session == null || e.Request.Session.ID != string.Empty)
                {
                    // Keep alive processing of the session aimed at the GetData event
                    if (m_SessionManager.Exists(e.Request.Session.ID))
                    {
                        m_SessionManager.Touch(e.Request.Session.ID);
                    }
                    else
                    {
                        e.Response = new IF.ResGetDataNS.ResGetData();
                        e.Response.Result = GetNackResultByApplicationError("A session is not established to the application\\: GetData Event", "131");
                        SDKTrace.Fatal("A session is not established to the application\\: ", m_MFPLogInfo);
                        return;
                    }
                }

                if (EventGetData == null)
                {
                    e.Response = new IF.ResGetDataNS.ResGetData();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: GetData Event", "130");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                EventGetData(this, e);

                if (e.Response == null)
                {
                    e.Response = new IF.ResGetDataNS.ResGetData();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: GetData Event", "1");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception ex)
            {
                e.Response = new IF.ResGetDataNS.ResGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }
        #endregion "[GetData] Event firing

        #region "[Authenticate] Event firing

        /// <summary>
        ///
        /// <para>Raises the [Authenticate] Event.</para>
        /// </summary>
        /// <param name="sender"><see langword="null"/></param>
        /// <param name="e">The information for event.</param>
        /// 
        /// <remarks>
        /// 
        /// <para>Parameter <paramref name="e"/> you specified becomes a request of <see cref="Authenticate"/> notification,  
        /// You can get a response as a return value.</para>
        /// <para>You can get informations of the session used and location of an application that requested <see cref="Authenticate"/>
        /// as well as more requests to http-header and the request body.</para>
        /// 
        /// </remarks>
        /// 
        protected virtual void OnEventAuthenticate(object sender, AuthenticateEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // Keep alive processing of the session aimed at the Authenticate event
                if (m_SessionManager.Exists(e.Request.Session.ID))
                {
                    m_SessionManager.Touch(e.Request.Session.ID);
                }
                else
                {
                    e.Response = new IF.ResAuthenticateNS.ResAuthenticate();
                    e.Response.Result = GetNackResultByApplicationError("A session is not established to the application\\: Authenticate Event", "131");
                    SDKTrace.Fatal("A session is not established to the application\\: ", m_MFPLogInfo);
                    return;
                }

                if (EventAuthenticate == null)
                {
                    e.Response = new IF.ResAuthenticateNS.ResAuthenticate();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: Authenticate Event", "130");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                EventAuthenticate(this, e);

                if (e.Response == null)
                {
                    e.Response = new IF.ResAuthenticateNS.ResAuthenticate();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: Authenticate Event", "1");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception ex)
            {
                e.Response = new IF.ResAuthenticateNS.ResAuthenticate();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }
        #endregion "[Authenticate] Event firing

        #region [GetScreen] Event firing

        /// <summary>
        /// 
        /// 
        /// <para>Raises the [GetScreen] Event.</para>
        /// </summary>
        /// <param name="sender"><see langword="null"/></param>
        /// <param name="e">The information for event.</param>
        /// 
        /// <remarks>
        /// 
        /// <para>Parameter <paramref name="e"/> you specified becomes a request of <see cref="GetScreen"/> notification,  
        /// You can set the answer for the return value.</para>
        /// <para>You can get informations of request headers in <paramref name="e"/> request body and the location of the used session,
        /// as well as the location of an application that is made <see cref="GetScreen"/> request.</para>
        /// 
        /// </remarks>
        /// 
        protected virtual void OnEventGetScreen(object sender, GetScreenEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // An empty Session.ID skips the session check, so the request is passed on without a NACK
                if (e.Request.Session == null || e.Request.Session.ID != string.Empty)
                {
                    // Keep alive processing of the session aimed at the GetScreen event
                    if (m_SessionManager.Exists(e.Request.Session.ID))
                    {
                        m_SessionManager.Touch(e.Request.Session.ID);
                    }
                    else
                    {
                        e.Response = new IF.ResGetScreenNS.ResGetScreen();
                        e.Response.Result = GetNackResultByApplicationError("A session is not established to the application\\: GetScreen Event", "131");
                        SDKTrace.Fatal("A session is not established to the application\\: ", m_MFPLogInfo);
                        return;
                    }
                }

                if (EventGetScreen == null)
                {
                    e.Response = new IF.ResGetScreenNS.ResGetScreen();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: GetScreen Event", "130");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                EventGetScreen(this, e);

                if (e.Response == null)
                {
                    e.Response = new IF.ResGetScreenNS.ResGetScreen();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: GetScreen Event", "1");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception ex)
            {
                e.Response = new IF.ResGetScreenNS.ResGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }
        #endregion [GetScreen] Event firing

        #region "[GetControlData] Event firing

        /// <summary>
        ///
        /// <para>Raises the [GetControlData] Event.</para>
        /// </summary>
        /// <param name="sender"><see langword="null"/></param>
        /// <param name="e">The information for event.</param>
        /// 
        /// <remarks>
        /// 
        /// <para>Parameter <paramref name="e"/> you specified becomes a request of <see cref="GetControlData"/> notification,  
        /// You can get a response as a return value.</para>
        /// <para>You can get informations of request headers in <paramref name="e"/> request body and the location of the used session.</para>
        ///
        /// </remarks>
        /// 
        protected virtual void OnEventGetControlData(object sender, GetControlDataEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // Keep alive processing of the session aimed at the GetControlData event
                if (m_SessionManager.Exists(e.Request.Session.ID))
                {
                    m_SessionManager.Touch(e.Request.Session.ID);
                }
                else
                {
                    e.Response = new IF.ResGetControlDataNS.ResGetControlData();
                    e.Response.Result = GetNackResultByApplicationError("A session is not established to the application\\: GetControlData Event", "131");
                    SDKTrace.Fatal("A session is not established to the application\\: ", m_MFPLogInfo);
                    return;
                }

                if (EventGetControlData == null)
                {
                    e.Response = new IF.ResGetControlDataNS.ResGetControlData();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: GetControlData Event", "130");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                EventGetControlData(this, e);

                if (e.Response == null)
                {
                    e.Response = new IF.ResGetControlDataNS.ResGetControlData();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: GetControlData Event", "1");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception ex)
            {
                e.Response = new IF.ResGetControlDataNS.ResGetControlData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetControlData Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        } 
        #endregion "[GetControlData] Event firing

        #region "[Get<Connect> Event firing

        /// <summary>
        /// 
        /// <para>Raises the [Connect] Event.</para>
        /// 
        /// </summary>
        /// <param name="sender"><see langword="null"/></param>
        /// <param name="e">The information for event.</param>
        /// 
        /// <remarks>
        /// 
        /// <para>Parameter <paramref name="e"/> you specified becomes a request of <see cref="Connect"/> notification,  
        /// You can get a response as a return value.</para>
        /// <para>You can get informations of request headers in <paramref name="e"/> request body and the location of the used session,
        /// as well as the location of an application that is made <see cref="Connect"/> request.</para>
        /// 
        /// </remarks>
        ///
        protected virtual void OnEventConnect(object sender, ConnectEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            // Session ID
            string strsessionID = "";

            try
            {
                if (EventConnect == null)
                {
                    e.Response = new IF.ResConnectNS.ResConnect();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: Connect Event", "130");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                // If the session management of the device communication configuration uses "automatic number assignment"
                if (m_Configuration.DeviceCommunicationSetting.SessionSetting != null)
                {
                    if (m_Configuration.DeviceCommunicationSetting.SessionSetting.AutoNumberSetting)
                    {
                        e.Request.Session = new IF.Common.SessionNS.Session();
                        strsessionID = this.m_SessionManager.CreateSessionID();
                        e.Request.Session.ID = strsessionID;
                    }

                }
                else
                {
                    // Generate a session ID
                    e.Request.Session = new IF.Common.SessionNS.Session();
                    strsessionID = this.m_SessionManager.CreateSessionID();
                    e.Request.Session.ID = strsessionID;
                }

                try
                {
                    // Notification of the Connect
                    SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);
                    EventConnect(this, e);

                    if (e.Response == null)
                    {
                        e.Response = new IF.ResConnectNS.ResConnect();
                        e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: Connect Event", "1");
                        SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                        return;
                    }

                    SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);

                    if (e.Response.Result != null && e.Response.Result.ResultInfo == "1")		// OK
                    {
                        if (e.Response.Session != null)
                        {
                            if (string.IsNullOrEmpty(e.Response.Session.ID))
                            {
                                e.Response.Session = new IF.Common.SessionNS.Session();
                                e.Response.Session.ID = strsessionID;
                            }
                            else
                            {
                                strsessionID = e.Response.Session.ID;
                            }

                            // Add session information
                            m_SessionManager.Add(strsessionID, e.Request.ApplicationRegistration.No, e.Response.SessionInfoData);
                        }
                        else	// If e.Response.Session is null
                        {
                            e.Response = new IF.ResConnectNS.ResConnect();
                            e.Response.Result = GetNackResultByApplicationError("There was no Session ID from the application\\: Connect Event", "131");
                            SDKTrace.Fatal("There was no Session ID from the application\\: ", m_MFPLogInfo);
                            return;
                        }
                    }	//If "Result" is "OK"
                }
                finally
                {
                    // Delete list of duplicate session management
                    m_SessionManager.RemoveFromDuplicateSessionList(strsessionID.ToString());
                }
            }
            catch (Exception ex)
            {
                e.Response = new IF.ResConnectNS.ResConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }
        #endregion "[Get<Connect>] Event firing

        #region "[Get<Disconnect>] Event firing

        /// <summary>
        /// 
        /// 
        /// <para>Raises the [Disconnect] Event.</para>
        /// </summary>
        /// <param name="sender"><see langword="null"/></param>
        /// <param name="e">The information for event.</param>
        /// 
        /// <remarks>
        /// 
        /// <para>Parameter <paramref name="e"/> you specified becomes a request of <see cref="Disconnect"/> notification,  
        /// but can not set the response for the return value.</para>
        /// <para>You can acquire the request header in <paramref name="e"/> request content and the location of sessions used as well as the information on the location of an application that is made <see cref="Disconnect"/> request.</para>
        /// 
        /// </remarks>
        ///
        protected virtual void OnEventDisconnect(object sender, DisconnectEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Report.XmlSerialize(), m_MFPLogInfo);

            // Message
            string strMessage = null;

            try
            {
                if (EventDisconnect == null)
                {
                    strMessage = "The event handler is not registered\\: ";
                    return;
                }
                SDKTrace.Trace(e.Report.XmlSerialize(), m_MFPLogInfo);
                EventDisconnect(this, e);

                // Remove the session if it is still managed

                if (m_SessionManager != null && e.Report.Session.ID != null && m_SessionManager.Exists(e.Report.Session.ID))
                {
                    m_SessionManager.Remove(e.Report.Session.ID);
                }

                strMessage = ACCEPT_REPORT_NORMALLY;
            }
            catch (Exception ex)
            {
                strMessage = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                        ex.Message,
                        ex.Source,
                        ex.TargetSite.DeclaringType.FullName,
                        ex.TargetSite.Name);
                return;
            }
            finally
            {
                SDKTrace.Trace(strMessage, m_MFPLogInfo);
            }
        }
        #endregion "[Get<Disconnect>] Event firing

        #region "[Get<Get Application Configuration>] Event firing

        /// <summary>
        /// 
        /// 
        /// <para>Raises the [GetApplicationConfiguration] Event.</para>
        /// </summary>
        /// <param name="sender"><see langword="null"/></param>
        /// <param name="e">The information for event.</param>
        /// 
        /// <remarks>
        /// 
        /// <para>Parameter <paramref name="e"/> you specified becomes a request of <see cref="GetApplicationConfiguration"/> notification.  
        /// You can set the answer for the return value. </para>
        /// <para>You can get information  request header and of the session and location that is used in <paramref name="e"/> request body
        /// as well as the location of an application that the <see cref="GetApplicationConfiguration"/> request.</para>
        /// 
        /// </remarks>
        ///
        protected virtual void OnEventGetApplicationConfiguration(object sender, GetApplicationConfigurationEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // Keep alive processing of the session that is subject to GetApplicationConfiguration events
                if (m_SessionManager.Exists(e.Request.Session.ID))
                {
                    m_SessionManager.Touch(e.Request.Session.ID);
                }
                else
                {
                    e.Response = new IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration();
                    e.Response.Result = GetNackResultByApplicationError("A session is not established to the application\\: GetApplicationConfiguration Event", "131");
                    SDKTrace.Fatal("A session is not established to the application\\: ", m_MFPLogInfo);
                    return;
                }

                if (EventGetApplicationConfiguration == null)
                {
                    e.Response = new IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: GetApplicationConfiguration Event", "130");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                EventGetApplicationConfiguration(this, e);

                if (e.Response == null)
                {
                    e.Response = new IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: GetApplicationConfiguration Event", "1");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception ex)
            {
                e.Response = new IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetApplicationConfiguration Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }
        #endregion "[Get<Get Application Configuration>] Event firing

        #region "[Get<Job Status>] Event firing

        /// <summary>
        /// 
        /// 
        /// <para>Raises the [JobStatus] Event.</para>
        /// </summary>
        /// <param name="sender"><see langword="null"/></param>
        /// <param name="e">The information for event.</param>
        /// 
        /// <remarks>
        /// 
        /// <para>Parameter <paramref name="e"/> you specified becomes a request of <see cref="JobStatus"/> notification. But the return value can not set the response.</para>
        /// <para>You can acquire request header in <paramref name="e"/> and a request body and informationa session and location to use also, 
        /// as well as the location of an application that is made <see cref="JobStatus"/> request. </para>
        /// 
        /// </remarks>
        /// 
        protected virtual void OnEventJobStatus(object sender, JobStatusEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Report.XmlSerialize(), m_MFPLogInfo);

            // Message
            string strMessage = null;

            try
            {
                if (EventJobStatus == null)
                {
                    strMessage = "The event handler is not registered\\: ";
                    return;
                }
                EventJobStatus(this, e);
                strMessage = ACCEPT_REPORT_NORMALLY;
            }
            catch (Exception ex)
            {
                strMessage = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                        ex.Message,
                        ex.Source,
                        ex.TargetSite.DeclaringType.FullName,
                        ex.TargetSite.Name);
                return;
            }
            finally
            {
                SDKTrace.Trace(strMessage, m_MFPLogInfo);
            }
        }
        #endregion "[Get<Job Status>] Event firing

        #region [DeleteObject] Event firing

        /// <summary>
        /// 
        /// 
        /// <para>Raises the [DeleteObject] Event.</para>
        /// </summary>
        /// <param name="sender"><see langword="null"/></param>
        /// <param name="e">The information for event.</param>
        /// 
        /// <remarks>
        /// 
        /// <para>Parameter <paramref name="e"/> you specified becomes a request of <see cref="DeleteObject"/> notification.  
        /// You can set the answer for the return value. </para>
        /// <para>You can acquire parameters header and body location that were specified as well as the request used in <paramref name="e"/> and
        /// informationa location of an application that is made <see cref="DeleteObject"/> performed by <see cref="DeleteObject"/> request.</para>
        /// 
        /// </remarks>
        ///
        protected virtual void OnEventDeleteObject(object sender, DeleteObjectEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // Keep alive processing of the session that is subject to DeleteObject events
                if (m_SessionManager.Exists(e.Request.Session.ID))
                {
                    m_SessionManager.Touch(e.Request.Session.ID);
                }
                else
                {
                    e.Response = new IF.ResDeleteObjectNS.ResDeleteObject();
                    e.Response.Result = GetNackResultByApplicationError("A session is not established to the application\\: DeleteObject Event", "131");
                    SDKTrace.Fatal("A session is not established to the application\\: ", m_MFPLogInfo);
                    return;
                }

                if (EventDeleteObject == null)
                {
                    e.Response = new IF.ResDeleteObjectNS.ResDeleteObject();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: DeleteObject Event", "130");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                EventDeleteObject(this, e);

                if (e.Response == null)
                {
                    e.Response = new IF.ResDeleteObjectNS.ResDeleteObject();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: DeleteObject Event", "1");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception ex)
            {
                e.Response = new IF.ResDeleteObjectNS.ResDeleteObject();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:DeleteObject Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }
        #endregion [DeleteObject] Event firing

        #region [SetPrintLimitation] Event firing

        /// <summary>
        /// 
        /// 
        /// <para>Raises the [SetPrintLimitation] Event.</para>
        /// </summary>
        /// <param name="sender"><see langword="null"/></param>
        /// <param name="e">The information for event.</param>
        /// 
        /// <remarks>
        /// 
        /// <para>Parameter <paramref name="e"/> you specified becomes a request of <see cref="SetPrintLimitation"/> notification.  
        /// You can set the answer for the return value. </para>
        /// <para>You can acquire parameters header and body location that were specified as well as the request used in <paramref name="e"/> and
        /// an application that is made <see cref="SetPrintLimitation"/> request informationa location of an application.</para>
        /// 
        /// </remarks>
        ///
        protected virtual void OnEventSetPrintLimitation(object sender, SetPrintLimitationEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // Keep alive processing of the session that is subject to SetPrintLimitation events
                if (m_SessionManager.Exists(e.Request.Session.ID))
                {
                    m_SessionManager.Touch(e.Request.Session.ID);
                }
                else
                {
                    e.Response = new IF.ResSetPrintLimitationNS.ResSetPrintLimitation();
                    e.Response.Result = GetNackResultByApplicationError("A session is not established to the application\\: SetPrintLimitation Event", "131");
                    SDKTrace.Fatal("A session is not established to the application\\: ", m_MFPLogInfo);
                    return;
                }

                if (EventSetPrintLimitation == null)
                {
                    e.Response = new IF.ResSetPrintLimitationNS.ResSetPrintLimitation();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: SetPrintLimitation Event", "130");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                EventSetPrintLimitation(this, e);

                if (e.Response == null)
                {
                    e.Response = new IF.ResSetPrintLimitationNS.ResSetPrintLimitation();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: SetPrintLimitation Event", "1");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception ex)
            {
                e.Response = new IF.ResSetPrintLimitationNS.ResSetPrintLimitation();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetPrintLimitation Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        } 
        #endregion [SetPrintLimitation] Event firing

        #endregion "Send notice process

        #endregion private method
    }
}
