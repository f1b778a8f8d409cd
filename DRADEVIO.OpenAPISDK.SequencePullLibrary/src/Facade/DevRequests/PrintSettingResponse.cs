/*
 * Converts between the interface-level application-configuration response and a facade object that
 * holds a PrintSetting. Parse fills this object from an incoming interface image and keeps that
 * image as BaseObject. ToResGetApplicationConfiguration builds a new image from the current state
 * and copies the print setting only when the result succeeded.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
	/// <summary>
	/// app＝＝＞応用モジュール  => 印刷個別設定画面レスポンス情報格納クラス<br/>
	/// </summary>
	public class PrintSettingResponse : PullDevResponse
	{
		// 個別印刷設定実行画面情報
		private PrintSetting m_PrintSetting;
		
		// データ部
		private IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration m_BaseObject;

		/// <summary>
		///  個別印刷設定 NextURL:DevResExtGetApplicationConfiguration
		/// </summary>
		public PrintSettingResponse()
		{
			// setter が持つMessageNameをセットする
			// 個別印刷設定に対して使用する
			this.m_MessageName = "DevResExtGetApplicationConfiguration";

			// Created up front because Parse calls m_PrintSetting.Parse on this instance rather
			// than assigning a new one. Setting it to null through the PrintSetting property would
			// make a later Parse with print data, or a successful
			// ToResGetApplicationConfiguration, throw.
			m_PrintSetting = new PrintSetting();
		}

		/// <summary>
		/// 個別印刷設定レスポンスクラス情報格納クラス => 応用モジュール<br/>
		/// </summary>
		/// <returns>个别印刷设置对应IMAGE</returns>
		public IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration ToResGetApplicationConfiguration()
		{
			IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration resGetApplicationConfiguration;

			resGetApplicationConfiguration = new IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration();

			// The result part is always copied, but the print setting is added only when the
			// Result flag is true, so a failed response leaves PrintSetting at its default.
			resGetApplicationConfiguration.Result = ToResult();
			if (this.Result)
			{
				resGetApplicationConfiguration.PrintSetting = m_PrintSetting.ToPrintSetting();
			}

			return resGetApplicationConfiguration;
		}

		/// <summary>
		/// 个别印刷设置对应IMAGE => （应用关联モジュール）PrintSettingResponse<br/>
		/// </summary>
		/// <param name="source">个别印刷设置对应IMAGE</param>
		public void Parse(IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration source)
		{
			// The null check comes before BaseObject or any other state is changed, so a rejected
			// call leaves this object as it was.
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}

			// 個別印刷設定対応IMAGEを保存する
			this.m_BaseObject = source;

			// 結果情報
			if (source.Result != null)
			{
				// When the image has no Result, the base result state is left untouched, so an
				// instance reused for several Parse calls can keep an earlier result.
				base.Parse(source.Result);
			}

			// 個別印刷設定実行画面情報が、Not Nullなら、
			// 個別印刷設定実行画面情報に、取得した値をセットする
			if (source.PrintSetting != null)
			{
				this.m_PrintSetting.Parse(source.PrintSetting);
			}
		}



		#region properties
		
		/// <summary>
		/// 个别印刷设置执行画面信息<br/>
		/// </summary>
		public PrintSetting PrintSetting
		{
			get { return m_PrintSetting; }
			set { m_PrintSetting = value; }
		}
		
		/// <summary>
		/// 个别印刷设置对应IMAGE<br/>
		/// </summary>
		public IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration BaseObject
		{
			get { return m_BaseObject; }
			set { m_BaseObject = value; }
		}
		#endregion properties

	}
}
