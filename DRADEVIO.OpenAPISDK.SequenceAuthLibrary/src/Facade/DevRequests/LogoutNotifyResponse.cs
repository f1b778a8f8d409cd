/*
 * Carries the result of a logout notification and converts it to and from ResNotifyLogout; it has
 * no payload beyond the inherited result fields.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyLogoutNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class LogoutNotifyResponse : AuthDevResponse
    {
        public LogoutNotifyResponse()
        {
            m_MessageName = "DevReqExtNotifyLogout";
        }

        public ResNotifyLogout ToResNotifyLogout()
        {
            ResNotifyLogout res = new ResNotifyLogout();

            res.Result = ToResult();

            return res;
        }

        /// <summary>
        /// インタフェーステーブルの値を基に応答情報の値を設定する
        /// </summary>
        /// <param name="source">インタフェーステーブルの応答情報</param>
        public virtual void Parse(ResNotifyLogout source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // A null Result is skipped, leaving the inherited fields as they were.
            if (source.Result != null)
            {
                base.Parse(source.Result);
            }
        }
    }
}
