/*
 * Holds the device ID string sent with a custom-data notification request, and supports copying it
 * and comparing it with null-aware rules.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.EventInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.CustomValueNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyCustomDataNS
{
    public class DeviceInformation
    {
        /// <summary>
        /// 装置識別ID
        /// </summary>
        private string m_DeviceID;

        #region xmldataを

        /// <summary>
        /// リクエストXMLオブジェクトデーターを初期化する
        /// </summary>
        public DeviceInformation()
        {
        }

        /// <summary>
        /// オブジェクトデーターの複製を取得
        /// </summary>
        /// <returns>複製</returns>
        public DeviceInformation Clone()
        {
            // Copying the one immutable string reference produces an instance that can change
            // independently of this one.
            DeviceInformation obj = new DeviceInformation();
            obj.DeviceID = this.m_DeviceID;
            return obj;
        }


        /// <summary>
        /// オブジェクトデーターを比較
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <returns>オブジェクト(YESまたはNO）</returns>
        public bool Equals(DeviceInformation obj)
        {
            // A null argument yields false instead of an exception. This method overloads
            // object.Equals, so it is picked only for arguments whose compile-time type is
            // DeviceInformation.
            if (obj != null) {


                // Null against null counts as a match and null against a value as a mismatch. Two
                // values compare ordinally, so "D01" equals only "D01" and not "d01".
                if ((this.m_DeviceID == null && obj.DeviceID != null)
                 || (this.m_DeviceID != null && obj.DeviceID == null)) {
                    return false;
                }
                else {
                    if ((this.m_DeviceID != null && obj.DeviceID != null)) {
                        if (!obj.DeviceID.Equals(this.m_DeviceID)) {
                            return false;
                        }
                    }
                }
                // This line is reached when the IDs matched or were both null, which is the only
                // other outcome.
                return true;
            }
            else {
                return false;
            }

        }


        #endregion
        #region getter/ setter

        /// <summary>
        /// 装置識別ID
        /// </summary>
        public string DeviceID
        {
            get { return this.m_DeviceID; }
            set { this.m_DeviceID = value; }
        }

        #endregion
    }
}
