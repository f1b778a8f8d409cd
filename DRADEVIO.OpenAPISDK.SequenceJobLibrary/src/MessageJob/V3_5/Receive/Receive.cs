/*
 * Adapts a MainControlManager from the MessageJob 3.5 library to the DevReqManager base. Starting
 * receive starts the manager and then subscribes to its job log status event, and stopping
 * reverses both steps. Each incoming event is rebuilt into NotifyJobLogStatusEventArgs, its report
 * is converted, and it is raised through the base class; failures in that stage are logged instead
 * of being passed back to the manager.
 */
using System;


using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

using DRADEVIO.OpenAPISDK.MessageJob3_5Library;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V3_5.Receive
{
	//-------------------
	internal class Receive
		: DevReqManager
	{
		private const string ERR_NOT_TAG = "1" ;
		private DRADEVIO.OpenAPISDK.MessageJob3_5Library.MainControlManager m_Main;
		/// <summary>
		/// The manager is stored as given, and every other member dereferences it, so it must not
		/// be null.
		/// </summary>
		public Receive(DRADEVIO.OpenAPISDK.MessageJob3_5Library.MainControlManager main)
		{
			m_Main = main ;
		}
		//-------------------
		private string GetErrorDescription( Exception ex )
		{
			string tempMsg = "Application exception occurred:\\" +
				"Message: {0}\\" + 
				"Source : {1}\\" +
				"Type   : {2}\\" +
				"Name   : {3}" ;

			return string.Format( tempMsg, 
				ex.Message, 
				ex.Source,
				ex.TargetSite.DeclaringType.FullName,
				ex.TargetSite.Name
				);
		}
		//-------------------
		/**
		<summary>データ受信開始要求メソッド
		</summary>
		*/
        public override void StartReceiveEventControl(bool isCreateCache)
		{
			m_Main.StartReceiveEventControl( isCreateCache );
			// Each call adds another subscription, so calling start twice without a stop raises
			// each event twice through the base.
			m_Main.EventNotifyJobLogStatus += new DRADEVIO.OpenAPISDK.MessageJob3_5Library.NotifyJobLogStatusEventHandler(OnEventNotifyJobLogStatus);
			return ;
		}
		//-------------------
		/**
		<summary>データ受信開始要求メソッド
		</summary>
		*/
        public override void StartReceiveEventControl()
		{
			StartReceiveEventControl(false);
			return ;
		}
		//-------------------
        public override void StopReceiveEventControl()
		{
			m_Main.StopReceiveEventControl();
			// Removing with a new delegate works because delegates compare equal when they target
			// the same method on the same object. One call removes one subscription.
			m_Main.EventNotifyJobLogStatus -= new DRADEVIO.OpenAPISDK.MessageJob3_5Library.NotifyJobLogStatusEventHandler(OnEventNotifyJobLogStatus);
			return ;
		}
		//-------------------
        private void OnEventNotifyJobLogStatus(object sender, DevExtNotifyJobLogStatusEventArgs e)
		{
			// The version fields are copied before the try, so an exception while reading
			// e.Report.FunctionVersion is not caught and logged here.
			NotifyJobLogStatusEventArgs args = new NotifyJobLogStatusEventArgs() ;
		//--
			args.IPAddress = e.IPAddress ;
		//--
			args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS.FunctionVersion() ;
			args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType ;
			//--------------
			args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
			args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
			args.FunctionVersion.Special = e.Report.FunctionVersion.Special;
		//--
			try
			{
                args.Report = SequenceJobLibrary.MessageJob.V3_5.Convert.EventNotifyJobLogStatusParameter.ToReqSdkIF(e.Report);
			//--
				base.OnEventNotifyJobLogStatus( this, args ) ;
			//イベント発生
			}
			catch( Exception exc )
			{
                //----
                string Msg = "Application exception occurred:\\" +
                           "Message: {0}\\" +
                           "Source : {1}\\" +
                           "Type   : {2}\\" +
                           "Name   : {3}";

                string tempMsg = String.Format(Msg,
                    exc.Message,
                    exc.Source,
                    exc.TargetSite.DeclaringType.FullName,
                    exc.TargetSite.Name);

                // Exceptions from the report conversion or from subscribers of the base event end
                // here and are logged as fatal with the device log info, so they do not propagate
                // to the manager.
                SDKTrace.Fatal(tempMsg, base.m_MFPLogInfo);
                //----
			}
			return ;
		}
		public override DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
		{
			get
			{
                // Builds a new object on every read from the manager's current setting, so
                // changing the returned object does not change that setting.
                DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS.FunctionVersion instance = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
				instance.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType ;
				instance.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
				instance.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
				instance.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
				return instance ;
			}
		}
	}
}
