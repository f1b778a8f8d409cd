/*
 * String helpers for discovery replies: one finds a header line by its tag and returns its value,
 * one strips a description URL down to its host part, and one turns the hex digits in a USN into a
 * dotted MAC address. Each returns null on null input.
 */
using System;
using System.Text.RegularExpressions;

namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{

	/// <summary>
	/// HTTPで使用するメソッド群
	/// </summary>
	internal class HttpMethods
	{
		/// <summary>
		/// パラメータからデータを抽出する
		/// </summary>
		/// <param name="tag">タグ</param>
		/// <param name="msg">パラメータ</param>
		/// <returns>データ</returns>
		public static string GetTagValue(string tag, string msg)
		{
			if (msg == null)
			{
				return null;
			}
			else
			{
				string hit = null;
				// The first line that starts with the tag wins, and later matches are ignored.
				foreach(string line in msg.Split(new char[]{'\r', '\n'}))
				{
					if(line.StartsWith(tag))
					{
						hit = line;
						break;
					}
				}
				
				if(hit == null || hit == "")
				{
					return null;
				}
				else
				{
					// The trim set is the tag plus a colon, so "LOCATION: x" becomes ": x" without
					// "LOCATION:", then Trim leaves "x".
					string searchtag = tag + ":";
					char[] trimChar = searchtag.ToCharArray(0, tag.Length + 1);
					hit = hit.TrimStart(trimChar);
				
					return hit.Trim();
				}
			}
		}
		/// <summary>
		/// URLより、IPアドレスを取得する
		/// </summary>
		/// <param name="url">URL</param>
		/// <returns>IPアドレス</returns>
		public static string UrlToIpaddress(string url)
		{
			if( url==null ) return null;
			int idx;

			string ip = url;
			ip = ip.Replace("OpenAPI", "");
			ip = ip.Replace("DeviceDescription", "");
			ip = ip.Replace("/", "");
			idx = ip.IndexOf(":");
			// Example: "host:8080/OpenAPI/DeviceDescription" becomes "host:8080", and cutting at
			// index 4 gives "host"; a colon at index 0 is kept.
			if(idx>0){
				ip = ip.Remove(idx,ip.Length-idx);
			}
			ip = ip.Trim();

			return ip;
		}


		/// <summary>
		/// USNよりMACアドレスを取得する
		/// </summary>
		/// <param name="usn">USN</param>
		/// <returns>MACアドレス</returns>
		public static string UsnToMacAddress(string usn)
		{
			if(usn == null)
				return null;

			Regex re = new Regex(@"^uuid:(?<group1>[0-9A-Z]*)-(?<group2>[0-9A-Z]*)::.+$");
			Regex re2 = new Regex(@"^uuid:(?<group1>[0-9A-Z]*)-(?<group2>[0-9A-Z]*)-(?<group3>[0-9A-Z]*)-(?<group4>[0-9A-Z]*)-(?<group5>[0-9A-Z]*)::.*?");

			// The two-part form "uuid:A-B::..." takes the first group and the five-part form takes
			// the last; only digits and capital letters match, so other USNs return null.
			if (re.IsMatch(usn))
			{
				Match m = re.Match(usn);
				usn = m.Groups["group1"].Value; 
			}
			else
			{
				if (re2.IsMatch(usn))
				{
					Match m = re2.Match(usn);
					usn = m.Groups["group5"].Value; 
				}
				else
				{
					return null;
				}
			}
			if(usn == null || usn.Length == 0)
				return null;

			string macAddress = null;
			string temp = null;
			// Takes the first 12 characters in pairs, so "001122AABBCC" gives "00.11.22.AA.BB.CC";
			// fewer than 12 makes Substring throw.
			for(int index=0; index<12; index=index+2)
			{
				temp = usn.Substring(index, 2);
				macAddress = macAddress + temp + ".";
			}
			return macAddress.TrimEnd(new char[]{'.'});
		}
	}
}
