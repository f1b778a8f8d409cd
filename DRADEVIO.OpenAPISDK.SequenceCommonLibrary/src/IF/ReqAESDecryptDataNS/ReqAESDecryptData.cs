/*
 * Input to DecryptionManager; FileStream is read from its current position to its end.
 */
using System.IO;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ReqAESDecryptDataNS
{
	/// <summary>
	/// AES復号の要求（Key, IVは16進文字列）
	/// </summary>
	public class ReqAESDecryptData
	{
		public string Key { get; set; }
		public string IV { get; set; }
		public Stream FileStream { get; set; }
	}
}
