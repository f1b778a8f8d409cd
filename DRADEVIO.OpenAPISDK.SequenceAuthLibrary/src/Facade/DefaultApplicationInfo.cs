/*
 * Holds the power-on application setting as a bool and a name, and converts it to and from the
 * IF.Common.DefaultApplicationInfoNS.DefaultApplicationInfo message object. ToDefaultApplication
 * builds a new message object from the two fields, and Parse reads one back. Both convert the
 * enabled flag through OAPConvert.OFFON, one taking a string and the other a bool. The name
 * travels only with the flag set: it is written out and read in only when enabled.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DefaultApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
	/// <summary>
	/// 電源ON時に起動するアプリケーションを管理するクラスです。
	/// </summary>
	public class DefaultApplicationInfo
	{
		/// <summary>
		/// False after the parameterless constructor; the two-argument constructor derives it from
		/// a string through OAPConvert.OFFON.
		/// </summary>
		private bool m_Enabled;
		/// <summary>
		/// Starts as an empty string, but may hold null if the two-argument constructor or the
		/// setter is given null.
		/// </summary>
		private string m_OpenAPIApplicationName;

		/// <summary>
		/// DefaultApplicationInfoクラスのインスタンスを初期化します。
		/// </summary>
		public DefaultApplicationInfo()
		{
			this.m_Enabled = false;
			this.m_OpenAPIApplicationName = string.Empty;
		}

		/// <summary>
		/// DefaultApplicationInfoクラスのインスタンスを指定した値に初期化します。
		/// </summary>
		/// <param name="enable">機能が有効かを示す値</param>
		/// <param name="openAPIApplicationName">起動するOpenAPIアプリケーションの名前</param>
		public DefaultApplicationInfo(string enable, string openAPIApplicationName)
		{
			this.m_Enabled = OAPConvert.OFFON(enable);
			this.m_OpenAPIApplicationName = openAPIApplicationName;
		}

		/// <summary>
		/// DefaultApplicationInfoクラスのインスタンスをDefaultApplicationInfoクラスのインスタンスに変換します。
		/// </summary>
		/// <returns>OpenAPIに保存するDefaultApplicationInfoクラスのインスタンス</returns>
		public IF.Common.DefaultApplicationInfoNS.DefaultApplicationInfo ToDefaultApplication()
		{
			IF.Common.DefaultApplicationInfoNS.DefaultApplicationInfo newSettings = new IF.Common.DefaultApplicationInfoNS.DefaultApplicationInfo();

			newSettings.Enable = OAPConvert.OFFON(this.m_Enabled);
			// 有効なら、起動するアプリケーションを取得する。
			if (this.m_Enabled)
			{
				// Reached only when enabled; when disabled, DefaultApplicationRegistration is left
				// unassigned, so the held name is not written out.
				newSettings.DefaultApplicationRegistration = new DefaultApplicationRegistration();
				newSettings.DefaultApplicationRegistration.Name = this.m_OpenAPIApplicationName;
			}

			return newSettings;
		}

		/// <summary>
		/// OpenAPIに保存するDefaultApplicationInfoクラスのインスタンスをDefaultApplicationInfoクラスのインスタンスに解析します。
		/// </summary>
		/// <param name="source">OpenAPIに保存するDefaultApplicationInfoクラスのインスタンス</param>
		public void Parse(IF.Common.DefaultApplicationInfoNS.DefaultApplicationInfo source)
		{
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}

			this.m_Enabled = OAPConvert.OFFON(source.Enable);
			// When the source is disabled or has no registration, the previously held name is kept
			// rather than cleared, so a later Enabled = true followed by ToDefaultApplication
			// sends that older name.
			if (this.m_Enabled && source.DefaultApplicationRegistration != null)
				this.m_OpenAPIApplicationName = source.DefaultApplicationRegistration.Name;
		}

		/// <summary>
		/// 有効/無効を設定します。
		/// </summary>
		public bool Enabled
		{
			get
			{
				return this.m_Enabled;
			}

			set
			{
				this.m_Enabled = value;
			}
		}

		/// <summary>
		/// OpenAPIアプリケーションの名前を設定します。
		/// </summary>
		public string OpenAPIApplicationName
		{
			get
			{
				return this.m_OpenAPIApplicationName;
			}

			set
			{
				this.m_OpenAPIApplicationName = value;
			}
		}
	}
}
