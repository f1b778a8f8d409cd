/*
 * Carries the confirm response message: a function version, a processing result and one Item
 * string. It builds on DataModelsBase, which supplies the XML conversion. XmlSerialize and
 * XmlDeserialize forward to the base class. Clone copies the two nested objects through their own
 * Clone methods and shares the Item string. Equals walks the three members in declaration order
 * and stops at the first difference.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtConfirmNS
{
    /**
     * <summary>
     *  AppResExtConfirm情報の設定値が格納されているクラスです。
     * </summary>
     */
    public class AppResExtConfirm : DataModelsBase
    {
        // AppResExtConfirm共通部分
        private Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        /// <summary>
        /// Both nested members stay null until set. Clone and Equals accept null for each of them.
        /// </summary>
        private Common.ResultNS.Result m_Result;

        // AppResExtConfirm固有部分
        private string m_Item;

        /**
         * <summary>
         *  コンストラクタです。
         * </summary>
         */
        public AppResExtConfirm()
        {
            // AppResExtConfirm共通部分
            m_FunctionVersion = null;
            m_Result = null;
        }

        /**
         * <summary>
         *  AppResExtConfirm情報を XML 文字列に直列化(シリアライズ)します。
         * </summary>
         * <returns>XML 文字列に直列化(シリアライズ)した結果を返します。</returns>
         * <exception cref="Exception">直列化(シリアライズ)に失敗した場合。</exception>
         */
        public string XmlSerialize()
        {
            // Declared without override, so it hides the base method, and code holding a
            // DataModelsBase reference calls the base version directly. Either way, the XML comes
            // entirely from the base class.
            return base.XmlSerialize();
        }

        /**
         * <summary>
         *  XML 文字列を AppResExtConfirm情報にデシリアライズ(逆直列化)します。
         * </summary>
         * <param name="s">デシリアライズ(逆直列化)する XML 文字列。</param>
         * <returns>null：デシリアライズ(逆直列化)に失敗した場合。<br/>
         *          null以外：AppResExtConfirmクラスのインスタンス。</returns>
         */
        public AppResExtConfirm XmlDeserialize(string s)
        {
            // A null result from the base passes through the cast as null. An object of another
            // type would make the cast throw InvalidCastException instead of returning null.
            return (AppResExtConfirm)base.XmlDeserialize(s);
        }

        /**
         * <summary>
         *  格納している設定値と等しいインスタンスの複製を作成します。
         * </summary>
         * <returns>作成したインスタンスのオブジェクト参照を返します。</returns>
         */
        public AppResExtConfirm Clone()
        {
            // A fresh instance already has both nested members null, so a null member in this
            // instance stays null in the copy without any extra branch.
            AppResExtConfirm clone = new AppResExtConfirm();

            // AppResExtConfirm共通部分
            if (m_FunctionVersion != null)
            {
                // The nested object's Clone is called, so the copy receives that result rather
                // than this instance's reference.
                clone.FunctionVersion = this.m_FunctionVersion.Clone();
            }

            if (m_Result != null)
            {
                clone.Result = this.m_Result.Clone();
            }

            // AppResExtConfirm固有部分
            clone.Item = this.m_Item;

            // Item is a string, so sharing its reference gives the copy an equal value.
            return clone;
        }

        /**
         * <summary>
         *  指定した AppResExtConfirm が現在の AppResExtConfirm に等しいかどうかを判断します。
         * </summary>
         * <param name="obj">指定する AppResExtConfirm 。</param>
         * <returns>
         *  true：等しい。<br/>
         *  false：等しくない。
         * </returns>
         */
        public bool Equals(AppResExtConfirm obj)
        {
            // Checks run in the order FunctionVersion, Result, Item and return false at the first
            // mismatch. A null argument is false.
            if (obj != null)
            {
                // AppResExtConfirm共通部分
                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) || (this.m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }
                else if (this.m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    return false;
                }

                // For two non-null results, the argument's Result.Equals is called with this one,
                // so the Result class decides what equality means.
                if ((this.m_Result == null && obj.Result != null) || (this.m_Result != null && obj.Result == null))
                {
                    return false;
                }
                else if (this.m_Result != null && obj.Result != null && !obj.Result.Equals(this.m_Result))
                {
                    return false;
                }

                // AppResExtConfirm固有部分
                if ((this.m_Item == null && obj.Item != null) || (this.m_Item != null && obj.Item == null))
                {
                    return false;
                }
                else if (this.m_Item != null && obj.Item != null && !obj.Item.Equals(this.m_Item))
                {
                    return false;
                }

                return true;
            }

            return false;
        }

        /** 
         * <summary>
         *  アプリケーションとデバイス間でやりとりされるXMLの機能バージョンの取得/設定を行います。
         * </summary>
         */
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                return m_FunctionVersion;
            }
            set
            {
                m_FunctionVersion = value;
            }
        }

        /** 
         * <summary>
         *  デバイスからアプリケーションに応答する機能の処理結果の取得/設定を行います。
         * </summary>
         */
        public Common.ResultNS.Result Result
        {
            get
            {
                return m_Result;
            }
            set
            {
                m_Result = value;
            }
        }

        /**
         * <summary>
         *  クラス「S_ExtConfirm」に含まれる情報の取得/設定を行います。
         * </summary>
         */
        public string Item
        {
            get
            {
                return m_Item;
            }
            set
            {
                m_Item = value;
            }
        }
    }
}
