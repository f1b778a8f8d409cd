/*
 * Holds an authentication state made of two strings, the state and the registration screen, and
 * two optional nested objects, the screen and the touch-and-print information. Clone copies the
 * strings by reference, which is enough because .NET strings are immutable, and clones the nested
 * objects. Equals compares all four members: the strings by ordinal equality and the objects by
 * the nested types' own Equals, with null matching only null.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResAuthenticateNS
{
    #region 認証状態情報
    /// <summary>
    /// 認証状態情報
    /// </summary>
    public class AuthenticationState
    {
        #region Fields
        // 非公開変数
        private string m_State;
        private Screen m_Screen;
        private TouchAndPrint m_TouchAndPrint;
        private string m_RegistrationScreen;
        #endregion

        /// <summary>
        /// Only the nested-object fields are set explicitly. The two string fields keep their
        /// default null, so a new instance has every member null.
        /// </summary>
        public AuthenticationState()
        {
            this.m_Screen = null;
            this.m_TouchAndPrint = null;
        }

        #region Properties
        // プロパティ定義
        /// <summary>認証状態</summary>
        public string State
        {
            get { return this.m_State; }
            set { this.m_State = value; }
        }
        /// <summary>画面指定情報</summary>
        public Screen Screen
        {
            get { return this.m_Screen; }
            set { this.m_Screen = value;}
        }
        /// <summary>TouchAndPrint状態情報</summary>
        public TouchAndPrint TouchAndPrint
        {
            get { return this.m_TouchAndPrint; }
            set { this.m_TouchAndPrint = value; }
        }
        /// <summary>登録画面</summary>
        public string RegistrationScreen
        {
            get { return this.m_RegistrationScreen; }
            set { this.m_RegistrationScreen = value; }
        }
        #endregion

        #region Clone()
        /// <summary>
        /// 認証状態情報のすべてのフィールドをコピーする。
        /// </summary>
        public AuthenticationState Clone()
        {
            var dataModel = new AuthenticationState();
            // The string is shared rather than copied, and because a string instance cannot
            // change, the copy and the original still stay independent.
            dataModel.State = this.m_State;
            if (this.m_Screen != null)
            {
                dataModel.Screen = this.m_Screen.Clone();
            }
            if (this.m_TouchAndPrint != null)
            {
                dataModel.TouchAndPrint = this.m_TouchAndPrint.Clone();
            }
            dataModel.RegistrationScreen = this.m_RegistrationScreen;
            return dataModel;
        }
        #endregion

        #region Equals()
        /// <summary>
        /// オブジェクトの内容が同一かどうかを判断する
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(AuthenticationState obj)
        {
            // No base class or == operator is declared here, so this is a reference null check,
            // and a null argument returns false.
            if (obj != null)
            {
                // For State, null matches only null, and two non-null values are compared
                // ordinally and case-sensitively, so "OK" and "ok" would differ.
                if ((this.m_State == null && obj.State != null) || (this.m_State != null && obj.State == null))
                {
                    return false;
                }
                if (this.m_State != null && obj.State != null)
                {
                    if (!obj.State.Equals(this.m_State))
                    {
                        return false;
                    }
                }
                if ((this.m_Screen == null && obj.Screen != null) || (this.m_Screen != null && obj.Screen == null))
                {
                    return false;
                }
                if (this.m_Screen != null && obj.Screen != null)
                {
                    if (!obj.Screen.Equals(this.m_Screen))
                    {
                        return false;
                    }
                }
                if ((this.m_TouchAndPrint == null && obj.TouchAndPrint != null) || (this.m_TouchAndPrint != null && obj.TouchAndPrint == null))
                {
                    return false;
                }
                if (this.m_TouchAndPrint != null && obj.TouchAndPrint != null)
                {
                    if (!obj.TouchAndPrint.Equals(this.m_TouchAndPrint))
                    {
                        return false;
                    }
                }
                // RegistrationScreen follows the same rule as State: null equals only null, and
                // otherwise the strings are compared ordinally.
                if ((this.m_RegistrationScreen == null && obj.RegistrationScreen != null) || (this.m_RegistrationScreen != null && obj.RegistrationScreen == null))
                {
                    return false;
                }
                if (this.m_RegistrationScreen != null && obj.RegistrationScreen != null)
                {
                    if (!obj.RegistrationScreen.Equals(this.m_RegistrationScreen))
                    {
                        return false;
                    }
                }
                // Reached only when all four members matched.
                return true;
            }
            return false;
        }
        #endregion
    }
    #endregion
}
