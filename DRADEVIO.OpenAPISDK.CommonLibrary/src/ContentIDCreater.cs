/*
 * Builds a content ID from the local time of day and an address: six digits of hours, minutes and
 * seconds, then ".0002@", then the address. The address is wrapped in square brackets only when it
 * parses as an IP address.
 */
using System;
using System.Net;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// コンテンツIDを作成します。
    /// </summary>
    public sealed class ContentIDCreater
    {
        /// <summary>
        /// 指定したアドレスからコンテンツIDを作成します。
        /// </summary>
        /// <param name="address">IPアドレスまたはホスト名</param>
        /// <returns>コンテンツID</returns>
        public static string CreateContentID(string address)
        {
            if (address == null || address.Length == 0)
            {
                throw new SDKLibraryException("The parameter of address is not available", new System.NullReferenceException());
            }
            System.DateTime DT = System.DateTime.Now;
            string StrContentID = DT.ToString("HHmmss") + ".0002@";
            
            try
            {
                IPAddress myIPAddress;
                myIPAddress = IPAddress.Parse(address);   //it is ipv4 or ipv6
                StrContentID = StrContentID + "[" + address + "]";
            }
            catch 
            {//don't treat as ipaddress, it is hostname
                StrContentID = StrContentID + address;
            }
            
            return StrContentID; 
        }
    }
}
