/*
 * Holds a single device ID. Clone gives a new instance with the same ID, and Equals compares the
 * IDs ordinally, with two nulls counting as equal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtStartJobNS
{
    /**
     * <summary>
     *  デバイス情報が格納されているクラスです。
     * </summary>
     */
    public class DeviceInformation
    {
        /// <summary>
        /// String is the System alias of string. The ID is stored without checks and may be null or
        /// empty.
        /// </summary>
        private String _DeviceID;

        /**
         * <summary>
         *  コンストラクタです。
         * </summary>
         */
        public DeviceInformation()
        {
        }

        /**
         * <summary>
         *  格納している設定値と等しいインスタンスの複製を作成します。
         * </summary>
         * <returns>作成したインスタンスのオブジェクト参照を返します。</returns>
         */
        public DeviceInformation Clone()
        {
            // The copy shares the immutable string, so a later change to DeviceID on either
            // instance leaves the other unchanged.
            DeviceInformation obj = new DeviceInformation();
            obj.DeviceID = this._DeviceID;
            return obj;
        }

        /**
         * <summary>
         *  指定した DeviceInformation が現在の DeviceInformation に等しいかどうかを判断します。
         * </summary>
         * <param name="obj">指定する DeviceInformation 。</param>
         * <returns>
         *  true：等しい。<br/>
         *  false：等しくない。
         * </returns>
         */
        public bool Equals(DeviceInformation obj)
        {
            // A null argument is false. Example: "D1" against "D1" passes both tests, while "D1"
            // against null fails the first test.
            if (obj != null)
            {
                if ((this._DeviceID == null && obj.DeviceID != null) || (this._DeviceID != null && obj.DeviceID == null))
                {
                    return false;
                }
                else if (this._DeviceID != null && obj.DeviceID != null && !obj.DeviceID.Equals(this._DeviceID))
                {
                    return false;
                }

                return true;
            }

            return false;
        }

        /**
         * <summary>
         *  デバイスIDを取得/設定を行います。
         * </summary>
         */
        public String DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                _DeviceID = value;
            }
        }
    }
}
