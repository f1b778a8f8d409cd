/*
 * Holds the decrypted MemoryStream, already rewound to position 0.
 */
using System.IO;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResAESDecryptDataNS
{
	/// <summary>
	/// AES復号の結果
	/// </summary>
	public class ResAESDecryptData
	{
		public Stream FileStream { get; set; }
	}
}
