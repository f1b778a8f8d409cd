/*
 * A mutable value type pairing two string keys; the constructor sets both, and each copy made by
 * assignment has its own Key1 and Key2.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.UserInformationNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Convert
{
	/// <summary>
	/// 2つのキーの組を表す。
	/// </summary>
	internal struct KeyPair
	{
		public KeyPair(string key1, string key2)
		{
			this.Key1 = key1;
			this.Key2 = key2;
		}

		public string Key1;
		public string Key2;
	}
}
