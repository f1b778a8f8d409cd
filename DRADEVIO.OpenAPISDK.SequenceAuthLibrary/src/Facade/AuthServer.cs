/*
 * Routes device requests for the authentication application to events that the application
 * subscribes to. Each handler here picks one event from the request's content and wraps the
 * request in an event-args object together with the device address, device ID, function version
 * and the settings looked up for that address. It then raises the event synchronously and converts
 * the args' Response into the reply the device expects. When the chosen event has no subscriber,
 * the reply is a NACK carrying an application error that names the missing event. Authenticate and
 * notify-screen-data requests come in through manager events subscribed in the constructor;
 * get-screen and get-data come in through base-class overrides.
 */
using System;
using System.ComponentModel;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
	public class AuthServer : AuthServerBase
	{
		/// <summary>
		/// Passed to the base constructor by every instance, so each server registers as the
		/// authentication application type.
		/// </summary>
		private static readonly ApplicationType s_ApplicationType = ApplicationType.Authentication;

		/// <summary>
		/// Each event below is raised with a single args object; if there are several subscribers,
		/// all of them run in order, and the Response left on the args by the last one is the one
		/// converted and returned.
		/// </summary>
		public event UserAuthenticateEventHandler UserAuthenticate;
		public event MultiLevelUserAuthenticateEventHandler MultiLevelUserAuthenticate;
		public event PanelScreenRequestEventHandler PanelScreenRequest;
		public event UserRegistrationScreenRequestEventHandler UserRegistrationScreenRequest;
		public event MessageScreenItemsRequestEventHandler MessageScreenItemsRequest;
		public event CustomAuthenticationScreenItemsRequestEventHandler CustomAuthenticationScreenItemsRequest;
		public event UserRegistrationScreenItemsRequestEventHandler UserRegistrationScreenItemsRequest;
		public event InputControlValidateEventHandler InputControlValidate;
		public event PanelScreenValidateEventHandler PanelScreenValidate;

		/// <summary>
		/// Chains to the address constructor with a fixed literal, so both constructors subscribe
		/// the same two manager events.
		/// </summary>
		public AuthServer()
			: this("_@_ANY_DEVICE_@_")
		{
		}

		public AuthServer(string ipAddress)
			: base(ipAddress, s_ApplicationType)
		{
			// Only authenticate and notify-screen-data are subscribed here; get-screen and
			// get-data reach this class through the overrides below.
			this.m_MainControlManager.EventAuthenticate += new AuthenticateEventHandler(this.OnEventAuthenticate);
			this.m_MainControlManager.EventNotifyScreenData += new NotifyScreenDataEventHandler(this.OnEventNotifyScreenData);
		}

		/// <summary>
		/// デバイスからの認証要求発生時のイベントハンドラです。
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void OnEventAuthenticate(object sender, AuthenticateEventArgs e)
		{
			// The base handler runs first and may already answer the request; a non-null Response
			// then stops the dispatch below, so no application event is raised.
			base.OnEventAuthenticate(sender, e);

			if (e.Response != null) return;

			// A request that carries a Screen goes to MultiLevelUserAuthenticate, and one without
			// a Screen goes to UserAuthenticate.
			if (e.Request.Screen != null)
			{
				#region ログイン状態確認
				if (this.MultiLevelUserAuthenticate == null)
				{
					e.Response = new ResAuthenticate();
					// With no subscriber, the device gets a NACK that names the missing event
					// instead of an empty reply.
					e.Response.Result = AuthDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:MultiLevelUserAuthenticate event");
				}
				else
				{
					MultiLevelUserAuthenticateEventArgs me = new MultiLevelUserAuthenticateEventArgs(
						e.IPAddress,
						e.Request.DeviceInformation.DeviceID,
						e.FunctionVersion,
						e.Request,
						this.GetApplicationSettingInfo(e.IPAddress)
						);

					this.MultiLevelUserAuthenticate(this, me);

					// This conversion reads me.Response, so it relies on the synchronously raised
					// handler having set it before returning.
					e.Response = me.Response.ToResAuthenticate();
				}
				#endregion
			}
			else
			{
				#region ログインメニュー表示
				if (this.UserAuthenticate == null)
				{
					e.Response = new ResAuthenticate();
					e.Response.Result = AuthDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:UserAuthenticate event");
				}
				else
				{
					UserAuthenticateEventArgs ae = new UserAuthenticateEventArgs(
						e.IPAddress,
						e.Request.DeviceInformation.DeviceID,
						e.FunctionVersion,
						e.Request,
						this.GetApplicationSettingInfo(e.IPAddress)
						);

					this.UserAuthenticate(this, ae);

					e.Response = ae.Response.ToResAuthenticate();
				}
				#endregion
			}
		}

		/// <summary>
		/// アプリケーション画面のデータ要求発生時のイベントハンドラです。
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void OnEventGetScreen(object sender, GetScreenEventArgs e)
		{
			base.OnEventGetScreen(sender, e);

			// EventInfo.Type arrives as text and is parsed as an integer, so a null or non-numeric
			// value throws here; for example "4" parses to 4 and selects the registration case.
			// Any value other than 0 or 4 leaves whatever Response the base handler set.
			switch (Int32.Parse(e.Request.EventInfo.Type))
			{
				case 0:
					#region MyPanel画面表示要求
					if (this.PanelScreenRequest == null)
					{
						e.Response = new ResGetScreen();
						e.Response.Result = AuthDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:PanelScreenRequest event");
					}
					else
					{
						PanelScreenRequestEventArgs pe = new PanelScreenRequestEventArgs(
							e.IPAddress,
							e.Request.DeviceInformation.DeviceID,
							e.FunctionVersion,
							e.Request,
							this.GetApplicationSettingInfo(e.IPAddress)
							);

						this.PanelScreenRequest(this, pe);

						e.Response = pe.Response.ToResGetScreen();
					}
					#endregion
					break;

				case 4:
					#region ユーザーレジストレーション
					if (this.UserRegistrationScreenRequest == null)
					{
						e.Response = new ResGetScreen();
						e.Response.Result = AuthDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:UserRegistrationScreenRequest event");
					}
					else
					{
						UserRegistrationScreenRequestEventArgs me = new UserRegistrationScreenRequestEventArgs(
							e.IPAddress,
							e.Request.DeviceInformation.DeviceID,
							e.FunctionVersion,
							e.Request,
							this.GetApplicationSettingInfo(e.IPAddress)
							);

						this.UserRegistrationScreenRequest(this, me);

						e.Response = me.Response.ToResGetScreen();
					}
					#endregion
					break;
			}
		}

		/// <summary>
		/// アプリケーション画面のデータ要求発生時のイベントハンドラです。
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void OnEventGetData(object sender, GetDataEventArgs e)
		{
			// A request with a control value list is treated as input validation and goes straight
			// to InputControlValidate without calling the base handler; only the other branch
			// calls the base handler first.
			if (e.Request.ControlValueList != null)
			{
				#region 入力制御
				if (this.InputControlValidate == null)
				{
					e.Response = new ResGetData();
					e.Response.Result = AuthDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:InputControlValidate event");
				}
				else
				{
					InputControlValidateEventArgs ie = new InputControlValidateEventArgs(
						e.IPAddress,
						e.Request.DeviceInformation.DeviceID,
						e.FunctionVersion,
						e.Request,
						this.GetApplicationSettingInfo(e.IPAddress)
						);

					this.InputControlValidate(this, ie);

					e.Response = ie.Response.ToResGetData();
				}
				#endregion
			}
			else
			{
				base.OnEventGetData(sender, e);

				// Screen.Type is matched as an exact string, so only "3", "5" and "106" are
				// dispatched; any other type keeps whatever Response the base handler set.
				switch (e.Request.Screen.Type)
				{
					case "3":
						#region メッセージ画面表示
						if (this.MessageScreenItemsRequest == null)
						{
							e.Response = new ResGetData();
							e.Response.Result = AuthDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:MessageScreenItemsRequest event");
						}
						else
						{
							MessageScreenItemsRequestEventArgs me = new MessageScreenItemsRequestEventArgs(
								e.IPAddress,
								e.Request.DeviceInformation.DeviceID,
								e.FunctionVersion,
								e.Request,
								this.GetApplicationSettingInfo(e.IPAddress)
								);

							this.MessageScreenItemsRequest(this, me);

							e.Response = me.Response.ToResGetData();
						}
						#endregion
						break;

					case "5":
						#region Web認証画面表示
						if (this.CustomAuthenticationScreenItemsRequest == null)
						{
							e.Response = new ResGetData();
							e.Response.Result = AuthDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:CustomAuthenticationScreenItemsRequest event");
						}
						else
						{
							CustomAuthenticationScreenItemsRequestEventArgs ce = new CustomAuthenticationScreenItemsRequestEventArgs(
								e.IPAddress,
								e.Request.DeviceInformation.DeviceID,
								e.FunctionVersion,
								e.Request,
								this.GetApplicationSettingInfo(e.IPAddress)
								);

							this.CustomAuthenticationScreenItemsRequest(this, ce);

							e.Response = ce.Response.ToResGetData();
						}
						#endregion
						break;

					case "106":
						#region ユーザーレジストレーション
						if (this.UserRegistrationScreenItemsRequest == null)
						{
							e.Response = new ResGetData();
							e.Response.Result = AuthDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:UserRegistrationScreenItemsRequest event");
						}
						else
						{
							UserRegistrationScreenItemsRequestEventArgs me = new UserRegistrationScreenItemsRequestEventArgs(
								e.IPAddress,
								e.Request.DeviceInformation.DeviceID,
								e.FunctionVersion,
								e.Request,
								this.GetApplicationSettingInfo(e.IPAddress)
								);

							this.UserRegistrationScreenItemsRequest(this, me);

							e.Response = me.Response.ToResGetData();
						}
						#endregion
						break;
				}
			}
		}

		/// <summary>
		/// アプリケーション画面の送信データ発生時のイベントハンドラです。
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private void OnEventNotifyScreenData(object sender, NotifyScreenDataEventArgs e)
		{
			// Every notify-screen-data request goes to PanelScreenValidate, with no branching on
			// the request content.
			if (this.PanelScreenValidate == null)
			{
				e.Response = new ResNotifyScreenData();
				e.Response.Result = AuthDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:PanelScreenValidate event");
			}
			else
			{
				PanelScreenValidateEventArgs pe = new PanelScreenValidateEventArgs(
					e.IPAddress,
					e.Request.DeviceInformation.DeviceID,
					e.FunctionVersion,
					e.Request,
					this.GetApplicationSettingInfo(e.IPAddress)
					);

				this.PanelScreenValidate(this, pe);

				e.Response = pe.Response.ToResNotifyScreenData();
			}
		}
	}
}
