/*
 * Function settings for the authentication application: each feature has a Use flag, and most
 * flags are paired with a settings object. The limit settings create their JobDelete object in the
 * constructor, and several types share small single-member enums.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RightTypeNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.MngItem;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.MngWS
{
	/// <summary>
	/// 認証アプリケーションの機能設定
	/// </summary>
	public class AuthFunctionSetting
	{
		/// <summary>
		/// AuthFunctionSetting has no constructor, so CounterNotify, CounterLimit and CreditLimit
		/// stay null until assigned, even when their Use flags are true.
		/// </summary>
		public bool UseAuthentication { get; set; }
		public bool UseCounterNotify { get; set; }
		public CounterNotifySetting CounterNotify { get; set; }
		public bool UseCounterLimit { get; set; }
		public CounterLimitSetting CounterLimit { get; set; }
		public bool UseCreditLimit { get; set; }
		public CreditLimitSetting CreditLimit { get; set; }
		public bool UseFunctionLimit { get; set; }
		public bool IsDisplayConfirmationScreen { get; set; }
		public bool UseMyPanel { get; set; }
		public bool UseDefaultApplication { get; set; }
		public bool UseNetworkDeviceAuthentication { get; set; }
	}
}

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.MngItem
{
	/// <summary>
	/// カウンター通知の設定
	/// </summary>
	public class CounterNotifySetting
	{
		public CounterNotifyTimingType NotifyTiming { get; set; }
	}

	/// <summary>
	/// カウンター上限の設定
	/// </summary>
	public class CounterLimitSetting
	{
		/// <summary>
		/// JobDelete is created up front, so a new CounterLimitSetting always has a non-null
		/// JobDelete.
		/// </summary>
		public CounterLimitSetting()
		{
			JobDelete = new JobDeleteSetting();
		}

		public JobDeleteSetting JobDelete { get; set; }
		public DisplayBalanceType DisplayBalanceType { get; set; }
	}

	/// <summary>
	/// 課金上限の設定
	/// </summary>
	public class CreditLimitSetting
	{
		public CreditLimitSetting()
		{
			JobDelete = new JobDeleteSetting();
		}

		public bool EnableOffHookQuickSendType { get; set; }
		public bool IsDisplayBalance { get; set; }
		public DisplayBalanceType DisplayBalanceType { get; set; }
		public JobDeleteSetting JobDelete { get; set; }
	}

	/// <summary>
	/// 上限を超えたジョブの扱い
	/// </summary>
	public class JobDeleteSetting
	{
		/// <summary>
		/// The property has the same name as its enclosing class's property, so the full path reads
		/// JobDelete.JobDelete.
		/// </summary>
		public JobDeleteType JobDelete { get; set; }
	}
}

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RightTypeNS
{
	/// <summary>
	/// Each of these enums has a single member with value 0, which is therefore also its default
	/// value.
	/// </summary>
	public enum CounterNotifyTimingType
	{
		JobCompletion
	}

	public enum JobDeleteType
	{
		Delete
	}

	public enum DisplayBalanceType
	{
		BalanceValue
	}
}

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.AuthNS
{
	/// <summary>
	/// 認証の機能バージョン（値は Major*10+Minor）
	/// </summary>
	public enum AuthFunctionVersionType
	{
		/// <summary>
		/// These values are passed to SetFunctionVersion with ApplicationType "5"; 10 becomes Major
		/// "1" and Minor "0".
		/// </summary>
		Version_1_0_0 = 10,
		Version_2_0_0 = 20,
		Version_2_1_0 = 21,
		Version_2_5_0 = 25,
		Version_3_5_0 = 35,
		Version_3_6_0 = 36
	}
}
