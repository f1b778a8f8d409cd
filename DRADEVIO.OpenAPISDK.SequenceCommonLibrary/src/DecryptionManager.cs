/*
 * Decrypts the whole request stream into a new MemoryStream, rewinds it and returns status "1". A
 * malformed key or IV, or bad padding, surfaces as an exception rather than as a status.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ReqAESDecryptDataNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResAESDecryptDataNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResultStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary
{
	/// <summary>
	/// 暗号化されたスキャンデータを復号するクラス（AES-CBC, PKCS7）
	/// </summary>
	public class DecryptionManager
	{
		public ResultStatus GetAESDecryptStream(ReqAESDecryptData reqData, ref ResAESDecryptData resData)
		{
			using (Aes aes = Aes.Create())
			{
				aes.Mode = CipherMode.CBC;
				aes.Padding = PaddingMode.PKCS7;
				aes.Key = FromHex(reqData.Key);
				aes.IV = FromHex(reqData.IV);
				MemoryStream output = new MemoryStream();
				CryptoStream stream = new CryptoStream(output, aes.CreateDecryptor(), CryptoStreamMode.Write);
				reqData.FileStream.CopyTo(stream);
				// Writes the last block and strips the padding; without this call the output would
				// lack its final block.
				stream.FlushFinalBlock();
				output.Position = 0;
				resData = new ResAESDecryptData();
				resData.FileStream = output;
			}
			ResultStatus status = new ResultStatus();
			status.ResultStatusInfo = "1";
			return status;
		}

		private static byte[] FromHex(string hex)
		{
			// Two hex digits per byte, and an odd trailing digit is dropped; e.g. a 33-character
			// string yields 16 bytes.
			byte[] bytes = new byte[hex.Length / 2];
			for (int i = 0; i < bytes.Length; i++)
			{
				bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
			}
			return bytes;
		}
	}
}
