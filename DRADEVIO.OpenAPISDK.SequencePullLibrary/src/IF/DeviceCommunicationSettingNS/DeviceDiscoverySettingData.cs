namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS {
	/// <summary>
	/// Specify how to handle device function version differences
	/// when using API
	/// </summary>
	public enum ReceiveFunctionVersionType {

		/// <summary>
		/// Specific version.
		/// Receive APIs only with specified function version.
		/// Install APIs only with specified function version.
		/// </summary>
		Single = 0,

		/// <summary>
		/// Use API for the specified version and any higher version.
		/// Handled as firmware version when no function versions specified.
		/// </summary>
		AnyFunctionVersion = 1
	}

	/// <summary>
	/// Specify  SSL protocol type
	/// </summary>
	[System.FlagsAttribute]
	public enum SslProtocolType {
		/// <summary>
		/// Specify SSL3 (deprecated)
		/// </summary>
		Ssl3 = 1,
		/// <summary>
		/// Specify TLS.
		/// Negotiate with the highest available version.
		/// TLS1.0-TLS1.2
		/// </summary>
		Tls = 2,
		/// <summary>
		/// Specify TLS1.1
		/// </summary>
		Tls11 = 4,
		/// <summary>
		/// Specify TLS1.2
		/// </summary>
		Tls12 = 8
	}
}
