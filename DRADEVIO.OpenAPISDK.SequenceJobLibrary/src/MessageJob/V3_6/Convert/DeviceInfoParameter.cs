/*
 * Turns the Job 3.6 GetDeviceInfo response message into the SDK's DeviceInfo by passing
 * CopyValue.CopyTo a path map of fifteen top-level sections, from device and scanner information
 * to job log information.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V3_6.Convert
{
	internal class DeviceInfoParameter
	{
		/// <summary>
		/// Private so that only the static conversion is used.
		/// </summary>
		private DeviceInfoParameter()
		{
		}

		public static DeviceInfo ToResSdkIF(DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
		{
			// Each row names a section on the response message and the same section on DeviceInfo.
			// The declared size of 15 must equal the number of rows, or the code does not compile.
			String[,] map = new String[15,2]{
				{"AppResExtGetDeviceInfo.DeviceInformation","DeviceInfo.DeviceInformation"},
				{"AppResExtGetDeviceInfo.ScannerInformation","DeviceInfo.ScannerInformation"},
				{"AppResExtGetDeviceInfo.OpenAPIInformation","DeviceInfo.OpenAPIInformation"},
				{"AppResExtGetDeviceInfo.AuthenticationInformation","DeviceInfo.AuthenticationInformation"},
				{"AppResExtGetDeviceInfo.PanelInformation","DeviceInfo.PanelInformation"},
				{"AppResExtGetDeviceInfo.NetworkInformation","DeviceInfo.NetworkInformation"},
				{"AppResExtGetDeviceInfo.ScanFunctionInformation","DeviceInfo.ScanFunctionInformation"},
				{"AppResExtGetDeviceInfo.UserContact","DeviceInfo.UserContact"},
				{"AppResExtGetDeviceInfo.SupportFunction","DeviceInfo.SupportFunction"},
				{"AppResExtGetDeviceInfo.HDD","DeviceInfo.HDD"},
				{"AppResExtGetDeviceInfo.AuthenticationDeviceList","DeviceInfo.AuthenticationDeviceList"},
				{"AppResExtGetDeviceInfo.Capability","DeviceInfo.Capability"},
				{"AppResExtGetDeviceInfo.PrintFunctionInformation","DeviceInfo.PrintFunctionInformation"},
				{"AppResExtGetDeviceInfo.InputStringLimitation","DeviceInfo.InputStringLimitation"},
				{"AppResExtGetDeviceInfo.JobLogInformation","DeviceInfo.JobLogInformation"}};

			DeviceInfo output = new DeviceInfo();
			// The response message is the source and DeviceInfo the target here, and the first
			// argument passed to CopyTo is false.
			new CopyValue().CopyTo(false, map, input, output);

			return output;
		}
	}
}
