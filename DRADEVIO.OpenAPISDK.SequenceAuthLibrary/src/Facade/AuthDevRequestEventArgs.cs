/*
 * Base event data for authentication device requests. The constructor converts the IF namespace's
 * string-based version record into the FunctionVersion that the base constructor takes, before
 * that constructor runs. It then keeps the application settings for handlers to read.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
	/// <summary>
	/// 認証デバイス要求処理のイベントデータクラスです。
	/// </summary>
	public abstract class AuthDevRequestEventArgs : DevRequestEventArgs
	{
        private AuthApplicationSettingInfo m_ApplicationSettingInfo;

		/// <summary>
		/// 認証デバイス要求処理のイベントデータクラスのインスタンスを初期化します。
		/// </summary>
        /// <param name="ipAddress">デバイスのIPアドレス</param>
        /// <param name="macAddress">デバイスのMACアドレス</param>
		/// <param name="functionVersion">プラグインが動作するバージョン</param>
		/// <param name="applicationSettingInfo">アプリ設定情報</param>
		public AuthDevRequestEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion, AuthApplicationSettingInfo applicationSettingInfo) :
            base(ipAddress, macAddress, ToFunctionVersion(functionVersion))
		{
            this.m_ApplicationSettingInfo = applicationSettingInfo;
		}

        /// <summary>
        /// This is static because it runs inside the base constructor call, before the instance
        /// exists. A null source throws ArgumentNullException, and non-numeric ApplicationType,
        /// Major or Minor text throws from int.Parse. For example, Major "3" and Minor "10" become
        /// 3 and 10, ApplicationType "2" becomes (ApplicationType)2, and Special is copied
        /// unchanged.
        /// </summary>
        private static FunctionVersion ToFunctionVersion(IF.Common.FunctionVersionNS.FunctionVersion source)
        {
            if (source == null)
                throw new System.ArgumentNullException("source");
            FunctionVersion version = new FunctionVersion();
            version.ApplicationType = (ApplicationType)int.Parse(source.ApplicationType);
            version.Major = int.Parse(source.Major);
            version.Minor = int.Parse(source.Minor);
            version.Special = source.Special;
            return version;
        }


		/// <summary>
		/// アプリ設定情報を取得します。
		/// </summary>
		public AuthApplicationSettingInfo ApplicationSettingInfo
		{
			get { return m_ApplicationSettingInfo; }
		}
	}
}
